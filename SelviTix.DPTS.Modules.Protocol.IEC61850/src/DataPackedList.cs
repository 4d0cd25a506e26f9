/*
 * Abstract base for the bit-string values; its KnownType list lets a member typed DataPackedList
 * deserialize to the concrete subclass, and visitors reach it through VisitingDataPackedList.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    /// <summary>
    /// Base of the bit-string values. Lists without a type tag of their own read PackedList.
    /// </summary>
    [DataContract]
    [KnownType(typeof(DataCheckCondition))]
    [KnownType(typeof(DataDoublePointPosition))]
    [KnownType(typeof(DataOptionalFields))]
    [KnownType(typeof(DataTriggerConditions))]
    [KnownType(typeof(DataReasonForInclusion))]
    [KnownType(typeof(DataQuality))]
    public abstract class DataPackedList : DataBasicType
    {
        [DataMember]
        public override DataTypeEnum DataType
        {
            get { return DataTypeEnum.PackedList; }
            // The empty setter ignores writes, including ones from deserialization, so the
            // getter's value always stands.
            set { }
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataPackedList(this);
        }

        public override object Clone()
        {
            // MemberwiseClone is shallow: any reference-type fields a subclass adds are shared
            // with the copy.
            return MemberwiseClone();
        }
    }
}
