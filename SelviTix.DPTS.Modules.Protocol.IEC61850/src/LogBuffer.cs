/*
 * Data contract classes that hold a log read result. LogBuffer keeps the log's name and reference,
 * the times and values of its old and new entries, and a list of LogEntryData records. Each
 * LogEntryData holds one entry's time, its ID and a list of EntryData items. All state is plain
 * fields behind get/set properties with no checks, so a caller may replace any of them or set it
 * to null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    [DataContract]
    public class LogBuffer
    {
        #region Data Members

        [DataMember]protected DataObjectReference   mLogName;
        [DataMember]protected DataObjectReference   mLogRef;
        [DataMember]protected DataEntryTime         mOldEntryTime;
        [DataMember]protected DataEntryTime         mNewEntryTime;
        [DataMember]protected DataOctetString64     mOldEntry;
        [DataMember]protected DataOctetString64     mNewEntry;
        [DataMember]protected List<LogEntryData>    mEntryData;

        #endregion

        #region Constructors

        /// <summary>
        /// LogName and LogRef start as empty objects and can be read without a null check. Every
        /// other field, the EntryData list included, stays null until a caller assigns it, so code
        /// must test those fields before use.
        /// </summary>
        public LogBuffer()
        {
            mLogName            = new DataObjectReference();
            mLogRef             = new DataObjectReference();
            mOldEntryTime       = null;
            mNewEntryTime       = null;
            mOldEntry           = null;
            mNewEntry           = null;
            mEntryData          = null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// LogName
        /// </summary>
        public DataObjectReference LogName
        {
            get { return mLogName; }
            // The setter accepts any value, null included, so the non-null start from the
            // constructor is not kept as a rule.
            set { mLogName = value; }
        }

        /// <summary>
        /// LogRef
        /// </summary>
        public DataObjectReference LogRef
        {
            get { return mLogRef; }
            set { mLogRef = value; }
        }

        /// <summary>
        /// OldEntryTime
        /// </summary>
        public DataEntryTime OldEntryTime
        {
            get { return mOldEntryTime; }
            set { mOldEntryTime = value; }
        }

        /// <summary>
        /// NewEntryTime
        /// </summary>
        public DataEntryTime NewEntryTime
        {
            get { return mNewEntryTime; }
            set { mNewEntryTime = value; }
        }

        /// <summary>
        /// OldEntry
        /// </summary>
        public DataOctetString64 OldEntry
        {
            get { return mOldEntry; }
            set { mOldEntry = value; }
        }

        /// <summary>
        /// NewEntry
        /// </summary>
        public DataOctetString64 NewEntry
        {
            get { return mNewEntry; }
            set { mNewEntry = value; }
        }

        /// <summary>
        /// EntryData
        /// </summary>
        public List<LogEntryData> EntryData
        {
            get { return mEntryData; }
            set { mEntryData = value; }
        }

        #endregion
    }

    #region LogBuffer Details

    /// <summary>
    /// Unlike LogBuffer, this class puts its serialization attributes on the public properties
    /// rather than on the protected fields.
    /// </summary>
    [DataContract]
    public class LogEntryData
    {
        #region Data Members

        protected DataEntryTime         mLogEntryTime;
        protected DataEntryID           mEntryID;
        protected List<EntryData>       mEntryData;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public LogEntryData()
        {
            // Time and ID start null, but the entry list starts empty, so callers can add to
            // EntryData at once; LogBuffer's list, by contrast, starts null.
            mLogEntryTime   = null;
            mEntryID        = null;
            mEntryData      = new List<EntryData>();
        }

        /// <summary>
        /// LogEntryTime
        /// </summary>
        [DataMember]public DataEntryTime LogEntryTime
        {
            get { return mLogEntryTime; }
            set { mLogEntryTime = value; }
        }

        /// <summary>
        /// EntryID
        /// </summary>
        [DataMember]public DataEntryID EntryID
        {
            get { return mEntryID; }
            set { mEntryID = value; }
        }

        /// <summary>
        /// EntryData
        /// </summary>
        [DataMember]public List<EntryData> EntryData
        {
            get { return mEntryData; }
            set { mEntryData = value; }
        }
    }

    #endregion
}
