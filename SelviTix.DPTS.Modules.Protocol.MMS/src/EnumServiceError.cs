/*
 * Lists every outcome a service call can report, from NoError through grouped error and reject
 * reasons to a catch-all OtherError. Because the enum is a data contract, each member travels by
 * its exact name, and the underlying numbers follow declaration order starting at zero. Member
 * names are built as a group prefix, an optional subgroup and then a reason. The same reason word
 * can therefore appear in several groups as distinct values.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SelviTix.DPTS.Modules.Protocol.MMS
{
    /// <summary>
    /// Only members marked EnumMember can be serialized, so a new member needs the attribute too,
    /// and renaming a member changes what is sent on the wire.
    /// </summary>
    [DataContract()]
    public enum EnumServiceError
    {
        /// <summary>
        /// Value 0, so an unset or default EnumServiceError reads as NoError.
        /// </summary>
        [EnumMember()]
        NoError,
        /// <summary>
        /// Unknown is 1, Empty is 2 and ClientInternalError is 3; these three carry no group
        /// prefix.
        /// </summary>
        [EnumMember()]
        Unknown,
        [EnumMember()]
        Empty,
        [EnumMember()]
        ClientInternalError,
        /// <summary>
        /// The DataAccessError group runs from 4 to 15 and, unlike the ErrorClass groups below, has
        /// no Other member.
        /// </summary>
        [EnumMember()]
        DataAccessError_ObjectInvalidated,
        [EnumMember()]
        DataAccessError_HardwareFault,
        [EnumMember()]
        DataAccessError_TemporarilyUnavailable,
        /// <summary>
        /// Shares its reason word with ErrorClass_Access_ObjectAccessDenied, yet the two are
        /// different values, 7 and 53, and must be tested separately.
        /// </summary>
        [EnumMember()]
        DataAccessError_ObjectAccessDenied,
        [EnumMember()]
        DataAccessError_ObjectUndefined,
        [EnumMember()]
        DataAccessError_InvalidAddress,
        [EnumMember()]
        DataAccessError_TypeUnsupported,
        [EnumMember()]
        DataAccessError_TypeInconsistent,
        [EnumMember()]
        DataAccessError_ObjectAttributeInconsistent,
        [EnumMember()]
        DataAccessError_ObjectAccessUnsupported,
        [EnumMember()]
        DataAccessError_ObjectNonExistent,
        [EnumMember()]
        DataAccessError_ObjectValueInvalid,
        /// <summary>
        /// VmdState errors begin at 16; from here on every ErrorClass group closes with an Other
        /// member for reasons that are not listed.
        /// </summary>
        [EnumMember()]
        ErrorClass_VmdState_VmdStateConflict,
        [EnumMember()]
        ErrorClass_VmdState_VmdOperationalProblem,
        [EnumMember()]
        ErrorClass_VmdState_DomainTransferProblem,
        [EnumMember()]
        ErrorClass_VmdState_StateMachineIdInvalid,
        [EnumMember()]
        ErrorClass_VmdState_Other,
        /// <summary>
        /// ApplicationReference reasons, 21 to 25.
        /// </summary>
        [EnumMember()]
        ErrorClass_ApplicationReference_Unreachable,
        [EnumMember()]
        ErrorClass_ApplicationReference_ConnectionLost,
        [EnumMember()]
        ErrorClass_ApplicationReference_Invalid,
        [EnumMember()]
        ErrorClass_ApplicationReference_ContextUnsupported,
        [EnumMember()]
        ErrorClass_ApplicationReference_Other,
        /// <summary>
        /// Definition reasons, 26 to 32; ObjectUndefined here is not the same value as
        /// DataAccessError_ObjectUndefined, which is 8.
        /// </summary>
        [EnumMember()]
        ErrorClass_Definition_ObjectUndefined,
        [EnumMember()]
        ErrorClass_Definition_InvalidAddress,
        [EnumMember()]
        ErrorClass_Definition_TypeUnsupported,
        [EnumMember()]
        ErrorClass_Definition_TypeInconsistent,
        [EnumMember()]
        ErrorClass_Definition_ObjectExists,
        [EnumMember()]
        ErrorClass_Definition_ObjectAttributeInconsistent,
        [EnumMember()]
        ErrorClass_Definition_Other,
        /// <summary>
        /// Resource reasons, 33 to 38.
        /// </summary>
        [EnumMember()]
        ErrorClass_Resource_MemoryUnavailable,
        [EnumMember()]
        ErrorClass_Resource_ProcessorResourceUnavailable,
        [EnumMember()]
        ErrorClass_Resource_MassStorageUnavailable,
        [EnumMember()]
        ErrorClass_Resource_CapabilityUnavailable,
        [EnumMember()]
        ErrorClass_Resource_CapabilityUnknown,
        [EnumMember()]
        ErrorClass_Resource_Other,
        /// <summary>
        /// Service reasons, 39 to 44.
        /// </summary>
        [EnumMember()]
        ErrorClass_Service_PrimitivesOutOfSequence,
        [EnumMember()]
        ErrorClass_Service_ObjectStateConflict,
        [EnumMember()]
        ErrorClass_Service_ContinuationInvalid,
        [EnumMember()]
        ErrorClass_Service_ObjectConstraintConflict,
        [EnumMember()]
        ErrorClass_Service_PduSize,
        [EnumMember()]
        ErrorClass_Service_Other,
        /// <summary>
        /// ServicePreempt reasons, 45 to 48, covering timeout, deadlock and cancel.
        /// </summary>
        [EnumMember()]
        ErrorClass_ServicePreempt_Timeout,
        [EnumMember()]
        ErrorClass_ServicePreempt_Deadlock,
        [EnumMember()]
        ErrorClass_ServicePreempt_Cancel,
        [EnumMember()]
        ErrorClass_ServicePreempt_Other,
        /// <summary>
        /// TimeResolution reasons, 49 and 50.
        /// </summary>
        [EnumMember()]
        ErrorClass_TimeResolution_UnsupportableTimeResolution,
        [EnumMember()]
        ErrorClass_TimeResolution_Other,
        /// <summary>
        /// Access reasons, 51 to 55.
        /// </summary>
        [EnumMember()]
        ErrorClass_Access_ObjectAccessUnsupported,
        [EnumMember()]
        ErrorClass_Access_ObjectNonExistent,
        [EnumMember()]
        ErrorClass_Access_ObjectAccessDenied,
        [EnumMember()]
        ErrorClass_Access_ObjectInvalidated,
        [EnumMember()]
        ErrorClass_Access_Other,
        /// <summary>
        /// Initiate reasons, 56 to 61.
        /// </summary>
        [EnumMember()]
        ErrorClass_Initiate_MaxServicesOutstandingCallingInsufficient,
        [EnumMember()]
        ErrorClass_Initiate_MaxServicesOutstandingCalledInsufficient,
        [EnumMember()]
        ErrorClass_Initiate_ParameterCBBInsufficient,
        [EnumMember()]
        ErrorClass_Initiate_NestingLevelInsufficient,
        [EnumMember()]
        ErrorClass_Initiate_ServiceCBBInsufficient,
        [EnumMember()]
        ErrorClass_Initiate_Other,
        /// <summary>
        /// Conclude reasons, 62 and 63.
        /// </summary>
        [EnumMember()]
        ErrorClass_Conclude_FurtherCommunicationRequired,
        [EnumMember()]
        ErrorClass_Conclude_Other,
        /// <summary>
        /// Cancel reasons, 64 to 66.
        /// </summary>
        [EnumMember()]
        ErrorClass_Cancel_InvokeIdUnknown,
        [EnumMember()]
        ErrorClass_Cancel_CancelNotPossible,
        [EnumMember()]
        ErrorClass_Cancel_Other,
        /// <summary>
        /// File reasons, 67 to 76.
        /// </summary>
        [EnumMember()]
        ErrorClass_File_FilenameAmbiguous,
        /// <summary>
        /// Lacks the File_ segment that the other members of this group carry, so code that matches
        /// names by the ErrorClass_File_ prefix misses this member.
        /// </summary>
        [EnumMember()]
        ErrorClass_FileBusy,
        [EnumMember()]
        ErrorClass_File_FilenameSyntaxError,
        [EnumMember()]
        ErrorClass_File_ContentTypeInvalid,
        [EnumMember()]
        ErrorClass_File_PositionInvalid,
        [EnumMember()]
        ErrorClass_File_FileAccessDenied,
        [EnumMember()]
        ErrorClass_File_FileNonExistent,
        [EnumMember()]
        ErrorClass_File_DuplicateFilename,
        [EnumMember()]
        ErrorClass_File_InsufficientSpaceInFilestore,
        [EnumMember()]
        ErrorClass_File_Other,
        /// <summary>
        /// RejectPdu reasons start at 77 and form eleven groups, one per rejected PDU kind; each
        /// group ends in InvalidCode, and all but PduError begin with Other.
        /// </summary>
        [EnumMember()]
        RejectPdu_ConfirmedRequestPdu_Other,
        [EnumMember()]
        RejectPdu_ConfirmedRequestPdu_UnrecognizedService,
        [EnumMember()]
        RejectPdu_ConfirmedRequestPdu_UnrecognizedModifier,
        [EnumMember()]
        RejectPdu_ConfirmedRequestPdu_InvalidInvokeId,
        [EnumMember()]
        RejectPdu_ConfirmedRequestPdu_InvalidArgument,
        [EnumMember()]
        RejectPdu_ConfirmedRequestPdu_InvalidModifier,
        [EnumMember()]
        RejectPdu_ConfirmedRequestPdu_MaxServOutstandingExceeded,
        [EnumMember()]
        RejectPdu_ConfirmedRequestPdu_MaxRecursionExceeded,
        [EnumMember()]
        RejectPdu_ConfirmedRequestPdu_ValueOutOfRange,
        [EnumMember()]
        RejectPdu_ConfirmedRequestPdu_InvalidCode,
        /// <summary>
        /// ConfirmedResponsePdu rejects, 87 to 93.
        /// </summary>
        [EnumMember()]
        RejectPdu_ConfirmedResponsePdu_Other,
        [EnumMember()]
        RejectPdu_ConfirmedResponsePdu_UnrecognizedService,
        /// <summary>
        /// The invoke-id suffix is spelled InvalidInvokeId in some groups and InvalidInvokeID in
        /// others; since the name is the serialized value, it must be matched exactly as written.
        /// </summary>
        [EnumMember()]
        RejectPdu_ConfirmedResponsePdu_InvalidInvokeID,
        [EnumMember()]
        RejectPdu_ConfirmedResponsePdu_InvalidResult,
        [EnumMember()]
        RejectPdu_ConfirmedResponsePdu_MaxRecursionExceeded,
        [EnumMember()]
        RejectPdu_ConfirmedResponsePdu_ValueOutOfRange,
        [EnumMember()]
        RejectPdu_ConfirmedResponsePdu_InvalidCode,
        /// <summary>
        /// ConfirmedErrorPdu rejects, 94 to 99.
        /// </summary>
        [EnumMember()]
        RejectPdu_ConfirmedErrorPdu_Other,
        [EnumMember()]
        RejectPdu_ConfirmedErrorPdu_UnrecognizedService,
        [EnumMember()]
        RejectPdu_ConfirmedErrorPdu_InvalidInvokeId,
        [EnumMember()]
        RejectPdu_ConfirmedErrorPdu_InvalidServiceError,
        [EnumMember()]
        RejectPdu_ConfirmedErrorPdu_ValueOutOfRange,
        [EnumMember()]
        RejectPdu_ConfirmedErrorPdu_InvalidCode,
        /// <summary>
        /// UnconfirmedPdu rejects, 100 to 105.
        /// </summary>
        [EnumMember()]
        RejectPdu_UnconfirmedPdu_Other,
        [EnumMember()]
        RejectPdu_UnconfirmedPdu_UnrecognizedService,
        [EnumMember()]
        RejectPdu_UnconfirmedPdu_InvalidArgument,
        [EnumMember()]
        RejectPdu_UnconfirmedPdu_MaxRecursionExceeded,
        [EnumMember()]
        RejectPdu_UnconfirmedPdu_ValueOutOfRange,
        [EnumMember()]
        RejectPdu_UnconfirmedPdu_InvalidCode,
        /// <summary>
        /// PduError, 106 to 109, is the only reject group without an Other member.
        /// </summary>
        [EnumMember()]
        RejectPdu_PduError_UnknownPduType,
        [EnumMember()]
        RejectPdu_PduError_InvalidPdu,
        [EnumMember()]
        RejectPdu_PduError_IllegalAcseMapping,
        [EnumMember()]
        RejectPdu_PduError_InvalidCode,
        /// <summary>
        /// CancelRequestPdu rejects, 110 to 112.
        /// </summary>
        [EnumMember()]
        RejectPdu_CancelRequestPdu_Other,
        [EnumMember()]
        RejectPdu_CancelRequestPdu_InvalidInvokeID,
        [EnumMember()]
        RejectPdu_CancelRequestPdu_InvalidCode,
        /// <summary>
        /// CancelResponsePdu rejects, 113 to 115.
        /// </summary>
        [EnumMember()]
        RejectPdu_CancelResponsePdu_Other,
        [EnumMember()]
        RejectPdu_CancelResponsePdu_InvalidInvokeID,
        [EnumMember()]
        RejectPdu_CancelResponsePdu_InvalidCode,
        /// <summary>
        /// CancelErrorPdu rejects, 116 to 120.
        /// </summary>
        [EnumMember()]
        RejectPdu_CancelErrorPdu_Other,
        [EnumMember()]
        RejectPdu_CancelErrorPdu_InvalidInvokeId,
        [EnumMember()]
        RejectPdu_CancelErrorPdu_InvalidServiceError,
        [EnumMember()]
        RejectPdu_CancelErrorPdu_ValueOutOfRange,
        [EnumMember()]
        RejectPdu_CancelErrorPdu_InvalidCode,
        /// <summary>
        /// ConcludeRequestPdu rejects, 121 to 123.
        /// </summary>
        [EnumMember()]
        RejectPdu_ConcludeRequestPdu_Other,
        [EnumMember()]
        RejectPdu_ConcludeRequestPdu_InvalidArgument,
        [EnumMember()]
        RejectPdu_ConcludeRequestPdu_InvalidCode,
        /// <summary>
        /// ConcludeResponsePdu rejects, 124 to 126.
        /// </summary>
        [EnumMember()]
        RejectPdu_ConcludeResponsePdu_Other,
        [EnumMember()]
        RejectPdu_ConcludeResponsePdu_InvalidResult,
        [EnumMember()]
        RejectPdu_ConcludeResponsePdu_InvalidCode,
        /// <summary>
        /// ConcludeErrorPdu rejects, 127 to 130.
        /// </summary>
        [EnumMember()]
        RejectPdu_ConcludeErrorPdu_Other,
        [EnumMember()]
        RejectPdu_ConcludeErrorPdu_InvalidServiceError,
        [EnumMember()]
        RejectPdu_ConcludeErrorPdu_ValueOutOfRange,
        /// <summary>
        /// Written with an upper-case PDU, unlike the rest of its group, and this exact spelling is
        /// what serializes.
        /// </summary>
        [EnumMember()]
        RejectPdu_ConcludeErrorPDU_InvalidCode,
        /// <summary>
        /// Last member, value 131. Adding members before it shifts its number, but serialized data,
        /// which uses names, is unaffected.
        /// </summary>
        [EnumMember()]
        OtherError
    }
}
