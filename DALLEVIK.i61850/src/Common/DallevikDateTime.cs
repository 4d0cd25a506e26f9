using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using dallevik;

using dallevik61850;
using msclr;

namespace DALLEVIK.i61850.Common
{
    /// <summary>
    /// A wrapper around a dallevik61850::DateTime*.
    /// <para>
    /// Upon creation of a wrapper, a new dallevik61850::DateTime* is created and always kept.
    /// </para>
    /// <para>
    /// The dallevik61850::DateTime* is kept across updated from the server.
    /// </para>
    /// <para>
    /// Upon destruction, the dallevik61850::DateTime* is destroyed.
    /// </para>
    /// </summary>
    public unsafe partial class DallevikDateTime : IDisposable
    {
        /// <summary>A wrapped dallevik61850::DateTime.</summary>
        internal dallevik61850.DateTime* m_dallevikDateTime;
        /// <summary>Character String to be presented to user.</summary>
        internal dallevik.NativeBuffer* m_timeAsString;
      
        /// <summary>
        /// Add seconds
        /// Overflow of seconds adds minutes.
        /// </summary>
        /// <param name="amt">An unsigned int, the amount of seconds to add.</param>
        public void AddSecs(uint amt)
        {
            dallevik61850.DateTime* pDateTime = m_dallevikDateTime;
            if (pDateTime == null)
            {
                throw new Exception("Failed to AddSecs dallevik61850::DateTime is NULL");
            }
            // Seconds left over carry into minutes. Example: 50 s plus 130 gives 180, which stores
            // 0 s and adds 3 minutes.
            uint adjustedTime = NativeMethods.GetSecond(pDateTime) + amt;
            if (adjustedTime < 60)
            {
                NativeMethods.SetSecond(m_dallevikDateTime, adjustedTime);
            }
            else
            {
                NativeMethods.SetSecond(m_dallevikDateTime, adjustedTime % 60);
                this.AddMinute(adjustedTime / 60);
            }
        }
        
        /// <summary>
        /// Add minutes.
        /// Overflow of minutes adds hours.
        /// </summary>
        /// <param name="amt">An unsigned int, the amount of minutes to add.</param>
        public void AddMinute(uint amt)
        {
            dallevik61850.DateTime* pDateTime = m_dallevikDateTime;
            if (pDateTime == null)
            {
                throw new Exception("Failed to AddMinute dallevik61850::DateTime is NULL");
            }
            // Example: 45 min plus 30 gives 75, which stores 15 min and carries 1 hour.
            uint adjustedTime = NativeMethods.GetMinute(pDateTime) + amt;
            if (adjustedTime < 60)
            {
                NativeMethods.SetMinute(m_dallevikDateTime, adjustedTime);
            }
            else
            {
                NativeMethods.SetMinute(m_dallevikDateTime, adjustedTime % 60);
                this.AddHour(adjustedTime / 60);
            }
        }

        /// <summary>
        /// Add hours.
        /// Overflow of hours adds days.
        /// Note: the month and year bounds for days are not checked.
        /// </summary>
        /// <param name="amt">An unsigned int, the amount of hours to add.</param>
        public void AddHour(uint amt)
        {
            dallevik61850.DateTime* pDateTime = m_dallevikDateTime;
            if (pDateTime == null)
            {
                throw new Exception("Failed to AddHour dallevik61850::DateTime is NULL");
            }
            uint adjustedTime = NativeMethods.GetHour(pDateTime) + amt;
            if (adjustedTime < 24)
            {
                NativeMethods.SetHour(m_dallevikDateTime, adjustedTime);
            }
            else
            {
                NativeMethods.SetHour(m_dallevikDateTime, adjustedTime % 24);
                // Days are added one at a time so that every step goes through the month and year
                // rollover in IncDay. Example: 20 h plus 50 gives 70, which stores 22 h and makes
                // two calls to IncDay.
                for (uint day = 0; day < adjustedTime / 24; day++)
                {
                    this.IncDay();
                }
            }
        }

