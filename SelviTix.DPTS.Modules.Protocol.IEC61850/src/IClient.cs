using System.ServiceModel;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    /// <summary>
    /// Only members marked [OperationContract] are exposed by this WCF contract. Overloads that are
    /// exposed carry a distinct Name (for example "GetServerDirectoryWithFileSpec" and
    /// "SelectWithValueSync") because WCF requires unique operation names within a contract.
    /// Removing one of those Name values makes the contract fail to load.
    /// </summary>
    [ServiceContract]
    public interface IClient
    {
        #region ClientEvents
        //event handlers of client events
        event ClientEventHandler Associated;//corresponds to ClientEvents.CE_ASSOCIATED
        /// <summary>
        /// A .NET event is not an operation in a WCF contract. Only subscribers that hold the
        /// implementing object in-process receive it, and remote callers never see it.
        /// </summary>
        event ClientEventHandler Released;//corresponds to ClientEvents.CE_RELEASED
        /// <summary>
        /// This is raised in-process only, like the other events here. Remote callers can poll
        /// IsDataModelComplete to find out the state of the data model.
        /// </summary>
        event ClientEventHandler DataModelUpdated;//corresponds to ClientEvents.CE_DATAMODELUPDATED
        /// <summary>
        /// Unlike the three events above, this one has no ClientEvents counterpart named in its
        /// comment. It is raised in-process only and is not part of the WCF contract.
        /// </summary>
        event ClientEventHandler DataValueChanged;//the data value is changed
        #endregion //ClientEvents

        #region exceptionHandling
        /// <summary>
        /// Get all errors of all services
        /// </summary>
        /// <param name="errors"></param>
        /// <returns></returns>
        [OperationContract]
        ServiceResult GetAllServiceErrors(out System.Collections.Generic.List<ServiceError> errors);
        /// <summary>
        /// Get all errors of the sevice with the specified serviceID
        /// </summary>
        /// <param name="service">e.g: GET_SERVER_DIRECTORY</param>
        /// <param name="errors"></param>
        /// <returns></returns>
        [OperationContract]
        ServiceResult GetServiceErrors(ServiceRequest service, out System.Collections.Generic.List<ServiceError> errors);
        #endregion//exceptionHandling

        #region Reports
        /// <summary>
        /// Starts buffering reports
        /// </summary>
        /// <returns>Result of the buffering</returns>
        [OperationContract]
        ServiceResult StartBufferingReports();

        /// <summary>
        /// Stops buffering reports
        /// </summary>
        /// <param name="reports">Array of the buffered report of the last session</param>
        /// <returns>Result of the buffering</returns>
        [OperationContract]
        ServiceResult StopBufferingReports(out Report[] reports);
        #endregion//report

        #region Logs
        /// <summary>
        /// Starts buffering Logs
        /// </summary>
        /// <returns>Result of the buffering</returns>
        [OperationContract]
        ServiceResult StartBufferingLogs();

        /// <summary>
        /// Stops buffering logs
        /// </summary>
        /// <param name="logs">Array of the buffered logs of the last session</param>
        /// <returns>Result of the buffering</returns>
        [OperationContract]
        ServiceResult StopBufferingLogs(out LogEvent[] logs);
        #endregion //Logs

        #region CommandTermination
        /// <summary>
        /// Starts buffering Command Termination.
        /// </summary>
        /// <returns>Result of the buffering</returns>
        [OperationContract]
        ServiceResult StartBufferingCommandTermination();

        /// <summary>
        /// Stops buffering Command Termination
        /// </summary>
        /// <param name="commands">Array of the buffered Command Termination of the last session</param>
        /// <returns>Result of the buffering</returns>
        [OperationContract]
        ServiceResult StopBufferingCommandTermination(out CommandTermination[] commands);

        /// <summary>
        /// This follows the same Start/Stop pair as reports, logs and command termination. Entries
        /// are collected between this call and StopBufferingAdditionalCauseDiagnosis.
        /// </summary>
        [OperationContract]
        ServiceResult StartBufferingAdditionalCauseDiagnosis();

        /// <summary>
        /// This returns the entries buffered since the matching Start call. The out parameter is
        /// named "commands", as in the command termination pair, even though it holds
        /// AdditionalCauseDiagnosis items.
        /// </summary>
        [OperationContract]
        ServiceResult StopBufferingAdditionalCauseDiagnosis(out AdditionalCauseDiagnosis[] commands);


        #endregion//CommandTermination

        #region GOOSE
        /// <summary>
        /// Starts buffering GOOSE messages
        /// </summary>
        [OperationContract]
        ServiceResult StartBufferingGOOSE();

        /// <summary>
        /// Stops buffering GOOSE messages
        /// </summary>
        /// <param name="commands">Array of the buffered GOOSE messages of the last session</param>
        /// <returns>Result of the buffering</returns>
        [OperationContract]
        ServiceResult StopBufferingGOOSE(out GOOSEMessage[] commands);

        #endregion//GOOSE

        #region Connection
        /// <summary>
        /// Gets the association parameters
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        [OperationContract]
        ServiceResult GetAssociationParameters(out AssociationID parameters);
        /// <summary>
        /// Sets the association parameters
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        [OperationContract]
        ServiceResult SetAssociationParameters(AssociationID parameters);
        /// <summary>
        /// gets all control references that belongs to the given control model
        /// </summary>
        /// <param name="model"></param>
        /// <param name="ctlObjectReferences"></param>
        /// <returns></returns>
        [OperationContract]
        ServiceResult GetControlObjectReferencesWithCtlModel(DataControlModels model, out DataObjectReference[] ctlObjectReferences);
        /// <summary>
        /// Checks if all data objects have been read and been added to the data model
        /// </summary>
        /// <param name="complete"></param>
        /// <returns></returns>
        [OperationContract]
        ServiceResult IsDataModelComplete(out bool? complete);
        /// <summary>
        /// Checks if data model is from SCL file
        /// </summary>
        /// <param name="complete"></param>
        /// <returns></returns>
        [OperationContract]
        ServiceResult IsDataModelFromSCL(out bool? complete);
        /// <summary>
        /// Gets the logical devices from the server
        /// </summary>
        /// <param name="references"></param>
        /// <returns></returns>
        [OperationContract]
        ServiceResult GetServerDirectory(EnumObjClass objClass, out DataVisibleString[] references, bool localRequest = false);
        /// <summary>
        /// Gets the files from the server
        /// </summary>
        /// <param name="fileNames"></param>
        /// <returns></returns>
        [OperationContract(Name = "GetServerDirectoryWithFileSpec")]
        ServiceResult GetServerDirectory(string fileSpecification, out DataVisibleString255[] fileNames) ;

        /// <summary>
        /// Associates with the server
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        ServiceResult Associate();

        /// <summary>
        /// This is an association variant that takes no parameters, unlike Associate. Because it is
        /// exposed as a separate operation, callers choose the connection style by which method
        /// they invoke.
        /// </summary>
        [OperationContract]
        ServiceResult AssociateWithDiscovery();

        /// <summary>
        /// This is an association variant that takes the SCL input as a string. IsDataModelFromSCL
        /// reports whether the current data model came from SCL, and GetGoReference is documented
        /// as meaningful only after an SCL-based association.
        /// </summary>
        [OperationContract]
        ServiceResult AssociateWithSCL(string SCLFile);

        /// <summary>
        /// Releases with the server
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        ServiceResult Release();

        /// <summary>
        /// abort proceses for the server
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        ServiceResult Abort(int abortCode);

        #endregion //Connection

        #region Server Services
        /// <summary>
        /// GetLogicalDeviceDirectory gets the logical node references of the specified logical device
        /// </summary>
        /// <param name="LDRef">Reference of the logical device</param>
        /// <param name="objectReferences">Array of the logical nodes references within the specified logical device</param>
        /// <returns></returns>
        [OperationContract]
        ServiceResult GetLogicalDeviceDirectory(DataObjectReference LDRef, out DataObjectReference [] objectReferences, bool localRequest = false);

        /// <summary>
        /// GetLogicalNodeDirectory gets the logical nodes instance names from the the specified logical device
        /// </summary>
        /// <param name="LNRef">Reference of the logical Node</param>
        /// <param name="instanceNames">Instance names of the logical Nodes</param>
        /// <returns></returns>
        [OperationContract]
        ServiceResult GetLogicalNodeDirectory(DataObjectReference LNRef, EnumClass classModel, out DataObjectName [] instanceNames, bool localRequest = false);

        /// <summary>
        /// GetAllDataValues reads all the data values of the data objects that belongs to the specified functional constraint
        /// </summary>
        /// <param name="LNReference">Reference of the logical device</param>
        /// <param name="FC">Functional constraint type of the data attributes (See Svc7, IEC 61850-7-2)</param>
        /// <param name="dataAttributeReference">References of the data objects that correspond to the values in the "alldataValues" argument</param>
        /// <param name="allDataValues">All the data values of the data objects that belongs to the specified functional constraint</param>
        /// <returns></returns>
        [OperationContract]
        ServiceResult GetAllDataValues(DataObjectReference LNReference, string FC, out DataObjectReference[] dataAttributeReference, out DataValue[] allDataValues, bool localRequest = false);

        /// <summary>
        /// GetDataValues reads the data attribute value of the data object
        /// </summary>
        /// <param name="dataReference">Reference of the data object</param>
        /// <param name="dataValues">Data value of the data attribute</param>
        /// <returns>ServiceResult object to show result of the process</returns>
        [OperationContract]
        ServiceResult GetDataValues(DataObjectReference dataReference, out DataValue dataValues, bool localRequest = false);

        /// <summary>
        /// SetDataValues sets the data attribute value of the data object
        /// </summary>
        /// <param name="dataReference">Reference of the data object</param>
        /// <param name="dataValues">Data value</param>
        /// <returns>ServiceResult object to show result of the process</returns>
        [OperationContract]
        ServiceResult SetDataValues(DataObjectReference dataReference, DataValue dataValues);

        /// <summary>
        /// GetDataDefinition retrieves the data attribute specification of the data object
        /// </summary>
        /// <param name="dataReference">Reference to the data attribute object</param>
        /// <param name="dataDefinition">Data specification of the data attribute </param>
        /// <returns>ServiceResult object to show result of the process</returns>
        [OperationContract]
        ServiceResult GetDataDefinition(DataObjectReference dataReference, out DataAttributeDefinition[] dataDefinition, bool localRequest = false);


        /// <summary>
        /// GetDataDirectory retrives the data attributes of a top level object 
        /// </summary>
        /// <param name="dataReference">Reference to the data attribute object</param>
        /// <param name="dataDirectory">List of the references of the data attribute</param>
        /// <returns>ServiceResult object to show result of the process</returns>
        [OperationContract]
        ServiceResult GetDataDirectory(DataObjectReference dataReference, out DataObjectReference[] dataDirectory, bool localRequest = false);

        /// <summary>
        /// CreateDataSet creates a data set
        /// </summary>
        /// <param name="dataSetRef">Reference to the data set</param>
        /// <param name="dataSetMemberRef">Array of references to the data set members</param>
        /// <returns>ServiceResult object to show result of the process</returns>
        [OperationContract]
        ServiceResult CreateDataSet(DataObjectReference dataSetRef, DataObjectReference[] dataSetMemberRef, string[] membersFCs);

        /// <summary>
        /// DeleteDataSet deletes a data set
        /// </summary>
        /// <param name="dataSetRef">Reference to the data set</param>
        /// <returns>ServiceResult object to show result of the process</returns>
        [OperationContract]
        ServiceResult DeleteDataSet(DataObjectReference dataSetRef);

        /// <summary>
        /// GetDataSetDirectory retrieves references to the data set members
        /// </summary>
        /// <param name="dataSetRef">Reference to the data set</param>
        /// <param name="dataSetMembersRef">Array of the references to data set members</param>
        /// <returns>ServiceResult object to show result of the process</returns>
        [OperationContract]
        ServiceResult GetDataSetDirectory(DataObjectReference dataSetRef, out DataObjectReference[] dataSetMembersRef, bool localRequest = false);

        /// <summary>
        /// GetDataSetValues retrieves data set values
        /// </summary>
        /// <param name="dataSetRef">Reference to the data set</param>
        /// <param name="values"></param>
        /// <returns>ServiceResult object to show result of the process</returns>
        [OperationContract]
        ServiceResult GetDataSetValues(DataObjectReference dataSetRef, out DataValue[] values, bool localRequest = false);

        /// <summary>
        /// SetDataSetValues sets data set values
        /// </summary>
        /// <param name="dataSetRef">Reference to the data set</param>
        /// <param name="values"></param>
        /// <returns>ServiceResult object to show result of the process</returns>
        [OperationContract]
        ServiceResult SetDataSetValues(DataObjectReference dataSetRef, DataValue[] values);



        /// <summary>
        /// To activate a specific setting group
        /// </summary>
        /// <param name="settingGroupNumber"></param>
        /// <returns>ServiceResult object to show result of the process</returns>
        [OperationContract]
        ServiceResult SelectActiveSG(DataObjectReference sgcbRef, DataInt8U settingGroupNumber);

        /// <summary>
        /// SelectEditSG  is used to select a specific setting group for SG/FCDA/EditSGValues
        /// </summary>
        /// <param name="settingGroupNumber"></param>
        /// <returns>ServiceResult object to show result of the process</returns>
        [OperationContract]
        ServiceResult SelectEditSG(DataObjectReference sgcbRef, DataInt8U settingGroupNumber);

        /// <summary>
        /// SetEditSGValues  is used to set edit setting values in a specified setting group
        /// </summary>
        /// <param name="sgcbRef"></param>
        /// <param name="dataAttributeValues">Reference list with the formating of "<DoRef>+"<"+<FC>+">"
        /// <returns>ServiceResult object to show result of the process</returns>
        [OperationContract]
        ServiceResult SetEditSGValue(DataObjectReference sgcbRef, DataValue dataAttributeValues);

        /// <summary>
        /// ConfirmEditSGValues  is used to validate the setting values in a specified setting group.
        /// </summary>
        /// <param name="sgcbRef"></param>
        /// <returns>ServiceResult object to show result of the process</returns>
        [OperationContract]
        ServiceResult ConfirmEditSGValues(DataObjectReference sgcbRef);


        /// <summary>
        /// GetEditSGValues  is used to get the setting values in a specified setting group.
        /// </summary>
        /// <param name="sgcbRef"></param>
        /// <param name="dataAttributeValue"></param>
        /// <returns>ServiceResult object to show result of the process</returns>
        [OperationContract]
        ServiceResult GetEditSGValue(DataObjectReference sgcbRef, out DataValue dataAttributeValue, bool localRequest = false);

        /// <summary>
        /// GetSGCBValues  is used to get the values in an SGCB.
        /// </summary>
        /// <param name="sgcbRef" ></param>
        /// <param name="numberOfSettingGroups"></param>
        /// <param name="activeSettingGroup"></param>
        /// <param name="editSettingGroup"></param>
        /// <param name="confirmEdit"></param>
        /// <returns>ServiceResult object to show result of the process</returns>
        [OperationContract]
        ServiceResult GetSGCBValues(DataObjectReference sgcbRef, out DataInt8U numberOfSettingGroups, out DataInt8U activeSettingGroup, out DataInt8U editSettingGroup, out DataBoolean confirmEdit, out DataTimeStamp lastActivateTime, out DataInt16U resvTms, bool localRequest = false);



        /// <summary>
        /// GetBRCBValues  is used to get the set values in a specified report control block
        /// </summary>
        /// <param name="BRCBRef"></param>
        /// <param name="reportIdentifier"></param>
        /// <param name="reportEnable"></param>
        /// <param name="dataSetReference"></param>
        /// <param name="configurationRevision"></param>
        /// <param name="optionalFields"></param>
        /// <param name="bufferTime"></param>
        /// <param name="sequenceNumber"></param>
        /// <param name="triggerOptionsEnabled"></param>
        /// <param name="integrityPeriod"></param>
        /// <param name="generalInterrogation"></param>
        /// <param name="purgeBuffer"></param>
        /// <param name="entryIdentifier"></param>
        /// <param name="timeOfEntry"></param>
        /// <param name="reservedTimeSecond"></param>
        /// <param name="owner"></param>
        /// <returns>ServiceResult object to show result of the process</returns>
        [OperationContract]
        ServiceResult GetBRCBValues(DataObjectReference BRCBRef, out DataVisibleString129 reportIdentifier, out DataBoolean reportEnable, out DataObjectReference dataSetReference, out DataInt32U configurationRevision,
                                                 out DataOptionalFields optionalFields, out DataInt32U bufferTime, out DataInt8U sequenceNumber,
                                                 out DataTriggerConditions triggerOptionsEnabled, out DataInt32U integrityPeriod, out DataBoolean generalInterrogation,
                                                 out DataBoolean purgeBuffer, out DataEntryID entryIdentifier, out  DataEntryTime timeOfEntry, out DataInt16 reservedTimeSecond, out DataOctetString64 owner, bool localRequest=false);

        /// <summary>
        /// SetBRCBValues  is used to set the values in a specified report control block
        /// </summary>
        /// <param name="BRCBRef"></param>
        /// <param name="reportIdentifier"></param>
        /// <param name="reportEnable"></param>
        /// <param name="dataSetReference"></param>
        /// <param name="optionalFields"></param>
        /// <param name="bufferTime"></param>
        /// <param name="triggerOptionsEnabled"></param>
        /// <param name="integrityPeriod"></param>
        /// <param name="generalInterrogation"></param>
        /// <param name="purgeBuffer"></param>
        /// <param name="entryIdentifier"></param>
        /// <param name="ReserveTimeSecond"></param>
        /// <returns>ServiceResult object to show result of the process</returns>
        [OperationContract]
        ServiceResult SetBRCBValues(DataObjectReference BRCBRef, DataVisibleString129 reportIdentifier, DataBoolean reportEnable, DataObjectReference dataSetReference,
                                                  DataOptionalFields optionalFields, DataInt32U bufferTime,
                                                  DataTriggerConditions triggerOptionsEnabled, DataInt32U integrityPeriod, DataBoolean generalInterrogation,
                                                  DataBoolean purgeBuffer, DataEntryID entryIdentifier, DataInt16 ReserveTimeSecond);

        /// <summary>
        /// GetURCBValues  isues to get the set values in a specified unbuffered reoirt control block
        /// </summary>
        /// <param name="URCBRef"></param>
        /// <param name="reportIdentifier"></param>
        /// <param name="reportEnable"></param>
        /// <param name="dataSetReference"></param>
        /// <param name="configurationRevision"></param>
        /// <param name="optionalFields"></param>
        /// <param name="bufferTime"></param>
        /// <param name="sequenceNumber"></param>
        /// <param name="tiggerOptionsEnabled"></param>
        /// <param name="integrityPeriod"></param>
        /// <param name="generalInterrogation"></param>
        /// <param name="entryIdentifier"></param>
        /// <param name="timeOfEntry"></param>
        /// <param name="reserved"></param>
        /// <param name="owner"></param>
        /// <returns>ServiceResult object to show result of the process</returns>
        [OperationContract]
        ServiceResult GetURCBValues (DataObjectReference URCBRef, out DataVisibleString129 reportIdentifier, out DataBoolean reportEnable, out DataObjectReference dataSetReference, out DataInt32U configurationRevision,
                                                  out DataOptionalFields optionalFields, out DataInt32U bufferTime, out DataInt8U sequenceNumber, out DataTriggerConditions tiggerOptionsEnabled,
                                                  out DataInt32U integrityPeriod, out DataBoolean generalInterrogation, out DataEntryID entryIdentifier,
                                                  out DataEntryTime timeOfEntry, out DataBoolean reserved, out DataOctetString64 owner, bool localRequest = false);


        /// <summary>
        /// SetURCBValues  is used to set the values in a specified unbuffered report control block
        /// </summary>
        /// <param name="URCBRef"></param>
        /// <param name="reportIdentifier"></param>
        /// <param name="reportEnable"></param>
        /// <param name="dataSetReference"></param>
        /// <param name="optionalFields"></param>
        /// <param name="bufferTime"></param>
        /// <param name="tiggerOptionsEnabled"></param>
        /// <param name="integrityPeriod"></param>
        /// <param name="generalInterrogation"></param>
        /// <param name="entryIdentifier"></param>
        /// <param name="reserved"></param>
        /// <returns>ServiceResult object to show result of the process</returns>
        [OperationContract]
        ServiceResult SetURCBValues(DataObjectReference URCBRef, DataVisibleString129 reportIdentifier, DataBoolean reportEnable, DataObjectReference dataSetReference, 
                                                  DataOptionalFields optionalFields, DataInt32U bufferTime, DataTriggerConditions tiggerOptionsEnabled, 
                                                  DataInt32U integrityPeriod, DataBoolean generalInterrogation, DataEntryID entryIdentifier, DataBoolean reserved);



        /// <summary>
        /// QueryLogAfter requests log entries that are greater than or equal to an "entry time" and that pass the logical device "LD1”.  
        /// </summary>
        /// <param name="logControl"></param>
        /// <param name="time"></param>
        /// <param name="entry"></param>
        /// <returns>ServiceResult object to show result of the process</returns>
        [OperationContract]
        ServiceResult QueryLogAfter(LogBuffer logControl, DataEntryTime time, DataEntryID entry);


        /// <summary>
        /// GetLCBValues  is used to get the logs control block
        /// </summary>
        /// <param name="LCBRef"></param>
        /// <param name="logReference"></param>
        /// <param name="dataset"></param>
        /// <param name="enabled"></param>
        /// <param name="oldEntryTime"></param>
        /// <param name="newEntryTime"></param>
        /// <param name="oldEntry"></param>
        /// <param name="newEntry"></param>
        /// <param name="triggerOptions"></param>
        /// <param name="integrityPerdiod"></param>
        /// <returns>ServiceResult object to show result of the process</returns>
        [OperationContract]
        ServiceResult GetLCBValues(DataObjectReference LCBRef, out DataObjectReference logReference, out DataObjectReference dataset, out DataBoolean enabled,
                                                      out DataEntryTime oldEntryTime, out DataEntryTime newEntryTime, out DataOctetString64 oldEntry, out DataOctetString64 newEntry,
                                                      out DataTriggerConditions triggerOptions, out DataInt32U integrityPerdiod, bool localRequest = false);

        /// <summary>
        /// SetLCBValues  is used to set logs control block
        /// </summary>
        /// <param name="lGCBRef"></param>
        /// <param name="logReference"></param>
        /// <param name="dataset"></param>
        /// <param name="enabled"></param>
        /// <param name="triggerOptions"></param>
        /// <param name="integrityPerdiod"></param>
        /// <returns>ServiceResult object to show result of the process</returns>
        [OperationContract]
        ServiceResult SetLCBValues(DataObjectReference lGCBRef, DataObjectReference logReference, DataObjectReference dataset, DataBoolean enabled,
                                                    DataTriggerConditions triggerOptions, DataInt32U integrityPerdiod);

        /// <summary>
        /// GOOSE reference returns the GOOSECB object reference that is obtained from the device file (ICD/CID), It has no meaning in the associate without SCL
        /// </summary>
        /// <returns>Object Reference of GOOSE</returns>
        [OperationContract]
        ServiceResult GetGoReference();

        /// <summary>
        /// Unlike GetGoCBValues, this operation has no out parameter. Anything it reports must
        /// therefore travel inside the returned ServiceResult.
        /// </summary>
        [OperationContract]
        ServiceResult GetGOOSEElementNumber();

        /// <summary>
        /// SetGoCBValues  sets values of a GoCB
        /// </summary>
        /// <param name="goCBReference" >Reference of the goCB (mico reference)</param>
        /// <param name="goEnable"></param>
        /// <param name="gooseID"></param>
        /// <param name="dataSetReference"></param>
        /// <returns>The value that returns represents the post-execution state of the service</returns>
        [OperationContract]
        ServiceResult SetGoCBValues(DataObjectReference goCBReference, DataBoolean goEnable, DataVisibleString129 gooseID, DataObjectReference dataSetReference);

        /// <summary>
        /// SetGoCBValues  sets values of a GoCB
        /// </summary>
        /// <param name="goCBReference" >Reference of the goCB (mico reference)</param>
        /// <param name="gooseID"></param>
        /// <param name="dataSetReference"></param>
        /// <param name="destinationAddress"></param>
        /// <param name="minTime"></param>
        /// <param name="maxTime"></param>
        /// <param name="fixedOffset"></param>
        /// <returns>The value that returns represents the post-execution state of the service</returns>
        [OperationContract(Name = "SetGoCBValuesWithSpec")]
        ServiceResult SetGoCBValues(DataObjectReference goCBReference,DataVisibleString129 gooseID,
                                                      DataObjectReference dataSetReference, DataPhyComAddr destinationAddress, DataInt32U minTime, DataInt32U maxTime,
                                                      DataBoolean fixedOffset);

        /// <summary>
        /// GetGoCBValues  gets values of a GoCB
        /// </summary>
        /// <param name="goCBReference" >Reference of the goCB (mico reference)</param>
        /// <param name="goEnable"></param>
        /// <param name="gooseID"></param>
        /// <param name="dataSetReference"></param>
        /// <param name="configurationRevision"></param>
        /// <param name="needsCommissioning"></param>
        /// <param name="destinationAddress"></param>
        /// <param name="minTime"></param>
        /// <param name="maxTime"></param>
        /// <param name="fixedOffset"></param>
        /// <param name="localRequest"></param>
        /// <returns>The value that returns represents the post-execution state of the service</returns>
        [OperationContract]
        ServiceResult GetGoCBValues(DataObjectReference goCBReference, out DataBoolean goEnable, out DataVisibleString129 gooseID, out DataObjectReference dataSetReference,
                                                      out DataInt32U configurationRevision, out DataBoolean needsCommissioning, out DataPhyComAddr destinationAddress,
                                                      out DataInt32U minTime, out DataInt32U maxTime, out DataBoolean fixedOffset, bool localRequest = false);


        /// <summary>
        /// GetMSVCBValues  gets the supplied values from the MsvCB
        /// </summary>
        /// <param name="msvCBRef"></param>
        /// <param name="fc"></param>
        /// <param name="svEnable"></param>
        /// <param name="multicastSampleValueID"></param>
        /// <param name="dataSetRef"></param>
        /// <param name="configurationRevision"></param>
        /// <param name="sampleRate"></param>
        /// <returns>The value that returns represents the post-execution state of the service</returns>
        [OperationContract]
        ServiceResult GetMSVCBValues(DataObjectReference msvCBRef, string fc, out bool? svEnable, out string multicastSampleValueID, out string dataSetRef, out uint? configurationRevision,
                                                      out uint? sampleRate);

        /// <summary>
        /// SetMSVCBValues  sets the supplied values to the MsvCB
        /// </summary>
        /// <param name="msvCBRef"></param>
        /// <param name="fc"></param>
        /// <param name="svEnable"></param>
        /// <param name="multicastSampleValueID"></param>
        /// <param name="dataSetRef"></param>
        /// <param name="sampleRate"></param>
        /// <returns>The value that returns represents the post-execution state of the service</returns>
        [OperationContract]
        ServiceResult SetMSVCBValues(DataObjectReference msvCBRef, string fc, bool svEnable, string multicastSampleValueID, string dataSetRef, uint sampleRate);


        /// <summary>
        /// GetUSVCBValues  gets the supplied values from the UsvCB
        /// </summary>
        /// <param name="usvCBRef"></param>
        /// <param name="fc"></param>
        /// <param name="svEnable"></param>
        /// <param name="cbReserved"></param>
        /// <param name="usvID"></param>
        /// <param name="dataSetRef"></param>
        /// <param name="configurationRevision"></param>
        /// <param name="sampleRate"></param>
        /// <returns>The value that returns represents the post-execution state of the service</returns>
        [OperationContract]
        ServiceResult GetUSVCBValues(DataObjectReference usvCBRef, string fc, out bool? svEnable, out bool? cbReserved, out string usvID, out string dataSetRef,
                                                     out uint? configurationRevision, out uint? sampleRate);

        /// <summary>
        /// SetUSVCBValues  sets the supplied values to the UsvCB
        /// </summary>
        /// <param name="usvCBRef"></param>
        /// <param name="fc"></param>
        /// <param name="svEnable"></param>
        /// <param name="cbReserved"></param>
        /// <param name="usvID"></param>
        /// <param name="dataSetRef"></param>
        /// <param name="sampleRate"></param>
        /// <returns>The value that returns represents the post-execution state of the service</returns>
        [OperationContract]
        ServiceResult SetUSVCBValues(DataObjectReference usvCBRef, string fc, bool svEnable, bool cbReserved, string usvID, string dataSetRef, uint sampleRate);

        /// <summary>
        /// This service is used to select only objects which is used to realize exclusive operation. The result is used to see whether it is OK to use the control function.
        ///  1- Successful, if one has reserved access to the object.
        ///  2- Fail, if someone else has already reserved the object.
        /// </summary>
        /// <param name="controlObjectRef">Reference of the control object</param>
        /// <param name="resultValue">Result object reference </param>
        /// <returns>Result of the process</returns>
        [OperationContract]
        ServiceResult Select(DataObjectReference controlObjectRef, out DataObjectReference resultValue);

        /// <summary>
        /// This service is used to select only objects with a value, which is used to realize exclusive operation. The result is used to see whether it is OK to use the control function.
        /// There are two scenarios：
        ///  1- Successful, if one has reserved access to the object.
        ///  2- Fail, if someone else has already reserved the object.
        /// </summary>
        /// <param name="controlObjectRef">Reference of the control object</param>
        /// <param name="controlValue">Control command</param>
        /// <param name="originCategory">Originator category</param>
        /// <param name="originIdentity">Originator identity</param>
        /// <param name="controlSequenceNumber">Control sequence number</param>
        /// <param name="timeStamp">Time stamp</param>
        /// <param name="testFlag">Test flag</param>
        /// <param name="checkBits">check bits</param>
        /// <returns>The value that returns represents the post-execution state of the service</returns>
        [OperationContract]
        ServiceResult SelectWithValue(DataObjectReference controlObjectRef, DataBasicType controlValue, DataOriginatorCategory originCategory, DataOctetString64 originIdentity, DataInt8U controlSequenceNumber,
                                                        DataTimeStamp timeStamp, DataBoolean testFlag, DataCheckCondition checkBits);

        /// <summary>
        /// This service is used to select only objects with a value, which is used to realize exclusive synchrocheck operation. The result is used to see whether it is OK to use the control function.
        /// There are two scenarios：
        ///  1- Successful, if one has reserved access to the object.
        ///  2- Fail, if someone else has already reserved the object.
        /// </summary>
        /// <param name="controlObjectRef">Reference of the control object</param>
        /// <param name="controlValue">Control command</param>
        /// <param name="originCategory">Originator category</param>
        /// <param name="originIdentity">Originator identity</param>
        /// <param name="controlSequenceNumber">Control sequence number</param>
        /// <param name="timeStamp">Time stamp</param>
        /// <param name="testFlag">Test flag</param>
        /// <param name="checkBits">check bits</param>
        /// <param name="addCause">Additional diagnosis cause</param>
        /// <returns>The value that returns represents the post-execution state of the service</returns>
        [OperationContract(Name = "SelectWithValueSync")]
        ServiceResult SelectWithValue(ref DataObjectReference controlObjectRef, ref DataBasicType controlValue, ref DataOriginatorCategory originCategory, ref DataOctetString64 originIdentity, ref DataInt8U controlSequenceNumber,
            ref DataTimeStamp timeStamp, ref DataBoolean testFlag, ref DataCheckCondition checkBits, out DataAdditionalCause addCause);


        /// <summary>
        /// The service is used to execute control command. There are two scenarios:
        ///  1- Successful, if already selected the object and the status information is OK.
        ///  2- Fail, if not select the object first or the command does not meet the check.
        /// </summary>
        /// <param name="controlObjectRef">Reference of the control object</param>
        /// <param name="controlValue">Control command</param>
        /// <param name="originCategory">Originator category</param>
        /// <param name="originIdentity">Originator identity</param>
        /// <param name="controlSequenceNumber">Control sequence number</param>
        /// <param name="timeStamp">Time stamp</param>
        /// <param name="testFlag">Test flag</param>
        /// <param name="checkBits">check bits</param>
        /// <returns>The value that returns represents the post-execution state of the service</returns>
        [OperationContract]
        ServiceResult Operate(DataObjectReference controlObjectRef, DataBasicType controlValue, DataOriginatorCategory originCategory, DataOctetString64 originIdentity, DataInt8U controlSequenceNumber,
                                                DataTimeStamp timeStamp, DataBoolean testFlag, DataCheckCondition checkBits);

        /// <summary>
        /// The service is used to execute control command. There are two scenarios:
        ///  1- Successful, if already selected the object and the status information is OK.
        ///  2- Fail, if not select the object first or the command does not meet the check.
        /// </summary>
        /// <param name="controlObjectRef">Reference of the control object</param>
        /// <param name="controlValue">Control command</param>
        /// <param name="originCategory">Originator category</param>
        /// <param name="originIdentity">Originator identity</param>
        /// <param name="controlSequenceNumber">Control sequence number</param>
        /// <param name="timeStamp">Time stamp</param>
        /// <param name="testFlag">Test flag</param>
        /// <param name="checkBits">check bits</param>
        /// <param name="addCause">Additional diagnosis cause</param>
        /// <returns>The value that returns represents the post-execution state of the service</returns>
        [OperationContract(Name = "OperateSync")]
        ServiceResult Operate(ref DataObjectReference controlObjectRef, ref DataBasicType controlValue, ref DataOriginatorCategory originCategory, ref DataOctetString64 originIdentity, ref DataInt8U controlSequenceNumber,
                                                ref DataTimeStamp timeStamp, ref DataBoolean testFlag, ref DataCheckCondition checkBits, out DataAdditionalCause addCause);

        /// <summary>
        /// The service is used to execute control command, described with parameter. There are two scenarios:
        ///  1- Successful, if already selected the object and the status information is OK.
        ///  2- Fail, if not select the object first or the command does not meet the check.
        /// </summary>
        /// <param name="controlObjectRef">Reference of the control object</param>
        /// <param name="controlValue">Control command</param>
        /// <param name="originCategory">Originator category</param>
        /// <param name="originIdentity">Originator identity</param>
        /// <param name="operateTime">Time stamp of the operateTime</param>
        /// <param name="controlSequenceNumber">Control sequence number</param>
        /// <param name="timeStamp">Time stamp</param>
        /// <param name="testFlag">Test flag</param>
        /// <param name="checkBits">check bits</param>
        /// <returns>The value that returns represents the post-execution state of the service</returns>
        [OperationContract]
        ServiceResult TimeActivatedOperate(DataObjectReference controlObjectRef, DataBasicType controlValue, DataTimeStamp operateTime, DataOriginatorCategory originCategory, DataOctetString64 originIdentity, DataInt8U controlSequenceNumber,
                                                  DataTimeStamp timeStamp, DataBoolean testFlag, DataCheckCondition checkBits);

        /// <summary>
        /// The service is used to execute control command, described with parameter. There are two scenarios:
        ///  1- Successful, if already selected the object and the status information is OK.
        ///  2- Fail, if not select the object first or the command does not meet the check.
        /// </summary>
        /// <param name="controlObjectRef">Reference of the control object</param>
        /// <param name="controlValue">Control command</param>
        /// <param name="originCategory">Originator category</param>
        /// <param name="originIdentity">Originator identity</param>
        /// <param name="operateTime">Time stamp of the operateTime</param>
        /// <param name="controlSequenceNumber">Control sequence number</param>
        /// <param name="timeStamp">Time stamp</param>
        /// <param name="testFlag">Test flag</param>
        /// <param name="checkBits">check bits</param>
        /// <param name="addCause">Additional diagnosis cause</param>
        /// <returns>The value that returns represents the post-execution state of the service</returns>
        [OperationContract(Name = "TimeActivatedOperateSync")]
        ServiceResult TimeActivatedOperate(ref DataObjectReference controlObjectRef, ref DataBasicType controlValue, ref DataTimeStamp operateTime, ref DataOriginatorCategory originCategory, ref DataOctetString64 originIdentity, ref DataInt8U controlSequenceNumber,
                                                  ref DataTimeStamp timeStamp, ref DataBoolean testFlag, ref DataCheckCondition checkBits, out DataAdditionalCause addCause);


        /// <summary>
        /// Used to send cancellation code to the server, abort the long operation.
        /// </summary>
        /// <param name="controlObjectRef">Reference of the control object</param>
        /// <param name="controlValue">Control command</param>
        /// <param name="originCategory">Originator category</param>
        /// <param name="originIdentity">Originator identity</param>
        /// <param name="controlSequenceNumber">Control sequence number</param>
        /// <param name="timeStamp">Time stamp</param>
        /// <param name="testFlag">Test flag</param>
        /// <returns>The value that returns represents the post-execution state of the service</returns>
        [OperationContract]
        ServiceResult Cancel(DataObjectReference controlObjectRef, DataBasicType controlValue, DataOriginatorCategory originCategory, DataOctetString64 originIdentity, DataInt8U controlSequenceNumber,
                                          DataTimeStamp timeStamp, DataBoolean testFlag);

        /// <summary>
        /// Used to send cancellation code to the server, abort the long operation.
        /// </summary>
        /// <param name="controlObjectRef">Reference of the control object</param>
        /// <param name="controlValue">Control command</param>
        /// <param name="originCategory">Originator category</param>
        /// <param name="originIdentity">Originator identity</param>
        /// <param name="controlSequenceNumber">Control sequence number</param>
        /// <param name="timeStamp">Time stamp</param>
        /// <param name="testFlag">Test flag</param>
        /// <param name="addCause">Additional diagnosis cause</param>
        /// <returns>The value that returns represents the post-execution state of the service</returns>
        [OperationContract(Name = "CancelSync")]
        ServiceResult Cancel(ref DataObjectReference controlObjectRef, ref DataBasicType controlValue, ref DataOriginatorCategory originCategory, ref DataOctetString64 originIdentity, ref DataInt8U controlSequenceNumber,
                                          ref DataTimeStamp timeStamp, ref DataBoolean testFlag, out DataAdditionalCause addCause);

        /// <summary>
        /// GetFile  gets a file from the server
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="localFolder"></param>
        /// <param name="remotefolder"></param>
        /// <returns>The value that returns represents the post-execution state of the service</returns>
        [OperationContract]
        ServiceResult GetFile(DataVisibleString255 fileName, DataVisibleString255 localFolder, DataVisibleString255 remotefolder);

        /// <summary>
        /// SetFile  is used to send a file to the server
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="localFolder"></param>
        /// <param name="remotefolder"></param>
        /// <returns>The value that returns represents the post-execution state of the service</returns>
        [OperationContract]
        ServiceResult SetFile(DataVisibleString255 fileName, DataVisibleString255 localFolder, DataVisibleString255 remotefolder);

        /// <summary>
        /// GetFileAttributeValues  gets Gets the file attributes
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="attributeValues"></param>
        /// <returns>The value that returns represents the post-execution state of the service</returns>
        [OperationContract]
        ServiceResult GetFileAttributeValues(DataVisibleString255 fileName, out MMS.FileAttributes[] attributeValues);

        /// <summary>
        /// DeleteFile deletes a file on the server
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns>The value that returns represents the post-execution state of the service</returns>
        [OperationContract]
        ServiceResult DeleteFile(DataVisibleString255 fileName);

        /// <summary>
        /// This member has no [OperationContract], so WCF does not expose it. Only code holding the
        /// implementing object directly can call it. Adding the attribute would make it remotely
        /// callable.
        /// </summary>
        void RemoveClient();
        #endregion//Server Services
    }
}
