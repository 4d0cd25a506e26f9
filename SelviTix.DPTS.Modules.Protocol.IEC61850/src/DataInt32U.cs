/*
 * Unsigned 32-bit integer data that reports Unsigned32 and compares equal both to other DataInt32U
 * instances and to boxed uint numbers.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    /// <summary>
    /// ACSI specific data types
    /// </summary>
    [DataContract]
    public class DataInt32U : DataUnsigned
    {
        public DataInt32U()
        {
        }

        public DataInt32U(uint initialUnsigned) : base(initialUnsigned)
        {
        }

        public static implicit operator DataInt32U(uint unsigned)
        {
            return new DataInt32U(unsigned);
        }

        /// <summary>
        /// Reads the inherited field through a uint cast; Equals compares through this same view.
        /// </summary>
        public new uint Value
        {
            get { return (uint)mValue; }
            set { mValue = value; }
        }

        /// <summary>
        /// Null yields false. A match needs the exact runtime type, so a subclass of DataInt32U, or
        /// a boxed int holding the same number, is not equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (obj.GetType() == typeof(DataInt32U))
            {
                return ((DataInt32U)obj).Value == Value;
            }
            else if (obj.GetType() == typeof(uint))
            {
                return ((uint)obj == Value);
            }
            else
            {
                return false;
            }
        }
        
        [DataMember]
        public override DataTypeEnum DataType
        {
            get { return DataTypeEnum.Unsigned32; }
            set { }
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataInt32U(this);
        }

        /// <summary>
        /// Copies by value into a fresh instance.
        /// </summary>
        public override object Clone()
        {
            return new DataInt32U(Value);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
