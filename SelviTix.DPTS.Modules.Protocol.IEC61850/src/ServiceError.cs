/*
 * Data contract implementing IServiceError with a request ID and a message, settable through
 * either constructor or the auto-properties; the empty constructor leaves 0 and null.
 */
using System.Runtime.Serialization;
using SelviTix.DPTS.Modules.Protocol.MMS;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
	[DataContract]
    public class ServiceError : IServiceError
	{
		[DataMember]public int              RequestID { get; set; }
		[DataMember]public string           Message   { get; set; }

		public ServiceError()
		{
		}

		public ServiceError(int requestId, string message)
		{
			RequestID	= requestId;
			Message		= message;
		}
	}
}
