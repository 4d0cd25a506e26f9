/*
 * Maps each native dallevik61850::Node pointer to a single managed wrapper, so repeated lookups
 * for the same pointer return the same object. GetObject builds a wrapper the first time it sees a
 * pointer by testing the node against a chain of type predicates, attaches the pointer and a
 * back-reference to this manager, and stores it under the pointer value. Remove takes a wrapper
 * and, recursively, its children out of the map and detaches their pointers; Node.ClearChildren
 * calls back into it. Clear disposes every wrapper and empties the map, and Destroy then drops the
 * map, after which Remove does nothing. Lookups, inserts and removals run while holding a lock on
 * the map object.
 */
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
            // Keys are native node addresses stored as IntPtr, each paired with the wrapper
            // GetObject built for that address.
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
                // A null pointer returns null before the lock is taken, so callers get null rather
                // than an exception and GetObject never stores an entry under a zero key.
                return null;
            }
            // The lock is released when the using block ends, including on the early return of a
            // found wrapper and on the exception for an unknown type, so a failed creation leaves
            // the map unchanged and unlocked.
            using (msclr.@lock l = new msclr.@lock(m_objectMap))
            {
                value = null;
                // The pointer's address is the key, so two calls with the same pointer return the
                // same wrapper, while a different pointer to an equal native node gets a wrapper
                // of its own.
                IntPtr key = (IntPtr)(void*)pNode;
                // Lookup according to Node ptr.
                if (m_objectMap.TryGetValue(key, out value))
                {
                    // A found wrapper is returned as it is; its attached pointer and manager
                    // reference from creation are not set again.
                    return value;
                }
                // Node not in object map, much be a new one, so create a new object.
                if (dallevik61850.NodeType.IsEnumType(pNode))
                {
                    // The tests run in order and the first predicate that holds picks the type, so
                    // moving a test changes which wrapper a node gets whenever it satisfies more
                    // than one predicate.
                    value = new EnumType();
                }
                else if (dallevik61850.NodeType.Isi61850RootNode(pNode))
                {
                    value = new i61850RootNode();
                }
                else if (dallevik61850.NodeType.IsDataSet(pNode))
                {
                    value = new DataSet();
                }
                else if (dallevik61850.NodeType.IsDataSetMember(pNode))
                {
                    value = new DataSetMember();
                }
                else if (dallevik61850.NodeType.IsGOOSEControl(pNode))
                {
                    value = new GOOSEControl();
                }
                else if (dallevik61850.NodeType.IsLogControl(pNode))
                {
                    value = new LogControl();
                }
                else if (dallevik61850.NodeType.IsSampledValueControlM(pNode)
                         || dallevik61850.NodeType.IsSampledValueControlU(pNode))
                {
                    // Both sampled value control predicates lead to the one SampledValueControl
                    // wrapper.
                    value = new SampledValueControl();
                }
                else if (dallevik61850.NodeType.IsLogicalDevice(pNode))
                {
                    value = new LogicalDevice();
                }
                else if (dallevik61850.NodeType.IsLogicalNode0(pNode))
                {
                    // LogicalNode0 is tested before LogicalNode, so a node for which both
                    // predicates hold is wrapped as a LogicalNode0.
                    value = new LogicalNode0();
                }
                else if (dallevik61850.NodeType.IsLogicalNode(pNode))
                {
                    value = new LogicalNode();
                }
                else if (dallevik61850.NodeType.IsReportControl(pNode))
                {
                    value = new ReportControl();
                }
                else if (dallevik61850.NodeType.IsSettingControl(pNode))
                {
                    value = new SettingControl();
                }
                else if (dallevik61850.NodeType.IsDataAttribute(pNode))
                {
                    // DataAttribute is tested ahead of DataObject, so a node matching both is
                    // wrapped as a DataAttribute.
                    value = new DataAttribute();
                }
                else if (dallevik61850.NodeType.IsDataObject(pNode))
                {
                    value = new DataObject();
                }
                else if (dallevik61850.NodeType.IsLog(pNode))
                {
                    value = new Log();
                }
                else if (dallevik61850.NodeType.IsAccessPoint(pNode))
                {
                    value = new AccessPoint();
                }
                else if (dallevik61850.NodeType.IsAPServer(pNode))
                {
                    value = new APServer();
                }
                else if (dallevik61850.NodeType.IsAssociation(pNode))
                {
                    value = new Association();
                }
                else if (dallevik61850.NodeType.IsClientLN(pNode))
                {
                    value = new ClientLN();
                }
                else if (dallevik61850.NodeType.IsCommunication(pNode))
                {
                    value = new Communication();
                }
                else if (dallevik61850.NodeType.IsConnectedAP(pNode))
                {
                    value = new ConnectedAP();
                }
                else if (dallevik61850.NodeType.IsGOOSESecurity(pNode))
                {
                    value = new GOOSESecurity();
                }
                else if (dallevik61850.NodeType.IsSMVSecurity(pNode))
                {
                    value = new SMVSecurity();
                }
                else if (dallevik61850.NodeType.IsGSE(pNode))
                {
                    value = new GSE();
                }
                else if (dallevik61850.NodeType.IsHeader(pNode))
                {
                    value = new Header();
                }
                else if (dallevik61850.NodeType.IsExtRef(pNode))
                {
                    value = new ExtRef();
                }
                else if (dallevik61850.NodeType.IsLogic(pNode))
                {
                    value = new Logic();
                }
                else if (dallevik61850.NodeType.IsLogicRef(pNode))
                {
                    value = new LogicRef();
                }
                else if (dallevik61850.NodeType.IsHeaderHistory(pNode))
                {
                    value = new HeaderHistory();
                }
                else if (dallevik61850.NodeType.IsAddress(pNode))
                {
                    value = new Address();
                }
                else if (dallevik61850.NodeType.IsAddressP(pNode))
                {
                    value = new AddressP();
                }
                else if (dallevik61850.NodeType.IsHistoryItem(pNode))
                {
                    value = new HistoryItem();
                }
                else if (dallevik61850.NodeType.IsProtNs(pNode))
                {
                    value = new ProtNs();
                }
                else if (dallevik61850.NodeType.IsIED(pNode))
                {
                    value = new IED();
                }
                else if (dallevik61850.NodeType.IsIEDName(pNode))
                {
                    value = new IEDName();
                }
                else if (dallevik61850.NodeType.IsInputs(pNode))
                {
                    value = new Inputs();
                }
                else if (dallevik61850.NodeType.IsPhysConn(pNode))
                {
                    value = new PhysConn();
                }
                else if (dallevik61850.NodeType.IsRptEnabled(pNode))
                {
                    value = new RptEnabled();
                }
                else if (dallevik61850.NodeType.IsSecurityCert(pNode))
                {
                    value = new SecurityCert();
                }
                else if (dallevik61850.NodeType.IsSMV(pNode))
                {
                    value = new SMV();
                }
                else if (dallevik61850.NodeType.IsText(pNode))
                {
                    value = new Text();
                }
                else if (dallevik61850.NodeType.IsPrivate(pNode))
                {
                    value = new Private();
                }
                else if (dallevik61850.NodeType.IsSubNetwork(pNode))
                {
                    value = new SubNetwork();
                }
                else if (dallevik61850.NodeType.IsServices(pNode))
                {
                    value = new Services();
                }
                else if (dallevik61850.NodeType.IsServiceDynAssociation(pNode))
                {
                    value = new ServiceDynAssociation();
                }
                else if (dallevik61850.NodeType.IsServiceSettingGroups(pNode))
                {
                    value = new ServiceSettingGroups();
                }
                else if (dallevik61850.NodeType.IsServiceGetDirectory(pNode))
                {
                    value = new ServiceGetDirectory();
                }
                else if (dallevik61850.NodeType.IsServiceGetDataObjectDefinition(pNode))
                {
                    value = new ServiceGetDataObjectDefinition();
                }
                else if (dallevik61850.NodeType.IsServiceDataObjectDirectory(pNode))
                {
                    value = new ServiceDataObjectDirectory();
                }
                else if (dallevik61850.NodeType.IsServiceGetDataSetValue(pNode))
                {
                    value = new ServiceGetDataSetValue();
                }
                else if (dallevik61850.NodeType.IsServiceSetDataSetValue(pNode))
                {
                    value = new ServiceSetDataSetValue();
                }
                else if (dallevik61850.NodeType.IsServiceDataSetDirectory(pNode))
                {
                    value = new ServiceDataSetDirectory();
                }
                else if (dallevik61850.NodeType.IsServiceConfDataSet(pNode))
                {
                    value = new ServiceConfDataSet();
                }
                else if (dallevik61850.NodeType.IsServiceDynDataSet(pNode))
                {
                    value = new ServiceDynDataSet();
                }
                else if (dallevik61850.NodeType.IsServiceReadWrite(pNode))
                {
                    value = new ServiceReadWrite();
                }
                else if (dallevik61850.NodeType.IsServiceTimerActivatedControl(pNode))
                {
                    value = new ServiceTimerActivatedControl();
                }
                else if (dallevik61850.NodeType.IsServiceConfReportControl(pNode))
                {
                    value = new ServiceConfReportControl();
                }
                else if (dallevik61850.NodeType.IsServiceGetCBValues(pNode))
                {
                    value = new ServiceGetCBValues();
                }
                else if (dallevik61850.NodeType.IsServiceConfLogControl(pNode))
                {
                    value = new ServiceConfLogControl();
                }
                else if (dallevik61850.NodeType.IsServiceReportSettings(pNode))
                {
                    value = new ServiceReportSettings();
                }
                else if (dallevik61850.NodeType.IsServiceLogSettings(pNode))
                {
                    value = new ServiceLogSettings();
                }
                else if (dallevik61850.NodeType.IsServiceGSESettings(pNode))
                {
                    value = new ServiceGSESettings();
                }
                else if (dallevik61850.NodeType.IsServiceSMVSettings(pNode))
                {
                    value = new ServiceSMVSettings();
                }
                else if (dallevik61850.NodeType.IsServiceGSEDir(pNode))
                {
                    value = new ServiceGSEDir();
                }
                else if (dallevik61850.NodeType.IsServiceGOOSE(pNode))
                {
                    value = new ServiceGOOSE();
                }
                else if (dallevik61850.NodeType.IsServiceGSSE(pNode))
                {
                    value = new ServiceGSSE();
                }
                else if (dallevik61850.NodeType.IsServiceSMVsc(pNode))
                {
                    value = new ServiceSMVsc();
                }
                else if (dallevik61850.NodeType.IsServiceFileHandling(pNode))
                {
                    value = new ServiceFileHandling();
                }
                else if (dallevik61850.NodeType.IsServiceClientServices(pNode))
                {
                    value = new ServiceClientServices();
                }
                else if (dallevik61850.NodeType.IsServiceConfLdName(pNode))
                {
                    value = new ServiceConfLdName();
                }
                else if (dallevik61850.NodeType.IsServiceSupSubscription(pNode))
                {
                    value = new ServiceSupSubscription();
                }
                else if (dallevik61850.NodeType.IsServiceConfSigRef(pNode))
                {
                    value = new ServiceConfSigRef();
                }
                else if (dallevik61850.NodeType.IsServiceConfLNs(pNode))
                {
                    value = new ServiceConfLNs();
                }
                else if (dallevik61850.NodeType.IsServiceSettingGroupsSGEdit(pNode))
                {
                    value = new ServiceSettingGroupsSGEdit();
                }
                else if (dallevik61850.NodeType.IsServiceSettingGroupsConfSG(pNode))
                {
                    value = new ServiceSettingGroupsConfSG();
                }
                else if (dallevik61850.NodeType.IsXMLAnyElement(pNode))
                {
                    // A node kind with no branch in this chain falls through to the exception
                    // below.
                    value = new XMLAnyElement();
                }
                if (value == null)
                {
                    // Thrown before anything is attached or stored, so an unrecognised node leaves
                    // no entry in the map and a later call for the same pointer runs the whole
                    // chain again.
                    throw new Exception("Object Manager Unknown Object Type");
                }
                // Tag the Node with a reference to its wrapper object.
                Node pModelNode = (Node)value;
                // The cast requires each wrapper built above to derive from Node; Attach stores
                // pNode so that GetNode later yields the key Remove needs.
                pModelNode.Attach(pNode);
                // The back-reference lets the wrapper's ClearChildren call Remove on this manager
                // for each child; a wrapper without it clears its child list without touching the
                // map.
                pModelNode.ObjManager = this;

                // Add object to the object map.
                IntPtr pKey = (IntPtr)(void*)pNode;
                // The lookup failed earlier under this same lock, so this assignment adds a new
                // entry and replaces no existing wrapper.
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
            // A Remove after Destroy has set the map to null returns before the lock is built.
            if (m_objectMap == null)
            {
                return;
            }
            using (msclr.@lock l = new msclr.@lock(m_objectMap))
            {
                if (node == null)
                {
                    // A null node is checked inside the lock, so it still takes and releases the
                    // lock before returning with no change.
                    return;
                }
                // Get the dallevik61850::Node * from the object, so it can be located in Object Map.
                dallevik61850.Node* dallevikNode = node.GetNode();
                // Remove the Object from the Map if it exists.
                if (dallevikNode != null)
                {
                    // Dictionary.Remove returns false rather than throwing when the key is absent,
                    // so for a pointer not in the map the children and ClearNode below still run.
                    IntPtr pKey = (IntPtr)(void*)dallevikNode;
                    m_objectMap.Remove(pKey);
                    // Recursively remove all the children.
                    if (node.Children != null)
                    {
                        // Children are visited from the last index down to zero, and each nested
                        // Remove takes the same lock again on this thread while the outer call
                        // still holds it.
                        for (int x = node.Children.Count - 1; x >= 0; x--)
                        {
                            this.Remove(node.Children[x]);
                        }
                    }
                    // Clearing the pointer last makes a repeat Remove of this wrapper skip the map
                    // work, because GetNode then yields null. For example, a parent's Dispose
                    // removes its children and grandchildren; when Clear later disposes a child,
                    // that child's Remove calls for its grandchildren find null pointers and do
                    // nothing. Remove neither disposes the wrapper nor empties its child list.
                    node.ClearNode();
                }
            }
        }

        ///<summary>Disposes the resources used by this instance.</summary>
        internal virtual void Destroy()
        {
            // The body runs only while the map exists, so a second Destroy, such as Dispose after
            // an explicit Destroy, does nothing.
            if (m_objectMap != null)
            {
                // Clear runs first so that every wrapper is disposed while the map still exists
                // for their Remove calls to reach.
                Clear();
                IDisposable disp = m_objectMap as IDisposable;
                if (disp != null)
                {
                    disp.Dispose();
                }
                // With the map null, Remove returns at once; GetObject and Clear read the map
                // without a null check, so they depend on running before this point.
                m_objectMap = null;
            }
        }

        /// <summary>
        /// Clears the Object Map, releases all unmanaged resources.
        /// </summary>
        internal void Clear()
        {
            // Clear takes the lock itself; Destroy calls it without holding the lock.
            using (msclr.@lock l = new msclr.@lock(m_objectMap))
            {
                // The wrappers are disposed from a copy of the map, because a node's Dispose
                // removes its children from the map; the map is emptied in one go afterwards.
                foreach (KeyValuePair<IntPtr, Object> kvp in new List<KeyValuePair<IntPtr, Object>>(m_objectMap))
                {
                    // Values stored by GetObject are Node wrappers, which implement IDisposable,
                    // so this test passes for them; any value that is not IDisposable is skipped.
                    IDisposable disp = kvp.Value as IDisposable;
                    if (disp != null)
                    {
                        // Disposing a Node wrapper clears its tag, user data and children and
                        // calls Remove for each child. That Remove takes the children out of the
                        // live map and clears their pointers, while the copy still holds them, so
                        // they are disposed in their turn.
                        disp.Dispose();
                    }
                }
                // After this, GetObject builds fresh wrappers for pointers it has seen before,
                // since the old wrappers are gone from the map.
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
                // Only the managed path does any work; when bDisposing is false, nothing runs
                // here.
                this.Destroy();
            }
        }

        ///<summary>Disposes the resources used by this instance.</summary>
        public void Dispose()
        {
            // Calling Dispose more than once is harmless, because Destroy checks the map before
            // doing anything.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion Dispose
    }
}
