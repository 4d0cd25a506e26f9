/*
 * An octet string value type with its own data type tag and visitor entry, which keeps its text in
 * the inherited mValue.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    [DataContract]
    public class DataOctetString6 : DataOctetString
    {
        public DataOctetString6()
        {
        }

        public DataOctetString6(string initialString)
        {
            mValue = initialString;
        }

        public static implicit operator DataOctetString6(string stdString)
        {
            return new DataOctetString6(stdString);
        }

        [DataMember]
        public override DataTypeEnum DataType
        {
            get { return DataTypeEnum.OctetString6; }
            // The setter ignores its value, so the tag always reads OctetString6, even after
            // deserialization.
            set { }
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataOctetString6(this);
        }

        public override object Clone()
        {
            // Clone makes a new instance over the same string.
            return new DataOctetString6(mValue);
        }
    }
}
