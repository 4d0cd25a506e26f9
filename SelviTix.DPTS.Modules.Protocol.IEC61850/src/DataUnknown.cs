/*
 * Holds as text a value tagged Unknown, so it can still be stored, serialized, visited and copied
 * like any other value.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    /// <summary>
    /// A value of a type the client could not map; its content is kept as text.
    /// </summary>
    [DataContract]
    public class DataUnknown : DataBasicType
    {
        [DataMember]
        protected string mValue;

        public DataUnknown()
        {
        }

        public DataUnknown(string initialValue)
        {
            mValue = initialValue;
        }

        public string Value
        {
            get { return mValue; }
            set { mValue = value; }
        }

        public override object ValueAsObject
        {
            get { return mValue; }
            // The object must be a string or null; any other type throws InvalidCastException.
            set { mValue = (string)value; }
        }

        [DataMember]
        public override DataTypeEnum DataType
        {
            get { return DataTypeEnum.Unknown; }
            set { }
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataUnknown(this);
        }

        public override object Clone()
        {
            // Sharing the immutable string gives an independent copy of the same type.
            return new DataUnknown(mValue);
        }
    }
}
