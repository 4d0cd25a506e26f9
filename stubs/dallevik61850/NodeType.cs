// Stand-in for the node kinds of the native DALLEVIK 61850 stack, which can't be had here.
// A native node records its kind; each check below answers from that field.
namespace dallevik61850
{
    public enum NodeKind
    {
        EnumType,
        i61850RootNode,
        DataSet,
        DataSetMember,
        GOOSEControl,
        LogControl,
        SampledValueControlM,
        SampledValueControlU,
        LogicalDevice,
        LogicalNode0,
        LogicalNode,
        ReportControl,
        SettingControl,
        DataAttribute,
        DataObject,
        Log,
        AccessPoint,
        APServer,
        Association,
        ClientLN,
        Communication,
        ConnectedAP,
        GOOSESecurity,
        SMVSecurity,
        GSE,
        Header,
        ExtRef,
        Logic,
        LogicRef,
        HeaderHistory,
        Address,
        AddressP,
        HistoryItem,
        ProtNs,
        IED,
        IEDName,
        Inputs,
        PhysConn,
        RptEnabled,
        SecurityCert,
        SMV,
        Text,
        Private,
        SubNetwork,
        Services,
        ServiceDynAssociation,
        ServiceSettingGroups,
        ServiceGetDirectory,
        ServiceGetDataObjectDefinition,
        ServiceDataObjectDirectory,
        ServiceGetDataSetValue,
        ServiceSetDataSetValue,
        ServiceDataSetDirectory,
        ServiceConfDataSet,
        ServiceDynDataSet,
        ServiceReadWrite,
        ServiceTimerActivatedControl,
        ServiceConfReportControl,
        ServiceGetCBValues,
        ServiceConfLogControl,
        ServiceReportSettings,
        ServiceLogSettings,
        ServiceGSESettings,
        ServiceSMVSettings,
        ServiceGSEDir,
        ServiceGOOSE,
        ServiceGSSE,
        ServiceSMVsc,
        ServiceFileHandling,
        ServiceClientServices,
        ServiceConfLdName,
        ServiceSupSubscription,
        ServiceConfSigRef,
        ServiceConfLNs,
        ServiceSettingGroupsSGEdit,
        ServiceSettingGroupsConfSG,
        XMLAnyElement
    }

