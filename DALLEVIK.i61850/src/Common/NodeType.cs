/*
 * Numbers the kinds of node a model tree can hold, covering data sets, control blocks, logical
 * devices and nodes, data objects and attributes, configuration sections, service-capability
 * entries and a root.
 */
namespace DALLEVIK.i61850.Common
{
    /// <summary>
    /// Every value is explicit, and declaration order does not match numeric order. Value 30 is
    /// unassigned, so (NodeType)30 is an unnamed value.
    /// </summary>
    public enum NodeType : int
    {
        /// <summary>
        /// DataSet is 0 and therefore default(NodeType), so an unset field reads as DataSet.
        /// </summary>
        DataSet = 0,
        DataSetMember = 1,
        FC = 2,
        GOOSEControl = 3,
        LogControl = 4,
        SampledValueControlM = 5,
        SampledValueControlU = 6,
        LogicalDevice = 7,
        LogicalNode0 = 8,
        LogicalNode = 9,
        ReportControl = 10,
        SettingControl = 11,
        DataAttribute = 12,
        DataObject = 13,
        Log = 14,
        AccessPoint = 15,
        APServer = 16,
        Association = 17,
        ClientLN = 18,
        Communication = 19,
        ConnectedAP = 20,
        GOOSESecurity = 21,
        SMVSecurity = 22,
        GSE = 23,
        Header = 24,
        ExtRef = 25,
        /// <summary>
        /// Logic and LogicRef take 34 and 35 even though they are declared between ExtRef 25 and
        /// HeaderHistory 26.
        /// </summary>
        Logic = 34,
        LogicRef = 35,
        HeaderHistory = 26,
        Address = 27,
        AddressP = 28,
        HistoryItem = 29,
        /// <summary>
        /// IED is 31 and follows HistoryItem 29, which leaves 30 unused.
        /// </summary>
        IED = 31,
        IEDName = 32,
        Inputs = 33,
        PhysConn = 36,
        RptEnabled = 37,
        SecurityCert = 38,
        SMV = 39,
        Text = 40,
        Private = 41,
        SubNetwork = 42,
        Services = 43,
        ServicesDynAssociation = 44,
        ServicesSettingGroups = 45,
        ServicesGetDirectory = 46,
        ServicesGetDataObjectDefinition = 47,
        ServicesDataObjectDirectory = 48,
        ServicesGetDataSetValue = 49,
        ServicesSetDataSetValue = 50,
        ServicesDataSetDirectory = 51,
        ServicesConfDataSet = 52,
        ServicesDynDataSet = 53,
        ServicesReadWrite = 54,
        ServicesTimerActivatedControl = 55,
        ServicesConfReportControl = 56,
        ServicesGetCBValues = 57,
        ServicesConfLogControl = 58,
        ServicesReportSettings = 59,
        ServicesLogSettings = 60,
        ServicesGSESettings = 61,
        ServicesSMVSettings = 62,
        ServicesGSEDir = 63,
        ServicesGOOSE = 64,
        ServicesGSSE = 65,
        ServicesSMVsc = 66,
        ServicesFileHandling = 67,
        ServicesClientServices = 68,
        ServicesConfLdName = 69,
        ServicesSupSubscription = 70,
        ServicesConfSigRef = 71,
        ServicesConfLNs = 72,
        ServicesSettingGroupsSGEdit = 73,
        ServicesSettingGroupsConfSG = 74,
        EnumType = 75,
        XMLAnyElement = 76,
        SubStation = 77,
        /// <summary>
        /// The root node kind carries the highest value, 78.
        /// </summary>
        i61850RootNode = 78
    }
}
