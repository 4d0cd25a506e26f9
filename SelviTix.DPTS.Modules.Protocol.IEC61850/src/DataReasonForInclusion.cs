/*
 * Wraps a FlagsReasonForInclusion value so it can travel as a DataValue, with implicit conversions
 * both ways and ValueAsObject boxing the enum.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    [DataContract]
    public class DataReasonForInclusion : DataPackedList
    {
        [DataMember]
        protected FlagsReasonForInclusion mValue;

        public DataReasonForInclusion()
        {
        }

        public DataReasonForInclusion(FlagsReasonForInclusion fields)
        {
            mValue = fields;
        }

        public FlagsReasonForInclusion Value
        {
            get { return mValue; }
            set { mValue = value; }
        }

        /// <summary>
        /// Reads Value, so a null wrapper throws NullReferenceException rather than giving an empty
        /// set of flags.
        /// </summary>
        public static implicit operator FlagsReasonForInclusion(DataReasonForInclusion fields)
        {
            return fields.Value;
        }

        public static implicit operator DataReasonForInclusion(FlagsReasonForInclusion fields)
        {
            return new DataReasonForInclusion(fields);
        }

        public override object ValueAsObject
        {
            get { return mValue; }
            // The object is unboxed to the enum, so a null or an unrelated boxed type throws.
            set { mValue = (FlagsReasonForInclusion)value; }
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataReasonForInclusion(this);
        }
    }
}
