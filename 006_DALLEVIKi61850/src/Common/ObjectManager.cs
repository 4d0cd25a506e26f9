using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using msclr;
using DALLEVIK.i61850.Model;
using DALLEVIK.i61850.Model.SCL;

namespace DALLEVIK.i61850.Common
{
    /// <summary>
    /// The Object Manager keeps track of all objects created in all MMS models.
    /// Objects are indexed by the dallevik61850::Node* in the object map.
    /// 
    /// </summary>
    public unsafe class ObjectManager : IDisposable
    {
        /// <summary>
        /// The actual object Map.
        /// </summary>
        protected Dictionary<IntPtr, Object> m_objectMap;

        /// <summary>
        /// Constructor
        /// </summary>
        public ObjectManager()
            : base()
        {
            // Wrappers are keyed by the native node address, so one native node never gets more
            // than one wrapper while it stays in this map.
            m_objectMap = new Dictionary<IntPtr, Object>();
        }

        /// <summary>
        /// Returns the wrapper object of the dallevik61850::Node *, creating it when it does not exist yet.
        /// </summary>
        /// <param name="pNode">A valid pointer to a dallevik61850::Node</param>
        /// <returns>The wrapper object of the dallevik61850::Node *</returns>
        public virtual Object GetObject(dallevik61850.Node* pNode)
        {
            Object value = null;
            // Guard against illegal pointers.
            if (pNode == null)
            {
                return null;
            }
            // The lookup and the insert share one lock so two threads asking for the same new node
            // cannot both create a wrapper and leave one of them orphaned.
            using (msclr.@lock l = new msclr.@lock(m_objectMap))
            {
                value = null;
                IntPtr key = (IntPtr)(void*)pNode;
                // Lookup according to Node ptr.
                if (m_objectMap.TryGetValue(key, out value))
                {
                    return value;
                }
                // Node not in object map, much be a new one, so create a new object.
                if (NodeType.IsEnumType(pNode))
                {
                    value = new EnumType();
                }
                else if (NodeType.Isi61850RootNode(pNode))
                {
                    value = new i61850RootNode();
                }
                else if (NodeType.IsDataSet(pNode))
                {
                    value = new DataSet();
                }
                else if (NodeType.IsDataSetMember(pNode))
                {
                    value = new DataSetMember();
                }
                else if (NodeType.IsGOOSEControl(pNode))
                {
                    value = new GOOSEControl();
                }
                else if (NodeType.IsLogControl(pNode))
                {
                    value = new LogControl();
                }
                else if (NodeType.IsClientMmsDevice(pNode)
                         || NodeType.IsServerMmsDevice(pNode))
                {
                    value = new SampledValueControl();
                }
                else if (NodeType.IsLogicalDevice(pNode))
                {
                    value = new LogicalDevice();
                }
                else if (NodeType.IsLogicalNode0(pNode))
                {
                    value = new LogicalNode0();
                }
                else if (NodeType.IsLogicalNode(pNode))
                {
                    value = new LogicalNode();
                }
                else if (NodeType.IsReportControl(pNode))
                {
                    value = new ReportControl();
                }
                else if (NodeType.IsSettingControl(pNode))
                {
                    value = new SettingControl();
                }
                else if (NodeType.IsDataAttribute(pNode))
                {
                    value = new DataAttribute();
                }
                else if (NodeType.IsDataObject(pNode))
                {
                    value = new DataObject();
                }
                else if (NodeType.IsLog(pNode))
                {
                    value = new Log();
                }
                else if (NodeType.IsAccessPoint(pNode))
                {
                    value = new AccessPoint();
                }
                else if (NodeType.IsAPServer(pNode))
                {
                    value = new APServer();
                }
                else if (NodeType.IsAssociation(pNode))
                {
                    value = new Association();
                }
                else if (NodeType.IsClientLN(pNode))
                {
                    value = new ClientLN();
                }
                else if (NodeType.IsCommunication(pNode))
                {
                    value = new Communication();
                }
                else if (NodeType.IsConnectedAP(pNode))
                {
                    value = new ConnectedAP();
                }
                else if (NodeType.IsGOOSESecurity(pNode))
                {
                    value = new GOOSESecurity();
                }
                else if (NodeType.IsSMVSecurity(pNode))
                {
                    value = new SMVSecurity();
                }
                else if (NodeType.IsGSE(pNode))
                {
                    value = new GSE();
                }
                else if (NodeType.IsHeader(pNode))
                {
                    value = new Header();
                }
                else if (NodeType.IsExtRef(pNode))
                {
                    value = new ExtRef();
                }
                else if (NodeType.IsLogic(pNode))
                {
                    value = new Logic();
                }
                else if (NodeType.IsLogicRef(pNode))
                {
                    value = new LogicRef();
                }
                else if (NodeType.IsHeaderHistory(pNode))
                {
                    value = new HeaderHistory();
                }
                else if (NodeType.IsAddress(pNode))
                {
                    value = new Address();
                }
                else if (NodeType.IsAddressP(pNode))
                {
                    value = new AddressP();
                }
                else if (NodeType.IsHistoryItem(pNode))
                {
                    value = new HistoryItem();
                }
                else if (NodeType.IsProtNs(pNode))
                {
                    value = new ProtNs();
                }
                else if (NodeType.IsIED(pNode))
                {
                    value = new IED();
                }
                else if (NodeType.IsIEDName(pNode))
                {
                    value = new IEDName();
                }
                else if (NodeType.IsInputs(pNode))
                {
                    value = new Inputs();
                }
                else if (NodeType.IsPhysConn(pNode))
                {
                    value = new PhysConn();
                }
                else if (NodeType.IsRptEnabled(pNode))
                {
                    value = new RptEnabled();
                }
                else if (NodeType.IsSecurityCert(pNode))
                {
                    value = new SecurityCert();
                }
                else if (NodeType.IsSMV(pNode))
                {
                    value = new SMV();
                }
                else if (NodeType.IsText(pNode))
                {
                    value = new Text();
                }
                else if (NodeType.IsPrivate(pNode))
                {
                    value = new Private();
                }
                else if (NodeType.IsSubNetwork(pNode))
                {
                    value = new SubNetwork();
                }
                else if (NodeType.IsServices(pNode))
                {
                    value = new Services();
                }
                else if (NodeType.IsServiceDynAssociation(pNode))
                {
                    value = new ServiceDynAssociation();
                }
                else if (NodeType.IsServiceSettingGroups(pNode))
                {
                    value = new ServiceSettingGroups();
                }
                else if (NodeType.IsServiceGetDirectory(pNode))
                {
                    value = new ServiceGetDirectory();
                }
                else if (NodeType.IsServiceGetDataObjectDefinition(pNode))
                {
                    value = new ServiceGetDataObjectDefinition();
                }
                else if (NodeType.IsServiceDataObjectDirectory(pNode))
                {
                    value = new ServiceDataObjectDirectory();
                }
                else if (NodeType.IsServiceGetDataSetValue(pNode))
                {
                    value = new ServiceGetDataSetValue();
                }
                else if (NodeType.IsServiceSetDataSetValue(pNode))
                {
                    value = new ServiceSetDataSetValue();
                }
                else if (NodeType.IsServiceDataSetDirectory(pNode))
                {
                    value = new ServiceDataSetDirectory();
                }
                else if (NodeType.IsServiceConfDataSet(pNode))
                {
                    value = new ServiceConfDataSet();
                }
                else if (NodeType.IsServiceDynDataSet(pNode))
                {
                    value = new ServiceDynDataSet();
                }
                else if (NodeType.IsServiceReadWrite(pNode))
                {
                    value = new ServiceReadWrite();
                }
                else if (NodeType.IsServiceTimerActivatedControl(pNode))
                {
                    value = new ServiceTimerActivatedControl();
                }
                else if (NodeType.IsServiceConfReportControl(pNode))
                {
                    value = new ServiceConfReportControl();
                }
                else if (NodeType.IsServiceGetCBValues(pNode))
                {
                    value = new ServiceGetCBValues();
                }
                else if (NodeType.IsServiceConfLogControl(pNode))
                {
                    value = new ServiceConfLogControl();
                }
                else if (NodeType.IsServiceReportSettings(pNode))
                {
                    value = new ServiceReportSettings();
                }
                else if (NodeType.IsServiceLogSettings(pNode))
                {
                    value = new ServiceLogSettings();
                }
                else if (NodeType.IsServiceGSESettings(pNode))
                {
                    value = new ServiceGSESettings();
                }
                else if (NodeType.IsServiceSMVSettings(pNode))
                {
                    value = new ServiceSMVSettings();
                }
                else if (NodeType.IsServiceGSEDir(pNode))
                {
                    value = new ServiceGSEDir();
                }
                else if (NodeType.IsServiceGOOSE(pNode))
                {
                    value = new ServiceGOOSE();
                }
                else if (NodeType.IsServiceGSSE(pNode))
                {
                    value = new ServiceGSSE();
                }
                else if (NodeType.IsServiceSMVsc(pNode))
                {
                    value = new ServiceSMVsc();
                }
                else if (NodeType.IsServiceFileHandling(pNode))
                {
                    value = new ServiceFileHandling();
                }
                else if (NodeType.IsServiceClientServices(pNode))
                {
                    value = new ServiceClientServices();
                }
                else if (NodeType.IsServiceConfLdName(pNode))
                {
                    value = new ServiceConfLdName();
                }
                else if (NodeType.IsServiceSupSubscription(pNode))
                {
                    value = new ServiceSupSubscription();
                }
                else if (NodeType.IsServiceConfSigRef(pNode))
                {
                    value = new ServiceConfSigRef();
                }
                else if (NodeType.IsServiceConfLNs(pNode))
                {
                    value = new ServiceConfLNs();
                }
                else if (NodeType.IsServiceSettingGroupsSGEdit(pNode))
                {
                    value = new ServiceSettingGroupsSGEdit();
                }
                else if (NodeType.IsServiceSettingGroupsConfSG(pNode))
                {
                    value = new ServiceSettingGroupsConfSG();
                }
                else if (NodeType.IsXMLAnyElement(pNode))
                {
                    value = new XMLAnyElement();
                }
                // A node that matches none of the type tests ends here; nothing is added to the
                // map, so a later call for the same node will throw again.
                if (value == null)
                {
                    throw new Exception("Object Manager Unknown Object Type");
                }
                // Tag the Node with a reference to its wrapper object.
                Node pModelNode = (Node)value;
                // Attaching before the map insert means the wrapper already holds its native
                // pointer, which Remove needs to find the key again.
                pModelNode.Attach(pNode);
                pModelNode.ObjManager = this;

                // Add object to the object map.
                IntPtr pKey = (IntPtr)(void*)pNode;
                // The indexer is used rather than Add; since the lookup above ran under the same
                // lock, the key cannot already be present at this point.
                m_objectMap[pKey] = value;
                return value;
            }
        }

