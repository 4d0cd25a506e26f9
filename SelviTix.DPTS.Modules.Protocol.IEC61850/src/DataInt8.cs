/*
 * Signed integer data that reports Integer8 and keeps its number in the inherited long field.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    /// <summary>
    /// ACSI specific data types
    /// </summary>
    [DataContract]
    public class DataInt8 : DataInteger
    {

        public DataInt8() { }

        public DataInt8(int initialInteger) : base(initialInteger) { }

        public static implicit operator DataInt8(int integer)
        {
            return new DataInt8(integer);
        }

        /// <summary>
        /// Hides the base long Value with an int view. Nothing here limits the number to 8 bits, so
        /// 300 stays 300.
        /// </summary>
        public new int Value
        {
            get { return (int)mValue; }
            set { mValue = value; }
        }


        [DataMember]
        public override DataTypeEnum DataType
        {
            get { return DataTypeEnum.Integer8; }
            set { }
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataInt8(this);
        }
        /// <summary>
        /// The clone passes through the int view and the int constructor.
        /// </summary>
        public override object Clone()
        {
            return new DataInt8(Value);
        }
    }


}
