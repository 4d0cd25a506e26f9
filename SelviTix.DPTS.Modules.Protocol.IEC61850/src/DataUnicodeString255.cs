/*
 * Unicode string value tagged UnicodeString255 that stores whatever string it is given, with an
 * implicit conversion from string.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    [DataContract]
    public class DataUnicodeString255 : DataUnicodeString
    {
        public DataUnicodeString255()
        {
        }

        public DataUnicodeString255(string initialString)
        {
            mValue = initialString;
        }

        public static implicit operator DataUnicodeString255(string stdString)
        {
            return new DataUnicodeString255(stdString);
        }

        [DataMember]
        public override DataTypeEnum DataType
        {
            get { return DataTypeEnum.UnicodeString255; }
            set { }
        }

        public override void Visit(IDataVisitor visitor)
        {
            // Overrides the base dispatch, so visitors reach VisitingDataUnicodeString255 instead
            // of the general string method.
            visitor.VisitingDataUnicodeString255(this);
        }

        public override object Clone()
        {
            // Strings are immutable, so sharing the reference gives an independent copy.
            return new DataUnicodeString255(mValue);
        }
    }
}