        /// <summary>
        /// Removes the Object from the Object Map
        /// </summary>
        /// <param name="node">The node to remove, must be a valid reference to a wrapper object</param>
        public virtual void Remove(Node node)
        {
            // The lock is taken on the map before the null check, so a Remove after Destroy has
            // set the map to null will fail when the lock is built instead of returning at the
            // null check below.
            using (msclr.@lock l = new msclr.@lock(m_objectMap))
            {
                if (node == null)
                {
                    return;
                }
                if (m_objectMap == null)
                {
                    return;
                }
                // Get the dallevik61850::Node * from the object, so it can be located in Object Map.
                dallevik61850.Node* dallevikNode = node.GetNode();
                // Remove the Object from the Map if it exists.
                if (dallevikNode != null)
                {
                    IntPtr pKey = (IntPtr)(void*)dallevikNode;
                    // The wrapper is removed from the map before its children are walked, so a
                    // child that points back to this node cannot find it in the map again.
                    m_objectMap.Remove(pKey);
                    // Recursively remove all the children.
                    if (node.Children != null)
                    {
                        // Children are walked from the end towards the start so the list can
                        // shrink during the loop without skipping an entry.
                        for (int x = node.Children.Count - 1; x >= 0; x--)
                        {
                            // The lock is taken again on each recursive call; this works because
                            // the same thread already holds it.
                            this.Remove(node.Children[x]);
                        }
                    }
                    // The native pointer is cleared last, because GetNode is needed above to
                    // compute the key; after this a second Remove on the same wrapper does
                    // nothing.
                    node.ClearNode();
                }
            }
        }

