/*
 * Unsigned integer data that reports the Unsigned16 data type, stores its number through the field
 * inherited from DataUnsigned and exposes it as uint.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    /// <summary>
    /// ACSI specific data types
    /// </summary>
    [DataContract]
    public class DataInt16U : DataUnsigned
    {
        public DataInt16U() { }

        public DataInt16U(uint initialUnsigned) : base(initialUnsigned) { }

        public static implicit operator DataInt16U(uint unsigned)
        {
            return new DataInt16U(unsigned);
        }

        /// <summary>
        /// Hides the inherited Value with a uint view; the setter stores numbers wider than 16 bits
        /// as they are.
        /// </summary>
        public new uint Value
        {
            get { return (uint)mValue; }
            set { mValue = value; }
        }

        [DataMember]
        public override DataTypeEnum DataType
        {
            get { return DataTypeEnum.Unsigned16; }
            set { }
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataInt16U(this);
        }
        /// <summary>
        /// Builds a new instance from the current value instead of sharing this one.
        /// </summary>
        public override object Clone()
        {
            return new DataInt16U(Value);
        }
    }
}
