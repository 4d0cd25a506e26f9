/*
 * An octet string value type with its own tag and visitor entry, which stores its text in the
 * inherited mValue.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    [DataContract]
    public class DataOctetString64 : DataOctetString
    {
        public DataOctetString64()
        {
        }

        public DataOctetString64(string initialString)
        {
            mValue = initialString;
        }

        public static implicit operator DataOctetString64(string stdString)
        {
            return new DataOctetString64(stdString);
        }

        [DataMember]
        public override DataTypeEnum DataType
        {
            get { return DataTypeEnum.OctetString64; }
            // The setter discards its value, so the tag stays OctetString64 even after
            // deserialization.
            set { }
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataOctetString64(this);
        }

        public override object Clone()
        {
            // The copy shares the same string, which is immutable.
            return new DataOctetString64(mValue);
        }
    }
}
