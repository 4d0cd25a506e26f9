/*
 * Holds one message's fields as serializable wrapper objects, together with its list of data
 * values and the local time it was received. The protected fields carry the DataContract
 * attributes, so the serializer reads and writes them directly, while the properties only pass
 * values through without checks or copies. Clone rebuilds every member into an independent
 * message, and Dispose with the finalizer follow the usual dispose pattern with an empty virtual
 * hook for subclasses.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    /// <summary>
    /// Only the [DataMember] fields below are serialized. The properties are plain pass-throughs
    /// and are not part of the contract.
    /// </summary>
    [DataContract]
    public class GOOSEMessage : ICloneable, IDisposable
    {
        #region Members

        /// <summary>
        /// No constructor sets these fields, so every reference field starts out null until a
        /// caller or the serializer fills it.
        /// </summary>
        [DataMember]
        protected DataPhyComAddr mAddress;
        [DataMember]
        protected DataObjectReference mDataSet;
        [DataMember]
        protected DataVisibleString129 mGooseId;
        [DataMember]
        protected DataObjectReference mObjectReference;
        [DataMember]
        protected DataTimeStamp mTimeStamp;
        [DataMember]
        protected DataInt32U mStatusNumber;
        [DataMember]
        protected DataInt32U mSequenceNumber;
        [DataMember]
        protected DataInt32U mTimeAllowedToLive;
        [DataMember]
        protected DataBoolean mSimulationFlag;
        [DataMember]
        protected DataBoolean mSimulationBit;
        [DataMember]
        protected DataInt32U mConfigurationRevision;
        [DataMember]
        protected DataBoolean mNeedsCommissioning;
        [DataMember]
        protected DataInt16U mNumberOfDataSetEntries;
        [DataMember]
        protected DataInt16U mReserved1;
        [DataMember]
        protected DataInt16U mReserved2;
        [DataMember]
        protected DataInt16U mEtherType;
        /// <summary>
        /// Values are kept in list order, and Clone preserves that order. Nothing here checks the
        /// count against mNumberOfDataSetEntries.
        /// </summary>
        [DataMember]
        protected List<DataValue> mAllData;
        /// <summary>
        /// This is a value type, so until it is set it holds default(DateTime), which is
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        protected DateTime mReceived;
        #endregion

        #region Properties & Indexers

        /// <summary>
        /// The setter stores the caller's reference itself, so later changes made through that
        /// object also show up in this message.
        /// </summary>
        public DataPhyComAddr Address
        {
            get { return mAddress; }
            set { mAddress = value; }
        }
        public DataObjectReference DatSet
        {
            get { return mDataSet; }
            set { mDataSet = value; }
        }
        public DataVisibleString129 GoID
        {
            get { return mGooseId; }
            set { mGooseId = value; }
        }
        public DataObjectReference GoCBRef
        {
            get { return mObjectReference; }
            set { mObjectReference = value; }
        }
        public DataTimeStamp TimeStamp
        {
            get { return mTimeStamp; }
            set { mTimeStamp = value; }
        }
        public DataInt32U StNum
        {
            get { return mStatusNumber; }
            set { mStatusNumber = value; }
        }
        public DataInt32U SqNum
        {
            get { return mSequenceNumber; }
            set { mSequenceNumber = value; }
        }
        public DataInt32U TimeAllowedToLive
        {
            get { return mTimeAllowedToLive; }
            set { mTimeAllowedToLive = value; }
        }
        public DataBoolean SimulationFlag
        {
            get { return mSimulationFlag; }
            set { mSimulationFlag = value; }
        }
        public DataBoolean SimulationBit
        {
            get { return mSimulationBit; }
            set { mSimulationBit = value; }
        }
        public DataInt32U ConfRev
        {
            get { return mConfigurationRevision; }
            set { mConfigurationRevision = value; }
        }
        public DataBoolean NdsCom
        {
            get { return mNeedsCommissioning; }
            set { mNeedsCommissioning = value; }
        }
        public DataInt16U NumDatSetEntries
        {
            get { return mNumberOfDataSetEntries; }
            set { mNumberOfDataSetEntries = value; }
        }
        public DataInt16U Reserved1
        {
            get { return mReserved1; }
            set { mReserved1 = value; }
        }
        public DataInt16U Reserved2
        {
            get { return mReserved2; }
            set { mReserved2 = value; }
        }
        public DataInt16U EtherType
        {
            get { return mEtherType; }
            set { mEtherType = value; }
        }
        /// <summary>
        /// The getter returns the live list, so adding or removing items changes this message. Use
        /// Clone to get a list that is independent.
        /// </summary>
        public List<DataValue> AllData
        {
            get { return mAllData; }
            set { mAllData = value; }
        }
        public DateTime Received
        {
            get { return mReceived; }
            set { mReceived = value; }
        }
        #endregion

        #region Construction & Initialization

        /// <summary>
        /// Leaves AllData null, so AllData has to be assigned before Clone is called.
        /// </summary>
        public GOOSEMessage()
        {

        }

        /// <summary>
        /// Deep copy: every member is rebuilt through its copy constructor, so changes to the copy
        /// never reach this message. Address, EtherType and TimeStamp may be null and stay null in
        /// the copy. The other members are passed on unchecked. AllData must not be null, or the
        /// foreach throws NullReferenceException.
        /// </summary>
        public object Clone()
        {
            var copy = new GOOSEMessage();
            if (Address != null)
            {
                copy.Address = new DataPhyComAddr(Address);
            }
            // The copy always gets a new list, even when the source list is empty, so the two
            // messages never share one list.
            copy.AllData = new List<DataValue>();
            foreach (var item in AllData)
            {
                // Each item is copied through its own Clone and cast back to DataValue. A null
                // item throws NullReferenceException, and a Clone that returns some other type
                // throws InvalidCastException.
                copy.AllData.Add((DataValue)item.Clone());
            }
            // Unlike Address, EtherType and TimeStamp, these members get no null check, so a null
            // value is handed to the copy constructor as it is.
            copy.ConfRev = new DataInt32U(ConfRev);
            copy.DatSet = new DataObjectReference(DatSet);
            copy.GoCBRef = new DataObjectReference(GoCBRef);
            copy.GoID = new DataVisibleString129(GoID);
            copy.NdsCom = new DataBoolean(NdsCom);
            copy.NumDatSetEntries = new DataInt16U(NumDatSetEntries);
            // Rebuilding from Ticks and Kind gives the same value as a plain assignment and keeps
            // the Kind, so a UTC receive time is still UTC in the copy.
            copy.Received = new DateTime(Received.Ticks, Received.Kind);
            copy.SimulationFlag = new DataBoolean(SimulationFlag);
            copy.SimulationBit = new DataBoolean(SimulationBit);
            copy.SqNum = new DataInt32U(SqNum);
            copy.StNum = new DataInt32U(StNum);
            copy.TimeAllowedToLive = new DataInt32U(TimeAllowedToLive);
            copy.Reserved1 = new DataInt16U(Reserved1);
            copy.Reserved2 = new DataInt16U(Reserved2);
            if(EtherType != null)
            {
                copy.EtherType = new DataInt16U(EtherType);
            }
            if (TimeStamp != null)
            {
                copy.TimeStamp = new DataTimeStamp(TimeStamp);
            }
            return copy;
        }

        /// <summary>
        /// The finalizer passes false, so an override must not touch other managed objects on that
        /// path.
        /// </summary>
        ~GOOSEMessage()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Only the public Dispose sets this flag. The finalizer path never reads or changes it.
        /// </summary>
        bool disposed = false;
        /// <summary>
        /// The flag makes repeated calls no-ops. SuppressFinalize stops the finalizer from running
        /// Dispose(false) after an explicit Dispose.
        /// </summary>
        public void Dispose()
        {
            if (disposed == false)
            {
                // The override runs before the flag is set. If it throws, SuppressFinalize is
                // skipped and the flag stays false, so a later Dispose call runs it again and the
                // finalizer stays registered.
                this.Dispose(true);
                GC.SuppressFinalize(this);
                disposed = true;
            }
        }

        /// <summary>
        /// Empty here. Subclasses override it to release their resources. disposing is true from
        /// Dispose and false from the finalizer.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {

        }

        #endregion
    }
}
