/*
 * An octet string value type with its own tag and visitor entry that is compared by content, so
 * two instances holding the same string are equal and hash alike.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    [DataContract]
    public class DataOctetString8 : DataOctetString
    {
        public DataOctetString8()
        {
        }

        public DataOctetString8(string initialString)
        {
            mValue = initialString;
        }

        public static implicit operator DataOctetString8(string stdString)
        {
            return new DataOctetString8(stdString);
        }

        /// <summary>
        /// DataEntryID hands out a new DataOctetString8 on every read of its Value, so two of
        /// them are equal, and hash alike, by their content.
        /// </summary>
        public static bool operator ==(DataOctetString8 left, DataOctetString8 right)
        {
            // Object.Equals on the strings handles nulls: two null operands are equal, and a null
            // operand also equals an instance whose text is null.
            return Equals(left?.mValue, right?.mValue);
        }

        public static bool operator !=(DataOctetString8 left, DataOctetString8 right)
        {
            return !(left == right);
        }

        public override bool Equals(object obj)
        {
            // The type check fails for null, so x.Equals(null) is false even when x's text is
            // null, unlike x == null.
            return obj is DataOctetString8 && this == (DataOctetString8)obj;
        }

        public override int GetHashCode()
        {
            // Null text hashes to 0, so every instance with null text gets the same hash.
            return mValue == null ? 0 : mValue.GetHashCode();
        }

        [DataMember]
        public override DataTypeEnum DataType
        {
            get { return DataTypeEnum.OctetString8; }
            // The setter ignores its value, so the tag stays OctetString8.
            set { }
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataOctetString8(this);
        }

        public override object Clone()
        {
            return new DataOctetString8(mValue);
        }
    }
}
