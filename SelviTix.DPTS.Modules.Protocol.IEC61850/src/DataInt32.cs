/*
 * Signed 32-bit integer data over the inherited long field: it converts implicitly from int,
 * reports Integer32 and is cloned by value.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    /// <summary>
    /// ACSI specific data types
    /// </summary>
    [DataContract]
    public class DataInt32 : DataInteger
    {
        public DataInt32()
        {
        }

        public DataInt32(int initialInteger): base(initialInteger)
        {
        }

        public static implicit operator DataInt32(int integer)
        {
            return new DataInt32(integer);
        }

        /// <summary>
        /// Hides the long Value of DataInteger. Reading truncates to int, so a stored 4294967297 is
        /// seen as 1.
        /// </summary>
        public new int Value
        {
            get { return (int)mValue; }
            set { mValue = value; }
        }
        
        [DataMember]
        public override DataTypeEnum DataType
        {
            get { return DataTypeEnum.Integer32; }
            set { }
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataInt32(this);
        }
        /// <summary>
        /// Copies through the int Value, so a clone holds only the truncated int.
        /// </summary>
        public override object Clone()
        {
            return new DataInt32(Value);
        }
    }
}
