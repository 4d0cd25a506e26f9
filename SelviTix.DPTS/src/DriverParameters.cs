/*
 * Holds a set of driver and logging settings as plain values. Each public property reads and
 * writes one protected field, with no validation, conversion or notification. An instance that was
 * never set reports false for both flags and 0 for every size, timeout and timer. Subclasses can
 * also assign the fields directly, which bypasses the properties. Nothing in the class ties the
 * values to one another, so callers decide what each number means and in what order the values are
 * applied.
 */
using System;

namespace SelviTix.DPTS
{
    public class DriverParameters
    {
        #region Protected Data Elements
        /// <summary>
        /// Each backing field keeps its type default, false or 0, until a property setter or a
        /// subclass assigns it.
        /// </summary>
        protected bool mDriverIncludeExceptionDetails;
        /// <summary>
        /// This is a signed int, so a negative buffer size can be stored and is kept as set. The
        /// message size below is an Int64, so it can hold larger limits than this buffer size.
        /// </summary>
        protected int mDriverMaxBufferSize;
        protected Int64 mDriverMaxMessageSize;
        /// <summary>
        /// The five timeouts and the watchdog timer are unsigned, so none can hold a negative
        /// value. An unchecked conversion of -1 into one of them yields 4294967295.
        /// </summary>
        protected uint mDriverOpenTimeout;
        protected uint mDriverCloseTimeout;
        protected uint mDriverSendTimeout;
        protected uint mDriverOperationTimeout;
        protected uint mDriverReceiveTimeout;
        protected uint mWatchDogTimer;
        protected bool mLogToFile;
        #endregion

        #region properties

        #region bool IncludeExceptionDetails
        public bool IncludeExceptionDetails
        {
            get
            {
                return this.mDriverIncludeExceptionDetails;
            }
            set
            {
                this.mDriverIncludeExceptionDetails = value;
            }
        }
        #endregion

        #region int MaxBufferSize
        public int MaxBufferSize
        {
            get
            {
                return this.mDriverMaxBufferSize;
            }
            set
            {
                // The value is stored as given, with no check against zero or against
                // MaxMessageSize.
                this.mDriverMaxBufferSize = value;
            }
        }
        #endregion

        #region Int64 MaxMessageSize
        public Int64 MaxMessageSize
        {
            get
            {
                return this.mDriverMaxMessageSize;
            }
            set
            {
                this.mDriverMaxMessageSize = value;
            }
        }
        #endregion

        #region time OpenTimeout
        public uint OpenTimeout
        {
            get
            {
                return this.mDriverOpenTimeout;
            }
            set
            {
                this.mDriverOpenTimeout = value;
            }
        }
        #endregion

        #region time CloseTimeout
        public uint CloseTimeout
        {
            get
            {
                return this.mDriverCloseTimeout;
            }
            set
            {
                this.mDriverCloseTimeout = value;
            }
        }
        #endregion

        #region time SendTimeout
        public uint SendTimeout
        {
            get
            {
                return this.mDriverSendTimeout;
            }
            set
            {
                this.mDriverSendTimeout = value;
            }
        }
        #endregion

        #region time OperationTimeout
        public uint OperationTimeout
        {
            get
            {
                return this.mDriverOperationTimeout;
            }
            set
            {
                this.mDriverOperationTimeout = value;
            }
        }
        #endregion

        #region time ReceiveTimeout
        public uint ReceiveTimeout
        {
            get
            {
                return this.mDriverReceiveTimeout;
            }
            set
            {
                this.mDriverReceiveTimeout = value;
            }
        }
        #endregion

        #region uint WatchDogTimer
        public uint WatchDogTimer
        {
            get
            {
                return this.mWatchDogTimer;
            }
            set
            {
                this.mWatchDogTimer = value;
            }
        }
        #endregion

        #region bool LogToFile
        /// <summary>
        /// This is only a flag; nothing in this class opens or writes a file.
        /// </summary>
        public bool LogToFile
        {
            get
            {
                return this.mLogToFile;
            }
            set
            {
                this.mLogToFile = value;
            }
        }
        #endregion
        #endregion
    }
}
