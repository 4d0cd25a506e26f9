/*
 * Reports the outcome of one service call as an invoke id and an EnumServiceError, both fixed by
 * the constructor and read-only afterwards.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
 
namespace SelviTix.DPTS.Modules.Protocol.MMS
{
    [DataContract()]
    public class ServiceResult
    {
        /// <summary>
        /// If serialized data omits a member, the field keeps its default, which is 0 for the id
        /// and NoError for the error.
        /// </summary>
        [DataMember()]
        int _invokeId;
        [DataMember()]
        EnumServiceError _serviceError;

        public ServiceResult(int invokeId, EnumServiceError serviceError)
        {
            _invokeId = invokeId;
            _serviceError = serviceError;
        }

        public int InvokeId
        {
            get
            {
                return _invokeId;
            }
        }

        public EnumServiceError ServiceError
        {
            get
            {
                return _serviceError;
            }
        }
    }
}
