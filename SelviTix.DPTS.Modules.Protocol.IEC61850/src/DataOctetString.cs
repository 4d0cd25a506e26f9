/*
 * Abstract base for octet string data. It keeps the content as text in a serialized string field,
 * exposed through Value, ValueAsObject and an implicit string conversion, and its factory picks
 * the subclass by size.
 */
using System;
using System.Runtime.Serialization;
namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    [DataContract]
    [KnownType(typeof(DataOctetString6))]
    [KnownType(typeof(DataOctetString8))]
    [KnownType(typeof(DataOctetString64))]
    public abstract class DataOctetString : DataBasicType
    {
        [DataMember]
        protected string mValue;

        public string Value
        {
            get { return mValue; }
            set { mValue = value; }
        }

        public static implicit operator string(DataOctetString octetString)
        {
            // Returns the stored text as it is; no byte conversion is done here.
            return octetString.Value;
        }

        public override object ValueAsObject
        {
            get { return mValue; }
            set
            {
                // Needs a string or null; any other boxed type throws InvalidCastException.
                mValue = (string)value;
            }
        }

        public static DataOctetString CreateOctetString(int size)
        {
            // Only sizes 8 and 64 are built, giving DataOctetString8 and DataOctetString64; every
            // other size, 6 included, throws ArgumentException.
            if (size != 8 && size != 64 )
            {
                throw new ArgumentException("Invalid size provided for Unsigned types");
            }

            if (size == 64)
            {
                return new DataOctetString64();
            }
            else if (size == 8)
            {
                return new DataOctetString8();
            }
            else
            {
                throw new ArgumentException("Invalid size provided for Unsigned types");
            }
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataOctetString(this);
        }
    }
}
