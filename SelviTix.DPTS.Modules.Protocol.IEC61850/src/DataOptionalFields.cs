/*
 * Holds a FlagsOptionalFields value as a serializable data item with its own tag and visitor
 * entry, and converts implicitly to and from the flags type.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    [DataContract]
    public class DataOptionalFields : DataPackedList
    {
        [DataMember]
        protected FlagsOptionalFields mValue;

        public DataOptionalFields()
        {
        }

        public DataOptionalFields(FlagsOptionalFields fields)
        {
            mValue = fields;
        }

        public FlagsOptionalFields Value
        {
            get { return mValue; }
            set { mValue = value; }
        }

        public static implicit operator FlagsOptionalFields(DataOptionalFields fields)
        {
            // A null fields throws NullReferenceException here.
            return fields.Value;
        }

        public static implicit operator DataOptionalFields(FlagsOptionalFields fields)
        {
            return new DataOptionalFields(fields);
        }

        public override object ValueAsObject
        {
            get { return mValue; }
            // The cast throws if value is not a FlagsOptionalFields.
            set { mValue = (FlagsOptionalFields)value; }
        }

        [DataMember]
        public override DataTypeEnum DataType
        {
            get { return DataTypeEnum.OptFlds; }
            // The setter ignores its value, so the tag stays OptFlds.
            set { }
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataOptionalFields(this);
        }
    }
}
