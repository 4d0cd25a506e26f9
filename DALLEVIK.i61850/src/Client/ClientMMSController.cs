/*
 * Declares the value types a client layer uses to describe MMS outcomes. These are an error-code
 * space split by prefix into client request, IO, reject, confirmed-service and abort ranges, a
 * message type naming success or error per request kind, a single operational event kind, and a
 * struct of five integer initiate parameters. No methods are declared, so the numeric values are
 * the whole contract: renumbering a member changes what any integer cast to or from these enums
 * means.
 */
using System;
using System.Windows.Forms;

namespace DALLEVIK.i61850.Client
{
    /// <summary>
    /// Every value is explicit and distinct: 1-17 client request, 21 Unknown, 22-33 IO, 34-87
    /// reject, 88-148 confirmed, 149-155 abort. Values 18-20 are unassigned, so
    /// (ClientMMSErrorCode)19 yields an unnamed value for which Enum.IsDefined returns false and
    /// ToString returns "19".
    /// </summary>
    public enum ClientMMSErrorCode
    {
        /// <summary>
        /// Zero is the enum's default, so an unassigned field or a default(ClientMMSErrorCode)
        /// reads as Success rather than as an error.
        /// </summary>
        Success = 0,
        /// <summary>
        /// Unknown is not at the end of the enum; it sits at 21, between the client-request block
        /// ending at 17 and the IO block starting at 22.
        /// </summary>
        Unknown = 21,
        ClientReqeust_NULL_Server = 1,                          // Client Request: NULL server
        ClientReqeust_Not_Connected = 2,                        // Client Request: Not connected
        ClientReqeust_No_Connection = 3,                        // Client Request: No connection
        ClientReqeust_Flow_Controlled = 4,                      // Client Request: Flow controlled
        ClientReqeust_Max_Services_Exceeded = 5,                // Client Request: Maximum services exceeded
        ClientReqeust_Read_Data = 6,
        ClientReqeust_Memory = 7,                               // Client Request: Memory error

        /// <summary>
        /// Continues the client-request block from 8 through 17 with no gaps.
        /// </summary>
        ClientReqeust_Encoding = 8,
        ClientReqeust_Bad_Transaction = 9,
        ClientReqeust_No_Transaction = 10,
        ClientReqeust_Connection_Closed = 11,
        ClientReqeust_Timed_Out = 12,
        ClientReqeust_Connection_State_Invalid = 13,
        ClientReqeust_Application = 14,
        ClientReqeust_Parameters = 15,
        ClientReqeust_Confirmed_Error = 16,
        ClientReqeust_Reject = 17,

        /// <summary>
        /// The IO block holds twelve codes, 22 through 33 inclusive.
        /// </summary>
        IO_Object_Invalidated = 22,
        IO_Hardware_Fault = 23,
        IO_Temporarily_Unavailable = 24,
        IO_Object_Access_Denied = 25,
        IO_Object_Undefined = 26,
        IO_Invalid_Address = 27,
        IO_Type_Unsupported = 28,
        IO_Type_Inconsistent = 29,
        IO_Object_Attribute_Inconsistent = 30,
        IO_Object_Access_Unsupported = 31,
        IO_Object_Non_Existent = 32,
        IO_Object_Value_Invalid = 33,

