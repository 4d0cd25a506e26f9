/*
 * Lists one method per value type for visitors that walk IEC 61850 values: a value's Visit calls
 * the method for its own type, so an implementation picks its behavior without type tests. An
 * implementation must supply every method. Which one runs is fixed by the Visit override of the
 * most derived class, not by the declared type of the reference.
 */
namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    /// <summary>
    /// Double dispatch over the value kinds: each value's Visit calls the method for its own type.
    /// </summary>
    public interface IDataVisitor
    {
        /// <summary>
        /// Reached from DataValue's default Visit, so only by subclasses that do not override it.
        /// </summary>
        void VisitingDataValue(DataValue host);
        void VisitingDataUnknown(DataUnknown host);
        /// <summary>
        /// DataStructure's Visit hands over the whole structure and does not visit the children, so
        /// walking into Children is up to the implementation.
        /// </summary>
        void VisitingDataStructure(DataStructure host);
        void VisitingDataArray(DataArray host);
        void VisitingDataBasicType(DataBasicType host);
        void VisitingDataInteger(DataInteger host);
        void VisitingDataInt8(DataInt8 host);
        void VisitingDataInt16(DataInt16 host);
        void VisitingDataInt32(DataInt32 host);
        void VisitingDataInt64(DataInt64 host);
        /// <summary>
        /// DataUnsigned's Visit calls this, so an unsigned value reaches it only when its class
        /// keeps the base Visit.
        /// </summary>
        void VisitingDataUnsigned(DataUnsigned host);
        void VisitingDataInt8U(DataInt8U host);
        void VisitingDataInt16U(DataInt16U host);
        void VisitingDataInt24U(DataInt24U host);
        void VisitingDataInt32U(DataInt32U host);
        void VisitingDataFloat(DataFloat host);
        void VisitingDataFloat32(DataFloat32 host);
        void VisitingDataBoolean(DataBoolean host);
        /// <summary>
        /// Likewise for visible strings: the four sized classes shown override Visit, so this runs
        /// only for a class that keeps the base one.
        /// </summary>
        void VisitingDataVisibleString(DataVisibleString host);
        void VisitingDataVisibleString35(DataVisibleString35 host);
        void VisitingDataVisibleString64(DataVisibleString64 host);
        void VisitingDataVisibleString129(DataVisibleString129 host);
        void VisitingDataVisibleString255(DataVisibleString255 host);
        void VisitingDataOctetString(DataOctetString host);
        void VisitingDataOctetString6(DataOctetString6 host);
        void VisitingDataOctetString8(DataOctetString8 host);
        void VisitingDataOctetString64(DataOctetString64 host);
        /// <summary>
        /// DataUnicodeString255 overrides Visit and calls its own method below, not this one.
        /// </summary>
        void VisitingDataUnicodeString(DataUnicodeString host);
        void VisitingDataUnicodeString255(DataUnicodeString255 host);
        void VisitingDataEnumerated(DataEnumerated host);
        void VisitingDataCodedEnum(DataCodedEnum host);
        void VisitingDataQuality(DataQuality host);
        void VisitingDataEntryTime(DataEntryTime host);
        void VisitingDataTimeStamp(DataTimeStamp host);
        void VisitingDataPackedList(DataPackedList host);
        /// <summary>
        /// Another method below also takes DataCheckCondition; an implementation must supply both.
        /// </summary>
        void VisitingDataCheckCondition(DataCheckCondition host);
        void VisitingDataCurrency(DataCurrency host);
        void VisitingDataObjectName(DataObjectName host);
        void VisitingDataObjectReference(DataObjectReference host);
        void VisitingDataEntryID(DataEntryID host);
        void VisitingDataOriginatorCategory(DataOriginatorCategory host);
        void VisitingDataOptionalFields(DataOptionalFields host);
        void VisitingCheckCondition(DataCheckCondition host);
        void VisitingDataReasonForInclusion(DataReasonForInclusion host);
        void VisitingDataTriggerConditions(DataTriggerConditions host);
        void VisitingDataAdditionalCause(DataAdditionalCause host);
        void VisitingDataHealth(DataHealth host);
        void VisitingDataModeBehaviour(DataModeBehaviour host);
        void VisitingDataBinaryStepPosition(DataBinaryStepPosition host);
        void VisitingDataCtlModels(DataControlModels host);
        void VisitingDataSBOClasses(DataSBOClasses host);
        void VisitingDataError(DataError host);
        void VisitingDataSinglePointPosition(DataSinglePointPosition host);
        void VisitingDataDoublePointPosition(DataDoublePointPosition host);
        /// <summary>
        /// Gets the address as a whole; its four parts, any of which may be null, are reached
        /// through the host's properties.
        /// </summary>
        void VisitingDataPhyComAddr(DataPhyComAddr host);
    }
}
