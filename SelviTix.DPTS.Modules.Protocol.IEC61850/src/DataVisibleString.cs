/*
 * Abstract base of the visible string values, holding one string; each sized subclass shown sets
 * its own DataType and visitor method and inherits the rest.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    /// <summary>
    /// Base of the visible strings; the sizes are not enforced.
    /// </summary>
    [DataContract]
    [KnownType(typeof(DataVisibleString35))]
    [KnownType(typeof(DataVisibleString64))]
    [KnownType(typeof(DataVisibleString129))]
    [KnownType(typeof(DataVisibleString255))]
    public abstract class DataVisibleString : DataBasicType
    {
        [DataMember]
        protected string mValue;

        protected DataVisibleString()
        {
        }

        protected DataVisibleString(string initialString)
        {
            mValue = initialString;
        }

        /// <summary>
        /// Virtual, so a subclass may change how the text is read or written; ValueAsObject and
        /// IsEmpty use the field directly and bypass such an override.
        /// </summary>
        public virtual string Value
        {
            get { return mValue; }
            set { mValue = value; }
        }

        /// <summary>
        /// True for both null and the empty string.
        /// </summary>
        public bool IsEmpty()
        {
            return string.IsNullOrEmpty(mValue);
        }

        public static implicit operator string(DataVisibleString visibleString)
        {
            return visibleString.Value;
        }

        public override object ValueAsObject
        {
            get { return mValue; }
            set { mValue = (string)value; }
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataVisibleString(this);
        }

        /// <summary>
        /// MemberwiseClone copies the string reference, which is enough since strings are
        /// immutable.
        /// </summary>
        public override object Clone()
        {
            // Keeps the exact type of the copied string.
            return MemberwiseClone();
        }
    }
}
