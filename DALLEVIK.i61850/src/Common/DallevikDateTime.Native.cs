/*
 * Wraps a natively allocated date-time that this object owns. UTCNow fills it field by field from
 * the system UTC clock, and AsString formats it back through the native getters. Cleanup frees the
 * optional native text buffer and then the date-time itself, and it leaves the pointer null, so
 * later calls to UTCNow or AsString throw instead of touching freed memory.
 */
namespace DALLEVIK.i61850.Common
{
    public unsafe partial class DallevikDateTime
    {
        /// <summary>
        /// Each instance owns a native date-time, which starts at all zeros.
        /// </summary>
        public DallevikDateTime()
        {
            m_dallevikDateTime = (dallevik61850.DateTime*)NativeMethods.New((uint)sizeof(dallevik61850.DateTime));
            m_timeAsString = null;
        }

        /// <summary>
        /// Sets the native date-time to the current UTC time, to the second.
        /// </summary>
        public void UTCNow()
        {
            // Cleanup sets this pointer to null, so a call made after disposal throws here.
            if (m_dallevikDateTime == null)
            {
                throw new System.Exception("Failed to UTCNow dallevik61850::DateTime is NULL");
            }
            // All fields come from this single UtcNow read, so they agree with each other even if
            // the clock ticks while the setters run.
            System.DateTime now = System.DateTime.UtcNow;
            NativeMethods.SetYear(m_dallevikDateTime, (uint)now.Year);
            NativeMethods.SetMonth(m_dallevikDateTime, (uint)now.Month);
            NativeMethods.SetDay(m_dallevikDateTime, (uint)now.Day);
            NativeMethods.SetHour(m_dallevikDateTime, (uint)now.Hour);
            NativeMethods.SetMinute(m_dallevikDateTime, (uint)now.Minute);
            NativeMethods.SetSecond(m_dallevikDateTime, (uint)now.Second);
        }

        /// <summary>
        /// "yyyy/MM/dd HH:mm:ss", or only the time of day when withDate is false.
        /// </summary>
        public string AsString(bool withDate)
        {
            if (m_dallevikDateTime == null)
            {
                throw new System.Exception("Failed to AsString dallevik61850::DateTime is NULL");
            }
            // D2 pads with zeros, so hour 9, minute 5 and second 3 give "09:05:03".
            string time = string.Format("{0:D2}:{1:D2}:{2:D2}", NativeMethods.GetHour(m_dallevikDateTime),
                NativeMethods.GetMinute(m_dallevikDateTime), NativeMethods.GetSecond(m_dallevikDateTime));
            if (!withDate)
            {
                return time;
            }
            // D4 pads the year to four digits, and the time string built above is appended after
            // one space.
            return string.Format("{0:D4}/{1:D2}/{2:D2} {3}", NativeMethods.GetYear(m_dallevikDateTime),
                NativeMethods.GetMonth(m_dallevikDateTime), NativeMethods.GetDay(m_dallevikDateTime), time);
        }

        private void CleanupDateTime()
        {
            CleanupSelf();
        }

        private void CleanupSelf()
        {
            // The text buffer exists only if it was made, so it is checked first; the date-time
            // itself is deleted without a check because the constructor always allocates it.
            if (m_timeAsString != null)
            {
                dallevik.NativeBuffer.Destruct(m_timeAsString);
                NativeMethods.Delete(m_timeAsString);
                m_timeAsString = null;
            }
            NativeMethods.Delete(m_dallevikDateTime);
            m_dallevikDateTime = null;
        }
    }
}