        /// <summary>
        /// The reject block runs 34-87 and is subgrouped by the PDU kind named after Reject_. Each
        /// subgroup ends with an Invalid_Code member, for example RequestPDU ends at 43 and
        /// ConcludeErrorPDU ends at 87.
        /// </summary>
        Reject_Cnf_RequestPDU_Other = 34,
        Reject_Cnf_RequestPDU_Unrecognized_Service = 35,
        Reject_Cnf_RequestPDU_Unrecognized_Modifier = 36,
        Reject_Cnf_RequestPDU_Invalid_InvokeID = 37,
        Reject_Cnf_RequestPDU_Invalid_Argument = 38,
        Reject_Cnf_RequestPDU_Invalid_Modifier = 39,
        Reject_Cnf_RequestPDU_Max_Serv_Outstanding_Exceeded = 40,
        Reject_Cnf_RequestPDU_Max_Recursion_Exceeded = 41,
        Reject_Cnf_RequestPDU_Value_Out_Of_Range = 42,
        Reject_Cnf_RequestPDU_Invalid_Code = 43,
        Reject_ResponsePDU_Other = 44,
        Reject_ResponsePDU_Unrecognized_Service = 45,
        Reject_ResponsePDU_Invalid_InvokeID = 46,
        Reject_ResponsePDU_Invalid_Result = 47,
        Reject_ResponsePDU_Max_Recursion_Exceeded = 48,
        Reject_ResponsePDU_Value_Out_Of_Range = 49,
        Reject_ResponsePDU_Invalid_Code = 50,
        Reject_ErrorPDU_Other = 51,
        Reject_ErrorPDU_Unrecognized_Service = 52,
        Reject_ErrorPDU_Invalid_InvokeID = 53,
        Reject_ErrorPDU_Invalid_ServiceError = 54,
        Reject_ErrorPDU_Value_Out_Of_Range = 55,
        Reject_ErrorPDU_Invalid_Code = 56,
        Reject_UnconfirmedPDU_Other = 57,
        Reject_UnconfirmedPDU_Unrecognized_Service = 58,
        Reject_UnconfirmedPDU_Invalid_Argument = 59,
        Reject_UnconfirmedPDU_Max_Recursion_Exceeded = 60,
        Reject_UnconfirmedPDU_Value_Out_Of_Range = 61,
        Reject_UnconfirmedPDU_Invalid_Code = 62,
        Reject_PDUError_Unknown_Pdu_Type = 63,
        Reject_PDUError_Invalid_Pdu = 64,
        Reject_PDUError_Illegal_Acse_Mapping = 65,
        Reject_PDUError_Invalid_Code = 66,
        Reject_CancelRequestPDU_Invalid_Other = 67,
        Reject_CancelRequestPDU_Invalid_InvokeID = 68,
        Reject_CancelRequestPDU_Invalid_Code = 69,
        Reject_CancelResponsePDU_Invalid_Other = 70,
        Reject_CancelResponsePDU_Invalid_InvokeID = 71,
        Reject_CancelResponsePDU_Invalid_Code = 72,
        Reject_CancelErrorPDU_Other = 73,
        Reject_CancelErrorPDU_Invalid_InvokeID = 74,
        Reject_CancelErrorPDU_Invalid_ServiceError = 75,
        Reject_CancelErrorPDU_Value_Out_Of_Range = 76,
        Reject_CancelErrorPDU_Invalid_Code = 77,
        Reject_ConcludeRequestPDU_Other = 78,
        Reject_ConcludeRequestPDU_Invalid_Argument = 79,
        Reject_ConcludeRequestPDU_Invalid_Code = 80,
        Reject_ConcludeResponsePDU_Other = 81,
        Reject_ConcludeResponsePDU_Invalid_Result = 82,
        Reject_ConcludeResponsePDU_Invalid_Code = 83,
        Reject_ConcludeErrorPDU_Other = 84,
        Reject_ConcludeErrorPDU_Invalid_ServiceError = 85,
        Reject_ConcludeErrorPDU_Value_Out_Of_Range = 86,
        Reject_ConcludeErrorPDU_Invalid_Code = 87,

        /// <summary>
        /// The confirmed block runs 88-148 in twelve error classes, from VMDState to File. Each
        /// class begins with an Other member, for example VMDState_Other 88, Access_Other 123 and
        /// File_Other 139.
        /// </summary>
        Confirmed_VMDState_Other = 88,
        Confirmed_VMDState_Conflict = 89,
        Confirmed_VMDState_Operational_Problem = 90,
        Confirmed_VMDState_Domain_Transfer_Problem = 91,
        Confirmed_VMDState_State_Machine_ID_Invalid = 92,
        Confirmed_ApplicationReference_Other = 93,
        Confirmed_ApplicationReference_Unreachable = 94,
        Confirmed_ApplicationReference_Connection_Lost = 95,
        Confirmed_ApplicationReference_Invalid = 96,
        Confirmed_ApplicationReference_Context_Unsupported = 97,
        Confirmed_Definition_Other = 98,
        Confirmed_Definition_Object_Undefined = 99,
        Confirmed_Definition_Invalid_Address = 100,
        Confirmed_Definition_Type_Unsupported = 101,
        Confirmed_Definition_Type_Inconsistent = 102,
        Confirmed_Definition_Object_Exists = 103,
        Confirmed_Definition_Object_Attribute_Inconsistent = 104,
        Confirmed_Resource_Other = 105,
        Confirmed_Resource_Memory_Unavailable = 106,
        Confirmed_Resource_Processor_Resource_Unavailable = 107,
        Confirmed_Resource_Mass_Storage_Unavailable = 108,
        Confirmed_Resource_Capability_Unavailable = 109,
        Confirmed_Resource_Capability_Unknown = 110,
        Confirmed_Service_Other = 111,
        Confirmed_Service_Primitives_Out_Of_Sequence = 112,
        Confirmed_Service_Object_State_Conflict = 113,
        Confirmed_Service_PDU_Size = 114,
        Confirmed_Service_Continuation_Invalid = 115,
        Confirmed_Service_Object_Constraint_Conflict = 116,
        Confirmed_ServicePreempt_Other = 117,
        Confirmed_ServicePreempt_Timeout = 118,
        Confirmed_ServicePreempt_Deadlock = 119,
        Confirmed_ServicePreempt_Cancel = 120,
        Confirmed_TimeResolution_Other = 121,
        Confirmed_TimeResolution_Unsupportable_Time_Resolution = 122,
        Confirmed_Access_Other = 123,
        Confirmed_Access_Object_Access_Unsupported = 124,
        Confirmed_Access_Object_Non_Existent = 125,
        Confirmed_Access_Object_Access_Denied = 126,
        Confirmed_Access_Object_Invalidated = 127,
        Confirmed_Initiate_Other = 128,
        Confirmed_Initiate_Max_Services_Outstanding_Calling_Insufficient = 129,
        Confirmed_Initiate_Max_Services_Outstanding_Called_Insufficient = 130,
        Confirmed_Initiate_Service_CBB_Insufficient = 131,
        Confirmed_Initiate_Parameter_CBB_Insufficient = 132,
        Confirmed_Initiate_Nesting_Level_Insufficient = 133,
        Confirmed_Conclude_Other = 134,
        Confirmed_Conclude_Further_Communication_Required = 135,
        Confirmed_Cancel_Other = 136,
        Confirmed_Cancel_Invoke_ID_Unknown = 137,
        Confirmed_Cancel_Not_Possible = 138,
        Confirmed_File_Other = 139,
        Confirmed_File_Filename_Ambiguous = 140,
        Confirmed_File_Busy = 141,
        Confirmed_File_Filename_Syntax_Error = 142,
        Confirmed_File_Content_Type_Invalid = 143,
        Confirmed_File_Position_Invalid = 144,
        Confirmed_File_Access_Denied = 145,
        Confirmed_File_Non_Existent = 146,
        Confirmed_File_Duplicate_Filename = 147,
        Confirmed_File_Insufficient_Space_In_Filestore = 148,

