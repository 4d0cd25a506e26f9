/*
 * Abstract base for floating-point data that keeps the number in a serialized float field, which
 * subclasses expose through Value, with a factory that picks the subclass by size and exponential
 * text output.
 */
using System;
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    [DataContract]
    [KnownType(typeof(DataFloat32))]
    public abstract class DataFloat : DataBasicType
    {
        [DataMember]
        protected float mValue;
        public abstract float Value
        {
            get;
            set;
        }

        /// <summary>
        /// Only size 32 is accepted and gives a DataFloat32; any other size throws
        /// ArgumentException.
        /// </summary>
        public static DataFloat CreateFloat(int size)
        {
            if (size != 32)
            {
                throw new ArgumentException("Invalid size provided for Unsigned types");
            }

            if (size == 32)
            {
                return new DataFloat32();
            }
            else
            {
                throw new ArgumentException("Invalid size provided for Unsigned types");
            }
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataFloat(this);
        }

        public override string ToString()
        {
            // Format "E" gives six decimals and a three-digit exponent, so 1.5 prints as
            // 1.500000E+000 with the current culture's decimal separator.
            return Value.ToString("E");
        }
    }
}