        ///<summary>Disposes the resources used by this instance.</summary>
        internal virtual void Destroy()
        {
            // A second call finds the map already null and does nothing, so Destroy can run more
            // than once.
            if (m_objectMap != null)
            {
                Clear();
                // A Dictionary does not implement IDisposable, so this cast yields null and only
                // dropping the reference takes effect.
                IDisposable disp = m_objectMap as IDisposable;
                if (disp != null)
                {
                    disp.Dispose();
                }
                m_objectMap = null;
            }
        }

        /// <summary>
        /// Clears the Object Map, releases all unmanaged resources.
        /// </summary>
        internal void Clear()
        {
            using (msclr.@lock l = new msclr.@lock(m_objectMap))
            {
                // Each wrapper is disposed while the enumeration is still running; if a Dispose
                // call removes entries from this map, the enumerator throws, so the map is only
                // emptied in one go afterwards.
                foreach (KeyValuePair<IntPtr, Object> kvp in m_objectMap)
                {
                    IDisposable disp = kvp.Value as IDisposable;
                    if (disp != null)
                    {
                        disp.Dispose();
                    }
                }
                m_objectMap.Clear();
            }
        }

        #region Dispose
        /// <summary>Disp</summary>
        /// <remarks>This method is protected by default.</remarks>
        protected virtual void Dispose(
            [MarshalAs(UnmanagedType.U1)]
                bool bDisposing)
        {
            if (bDisposing)
            {
                this.Destroy();
            }
        }

        ///<summary>Disposes the resources used by this instance.</summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion Dispose
    }
}