        /// <summary>
        /// The abort block is last, so 155 is the highest value, and a check of code &gt;= 149
        /// selects exactly the seven abort entries.
        /// </summary>
        Abort_Unknown = 149,
        Abort_No_Reason = 150,
        Abort_Protocol_Error = 151,
        Abort_Authentication_Mechanism_Name_Not_Recognized = 152,
        Abort_Authentication_Mechanism_Name_Not_Required = 153,
        Abort_Authentication_Failure = 154,
        Abort_Authentication_Required = 155

    }

    /// <summary>
    /// Its only member takes the implicit value 0, which is also
    /// default(ClientOperationalEventType).
    /// </summary>
    public enum ClientOperationalEventType
    {
        ClientRefreshModel
    }

    /// <summary>
    /// Values are implicit, 0 through 39 in declaration order, so inserting or reordering a member
    /// shifts every later number. The sixteen Success members occupy 0-15 and their Error
    /// counterparts repeat the same order at 16-31, so each paired Error value is its Success value
    /// plus 16, for example Write 7 and Error_Write 23.
    /// </summary>
    public enum ClientRequestMessageType
    {

        Client_Success_Initiate,
        Client_Success_GetNamedList,
        Client_Success_GetAttribute,
        Client_Success_GetNamedValueListAttribute,
        Client_Success_ReadJournal,
        Client_Success_CreateDataSet,
        Client_Success_DeleteDataSet,
        Client_Success_Write,
        Client_Success_Read,
        Client_Success_Read_Array,
        Client_Success_ControlOperation,
        Client_Success_FileUpload,
        Client_Success_FileDownload,
        Client_Success_FileDelete,
        Client_Success_FileDirectory,
        Client_Success_Conclude,
        /// <summary>
        /// Client_Error_Initiate is 16, the first value after Client_Success_Conclude at 15.
        /// </summary>
        Client_Error_Initiate,
        Client_Error_GetNamedList,
        Client_Error_GetAttribute,
        Client_Error_GetNamedValueListAttribute,
        Client_Error_ReadJournal,
        Client_Error_CreateDataSet,
        Client_Error_DeleteDataSet,
        Client_Error_Write,
        Client_Error_Read,
        Client_Error_Read_Array,
        Client_Error_ControlOperation,
        Client_Error_FileUpload,
        Client_Error_FileDownload,
        Client_Error_FileDelete,
        Client_Error_FileDirectory,
        Client_Error_Conclude,
        /// <summary>
        /// Values 32-39 have no Success counterpart: Confirmed, Reject and Abort are 32-34, and the
        /// five Parse entries are 35-39.
        /// </summary>
        Client_Error_Confirmed,
        Client_Error_Reject,
        Client_Error_Abort,
        Client_Error_ParseRead,
        Client_Error_ParseReadDataSet,
        Client_Error_ParseGOOSE,
        Client_Error_ParseLog,
        Client_Error_ParseReport

    }

    /// <summary>
    /// A mutable struct, so assignment or passing by value copies all five fields, and changing a
    /// copy leaves the original unchanged.
    /// </summary>
    public struct ClientMMSInitiateParameters
    {
        /// <summary>
        /// One comma-separated declaration makes all five fields public int. new
        /// ClientMMSInitiateParameters() leaves each at 0 until assigned.
        /// </summary>
        public int maxPDUSize,
        maxServicesCalled,
        maxServicesCalling,
        nestingLevel,
        requestTimeout;
    }
}
