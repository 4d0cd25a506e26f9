/*
 * Abstract base holding a Unicode string value; subclasses supply the DataType, and the KnownType
 * attribute lets a member of this type deserialize as DataUnicodeString255.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    [DataContract]
    [KnownType(typeof(DataUnicodeString255))]
    public abstract class DataUnicodeString : DataBasicType
    {
        [DataMember]
        protected string mValue;

        public string Value
        {
            get { return mValue; }
            set { mValue = value; }
        }

        /// <summary>
        /// Returns null for a null Value, but throws NullReferenceException when the wrapper itself
        /// is null.
        /// </summary>
        public static implicit operator string(DataUnicodeString unicodeString)
        {
            return unicodeString.Value;
        }

        public override object ValueAsObject
        {
            get { return mValue; }
            set { mValue = (string)value; }
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataUnicodeString(this);
        }
    }
}
