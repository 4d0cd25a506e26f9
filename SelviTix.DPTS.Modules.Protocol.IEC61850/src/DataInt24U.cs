/*
 * Unsigned integer data that reports Unsigned24, keeps its number in the field inherited from
 * DataUnsigned, converts implicitly from uint and is cloned by value.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    /// <summary>
    /// ACSI specific data types
    /// </summary>
    [DataContract]
    public class DataInt24U : DataUnsigned
    {
        public DataInt24U() { }

        public DataInt24U(uint initialUnsigned) : base(initialUnsigned) { }

        public static implicit operator DataInt24U(uint unsigned)
        {
            return new DataInt24U(unsigned);
        }

        /// <summary>
        /// The uint view hides the base Value; numbers wider than 24 bits pass through the setter
        /// unchanged.
        /// </summary>
        public new uint Value
        {
            get { return (uint)mValue; }
            set { mValue = value; }
        }
        
        [DataMember]
        public override DataTypeEnum DataType
        {
            get { return DataTypeEnum.Unsigned24; }
            // The setter discards its input, so the type stays Unsigned24 while the member stays
            // settable for data contract serialization.
            set { }
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataInt24U(this);
        }
        public override object Clone()
        {
            return new DataInt24U(Value);
        }
    }
}
