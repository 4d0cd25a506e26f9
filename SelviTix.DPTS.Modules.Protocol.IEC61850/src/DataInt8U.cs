/*
 * Unsigned integer data that reports Unsigned8, stores its number through DataUnsigned and
 * converts implicitly from uint.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    /// <summary>
    /// ACSI specific data types
    /// </summary>
    [DataContract]
    public class DataInt8U : DataUnsigned
    {
        public DataInt8U()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="initialUnsigned">Initial unsigned input.</param>
        public DataInt8U(uint initialUnsigned): base(initialUnsigned)
        {
        }

        public static implicit operator DataInt8U(uint unsigned)
        {
            return new DataInt8U(unsigned);
        }

        /// <summary>
        /// Hides the inherited Value with a uint view; a value above 255 is kept as given.
        /// </summary>
        public new uint Value
        {
            get { return (uint)mValue; }
            set { mValue = value; }
        }

        [DataMember]
        public override DataTypeEnum DataType
        {
            get { return DataTypeEnum.Unsigned8; }
            // The empty setter keeps the member settable for the data contract serializer while
            // the type stays Unsigned8.
            set { }
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataInt8U(this);
        }
        public override object Clone()
        {
            return new DataInt8U(Value);
        }
    }
}
