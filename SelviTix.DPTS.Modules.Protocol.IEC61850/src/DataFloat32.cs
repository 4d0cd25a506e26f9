/*
 * Single-precision float data: the value sits in the inherited float field, converts implicitly to
 * and from float, reports the Float32 data type and sends visitors to the Float32 callback.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    /// <summary>
    /// ACSI specific data types
    /// </summary>
    [DataContract]
    public class DataFloat32 : DataFloat
    {
        public DataFloat32()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="initialFloat">Initial value.</param>
        public DataFloat32(float initialFloat)
        {
            Value = initialFloat;
        }

        public static implicit operator DataFloat32(float number)
        {
            return new DataFloat32(number);
        }
        public static implicit operator float(DataFloat32 number)
        {
            return number.Value;
        }



        /// <summary>
        /// <see cref="DataFloat.Value"/>
        /// </summary>
        public override float Value
        {
            get { return mValue; }
            set { mValue = value; }
        }

        /// <summary>
        /// <see cref="DataBasicType.ValueAsObject"/>
        /// </summary>
        public override object ValueAsObject
        {
            // Boxes the float, so callers receive a System.Single object.
            get { return mValue; }
            set
            {
                // Unboxing needs a boxed float exactly; a boxed double or int throws
                // InvalidCastException.
                mValue = (float)value;
            }
        }

        /// <summary>
        /// <see cref="DataBasicType.DataType"/>
        /// </summary>
        [DataMember]
        public override DataTypeEnum DataType
        {
            get { return DataTypeEnum.Float32; }
            // The setter ignores its input because the type is fixed; the empty body only gives
            // the data contract serializer a settable member.
            set { }
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataFloat32(this);
        }
        /// <summary>
        /// Copies the current number into a new, independent instance.
        /// </summary>
        public override object Clone()
        {
            return new DataFloat32(Value);
        }
    }
}
