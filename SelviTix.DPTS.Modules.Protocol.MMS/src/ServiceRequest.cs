/*
 * Carries a request id and a service type as settable data contract fields; an unset request has 0
 * and EnumServiceType.Empty.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
 
namespace SelviTix.DPTS.Modules.Protocol.MMS
{
    [DataContract()]
    public class ServiceRequest
    {
        /// <summary>
        /// The fields are protected, so derived request types can set them directly.
        /// </summary>
        [DataMember()]
        protected int mRequestId;
        [DataMember()]
        protected EnumServiceType mMMSServiceType;

        public int RequestId 
        {
            get { return mRequestId; }
            set { mRequestId = value; }
        }

        public EnumServiceType MMSServiceType
        {
            get { return mMMSServiceType; }
            set { mMMSServiceType = value; }
        }
    }
}
