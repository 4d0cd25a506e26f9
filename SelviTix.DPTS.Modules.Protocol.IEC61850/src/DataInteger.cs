/*
 * Abstract base for signed integer and enumerated data. One serialized long holds the number for
 * every width. Constructors set it from an sbyte, int or long, and it is read through Value, the
 * implicit conversions and ValueAsObject.
 */
using System.Runtime.Serialization;
namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    [DataContract]
    [KnownType(typeof(DataInt8))]
    [KnownType(typeof(DataInt16))]
    [KnownType(typeof(DataInt32))]
    [KnownType(typeof(DataInt64))]
    [KnownType(typeof(DataEnumerated))]
    public abstract class DataInteger : DataBasicType
    {
        [DataMember]
        protected long mValue;

        protected DataInteger() 
        {
            mValue = 0;
        }

        protected DataInteger(sbyte initialValue)
        {
            mValue = initialValue;
        }

        protected DataInteger(int initialValue)
        {
            mValue = initialValue;
        }
        
        protected DataInteger(long initialValue)
        {
            mValue = initialValue;
        }

        #region Converters
        /// <summary>
        /// The cast truncates, so 4294967297 converts to 1, while the long conversion below keeps
        /// the full number.
        /// </summary>
        public static implicit operator int(DataInteger integer)
        {
            return (int)(integer.Value);
        }
        public static implicit operator long(DataInteger integer)
        {
            return (integer.Value);
        }
        #endregion Converters

        public long Value
        {
            get { return mValue; }
            set { mValue = value; }
        }

        public override object ValueAsObject
        {
            get { return mValue; }
            set
            {
                // Needs a boxed long exactly; a boxed int such as 5 throws InvalidCastException
                // instead of widening.
                mValue = (long)value;
            }
        }

        #region Members
        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataInteger(this);
        }



        /// <summary>
        /// Prints the full long in decimal, whatever width a subclass reports.
        /// </summary>
        public override string ToString()
        {
            return Value.ToString();
        }

        #endregion Members
    }


}
