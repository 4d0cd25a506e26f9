using System;
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    /// <summary>
    /// ACSI specific data types
    /// </summary>
    [DataContract]
    public class DataEntryTime : DataBasicType, IComparable
    {
        /// <summary>
        /// Days since epoch.
        /// </summary>
        [DataMember]
        protected int mDaysSinceEpoch;

        /// <summary>
        /// Milliseconds since midnight.
        /// </summary>
        [DataMember]
        protected int mMilliSecondsSinceMidnight;

        /// <summary>
        /// Constructor.
        /// </summary>
        public DataEntryTime()
        {
            mDaysSinceEpoch = 0;
            mMilliSecondsSinceMidnight = 0;
        }

        /// <summary>
        /// Initialize from a specific DateTime <see cref="DateTime"/>
        /// </summary>
        public DataEntryTime(DateTime dateTime)
        {
            // Whole days from the epoch to the date's midnight, so a time before 1984 counts back
            // a whole day; the time of day is taken from the clock fields below.
            TimeSpan diff = dateTime.Date.Subtract(Epoch());
            mDaysSinceEpoch = diff.Days;
            // Milliseconds since midnight, e.g. 01:02:03.004 gives 3600000 + 120000 + 3000 + 4 =
            // 3723004.
            mMilliSecondsSinceMidnight = dateTime.Hour * 3600 * 1000 + dateTime.Minute * 60 * 1000 + dateTime.Second * 1000 + dateTime.Millisecond;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="daysSinceEpoch">DaysSinceEpoch.</param>
        /// <param name="milliSecondsSinceMidnight">MilliSecondsSinceMidnight.</param>
        public DataEntryTime(int daysSinceEpoch, int milliSecondsSinceMidnight)
        {
            this.mDaysSinceEpoch = daysSinceEpoch;
            this.mMilliSecondsSinceMidnight = milliSecondsSinceMidnight;
        }

        public int MilliSecondsSinceMidnight
        {
            get { return mMilliSecondsSinceMidnight; }
            set { mMilliSecondsSinceMidnight = value; }
        }

        public int DaysSinceEpoch
        {
            get { return mDaysSinceEpoch; }
            set { mDaysSinceEpoch = value; }
        }

        /// <summary>
        /// Returns the value as string in the form of DaysSinceEpoch.MilliSecondsSinceMidnight
        /// </summary>
        public string Value
        {
            // Text form is "days.milliseconds", e.g. 14610 days and 3723004 ms give
            // "14610.3723004".
            get { return "" + mDaysSinceEpoch + "." + mMilliSecondsSinceMidnight; }
            set
            {
                if (value == null) return;
                // Anything that does not split into exactly two parts leaves both fields
                // unchanged.
                string[] values = value.Split(new char[] { '.' });
                if (values.Length != 2)
                {
                    return;
                }

                string daysSinceEpoch = values[0];
                string milliSecondsSinceMidnight = values[1];

                // Each part is parsed on its own, so a bad day part still lets a good millisecond
                // part through.
                try { mDaysSinceEpoch = Convert.ToInt32(daysSinceEpoch); }
                catch { /* Keep current value */ }
                try { mMilliSecondsSinceMidnight = Convert.ToInt32(milliSecondsSinceMidnight); }
                catch { /* Keep current value */ }
            }
        }

        /// <summary>
        /// Returns the value as an object (actually a string).
        /// </summary>
        public override object ValueAsObject
        {
            get { return Value; }
            set
            {
                // The object must be a string or null; any other type makes the cast throw.
                Value = (string)value;
            }
        }


        /// <summary>
        /// <see cref="DataBasicType.DataType"/>
        /// </summary>
        [DataMember]
        public override DataTypeEnum DataType
        {
            get { return DataTypeEnum.EntryTime; }
            // The type tag is fixed, so a value read back during deserialization is ignored.
            set { }
        }


        /// <summary>
        /// Subtracts two datatimes.
        /// </summary>
        /// <param name="lhs">Left hand side.</param>
        /// <param name="rhs">Right hand side.</param>
        /// <returns>Difference.</returns>
        public static DataEntryTime Subtract(DataEntryTime lhs, DataEntryTime rhs)
        {
            DataEntryTime diff = new DataEntryTime();
            diff.mDaysSinceEpoch = lhs.mDaysSinceEpoch - rhs.mDaysSinceEpoch;
            int milliSecondsSinceMidnight = lhs.mMilliSecondsSinceMidnight - rhs.mMilliSecondsSinceMidnight;
            // A negative remainder borrows one day, e.g. 1000 ms minus 5000 ms gives one day less
            // and 86396000 ms.
            if (milliSecondsSinceMidnight < 0)
            {
                diff.DaysSinceEpoch--;

                diff.MilliSecondsSinceMidnight = 24 * 3600 * 1000 + milliSecondsSinceMidnight;
            }
            else
            {
                diff.MilliSecondsSinceMidnight = milliSecondsSinceMidnight;
            }

            return diff;
        }

        /// <summary>
        /// Defines the epoch which is January 1, 1984. 
        /// </summary>
        private static DateTime Epoch()
        {
            return new DateTime(1984, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        }
        
        /// <summary>
        /// Returns a DataEntryTime for the current time in UTC
        /// </summary>
        /// <returns>DataEntryTime.</returns>
        public static DataEntryTime Now()
        {
            DateTime now = DateTime.UtcNow;

            int daysSinceEpoch = now.Subtract(Epoch()).Days;
            int milliSecondsSinceMidnight = now.Hour * 3600 * 1000 + now.Minute * 60 * 1000 + now.Second * 1000 + now.Millisecond; 

            return new DataEntryTime(daysSinceEpoch, milliSecondsSinceMidnight);
        }

        #region Converters
        public static implicit operator string (DataEntryTime entryTime)
        {
            return entryTime.Value;
        }

        public override string ToString()
        {
            return Value;
        }

        public string ToStringVerbose()
        {
            return ToStringVerbose(false);
        }

        public string ToStringVerbose(bool localTime)
        {
            string str = "";

            DateTime dateTime = Epoch();
            // Days are widened to long before scaling by 86400 seconds per day so the product
            // cannot overflow int.
            long nSeconds = ((long)mDaysSinceEpoch) * 86400;
            dateTime = dateTime.AddSeconds(nSeconds);
            dateTime = dateTime.AddMilliseconds(mMilliSecondsSinceMidnight);

            if (localTime)
            {
                // The value is built in UTC; converting to local only changes the text shown.
                dateTime = dateTime.ToLocalTime();
            }

            // FFF drops trailing zero digits of the fraction, so 12:00:00.500 prints as
            // 12:00:00.5.
            str += dateTime.ToString("yyyy/MM/dd HH:mm:ss.FFF");
            return str;
        }

        public DateTime ValueAsDateTime()
        {
            DateTime dateTime = Epoch();
            long nSeconds = ((long)mDaysSinceEpoch) * 86400;
            dateTime = dateTime.AddSeconds(nSeconds);
            dateTime = dateTime.AddMilliseconds(mMilliSecondsSinceMidnight);

            return dateTime;
        }
        #endregion

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataEntryTime(this);
        }

        public override object Clone()
        {
            return new DataEntryTime(mDaysSinceEpoch, mMilliSecondsSinceMidnight);
        }

        public int CompareTo(object other)
        {
            if (other as DataEntryTime != null)
            {
                // Comparison goes through DateTime, so the result follows the resulting instant
                // rather than the raw fields.
                return DateTime.Compare(ValueAsDateTime(), ((DataEntryTime)other).ValueAsDateTime());
            }
            else
            {
                // Anything that is not a DataEntryTime, null included, sorts before this value.
                return 1;
            }
        }
    }


}
