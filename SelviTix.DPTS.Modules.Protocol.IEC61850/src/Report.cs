/*
 * Data contract class for one report. It holds the report ID, the optional-field flags, sequence
 * and sub-sequence numbers, a more-segments flag, a data set reference, a buffer overflow flag, a
 * configuration revision, an entry time, an entry ID and a list of EntryData items. Each value has
 * a descriptively named protected field and a short-named public property that reads and writes it
 * directly, with no checks or side effects.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SelviTix.DPTS.Modules.Protocol.MMS;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    [DataContract]
    public class Report
    {
        #region Data Members

        /// <summary>
        /// The [DataMember] attributes sit on these fields, so the serialized member names follow
        /// the field names. Renaming a field changes the serialized output, while renaming a
        /// property does not.
        /// </summary>
        [DataMember]protected DataVisibleString129  mReportID;
        [DataMember]protected DataOptionalFields    mOptionalFields;
        [DataMember]protected DataInt16U            mSequenceNumber;
        [DataMember]protected DataInt16U            mSubSequenceNumber;
        [DataMember]protected DataBoolean           mMoreSegmentsFollow;
        [DataMember]protected DataObjectReference   mDataSet;
        [DataMember]protected DataBoolean           mBufferOverflow;
        [DataMember]protected DataInt32U            mConfigurationRevision;
        [DataMember]protected DataEntryTime         mTimeOfEntry;
        [DataMember]protected DataEntryID           mEntryID;
        [DataMember]protected List<EntryData>       mData;

        #endregion

        #region Constructors

        /// <summary>
        /// RptID and OptFlds start as empty objects. Every other member, the EntryData list
        /// included, stays null until assigned, so readers must test for null and callers must
        /// create the list before they add items.
        /// </summary>
        public Report()
        {
            mReportID               = new DataVisibleString129();
            mOptionalFields         = new DataOptionalFields();
            mSequenceNumber         = null;
            mSubSequenceNumber      = null;
            mMoreSegmentsFollow     = null;
            mDataSet                = null;
            mBufferOverflow         = null;
            mConfigurationRevision  = null;
            mTimeOfEntry            = null;
            mEntryID                = null;
            mData                   = null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// RptID
        /// </summary>
        public DataVisibleString129 RptID 
        {
            get { return mReportID; }
            set { mReportID = value; }
        }

        /// <summary>
        /// OptFlds
        /// </summary>
        public DataOptionalFields OptFlds 
        {
            get { return mOptionalFields; }
            set { mOptionalFields = value; }
        }

        /// <summary>
        /// SqNum
        /// </summary>
        public DataInt16U SqNum 
        {
            get { return mSequenceNumber; }
            set { mSequenceNumber = value; }
        }

        /// <summary>
        /// SubSqNum
        /// </summary>
        public DataInt16U SubSqNum 
        {
            get { return mSubSequenceNumber; }
            set { mSubSequenceNumber = value; }
        }

        /// <summary>
        /// MoreFollows
        /// </summary>
        public DataBoolean MoreFollows 
        {
            // MoreFollows, like BufOvfl, stays null until it is set, so a null value has to be
            // handled apart from a false one.
            get { return mMoreSegmentsFollow; }
            set { mMoreSegmentsFollow = value; }
        }

        /// <summary>
        /// DataSet
        /// </summary>
        public DataObjectReference DataSet 
        {
            get { return mDataSet; }
            set { mDataSet = value; }
        }

        /// <summary>
        /// BufOvfl
        /// </summary>
        public DataBoolean BufOvfl 
        {
            get { return mBufferOverflow; }
            set { mBufferOverflow = value; }
        }

        /// <summary>
        /// ConfRev
        /// </summary>
        public DataInt32U ConfRev 
        {
            get { return mConfigurationRevision; }
            set { mConfigurationRevision = value; }
        }

        /// <summary>
        /// EntryTime
        /// </summary>
        public DataEntryTime EntryTime 
        {
            get { return mTimeOfEntry; }
            set { mTimeOfEntry = value; }
        }

        /// <summary>
        /// EntryID
        /// </summary>
        public DataEntryID EntryID 
        {
            get { return mEntryID; }
            set { mEntryID = value; }
        }

        /// <summary>
        /// EntryData
        /// </summary>
        public List<EntryData> EntryData 
        {
            // The getter returns the stored list itself, so changes made through it change this
            // report.
            get { return mData; }
            set { mData = value; }
        }

        #endregion
    }
}
