/*
 * Signed 64-bit integer data that uses the long Value of DataInteger directly, so the full range
 * is kept. It converts implicitly from long, reports the Integer64 data type and is cloned by
 * value.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    /// <summary>
    /// ACSI specific data types
    /// </summary>
    [DataContract]
    public class DataInt64 : DataInteger
    {
        public DataInt64() { }

        public DataInt64(long initialInteger) : base(initialInteger) { }

        public static implicit operator DataInt64(long integer)
        {
            return new DataInt64(integer);
        }
        
        [DataMember]
        public override DataTypeEnum DataType
        {
            get { return DataTypeEnum.Integer64; }
            set { }
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataInt64(this);
        }
        public override object Clone()
        {
            // New instance built from the long, independent of this one.
            return new DataInt64(Value);
        }
    }
}
