/*
 * Stores a single point position in the inherited boolean and maps it to EnumSinglePointPosition
 * on the way in and out.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    /// <summary>
    /// A boolean read as a position: true is On.
    /// </summary>
    [DataContract]
    public class DataSinglePointPosition : DataBoolean
    {
        public DataSinglePointPosition()
        {
        }

        /// <summary>
        /// Only On maps to true; every other enum value, including any without a name, is stored as
        /// false.
        /// </summary>
        public DataSinglePointPosition(EnumSinglePointPosition position) : base(position == EnumSinglePointPosition.On)
        {
        }

        /// <summary>
        /// Hides the boolean Value with the enum view; writing any value other than On reads back
        /// as Off.
        /// </summary>
        public new EnumSinglePointPosition Value
        {
            get { return mValue ? EnumSinglePointPosition.On : EnumSinglePointPosition.Off; }
            set { mValue = value == EnumSinglePointPosition.On; }
        }

        public static implicit operator EnumSinglePointPosition(DataSinglePointPosition position)
        {
            return position.Value;
        }

        public static implicit operator DataSinglePointPosition(EnumSinglePointPosition position)
        {
            return new DataSinglePointPosition(position);
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataSinglePointPosition(this);
        }

        public override object Clone()
        {
            // Round-trips through Value, so the copy is the same type holding the same bool.
            return new DataSinglePointPosition(Value);
        }
    }
}
