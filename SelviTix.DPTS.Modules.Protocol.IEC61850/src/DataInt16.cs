/*
 * Signed integer data that reports the Integer16 data type, keeps the number in the inherited long
 * field and shows it as int.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    /// <summary>
    /// ACSI specific data types
    /// </summary>
    [DataContract]
    public class DataInt16 : DataInteger
    {
        public DataInt16() { }

        public DataInt16(int initialInteger) : base(initialInteger) { }

        public static implicit operator DataInt16(int integer)
        {
            return new DataInt16(integer);
        }

        /// <summary>
        /// Hides the base long Value. Neither this setter nor the constructors narrow the number to
        /// 16 bits, so 70000 is stored and read back unchanged.
        /// </summary>
        public new int Value
        {
            get { return (int)mValue; }
            set { mValue = value; }
        }

        [DataMember]
        public override DataTypeEnum DataType
        {
            get { return DataTypeEnum.Integer16; }
            set { }
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataInt16(this);
        }
        public override object Clone()
        {
            return new DataInt16(Value);
        }
    }
}
