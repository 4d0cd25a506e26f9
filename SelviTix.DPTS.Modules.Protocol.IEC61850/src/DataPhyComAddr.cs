using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    /// <summary>
    /// Physical communication address of a GOOSE or sampled value publisher: the destination MAC
    /// address, APPID, VLAN priority and VLAN id. Each part may be null.
    /// </summary>
    [DataContract]
    public class DataPhyComAddr : DataValue
    {
        [DataMember]
        protected DataOctetString6 mDestAddr;
        [DataMember]
        protected DataInt16U mAPPID;
        [DataMember]
        protected DataInt8U mPriority;
        [DataMember]
        protected DataInt16U mVID;

        public DataPhyComAddr()
        {
        }

        /// <summary>
        /// Deep copy: every part that is set is cloned.
        /// </summary>
        public DataPhyComAddr(DataPhyComAddr address)
        {
            mDestAddr = (DataOctetString6)address.mDestAddr?.Clone();
            mAPPID = (DataInt16U)address.mAPPID?.Clone();
            mPriority = (DataInt8U)address.mPriority?.Clone();
            mVID = (DataInt16U)address.mVID?.Clone();
        }

        public DataOctetString6 DestAddr
        {
            get { return mDestAddr; }
            set { mDestAddr = value; }
        }

        public DataInt16U APPID
        {
            get { return mAPPID; }
            set { mAPPID = value; }
        }

        public DataInt8U Priority
        {
            get { return mPriority; }
            set { mPriority = value; }
        }

        public DataInt16U VID
        {
            get { return mVID; }
            set { mVID = value; }
        }

        [DataMember]
        public override DataTypeEnum DataType
        {
            get { return DataTypeEnum.PhyComAddr; }
            set { }
        }

        /// <summary>
        /// The four parts in the order DestAddr, APPID, Priority, VID.
        /// </summary>
        public override object ValueAsObject
        {
            get { return new DataValue[] { mDestAddr, mAPPID, mPriority, mVID }; }
            set
            {
                DataValue[] parts = (DataValue[])value;
                mDestAddr = (DataOctetString6)parts[0];
                mAPPID = (DataInt16U)parts[1];
                mPriority = (DataInt8U)parts[2];
                mVID = (DataInt16U)parts[3];
            }
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataPhyComAddr(this);
        }

        public override string ToString()
        {
            return string.Format("{0} {1} {2} {3}", mDestAddr, mAPPID, mPriority, mVID);
        }

        public override object Clone()
        {
            return new DataPhyComAddr(this);
        }
    }
}
