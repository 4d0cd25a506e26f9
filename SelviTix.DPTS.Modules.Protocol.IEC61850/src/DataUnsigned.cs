/*
 * Abstract base of the unsigned integer values: the number is kept as a ulong whatever the width,
 * and the widths are listed as known types for deserialization.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    /// <summary>
    /// Base of the unsigned integers; each width hides Value with its own type.
    /// </summary>
    [DataContract]
    [KnownType(typeof(DataInt8U))]
    [KnownType(typeof(DataInt16U))]
    [KnownType(typeof(DataInt24U))]
    [KnownType(typeof(DataInt32U))]
    public abstract class DataUnsigned : DataBasicType
    {
        [DataMember]
        protected ulong mValue;

        protected DataUnsigned()
        {
        }

        protected DataUnsigned(uint initialUnsigned)
        {
            // The constructor takes a uint, so the starting value fits in 32 bits.
            mValue = initialUnsigned;
        }

        public ulong Value
        {
            get { return mValue; }
            set { mValue = value; }
        }

        public static implicit operator uint(DataUnsigned unsigned)
        {
            // Keeps only the low 32 bits: a Value of 4294967296 converts to 0.
            return (uint)unsigned.mValue;
        }

        public override object ValueAsObject
        {
            get { return mValue; }
            // Unboxing needs a boxed ulong exactly; a boxed uint or int throws
            // InvalidCastException.
            set { mValue = (ulong)value; }
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataUnsigned(this);
        }
    }
}
