/*
 * Declares the enumerations shared by the IEC 61850 protocol module: model object classes, data
 * types, service errors, control and status codes, and the bit sets used for report options and
 * triggers. Every type carries [DataContract] and every member [EnumMember], so
 * DataContractSerializer writes them by member name, and renaming a member changes what is
 * exchanged. Members given explicit numbers keep them when the list changes. The enums without
 * explicit numbers take 0, 1, 2 in declaration order, so inserting a member shifts the numbers of
 * every member after it. The types hold no state and have no behaviour of their own.
 */
using System;
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    /// <summary>
    /// None is 0 and so the value of an unassigned EnumEdition; the editions follow from 1 upward
    /// in order, so a numeric comparison keeps their sequence.
    /// </summary>
    [DataContract]
    public enum EnumEdition
    {
        [EnumMember]
        None=0,
        [EnumMember]
        Edition1=1,
        [EnumMember]
        Edition2A=2,
        [EnumMember]
        Edition2B=3
    }

    /// <summary>
    /// Two kinds of top-level object numbered 0 and 1; LogicalDevice, being 0, is also the default
    /// value.
    /// </summary>
    [DataContract]
    public enum EnumObjClass
    {
        [EnumMember]
        LogicalDevice=0,
        [EnumMember]
        FileSystem=1
    }

    /// <summary>
    /// The classes are numbered 0 to 10 explicitly, so their values stay fixed if members are
    /// reordered; DataObject is 0 and so the default.
    /// </summary>
    [DataContract]
    public enum EnumClass
    {
        [EnumMember]
        DataObject = 0,
        [EnumMember]
        DataSet = 1,
        [EnumMember]
        BufferedReportControlBlock = 2,
        [EnumMember]
        UnbufferedReportControlBlock = 3,
        [EnumMember]
        LogControlBlock = 4,
        [EnumMember]
        SettingGroupControlBlock = 5,
        [EnumMember]
        Log = 6,
        [EnumMember]
        GooseControlBlock = 7,
        [EnumMember]
        GSSEControlBlock = 8,
        [EnumMember]
        MulticastSampledValueControlBlock = 9,
        [EnumMember]
        UnicastSampledValueControlBlock = 10
    }
    /// <summary>
    /// Represents the data structure, which is really a union of Boolean, Int8, ..... ,PhyComAddr etc...
    /// "Checkcondition", "OriginatorCtgry" and "TrgOps" are all aliases of "Bit String".
    /// the aliases are identified not by type but by object name instead
    /// </summary>
    [DataContract(Name = "DataType")]
    public enum DataTypeEnum
    {
        /// <summary>
        /// No explicit values here: Unknown takes 0, Structure 1, Array 2 and so on down to Quality
        /// at 36, so Unknown is also the default. A new member belongs at the end if stored numbers
        /// must keep their meaning. The serializer writes the contract name DataType, not
        /// DataTypeEnum.
        /// </summary>
        [EnumMember]
        Unknown,
        [EnumMember]
        Structure,
        [EnumMember]
        Array,
        [EnumMember]
        Boolean,
        [EnumMember]
        Integer8,
        [EnumMember]
        Integer16,
        [EnumMember]
        Integer32,
        [EnumMember]
        Integer64,
        [EnumMember]
        Unsigned8,
        [EnumMember]
        Unsigned16,
        [EnumMember]
        Unsigned24, 
        [EnumMember]
        Unsigned32,
        [EnumMember]
        Float32,
        [EnumMember]
        Enumerated,
        [EnumMember]
        CodedEnum,
        [EnumMember]
        OctetString6,
        [EnumMember]
        OctetString8,
        [EnumMember]
        OctetString64,
        [EnumMember]
        VisibleString64,
        [EnumMember]
        VisibleString129,
        /// <summary>
        /// VisibleString35 comes after VisibleString129, so it takes 20 while VisibleString255
        /// takes 21; the numbers follow position in the list, not string length.
        /// </summary>
        [EnumMember]
        VisibleString35,
        [EnumMember]
        VisibleString255,
        [EnumMember]
        UnicodeString255,
        [EnumMember]
        Currency,
        [EnumMember]
        TimeStamp,
        [EnumMember]
        EntryTime,
        [EnumMember]
        EntryID,
        [EnumMember]
        Tcmd,
        [EnumMember]
        Dbpos,
        [EnumMember]
        PhyComAddr,
        [EnumMember]
        OptFlds,
        [EnumMember]
        TrgOps,
        [EnumMember]
        Check,
        [EnumMember]
        ObjectName,
        [EnumMember]
        ObjectReference,
        [EnumMember]
        PackedList,
        [EnumMember]
        Quality

    }
    

    /// <summary>
    /// Codes are split by sign: the negative members run from -1 to -15, and all but
    /// UnspecifiedError (-15) are named Client; Success is 0, and the positive members 1 to 12
    /// carry no Client prefix. Testing value &lt; 0, == 0 or &gt; 0 tells the groups apart. Some
    /// names appear on both sides, for example ClientParameterValueInappropriate at -3 and
    /// ParameterValueInappropriate at 5, and these are distinct values.
    /// </summary>
    [DataContract]
    public enum EnumServiceError
    {
        [EnumMember]
        UnspecifiedError = -15,
        [EnumMember]
        ClientIncompleteDataModel = -14,
        [EnumMember]
        ClientUnknownDataTypeFound = -13,
        [EnumMember]
        ClientAssociationFailed = -12,
        [EnumMember]
        ClientBusy = -11,
        [EnumMember]
        ClientAlreadyAssociated = -10,
        [EnumMember]
        ClientNotAssociated = -9,
        [EnumMember]
        ClientProcessStopped = -8,
        [EnumMember]
        ClientProcessBusy = -7,
        [EnumMember]
        ClientProcessError = -6,
        [EnumMember]
        ClientProcessTimedOut = -5,
        [EnumMember]
        ClientNotFound = -4,
        [EnumMember]
        ClientParameterValueInappropriate = -3,
        [EnumMember]
        ClientInstanceNotAvailable = -2,
        [EnumMember]
        ClientNoData = -1,
        /// <summary>
        /// Success is 0, the default of the type, so an EnumServiceError field that was never
        /// assigned reads as Success.
        /// </summary>
        [EnumMember]
        Success = 0,
        [EnumMember]
        InstanceNotAvailable = 1,
        [EnumMember]
        InstanceInUse = 2,
        [EnumMember]
        AccessViolation = 3,
        [EnumMember]
        AccessNotAllowedInCurrentState = 4,
        [EnumMember]
        ParameterValueInappropriate = 5,
        [EnumMember]
        ParameterValueInconsistent = 6,
        [EnumMember]
        ClassNotSupported = 7,
        [EnumMember]
        InstanceLockedByOtherClient = 8,
        [EnumMember]
        ControlMustBeSelected = 9,
        [EnumMember]
        TypeConflict = 10,
        [EnumMember]
        FailedDueToCommunicationsConstraint = 11,
        [EnumMember]
        FailedDueToServerConstraint = 12

    }

    [Flags]
    [DataContract]
    public enum EnumError
    {
        /// <summary>
        /// No_Error is 0 and so the default; any other value compares unequal to it.
        /// </summary>
        [EnumMember]
        No_Error=0,
        [EnumMember]
        Unknown=1,
        [EnumMember]
        Timeout_Test_Not_OK=2,
        [EnumMember]
        Operator_Test_Not_OK=3
    }

    /// <summary>
    /// Four values from 0 to 3, which fit in two bits; Stop is 0 and so the default.
    /// </summary>
    [DataContract]
    public enum EnumBinaryStepPosition
    {
        [EnumMember]
        Stop=0,
        [EnumMember]
        Lower=1,
        [EnumMember]
        Higher=2,
        [EnumMember]
        Reserved=3
    }
    /// <summary>
    /// Defines the BitString "AdditionalCause". For attribute "addCause".
    /// </summary>
    [Flags][DataContract(Name="AdditionalCause")]
    public enum EnumAdditionalCause
    {
        /// <summary>
        /// Values run from 0 to 27 in declaration order, one per cause, and Unknown is 0, the
        /// default. None is 25, not 0, so None and an unassigned value are different.
        /// </summary>
        [EnumMember]
        Unknown=0,
        [EnumMember]
        NotSupported=1,
        [EnumMember]
        BlockedBySwitchingHierarchy=2,
        [EnumMember]
        SelectFailed=3,
        [EnumMember]
        InvalidPosition=4,
        [EnumMember]
        PositionReached=5,
        [EnumMember]
        ParameterChangeInExecution=6,
        [EnumMember]
        StepLimit=7,
        [EnumMember]
        BlockedByMode=8,
        [EnumMember]
        BlockedByProcess=9,
        [EnumMember]
        BlockedByInterlocking=10,
        [EnumMember]
        BlockedBySynchrocheck=11,
        [EnumMember]
        CommandAlreadyInExecution=12,
        [EnumMember]
        BlockedByHealth=13,
        [EnumMember]
        OneOfnControl=14,
        [EnumMember]
        AbortionByCancel=15,
        [EnumMember]
        TimeLimitOver=16,
        [EnumMember]
        AbortionByTrip=17,
        [EnumMember]
        ObjectNotSelected=18,
        [EnumMember]
        ObjectAlreadySelected=19,
        [EnumMember]
        NoAccessAuthority=20,
        [EnumMember]
        EndedWithOvershoot=21,
        [EnumMember]
        AbortionDueToDeviation=22,
        [EnumMember]
        AbortionByCommunicationLoss=23,
        [EnumMember]
        BlockedByCommand=24,
        [EnumMember]
        None=25,
        [EnumMember]
        InconsistentParameters=26,
        [EnumMember]
        LockedByOtherClient=27
    }

    /// <summary>
    /// Numbering starts at 1, so default(EnumHealth) is 0, a value no member names; an
    /// uninitialised field shows 0 rather than Ok.
    /// </summary>
    [DataContract]
    public enum EnumHealth
    {
        [EnumMember]
        Ok=1,
        [EnumMember]
        Warning=2,
        [EnumMember]
        Alarm=3
    }

    [DataContract]
    public enum EnumModeBehaviour
    {
        /// <summary>
        /// Uninitialized is 0 and so the value of a default field; On to Off follow as 1 to 5.
        /// </summary>
        [EnumMember]
        Uninitialized=0,
        [EnumMember]
        On=1,
        [EnumMember]
        OnBlocked=2,
        [EnumMember]
        Test=3,
        [EnumMember]
        TestBlocked=4,
        [EnumMember]
        Off=5
    }

    [DataContract]
    public enum EnumControlModels
    {
        /// <summary>
        /// StatusOnly is 0 and so the default; the normal-security models are 1 and 2, and the
        /// enhanced-security ones are 3 and 4.
        /// </summary>
        [EnumMember]
        StatusOnly=0,
        [EnumMember]
        DirectWithNormalSecurity=1,
        [EnumMember]
        SBOWithNormalSecurity=2,
        [EnumMember]
        DirectWithEnhancedSecurity=3,
        [EnumMember]
        SBOWithEnhancedSecurity=4
    }

    [DataContract]
    public enum EnumSBOClasses
    {
        /// <summary>
        /// OperateOnce is 0 and so the default.
        /// </summary>
        [EnumMember]
        OperateOnce=0,
        [EnumMember]
        OperateMany=1
    }

    /// <summary>
    /// Defines the BitString "OriginatorCategory". For attribute "orCategory".
    /// </summary>
    [Flags]
    [DataContract]
    public enum EnumOriginatorCategory
    {
        
        /// <summary>
        /// Values run from 0 to 9 in order; NotSupported is 0 and so the default, and OutOfRange at
        /// 9 is the highest.
        /// </summary>
        [EnumMember]
        NotSupported=0,
        [EnumMember]
        BayControl=1,
        [EnumMember]
        StationControl=2,
        [EnumMember]
        RemoteControl=3,
        [EnumMember]
        AutomaticBay=4,
        [EnumMember]
        AutomaticStation=5,
        [EnumMember]
        AutomaticRemote=6,
        [EnumMember]
        Maintenance=7,
        [EnumMember]
        Process=8,
        [EnumMember]
        OutOfRange=9
    }

    /// <summary>
    /// Defines the BitString "Checkcondition".
    /// </summary>
    [Flags]
    [DataContract]
    public enum FlagsCheckCondition
    {
        /// <summary>
        /// Each check has its own bit, so both together are InterlockCheck | SynchroCheck with
        /// value 3, and None (0) means neither.
        /// </summary>
        [EnumMember]
        None=0,
        [EnumMember]
        InterlockCheck=1,
        [EnumMember]
        SynchroCheck=2
    }

    /// <summary>
    /// Defines the BitString "optFlds". For attribute "OptFlds".
    /// 
    /// </summary>
    [Flags]
    [DataContract]
    public enum FlagsOptionalFields
    {
        /// <summary>
        /// Each member after None is a distinct power of two, so fields combine with |. For
        /// example, SequenceNumber | ReportTimeStamp | EntryID is 2 + 4 + 128 = 134. Reserved holds
        /// the lowest bit and Segmentation (512) the highest, so ten bits cover every member.
        /// </summary>
        [EnumMember]
        None=0,
        [EnumMember]
        Reserved=1,
        [EnumMember]
        SequenceNumber=2,
        [EnumMember]
        ReportTimeStamp=4,
        [EnumMember]
        ReasonForInclusion=8,
        [EnumMember]
        DataSetName=16,
        [EnumMember]
        DataReference=32,
        [EnumMember]
        BufferOverflow=64,
        [EnumMember]
        EntryID=128,
        [EnumMember]
        ConfRevision=256,
        [EnumMember]
        Segmentation=512
    }
    /// <summary>
    /// Defines the BitString "Reason for inclusion". 
    /// For attribute "Reason for inclusion". (From client point of view.)
    /// 
    /// </summary>
    [Flags]
    [DataContract]
    public enum FlagsReasonForInclusion
    {
        /// <summary>
        /// Members after None are powers of two from 1 to 64, so several reasons can be set at
        /// once; DataChange | Integrity is 2 + 16 = 18.
        /// </summary>
        [EnumMember]
        None=0,
        [EnumMember]
        Reserved=1,
        [EnumMember]
        DataChange=2,
        [EnumMember]
        QualityChange=4,
        [EnumMember]
        DataUpdate=8,
        [EnumMember]
        Integrity=16,
        [EnumMember]
        GeneralInterrogation=32,
        /// <summary>
        /// ApplicationTrigger (64) has no counterpart in FlagsTriggerConditions. The other members
        /// share names and values with that enum, so casting a value made only of them from one
        /// enum to the other keeps the same members.
        /// </summary>
        [EnumMember]
        ApplicationTrigger=64
    }
    /// <summary>
    /// Defines the BitString for attribute "TrgOps". 
    /// Also referred as "Trigger conditions". (From client altitude.)
    /// </summary>
    [Flags]
    [DataContract]
    public enum FlagsTriggerConditions
    {
        /// <summary>
        /// Uses the same bit values as FlagsReasonForInclusion up to GeneralInterrogation;
        /// DataChange | QualityChange | GeneralInterrogation is 2 + 4 + 32 = 38.
        /// </summary>
        [EnumMember]
        None=0,
        [EnumMember]
        Reserved=1,
        [EnumMember]
        DataChange=2,
        [EnumMember]
        QualityChange=4,
        [EnumMember]
        DataUpdate=8,
        [EnumMember]
        Integrity=16,
        [EnumMember]
        GeneralInterrogation=32
    }

    /// <summary>
    /// Denotes the BasicData. "Unavailable" is hidden.
    /// 
    /// </summary>
    [DataContract]
    public enum EnumSinglePointPosition
    {
        /// <summary>
        /// Off is 0 and so the default.
        /// </summary>
        [EnumMember]
        Off=0,
        [EnumMember]
        On=1
    }

    /// <summary>
    /// Definition of the double point position.
    /// </summary>
    [DataContract]
    public enum FlagsDoublePointPosition
    {
        /// <summary>
        /// Four states numbered 0 to 3, two bits' worth; IntermediateState is 0, so it is also what
        /// an unset field holds, while Off and On are 1 and 2.
        /// </summary>
        [EnumMember]
        IntermediateState=0,
        [EnumMember]
        Off=1,
        [EnumMember]
        On=2,
        [EnumMember]
        BadState=3
    }
    /// <summary>
    /// Defines the types of logging
    /// </summary>
    [DataContract]
    public enum EnumTraceType
    {
        /// <summary>
        /// Severity rises from Debug at 0 to Fatal at 4, so a numeric comparison such as &gt;=
        /// Warning selects Warning, Error and Fatal.
        /// </summary>
        [EnumMember]
        Debug = 0,
        [EnumMember]
        Information = 1,
        [EnumMember]
        Warning = 2,
        [EnumMember]
        Error = 3,
        [EnumMember]
        Fatal = 4
    }

    [DataContract]
    public enum GOOSEPublishMode
    {
        /// <summary>
        /// No explicit values: PingPong is 0 and so the default, and Continuous is 1.
        /// </summary>
        [EnumMember]
        PingPong,
        [EnumMember]
        Continuous
    }

    /// <summary>
    /// Specifies whether a value to be set is located in the configuration section, settings or read-only data model. 
    /// </summary>
    [DataContract(Name = "Valkind")]
    public enum EnumValKind
    {
        /// <summary>
        /// Values are implicit, 0 to 5 in order; NotSet is 0, the default, and Unknown is last at
        /// 5. The serializer writes the contract name Valkind.
        /// </summary>
        [EnumMember]
        NotSet,
        [EnumMember]
        Spec,
        [EnumMember]
        Conf,
        [EnumMember]
        ReadOnly,
        [EnumMember]
        Set,
        [EnumMember]
        Unknown
    }

    /// <summary>
    /// Enum describing the different types of services defined in IEC61850
    /// </summary>
    [DataContract]
    public enum EnumServiceType
    {
        /// <summary>
        /// Values are implicit, so Empty is 0 and the default, Unknown is 1, and the rest count up
        /// in declaration order. A new member belongs at the end if stored numbers must keep their
        /// meaning.
        /// </summary>
        [EnumMember]
        Empty,
        [EnumMember]
        Unknown,
        [EnumMember]
        Associate,
        [EnumMember]
        Abort,
        [EnumMember]
        Release,
        [EnumMember]
        GetServerDirectory,
        [EnumMember]
        GetLogicalDeviceDirectory,
        [EnumMember]
        GetLogicalNodeDirectory,
        [EnumMember]
        GetAllDataValues,
        [EnumMember]
        GetDataValues,
        [EnumMember]
        SetDataValues,
        [EnumMember]
        GetDataDirectory,
        [EnumMember]
        GetDataDefinition,
        [EnumMember]
        GetDataSetValues,
        [EnumMember]
        SetDataSetValues,
        [EnumMember]
        CreateDataSet,
        [EnumMember]
        DeleteDataSet,
        [EnumMember]
        GetDataSetDirectory,
        [EnumMember]
        SelectActiveSG,
        [EnumMember]
        SelectEditSG,
        [EnumMember]
        SetEditSGValue,
        [EnumMember]
        ConfirmEditSGValues,
        [EnumMember]
        GetEditSGValue,
        [EnumMember]
        GetSGCBValues,
        [EnumMember]
        Report,
        [EnumMember]
        GetBRCBValues,
        [EnumMember]
        SetBRCBValues,
        [EnumMember]
        GetURCBValues,
        [EnumMember]
        SetURCBValues,
        [EnumMember]
        GetLCBValues,
        [EnumMember]
        SetLCBValues,
        [EnumMember]
        QueryLogByTime,
        [EnumMember]
        QueryLogAfter,
        [EnumMember]
        GetLogStatus,
        [EnumMember]
        SendGOOSEMessage,
        [EnumMember]
        GetGoCBValues,
        [EnumMember]
        SetGoCBValues,
        [EnumMember]
        GetGoReference,
        [EnumMember]
        GetGOOSEElementNumber,
        [EnumMember]
        SendMSVMessage,
        [EnumMember]
        GetMSVCBValues,
        [EnumMember]
        SetMSVCBValues,
        [EnumMember]
        SendUSVMessage,
        [EnumMember]
        GetUSVCBValues,
        [EnumMember]
        SetUSVCBValues,
        [EnumMember]
        Select,
        [EnumMember]
        SelectWithValue,
        [EnumMember]
        Cancel,
        [EnumMember]
        Operate,
        [EnumMember]
        CommandTermination,
        [EnumMember]
        TimeActivatedOperate,
        [EnumMember]
        GetFile,
        [EnumMember]
        SetFile,
        [EnumMember]
        DeleteFile,
        [EnumMember]
        GetFileAttributeValues,
        [EnumMember]
        TimeSynchronisation,
        /// <summary>
        /// InternalChange is last, with value 56, one past TimeSynchronisation at 55.
        /// </summary>
        [EnumMember]
        InternalChange
    }
}
