/*
 * Wraps FlagsTriggerConditions as a packed-list value tagged TrgOps, with implicit conversions
 * both ways and the enum boxed through ValueAsObject.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    [DataContract]
    public class DataTriggerConditions : DataPackedList
    {
        [DataMember]
        protected FlagsTriggerConditions mValue;

        public DataTriggerConditions()
        {
        }

        public DataTriggerConditions(FlagsTriggerConditions fields)
        {
            mValue = fields;
        }

        public FlagsTriggerConditions Value
        {
            get { return mValue; }
            set { mValue = value; }
        }

        /// <summary>
        /// Reads Value, so a null wrapper throws instead of yielding no flags.
        /// </summary>
        public static implicit operator FlagsTriggerConditions(DataTriggerConditions fields)
        {
            return fields.Value;
        }

        public static implicit operator DataTriggerConditions(FlagsTriggerConditions fields)
        {
            return new DataTriggerConditions(fields);
        }

        public override object ValueAsObject
        {
            get { return mValue; }
            // Unboxes the object to the enum; a null or an unrelated boxed type throws.
            set { mValue = (FlagsTriggerConditions)value; }
        }

        /// <summary>
        /// The empty setter drops the tag read during deserialization, so the type is always
        /// TrgOps.
        /// </summary>
        [DataMember]
        public override DataTypeEnum DataType
        {
            get { return DataTypeEnum.TrgOps; }
            set { }
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataTriggerConditions(this);
        }
    }
}
