/*
 * Data contract that pairs an optional ServiceRequest with two error codes, one from this
 * namespace and one from MMS; ToString turns the pair into a short text.
 */
using System.Runtime.Serialization;
using SelviTix.DPTS.Modules.Protocol.MMS;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    [DataContract]
    public class ServiceResult
    {
        #region Data Members

        [DataMember]protected ServiceRequest _request;
        [DataMember]protected MMS.EnumServiceError _mmsResponse = MMS.EnumServiceError.OtherError;
        [DataMember]protected EnumServiceError _acsiResponse = EnumServiceError.UnspecifiedError;

        #endregion
 
        #region Constructors
 
        /// <summary>
        /// If the caller leaves the error codes out, they default to UnspecifiedError and
        /// OtherError, which are the same values the field initializers give.
        /// </summary>
        public ServiceResult(ServiceRequest request, EnumServiceError serviceError = EnumServiceError.UnspecifiedError, MMS.EnumServiceError mmsResponse = MMS.EnumServiceError.OtherError)
        {
            _request = request;
            _mmsResponse = mmsResponse;
            _acsiResponse = serviceError;
        }

        /// <summary>
        /// Every parameter is optional, so this constructor also serves as the parameterless one;
        /// Request stays null.
        /// </summary>
        public ServiceResult(EnumServiceError serviceError = EnumServiceError.UnspecifiedError, MMS.EnumServiceError mmsResponse = MMS.EnumServiceError.OtherError)
        {
            _request = null;
            _mmsResponse = mmsResponse;
            _acsiResponse = serviceError;
        }
        #endregion

        #region Properties

        public ServiceRequest Request
        {
            get { return _request; }
            set { _request = value; }
        }

        public MMS.EnumServiceError MMSResponse
        {
            get { return _mmsResponse; }
            set { _mmsResponse = value; }
        }

        public EnumServiceError Response
        {
            get { return _acsiResponse; }
            set { _acsiResponse = value; }
        }
        #endregion

        public override string ToString()
        {
            // Example: Response UnspecifiedError with MMSResponse OtherError gives just
            // 'UnspecifiedError'. Any other MMS code is appended in the form (MMS: 'name').
            string outputString = string.Format("'{0}'", Response.ToString());

            if (MMSResponse != MMS.EnumServiceError.OtherError)
            {
                outputString += string.Format(" (MMS: '{0}')", MMSResponse.ToString());
            }

            return outputString;
        }
    }
}