    public static unsafe class NodeType
    {
        public static bool IsEnumType(Node* node) { return node->Kind == NodeKind.EnumType; }
        public static bool Isi61850RootNode(Node* node) { return node->Kind == NodeKind.i61850RootNode; }
        public static bool IsDataSet(Node* node) { return node->Kind == NodeKind.DataSet; }
        public static bool IsDataSetMember(Node* node) { return node->Kind == NodeKind.DataSetMember; }
        public static bool IsGOOSEControl(Node* node) { return node->Kind == NodeKind.GOOSEControl; }
        public static bool IsLogControl(Node* node) { return node->Kind == NodeKind.LogControl; }
        public static bool IsSampledValueControlM(Node* node) { return node->Kind == NodeKind.SampledValueControlM; }
        public static bool IsSampledValueControlU(Node* node) { return node->Kind == NodeKind.SampledValueControlU; }
        public static bool IsLogicalDevice(Node* node) { return node->Kind == NodeKind.LogicalDevice; }
        public static bool IsLogicalNode0(Node* node) { return node->Kind == NodeKind.LogicalNode0; }
        public static bool IsLogicalNode(Node* node) { return node->Kind == NodeKind.LogicalNode; }
        public static bool IsReportControl(Node* node) { return node->Kind == NodeKind.ReportControl; }
        public static bool IsSettingControl(Node* node) { return node->Kind == NodeKind.SettingControl; }
        public static bool IsDataAttribute(Node* node) { return node->Kind == NodeKind.DataAttribute; }
        public static bool IsDataObject(Node* node) { return node->Kind == NodeKind.DataObject; }
        public static bool IsLog(Node* node) { return node->Kind == NodeKind.Log; }
        public static bool IsAccessPoint(Node* node) { return node->Kind == NodeKind.AccessPoint; }
        public static bool IsAPServer(Node* node) { return node->Kind == NodeKind.APServer; }
        public static bool IsAssociation(Node* node) { return node->Kind == NodeKind.Association; }
        public static bool IsClientLN(Node* node) { return node->Kind == NodeKind.ClientLN; }
        public static bool IsCommunication(Node* node) { return node->Kind == NodeKind.Communication; }
        public static bool IsConnectedAP(Node* node) { return node->Kind == NodeKind.ConnectedAP; }
        public static bool IsGOOSESecurity(Node* node) { return node->Kind == NodeKind.GOOSESecurity; }
        public static bool IsSMVSecurity(Node* node) { return node->Kind == NodeKind.SMVSecurity; }
        public static bool IsGSE(Node* node) { return node->Kind == NodeKind.GSE; }
        public static bool IsHeader(Node* node) { return node->Kind == NodeKind.Header; }
        public static bool IsExtRef(Node* node) { return node->Kind == NodeKind.ExtRef; }
        public static bool IsLogic(Node* node) { return node->Kind == NodeKind.Logic; }
        public static bool IsLogicRef(Node* node) { return node->Kind == NodeKind.LogicRef; }
        public static bool IsHeaderHistory(Node* node) { return node->Kind == NodeKind.HeaderHistory; }
        public static bool IsAddress(Node* node) { return node->Kind == NodeKind.Address; }
        public static bool IsAddressP(Node* node) { return node->Kind == NodeKind.AddressP; }
        public static bool IsHistoryItem(Node* node) { return node->Kind == NodeKind.HistoryItem; }
        public static bool IsProtNs(Node* node) { return node->Kind == NodeKind.ProtNs; }
        public static bool IsIED(Node* node) { return node->Kind == NodeKind.IED; }
        public static bool IsIEDName(Node* node) { return node->Kind == NodeKind.IEDName; }
        public static bool IsInputs(Node* node) { return node->Kind == NodeKind.Inputs; }
        public static bool IsPhysConn(Node* node) { return node->Kind == NodeKind.PhysConn; }
        public static bool IsRptEnabled(Node* node) { return node->Kind == NodeKind.RptEnabled; }
        public static bool IsSecurityCert(Node* node) { return node->Kind == NodeKind.SecurityCert; }
        public static bool IsSMV(Node* node) { return node->Kind == NodeKind.SMV; }
        public static bool IsText(Node* node) { return node->Kind == NodeKind.Text; }
        public static bool IsPrivate(Node* node) { return node->Kind == NodeKind.Private; }
        public static bool IsSubNetwork(Node* node) { return node->Kind == NodeKind.SubNetwork; }
        public static bool IsServices(Node* node) { return node->Kind == NodeKind.Services; }
        public static bool IsServiceDynAssociation(Node* node) { return node->Kind == NodeKind.ServiceDynAssociation; }
        public static bool IsServiceSettingGroups(Node* node) { return node->Kind == NodeKind.ServiceSettingGroups; }
        public static bool IsServiceGetDirectory(Node* node) { return node->Kind == NodeKind.ServiceGetDirectory; }
        public static bool IsServiceGetDataObjectDefinition(Node* node) { return node->Kind == NodeKind.ServiceGetDataObjectDefinition; }
        public static bool IsServiceDataObjectDirectory(Node* node) { return node->Kind == NodeKind.ServiceDataObjectDirectory; }
        public static bool IsServiceGetDataSetValue(Node* node) { return node->Kind == NodeKind.ServiceGetDataSetValue; }
        public static bool IsServiceSetDataSetValue(Node* node) { return node->Kind == NodeKind.ServiceSetDataSetValue; }
        public static bool IsServiceDataSetDirectory(Node* node) { return node->Kind == NodeKind.ServiceDataSetDirectory; }
        public static bool IsServiceConfDataSet(Node* node) { return node->Kind == NodeKind.ServiceConfDataSet; }
        public static bool IsServiceDynDataSet(Node* node) { return node->Kind == NodeKind.ServiceDynDataSet; }
        public static bool IsServiceReadWrite(Node* node) { return node->Kind == NodeKind.ServiceReadWrite; }
        public static bool IsServiceTimerActivatedControl(Node* node) { return node->Kind == NodeKind.ServiceTimerActivatedControl; }
        public static bool IsServiceConfReportControl(Node* node) { return node->Kind == NodeKind.ServiceConfReportControl; }
        public static bool IsServiceGetCBValues(Node* node) { return node->Kind == NodeKind.ServiceGetCBValues; }
        public static bool IsServiceConfLogControl(Node* node) { return node->Kind == NodeKind.ServiceConfLogControl; }
        public static bool IsServiceReportSettings(Node* node) { return node->Kind == NodeKind.ServiceReportSettings; }
        public static bool IsServiceLogSettings(Node* node) { return node->Kind == NodeKind.ServiceLogSettings; }
        public static bool IsServiceGSESettings(Node* node) { return node->Kind == NodeKind.ServiceGSESettings; }
        public static bool IsServiceSMVSettings(Node* node) { return node->Kind == NodeKind.ServiceSMVSettings; }
        public static bool IsServiceGSEDir(Node* node) { return node->Kind == NodeKind.ServiceGSEDir; }
        public static bool IsServiceGOOSE(Node* node) { return node->Kind == NodeKind.ServiceGOOSE; }
        public static bool IsServiceGSSE(Node* node) { return node->Kind == NodeKind.ServiceGSSE; }
        public static bool IsServiceSMVsc(Node* node) { return node->Kind == NodeKind.ServiceSMVsc; }
        public static bool IsServiceFileHandling(Node* node) { return node->Kind == NodeKind.ServiceFileHandling; }
        public static bool IsServiceClientServices(Node* node) { return node->Kind == NodeKind.ServiceClientServices; }
        public static bool IsServiceConfLdName(Node* node) { return node->Kind == NodeKind.ServiceConfLdName; }
        public static bool IsServiceSupSubscription(Node* node) { return node->Kind == NodeKind.ServiceSupSubscription; }
        public static bool IsServiceConfSigRef(Node* node) { return node->Kind == NodeKind.ServiceConfSigRef; }
        public static bool IsServiceConfLNs(Node* node) { return node->Kind == NodeKind.ServiceConfLNs; }
        public static bool IsServiceSettingGroupsSGEdit(Node* node) { return node->Kind == NodeKind.ServiceSettingGroupsSGEdit; }
        public static bool IsServiceSettingGroupsConfSG(Node* node) { return node->Kind == NodeKind.ServiceSettingGroupsConfSG; }
        public static bool IsXMLAnyElement(Node* node) { return node->Kind == NodeKind.XMLAnyElement; }
    }
}
