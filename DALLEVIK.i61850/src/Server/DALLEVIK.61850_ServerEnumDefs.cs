/*
 * Defines the MMS error codes a server reports and the operational event kinds that refresh or
 * update the model or delete data sets.
 */
namespace DALLEVIK.i61850.Server
{
	public enum ServerMMSErrorCode
	{
		Unknown					= -1,
		Success					= 0,

		/// <summary>
		/// Each IO code here is a distinct single bit, so no two codes share a value.
		/// </summary>
		IO_Object_Invalidated	= 0x00000004,
		IO_Hardware_Fault		= 0x00000008,
		IO_Temporarily_Unavailable = 0x00000010,
		IO_Object_Access_Denied = 0x00000020,
		IO_Object_Undefined		= 0x00000040,
		IO_Invalid_Address		= 0x00000080,
		IO_Type_Unsupported		= 0x00000100,
		IO_Type_Inconsistent	= 0x00000200,
		IO_Object_Attribute_Inconsistent = 0x00000400,
		IO_Object_Access_Unsupported = 0x00000800,
		IO_Object_Non_Existent	= 0x00001000,
		IO_Object_Value_Invalid	= 0x00020000
	}

	public enum ServerOperationalEventType
	{
		ServerRefreshModel,
		ServerUpdateModel,
		ServerDeleteDataSet,
		ServerDeleteMarkedDataSets
	}
}