        /// <summary>
        /// Increments the day by 1.
        /// Performs a weak bounds check for day overflow.
        ///  If incremented greater than bounds; resets to 1.
        /// Performs a weak bounds check for month overflow.
        ///  this includes noting the overflow from day.
        ///  If incremented greater than 12; reset to 1.
        /// </summary>
        public void IncDay()
        {
            dallevik61850.DateTime* pDateTime = m_dallevikDateTime;
            if (pDateTime == null)
            {
                throw new Exception("Failed to AddDay dallevik61850::DateTime is NULL");
            }
            // Only a day one past the month's end is rolled over; a day value that is already out
            // of range is stored as it is.
            uint adjustedDay = NativeMethods.GetDay(pDateTime) + 1;
            uint existingMonth = NativeMethods.GetMonth(m_dallevikDateTime);
            uint existingYear = NativeMethods.GetYear(m_dallevikDateTime);
            // the following handles out of bound days.
            if (adjustedDay == 29)    // special handling for leap year.
            {
                if (existingMonth != 2)
                {
                    // Normal month; nothing to do.
                }
                else if ((existingYear & 0x00000003) == 0)
                {
                    // leap year; nothing to do.
                }
                else
                {
                    // trigger month increment; reset day to 1
                    adjustedDay = 1;
                    existingMonth += 1;
                }
            }
            else if (adjustedDay == 30)
            {
                if ((existingMonth == 2))
                {
                    // trigger month increment; reset day to 1
                    adjustedDay = 1;
                    existingMonth += 1;
                }
                else
                {
                    // Normal month; nothing to do.
                }
            }
            else if (adjustedDay == 31)
            {
                switch (existingMonth)
                {
                    case 4:
                    case 6:
                    case 9:
                    case 11:
                        // trigger month increment; reset day to 1
                        adjustedDay = 1;
                        existingMonth += 1;
                        break;
                    default:
                        // Normal month; nothing to do.
                        break;
                }
            }
            else if (adjustedDay == 32)
            {
                // trigger month increment; reset day to 1
                adjustedDay = 1;
                existingMonth += 1;
            }
            else
            {
                // Normal day; nothing to do.
            }
            // the following handles out of bound months;
            // should catch the overflow from above.
            if (existingMonth > 12)
            {
                existingMonth = 1;
                existingYear = existingYear + 1;
            }
            // Day, month and year are written only after the full calculation, so the stored date
            // stays consistent if an exception is thrown above.
            NativeMethods.SetDay(m_dallevikDateTime, adjustedDay);
            NativeMethods.SetMonth(m_dallevikDateTime, existingMonth);
            NativeMethods.SetYear(m_dallevikDateTime, existingYear);
        }

        /// <summary>Convert dallevik61850::DateTime to a character string representation.
        /// </summary>
        /// <returns>A character string for presentation to the UI.</returns>
        public override string ToString()
        {
            return this.AsString(true);
        }

        /// <summary>Overriden assignment, copies the lower level data.
        /// </summary>
        /// <param name="dallevikDateTime">The lower level dallevik61850::DateTime to copy.
        /// </param>
        internal void AssignFromDALLEVIKDateTime(dallevik61850.DateTime* dallevikDateTime)
        {
            // The contents are copied into this instance's own native DateTime, so the wrapper
            // keeps its own pointer and the caller keeps ownership of the source.
            NativeMethods.CopyDateTime(m_dallevikDateTime, dallevikDateTime);
        }

        #region Dispose
        /// <summary>Disp</summary>
        /// <remarks>This method is protected by default.</remarks>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(
            [MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
            if (bDisposing)
            {
                this.CleanupDateTime();
            }
            else
            {
                this.CleanupSelf();
            }
        }

        ///<summary>Disposes the resources used by this instance.</summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion Dispose
    }
}
