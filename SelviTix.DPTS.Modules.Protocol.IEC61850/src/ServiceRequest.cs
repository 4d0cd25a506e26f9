/*
 * Data contract describing one service request: a numeric request ID plus two service type codes,
 * one from the MMS EnumServiceType and one from this namespace's EnumServiceType. The values are
 * serialized through the public properties, and the empty constructor leaves every field at its
 * integer or enum default of zero.
 */
using System.Runtime.Serialization;
using SelviTix.DPTS.Modules.Protocol.MMS;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    [DataContract]
    public class ServiceRequest
    {
        #region Data Members

        protected int                   mRequestId;
        protected MMS.EnumServiceType   mMMSServiceType;
        protected EnumServiceType       mACSIServiceType;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceRequest()
        {
        }

        [DataMember]
        public int RequestId
        {
            get { return mRequestId; }
            set { mRequestId = value; }
        }

        [DataMember]
        public MMS.EnumServiceType MMSServiceType
        {
            get { return mMMSServiceType; }
            set { mMMSServiceType = value; }
        }

        [DataMember]
        public EnumServiceType ServiceType
        {
            get { return mACSIServiceType; }
            set { mACSIServiceType = value; }
        }
    }
}
