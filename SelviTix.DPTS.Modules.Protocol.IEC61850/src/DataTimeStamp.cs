/*
 * Wraps a DateTime as an IEC 61850 timestamp value, with implicit conversions both ways and a copy
 * constructor that Clone uses.
 */
using System;
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    [DataContract]
    public class DataTimeStamp : DataBasicType
    {
        /// <summary>
        /// A DateTime struct, so assigning it copies the value, and a default instance holds
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        protected DateTime mValue;

        public DataTimeStamp()
        {
        }

        public DataTimeStamp(DateTime initialValue)
        {
            mValue = initialValue;
        }

        public DataTimeStamp(DataTimeStamp timeStamp)
        {
            mValue = timeStamp.mValue;
        }

        public DateTime Value
        {
            get { return mValue; }
            set { mValue = value; }
        }

        /// <summary>
        /// Reads Value, so converting a null DataTimeStamp throws NullReferenceException.
        /// </summary>
        public static implicit operator DateTime(DataTimeStamp timeStamp)
        {
            return timeStamp.Value;
        }

        public static implicit operator DataTimeStamp(DateTime dateTime)
        {
            return new DataTimeStamp(dateTime);
        }

        public override object ValueAsObject
        {
            get { return mValue; }
            // Unboxes the object; anything but a boxed DateTime throws.
            set { mValue = (DateTime)value; }
        }

        [DataMember]
        public override DataTypeEnum DataType
        {
            get { return DataTypeEnum.TimeStamp; }
            set { }
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataTimeStamp(this);
        }

        /// <summary>
        /// The copy shares nothing with the source, since the copy constructor copies the DateTime
        /// value.
        /// </summary>
        public override object Clone()
        {
            return new DataTimeStamp(this);
        }
    }
}
