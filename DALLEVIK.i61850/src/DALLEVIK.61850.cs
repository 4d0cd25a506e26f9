/*
 * Declares managed wrappers that hold pointers to native dallevik61850 structures, a family of SCL
 * model node types, and the flag enums and option types used by client and server connections.
 * Several wrappers share one disposal shape: the public Dispose calls Dispose(true) and then
 * suppresses finalization, and Dispose(bool) sends true to ReleaseManaged and false to
 * ReleaseNative. Derived classes run their own cleanup inside try and hand on to the base in
 * finally, so the base step runs even when theirs throws. i61850Base lists the logical devices
 * found in its Model and raises a point-change event. XMLReadOptions stores all of its boolean
 * settings as bits of one ReadOptions value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using DALLEVIK;
using DALLEVIK.i61850;
using DALLEVIK.i61850.Client;
using DALLEVIK.i61850.Common;
using DALLEVIK.i61850.Model;
using DALLEVIK.i61850.Model.SCL;
using DALLEVIK.i61850.Server;

namespace DALLEVIK.i61850
{
    namespace Common
    {
        public partial class ClientConnectInfo : IDisposable
        {
            /// <summary>
            /// Chooses the comparison by the exact runtime type of obj. Another ClientConnectInfo
            /// is compared through the native ClientConnectInfoEquals on both m_clientAddress
            /// pointers. A ClientSevenLayerAddress is compared field by field. Anything else,
            /// including null, is unequal. Because GetType is tested with ==, a subclass of either
            /// type does not match and falls through to false.
            /// </summary>
            [return: MarshalAs(UnmanagedType.U1)]
            public override unsafe bool Equals(object obj)
            {
                if (obj == null)
                    return false;
                if (obj.GetType() == typeof(ClientConnectInfo))
                {
                    ClientConnectInfo left = (ClientConnectInfo)obj;
                    return NativeMethods.ClientConnectInfoEquals(this.m_clientAddress, left.m_clientAddress);
                }
                if (obj.GetType() == typeof(DALLEVIK.i61850.Client.ClientSevenLayerAddress))
                {
                    DALLEVIK.i61850.Client.ClientSevenLayerAddress right = (DALLEVIK.i61850.Client.ClientSevenLayerAddress)obj;
                    // The negated OR is true only when all seven properties match. The first
                    // mismatch short-circuits the remaining comparisons. For example, equal
                    // selectors but a different ClientAppTitle returns false.
                    return !(this.ClientAPInvokeID != right.ClientAPInvokeID || this.ClientAEInvokeID != right.ClientAEInvokeID || this.ClientAppTitle != right.ClientAppTitle || this.ClientAEQualifier != right.ClientAEQualifier || this.ClientSSelector != right.ClientSSelector || this.ClientPSelector != right.ClientPSelector || this.ClientTSelector != right.ClientTSelector);
                }
                return false;
            }

            /// <summary>
            /// Native connection-info structure; Equals passes this pointer, not the managed
            /// object, to the native comparison.
            /// </summary>
            internal unsafe dallevik61850.ClientConnectInfo* m_clientAddress;
            internal bool m_free;
            /// <summary>
            /// Parameterless construction always fails. The flag is reset and an Exception is
            /// thrown, so no instance can be obtained through this constructor.
            /// </summary>
            internal ClientConnectInfo()
            {
                this.m_free = false;
                throw new Exception("No default constructor");
            }

            /// <summary>
            /// disposing true, which comes from Dispose(), runs only ReleaseManaged. False runs
            /// only ReleaseNative. The two release steps never run in the same call.
            /// </summary>
            [HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    this.ReleaseManaged();
                }
                else
                {
                    this.ReleaseNative();
                }
            }

            /// <summary>
            /// After the managed path runs, SuppressFinalize stops any finalizer registered for
            /// this object from running later.
            /// </summary>
            public void Dispose()
            {
                this.Dispose(true);
                GC.SuppressFinalize(this);
            }
        }
    }

    namespace Client
    {
        /// <summary>
        /// Wraps a native control-point pointer and the ObjectManager it was created with.
        /// Dispose(bool) is empty, so disposing an instance releases nothing held by this class.
        /// </summary>
        public class ClientControlPoint : IDisposable
        {
            /// <summary>
            /// Each value is a distinct bit, so values can be combined; for example SBOw | Oper is
            /// 6. No member is defined for 0 or 1.
            /// </summary>
            [Flags]
            public enum ControlPointType
            {
                SBOw = 2,
                Oper = 4,
                Cancel = 8
            }

            /// <summary>
            /// Stores both arguments exactly as given; neither the pointer nor the manager is
            /// checked for null.
            /// </summary>
            internal unsafe ClientControlPoint(dallevik61850.ClientControlPoint* clientClientControlPoint, ObjectManager objManager)
            {
                this.m_objMgr = objManager;
                this.m_clientClientControlPoint = clientClientControlPoint;
            }

            /// <summary>
            /// Clears both fields and then always throws, so the two-argument constructor is the
            /// only working way to build an instance.
            /// </summary>
            internal unsafe ClientControlPoint()
            {
                this.m_clientClientControlPoint = null;
                this.m_objMgr = null;
                throw new Exception("No default constructor");
            }

            private unsafe dallevik61850.ClientControlPoint* m_clientClientControlPoint;
            private ObjectManager m_objMgr;
            /// <summary>
            /// Has an empty body. Both Dispose(true) and any false call return without touching
            /// m_clientClientControlPoint or m_objMgr.
            /// </summary>
            [HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
            }

            public void Dispose()
            {
                this.Dispose(true);
                GC.SuppressFinalize(this);
            }
        }
    }

    namespace Model
    {
        namespace SCL
        {
            /// <summary>
            /// Logic, like the other SCL node classes below, adds no members to Node. It has only
            /// an internal constructor, so instances can be created only inside this assembly.
            /// </summary>
            public class Logic : Node
            {
                internal Logic()
                {
                }
            }
        }
    }

    namespace Model
    {
        namespace SCL
        {
            public class LogicRef : Node
            {
                internal LogicRef()
                {
                }
            }
        }
    }

    namespace Model
    {
        /// <summary>
        /// The zero-suffixed logical node type adds only its own disposal step on top of
        /// LogicalNode.
        /// </summary>
        public class LogicalNode0 : LogicalNode
        {
            /// <summary>
            /// Empty, so the try block in Dispose(true) currently performs no local cleanup before
            /// the base call.
            /// </summary>
            private void ReleaseManaged()
            {
            }

            internal LogicalNode0()
            {
            }

            /// <summary>
            /// With disposing true, the local ReleaseManaged runs in try and LogicalNode's
            /// Dispose(true) runs in finally. The base cleanup therefore still happens if the local
            /// step throws. With false, the call goes straight to the base with no local step.
            /// </summary>
            [HandleProcessCorruptedStateExceptions]
            protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    try
                    {
                        this.ReleaseManaged();
                    }
                    finally
                    {
                        base.Dispose(true);
                    }
                }
                else
                {
                    base.Dispose(false);
                }
            }
        }
    }

    namespace Model
    {
        namespace SCL
        {
            public class Private : Node
            {
                internal Private()
                {
                }
            }
        }
    }

    namespace Model
    {
        namespace SCL
        {
            public class Text : Node
            {
                internal Text()
                {
                }
            }
        }
    }

    namespace Model
    {
        namespace SCL
        {
            public class GSE : Node
            {
                internal GSE()
                {
                }
            }
        }
    }

    namespace Model
    {
        namespace SCL
        {
            public class Inputs : Node
            {
                internal Inputs()
                {
                }
            }
        }
    }

    namespace Model
    {
        namespace SCL
        {
            public class IEDName : Node
            {
                internal IEDName()
                {
                }
            }
        }
    }

    namespace Model
    {
        namespace SCL
        {
            public class ProtNs : Node
            {
                internal ProtNs()
                {
                }
            }
        }
    }

    namespace Model
    {
        namespace SCL
        {
            public class IED : Node
            {
                internal IED()
                {
                }
            }
        }
    }

    namespace Model
    {
        namespace SCL
        {
            public class HeaderHistory : Node
            {
                internal HeaderHistory()
                {
                }
            }
        }
    }

    namespace Model
    {
        namespace SCL
        {
            public class HistoryItem : Node
            {
                internal HistoryItem()
                {
                }
            }
        }
    }

    namespace Model
    {
        namespace SCL
        {
            /// <summary>
            /// Serves as a shared base, so SMVSecurity and GOOSESecurity instances are also
            /// Security and Node instances.
            /// </summary>
            public class Security : Node
            {
                internal Security()
                {
                }
            }

            public class SMVSecurity : Security
            {
                /// <summary>
                /// The explicit base() call is the same as the implicit one and runs Security's
                /// internal constructor.
                /// </summary>
                internal SMVSecurity() : base()
                {
                }
            }

            public class GOOSESecurity : Security
            {
                internal GOOSESecurity() : base()
                {
                }
            }
        }
    }

    namespace Model
    {
        namespace SCL
        {
            public class ConnectedAP : Node
            {
                internal ConnectedAP()
                {
                }
            }
        }
    }

    namespace Model
    {
        namespace SCL
        {
            public class ClientLN : Node
            {
                internal ClientLN()
                {
                }
            }
        }
    }

    namespace Model
    {
        namespace SCL
        {
            public class Association : Node
            {
                /// <summary>
                /// The values follow declaration order: preestablished is 0 and predefined is 1.
                /// </summary>
                public enum ASSOCIATIONKIND
                {
                    preestablished,
                    predefined
                }

                internal Association()
                {
                }
            }
        }
    }

    namespace Model
    {
        namespace SCL
        {
            public class Address : Node
            {
                internal Address()
                {
                }
            }
        }
    }

    namespace Model
    {
        namespace SCL
        {
            public class APServer : Node
            {
                internal APServer()
                {
                }
            }
        }
    }

    namespace Model
    {
        namespace SCL
        {
            public class AccessPoint : Node
            {
                internal AccessPoint()
                {
                }
            }
        }
    }

    namespace Model
    {
        namespace SCL
        {
            public class Services : Node
            {
                internal Services()
                {
                }
            }
        }
    }

    namespace Model
    {
        namespace SCL
        {
            public class ServiceClientServices : Node
            {
                internal ServiceClientServices()
                {
                }
            }
        }
    }

    namespace Model
    {
        namespace SCL
        {
            public class ServiceConfLNs : Node
            {
                internal ServiceConfLNs()
                {
                }
            }

            public class tServiceSettings : Node
            {
                /// <summary>
                /// The values follow declaration order: Dyn is 0, Conf is 1 and Fix is 2.
                /// </summary>
                public enum ServiceSetting
                {
                    Dyn,
                    Conf,
                    Fix
                }

                internal tServiceSettings()
                {
                }
            }

            public class tServiceWithMax : Node
            {
                internal tServiceWithMax()
                {
                }
            }

            public class ServiceGetDirectory : Node
            {
                internal ServiceGetDirectory()
                {
                }
            }

            public class ServiceGetDataObjectDefinition : Node
            {
                internal ServiceGetDataObjectDefinition()
                {
                }
            }

            public class ServiceDataObjectDirectory : Node
            {
                internal ServiceDataObjectDirectory()
                {
                }
            }

            public class ServiceGetDataSetValue : Node
            {
                internal ServiceGetDataSetValue()
                {
                }
            }

            public class ServiceSetDataSetValue : Node
            {
                internal ServiceSetDataSetValue()
                {
                }
            }

            public class ServiceDataSetDirectory : Node
            {
                internal ServiceDataSetDirectory()
                {
                }
            }

            public class ServiceReadWrite : Node
            {
                internal ServiceReadWrite()
                {
                }
            }

            public class ServiceTimerActivatedControl : Node
            {
                internal ServiceTimerActivatedControl()
                {
                }
            }

            public class ServiceGetCBValues : Node
            {
                internal ServiceGetCBValues()
                {
                }
            }

            public class ServiceGSEDir : Node
            {
                internal ServiceGSEDir()
                {
                }
            }

            public class ServiceFileHandling : Node
            {
                internal ServiceFileHandling()
                {
                }
            }

            public class ServiceConfLdName : Node
            {
                internal ServiceConfLdName()
                {
                }
            }

            public class ServiceSettingGroups : Node
            {
                internal ServiceSettingGroups()
                {
                }
            }

            public class ServiceSettingGroupsConfSG : Node
            {
                internal ServiceSettingGroupsConfSG()
                {
                }
            }

            public class ServiceSettingGroupsSGEdit : Node
            {
                internal ServiceSettingGroupsSGEdit()
                {
                }
            }
        }
    }

    namespace Model
    {
        namespace SCL
        {
            public class PhysConn : Node
            {
                internal PhysConn()
                {
                }
            }

            public class SecurityCert : Node
            {
                internal SecurityCert()
                {
                }
            }

            public class RptEnabled : Node
            {
                internal RptEnabled()
                {
                }
            }

            public class SMV : Node
            {
                internal SMV()
                {
                }
            }

            public class SubNetwork : Node
            {
                internal SubNetwork()
                {
                }
            }

            public class XMLAnyElement : Node
            {
                internal XMLAnyElement()
                {
                }
            }
        }
    }

    namespace Common
    {
        public partial class ConnectionBase : IDisposable
        {
            /// <summary>
            /// The values are powers of two, so they can be OR-ed together; for example i61850 |
            /// Client is 9 and Server | Listen is 132. None is 0, the empty set.
            /// </summary>
            [Flags]
            internal enum CPlusPlusType
            {
                None = 0,
                i61850 = 1,
                Tase2 = 2,
                Server = 4,
                Client = 8,
                Test = 16,
                Peer = 32,
                ModelBuilder = 64,
                Listen = 128
            }

            /// <summary>
            /// Two wrappers count as equal when they hold the same native pointer, regardless of
            /// managed identity. conBase must not be null, because its field is read directly.
            /// </summary>
            [return: MarshalAs(UnmanagedType.U1)]
            public virtual unsafe bool IsEqualTo(ConnectionBase conBase)
            { return conBase.m_connectionBase == this.m_connectionBase; }

            /// <summary>
            /// Forwards to the native connection when one exists. With a null m_connectionBase the
            /// getter reports false and the setter does nothing, so a value set before the native
            /// connection exists is not stored.
            /// </summary>
            public unsafe bool EnableTPLogging
            {
                [return: MarshalAs(UnmanagedType.U1)] get
                {
                    return m_connectionBase != null && NativeMethods.GetEnableTPLogging(m_connectionBase);
                }

                [param: MarshalAs(UnmanagedType.U1)] set
                {
                    if (m_connectionBase != null)
                    {
                        NativeMethods.SetEnableTPLogging(m_connectionBase, value);
                    }
                }
            }

            /// <summary>
            /// Read-only access to the manager that subclasses assign through the protected
            /// m_objectManager field.
            /// </summary>
            internal ObjectManager ObjMngr { get { return this.m_objectManager; } }
            /// <summary>
            /// Static, so one map keyed by IntPtr is shared by every ConnectionBase and subclass
            /// instance for the life of the process.
            /// </summary>
            protected static Dictionary<IntPtr, ConnectionBase> m_connections = new Dictionary<IntPtr, ConnectionBase>();

            /// <summary>
            /// Hands out the same raw pointer that IsEqualTo compares. This does not transfer
            /// ownership of the native object.
            /// </summary>
            internal unsafe dallevik61850.ConnectionBase* GetConnection() { return this.m_connectionBase; }

            protected unsafe dallevik61850.ConnectionBase* m_connectionBase;

            protected ObjectManager m_objectManager;

            /// <summary>
            /// Same routing as the other wrappers: true runs only ReleaseManaged and false runs
            /// only ReleaseNative. i61850Base reaches this through base.Dispose after its own step.
            /// </summary>
            [HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    this.ReleaseManaged();
                }
                else
                {
                    this.ReleaseNative();
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                GC.SuppressFinalize(this);
            }
        }
    }

    namespace Common
    {
        public partial class i61850Base : ConnectionBase
        {
            /// <summary>
            /// Handlers receive the PointChangeInfo passed to raise_PointChangeEvent.
            /// </summary>
            public delegate void PointChangeDelegate(PointChangeInfo pci);

            /// <summary>
            /// The values follow declaration order, from IDLE at 0 to DISCONNECTED at 9.
            /// SecurityStatistics stores one of them in its state field.
            /// </summary>
            public enum SecurityStatistics_TLS_State
            {
                SecurityStatistics_TLS_IDLE,
                SecurityStatistics_TLS_CONNECTING,
                SecurityStatistics_TLS_ACCEPTING,
                SecurityStatistics_TLS_READY,
                SecurityStatistics_TLS_READY_WANT_READ,
                SecurityStatistics_TLS_READY_WANT_WRITE,
                SecurityStatistics_TLS_RENEGOTIATING,
                SecurityStatistics_TLS_FAILED,
                SecurityStatistics_TLS_DISCONNECTING,
                SecurityStatistics_TLS_DISCONNECTED
            }

            /// <summary>
            /// The values follow declaration order, from SELECT_NONE at 0 to SELECT_WANT_ACCEPT at
            /// 4.
            /// </summary>
            public enum SecurityStatistics_TLS_SelectState
            {
                SecurityStatistics_TLS_SELECT_NONE,
                SecurityStatistics_TLS_SELECT_WANT_READ,
                SecurityStatistics_TLS_SELECT_WANT_WRITE,
                SecurityStatistics_TLS_SELECT_WANT_CONNECT,
                SecurityStatistics_TLS_SELECT_WANT_ACCEPT
            }

            /// <summary>
            /// Builds a new list on every read by walking Model.Children by index. It keeps the
            /// FullName of each LogicalDevice whose ExternRefType is None. For example, children
            /// [LD1 with None, LD2 with another ExtRefType, a non-device node] give a list holding
            /// only LD1's FullName. A null Children gives an empty list.
            /// </summary>
            public List<string> DeviceNames
            {
                get
                {
                    List<string> names = new List<string>();
                    int index = 0;
                    if (this.Model.Children != null)
                    {
                        while (index < this.Model.Children.Count)
                        {
                            Node node = this.Model.Children[index];
                            if (node is DALLEVIK.i61850.Model.LogicalDevice && node.ExternRefType == Node.ExtRefType.None)
                            {
                                names.Add(node.FullName);
                            }
                            index = index + 1;
                            // Children is read again for every index, so this check stops the walk
                            // if the property becomes null partway through instead of failing on
                            // the next Count.
                            if (this.Model.Children == null)
                            {
                                break;
                            }
                        }
                    }
                    return names;
                }
            }

            /// <summary>
            /// Multicast backing store for PointChangeEvent; it is null while no handler is
            /// attached.
            /// </summary>
            private PointChangeDelegate m_pointChangeEvent;

            public event PointChangeDelegate PointChangeEvent
            {
                // Synchronized instance accessors lock on this object. A concurrent add and remove
                // therefore cannot overwrite each other's combined delegate.
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add { this.m_pointChangeEvent = (PointChangeDelegate)Delegate.Combine(this.m_pointChangeEvent, value); }

                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove { this.m_pointChangeEvent = (PointChangeDelegate)Delegate.Remove(this.m_pointChangeEvent, value); }
            }

            /// <summary>
            /// Copies the delegate to a local before testing it, so a handler removed between the
            /// null check and the call cannot cause a null invocation. Handlers run synchronously
            /// on the caller's thread in subscription order. An exception from one handler stops
            /// the remaining handlers and propagates to the caller.
            /// </summary>
            protected void raise_PointChangeEvent(PointChangeInfo info)
            {
                PointChangeDelegate PointChangeEvent = this.m_pointChangeEvent;
                if (PointChangeEvent != null)
                {
                    PointChangeEvent(info);
                }
            }

            /// <summary>
            /// Returns the stored m_pointChangeInfo reference without copying or creating a new
            /// object.
            /// </summary>
            internal PointChangeInfo PointChange { get { return this.m_pointChangeInfo; } }

            /// <summary>
            /// Plain holder of TLS link statistics exposed as public fields. The two readonly
            /// DallevikDateTime fields are the only members that Dispose acts on.
            /// </summary>
            public class SecurityStatistics : IDisposable
            {
                public i61850Base.SecurityStatistics_TLS_State state;

                public int last_error;

                public int rfc1006_state_when_error_occurred;

                public i61850Base.SecurityStatistics_TLS_SelectState select_state;

                public int socket_state;

                public readonly DallevikDateTime renegotiation_timer;

                public int renegotiation_counter;

                public bool renegotiation_requested;

                public readonly DallevikDateTime renegotiation_request_timeout;

                public bool pending_write;

                /// <summary>
                /// Has an empty body, so calling it releases nothing. Disposal happens only through
                /// Dispose.
                /// </summary>
                public void Release()
                {
                }

                /// <summary>
                /// Disposes renegotiation_request_timeout first and renegotiation_timer in finally,
                /// so the timer is still disposed if the first call throws. With disposing false,
                /// nothing is released.
                /// </summary>
                [HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        try
                        {
                            this.renegotiation_request_timeout.Dispose();
                        }
                        finally
                        {
                            this.renegotiation_timer.Dispose();
                        }
                    }
                }

                public void Dispose()
                {
                    this.Dispose(true);
                    GC.SuppressFinalize(this);
                }
            }
            PointChangeInfo m_pointChangeInfo;
            /// <summary>
            /// With disposing true, ReleaseManagedBase runs first and ConnectionBase's
            /// Dispose(true) runs in finally, which reaches ReleaseManaged. With false, only the
            /// base runs, which reaches ReleaseNative.
            /// </summary>
            [HandleProcessCorruptedStateExceptions]
            protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    try
                    {
                        this.ReleaseManagedBase();
                    }
                    finally
                    {
                        base.Dispose(true);
                    }
                }
                else
                {
                    base.Dispose(false);
                }
            }
        }
    }

    namespace Common
    {
        public partial class PointChangeInfo : IDisposable
        {
            /// <summary>
            /// Native point-change record that this wrapper refers to; PointChangeInfo only reads
            /// and forwards its contents.
            /// </summary>
            protected unsafe dallevik61850.PointChangeInfo* m_ptInfo;

            protected ConnectionBase m_base;

            protected PointChangeValue m_ptValue;

            public PointChangeValue PointValue { get { return this.m_ptValue; } }

            /// <summary>
            /// Returns the connection this change belongs to as the base type; callers cast if they
            /// need a specific subclass.
            /// </summary>
            public ConnectionBase GetConnectionBase() { return this.m_base; }

            /// <summary>
            /// Acts only when disposing is true and then calls ReleaseManaged. A false call does
            /// nothing in this class.
            /// </summary>
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    this.ReleaseManaged();
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                GC.SuppressFinalize(this);
            }
        }
    }

    namespace Common
    {
        public partial class PointChangeValue : IDisposable
        {
            private unsafe dallevik61850.Value* m_dallevikValue;

            private ObjectManager m_objManager;

            private Quality m_quality;

            private DallevikDateTime m_dallevikDateTime;

            /// <summary>
            /// Replaces both fields in one call, so the native value pointer and the ObjectManager
            /// stored with it always come from the same caller.
            /// </summary>
            internal unsafe void SetDALLEVIKValue(dallevik61850.Value* value, ObjectManager objManager)
            {
                this.m_dallevikValue = value;
                this.m_objManager = objManager;
            }

            private unsafe dallevik.NativeBuffer* strValue;
            /// <summary>
            /// True runs only ReleaseManaged and false runs only ReleaseNative, matching
            /// ConnectionBase.
            /// </summary>
            [HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    this.ReleaseManaged();
                }
                else
                {
                    this.ReleaseNative();
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                GC.SuppressFinalize(this);
            }
        }
    }

    namespace Server
    {
        public partial class ServerSevenLayerAddress : IDisposable
        {
            /// <summary>
            /// Seven consecutive single bits, from 0x80 up to 0x2000, so the values combine freely;
            /// for example T_SEL_CALLED | P_SEL_CALLED is 0x280. The bits below 0x80 are not used
            /// by this enum.
            /// </summary>
            [Flags]
            public enum Inclusion
            {
                T_SEL_CALLED = 0x80,
                S_SEL_CALLED = 0x100,
                P_SEL_CALLED = 0x200,
                AP_TTL_CALLED = 0x400,
                AE_QUA_CALLED = 0x800,
                AP_INV_CALLED = 0x1000,
                AE_INV_CALLED = 0x2000
            }

            /// <summary>
            /// Native seven-layer address wrapped by this object.
            /// </summary>
            internal unsafe dallevik61850.ServerSevenLayerAddress* m_stackAddress;

            internal bool m_free;
            /// <summary>
            /// Always throws after clearing the flag, so no address object can be built through
            /// this constructor.
            /// </summary>
            internal ServerSevenLayerAddress()
            {
                this.m_free = false;
                throw new Exception("No default constructor");
            }

            /// <summary>
            /// The early return gives the same split as an if/else: true runs ReleaseManaged and
            /// stops, while false runs ReleaseNative.
            /// </summary>
            [HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    this.ReleaseManaged();
                    return;
                }
                this.ReleaseNative();
            }

            public void Dispose()
            {
                this.Dispose(true);
                GC.SuppressFinalize(this);
            }
        }
    }

    namespace Server
    {
        public partial class ServerMMSConfig : IDisposable
        {
            /// <summary>
            /// Unlike the neighbouring wrappers, this parameterless constructor does not throw, so
            /// it leaves m_serverMMSConfig null and m_free false.
            /// </summary>
            internal ServerMMSConfig()
            {
            }

            private bool m_free;

            private unsafe dallevik61850.ServerMMSConfig* m_serverMMSConfig;
            /// <summary>
            /// True runs only ReleaseManaged and false runs only ReleaseNative.
            /// </summary>
            [HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    this.ReleaseManaged();
                    return;
                }
                this.ReleaseNative();
            }

            public void Dispose()
            {
                this.Dispose(true);
                GC.SuppressFinalize(this);
            }
        }
    }

    namespace Server
    {
        public partial class ServerConfiguration : IDisposable
        {
            /// <summary>
            /// Sub-configurations grouped by this class; only the strong-security one has a public
            /// accessor here.
            /// </summary>
            internal Common.StrongSecurityConfig m_strongSecurityConfig;
            internal Common.EthernetAdapterConfig m_ethernetAdapterConfig;
            private string m_serverName;
            /// <summary>
            /// Returns the stored reference itself, so changes made through it affect this
            /// configuration.
            /// </summary>
            public Common.StrongSecurityConfig AuthStrongSecurityConfig { get { return this.m_strongSecurityConfig; } }

            internal ServerMMSConfig m_serverMMSConfig;

            internal ServerSevenLayerAddress m_serverSevenLayerAddress;

            internal unsafe dallevik61850.ServerConfiguration* m_serverConfig;

            internal bool m_free;

            /// <summary>
            /// Always throws after clearing the flag, so a usable instance must come from another
            /// constructor.
            /// </summary>
            internal ServerConfiguration()
            {
                this.m_free = false;
                throw new Exception("No default constructor");
            }

            /// <summary>
            /// True runs only ReleaseManaged and false runs only ReleaseNative.
            /// </summary>
            [HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    this.ReleaseManaged();
                    return;
                }
                this.ReleaseNative();
            }

            public void Dispose()
            {
                this.Dispose(true);
                GC.SuppressFinalize(this);
            }
        }
    }

    namespace Common
    {
        public class XMLReadOptions
        {
            /// <summary>
            /// Starts with the RunModeStealthy bit set, so a new instance has ReadOpts of 0x40
            /// rather than Default (0).
            /// </summary>
            public XMLReadOptions()
            {
                this.RunModeStealthy = true;
            }

            /// <summary>
            /// Each value is one bit of m_readOpts and backs one boolean property below; for
            /// example, setting ReadPrivate and ReadText on a new instance gives 0x40 | 0x1 | 0x2,
            /// which is 0x43.
            /// </summary>
            [Flags]
            public enum ReadOptions
            {
                Default = 0x0,
                Private = 0x1,
                Text = 0x2,
                AnyAttributes = 0x4,
                Description = 0x8,
                MapToMaster = 0x10,
                RunMode = 0x20,
                RunModeStealthy = 0x40,
                ApplyValKind = 0x80
            }
            /// <summary>
            /// These four names are private and have no accessors in this class.
            /// </summary>
            private string m_serverIEDName;

            private string m_serverAccessPoint;

            private string m_clientIEDName;

            private string m_clientAccessPoint;

            private ReadOptions m_readOpts;
            /// <summary>
            /// Sets or clears only the Private bit and leaves the others as they are. For example,
            /// true on 0x40 gives 0x41, and false on 0x41 gives 0x40 again.
            /// </summary>
            public bool ReadPrivate
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get { return (this.m_readOpts & ReadOptions.Private) != 0; }

                [param: MarshalAs(UnmanagedType.U1)]
                set
                {
                    if (value)
                    {
                        this.m_readOpts = this.m_readOpts | ReadOptions.Private;
                    }
                    else
                    {
                        this.m_readOpts = this.m_readOpts & ~ReadOptions.Private;
                    }
                }
            }

            /// <summary>
            /// Works the same way as ReadPrivate, but on the Text bit (0x2).
            /// </summary>
            public bool ReadText
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get { return (this.m_readOpts & ReadOptions.Text) != 0; }

                [param: MarshalAs(UnmanagedType.U1)]
                set
                {
                    if (value)
                    {
                        this.m_readOpts = this.m_readOpts | ReadOptions.Text;
                    }
                    else
                    {
                        this.m_readOpts = this.m_readOpts & ~ReadOptions.Text;
                    }
                }
            }

            /// <summary>
            /// Toggles only the AnyAttributes bit (0x4).
            /// </summary>
            public bool ReadAnyAttributes
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get { return (this.m_readOpts & ReadOptions.AnyAttributes) != 0; }

                [param: MarshalAs(UnmanagedType.U1)]
                set
                {
                    if (value)
                    {
                        this.m_readOpts = this.m_readOpts | ReadOptions.AnyAttributes;
                    }
                    else
                    {
                        this.m_readOpts = this.m_readOpts & ~ReadOptions.AnyAttributes;
                    }
                }
            }

            /// <summary>
            /// Toggles only the Description bit (0x8).
            /// </summary>
            public bool ReadDescription
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get { return (this.m_readOpts & ReadOptions.Description) != 0; }

                [param: MarshalAs(UnmanagedType.U1)]
                set
                {
                    if (value)
                    {
                        this.m_readOpts = this.m_readOpts | ReadOptions.Description;
                    }
                    else
                    {
                        this.m_readOpts = this.m_readOpts & ~ReadOptions.Description;
                    }
                }
            }

            /// <summary>
            /// Toggles only the MapToMaster bit (0x10).
            /// </summary>
            public bool ReadMapToMaster
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get { return (this.m_readOpts & ReadOptions.MapToMaster) != 0; }

                [param: MarshalAs(UnmanagedType.U1)]
                set
                {
                    if (value)
                    {
                        this.m_readOpts = this.m_readOpts | ReadOptions.MapToMaster;
                    }
                    else
                    {
                        this.m_readOpts = this.m_readOpts & ~ReadOptions.MapToMaster;
                    }
                }
            }

            /// <summary>
            /// Toggles only the RunMode bit (0x20). It is independent of RunModeStealthy, so both
            /// bits can be set at once.
            /// </summary>
            public bool RunMode
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get { return (this.m_readOpts & ReadOptions.RunMode) != 0; }

                [param: MarshalAs(UnmanagedType.U1)]
                set
                {
                    if (value)
                    {
                        this.m_readOpts = this.m_readOpts | ReadOptions.RunMode;
                    }
                    else
                    {
                        this.m_readOpts = this.m_readOpts & ~ReadOptions.RunMode;
                    }
                }
            }

            /// <summary>
            /// Toggles only the RunModeStealthy bit (0x40), which the constructor turns on.
            /// </summary>
            public bool RunModeStealthy
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get { return (this.m_readOpts & ReadOptions.RunModeStealthy) != 0; }

                [param: MarshalAs(UnmanagedType.U1)]
                set
                {
                    if (value)
                    {
                        this.m_readOpts = this.m_readOpts | ReadOptions.RunModeStealthy;
                    }
                    else
                    {
                        this.m_readOpts = this.m_readOpts & ~ReadOptions.RunModeStealthy;
                    }
                }
            }

            /// <summary>
            /// Toggles only the ApplyValKind bit (0x80).
            /// </summary>
            public bool ApplyValKind
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get { return (this.m_readOpts & ReadOptions.ApplyValKind) != 0; }

                [param: MarshalAs(UnmanagedType.U1)]
                set
                {
                    if (value)
                    {
                        this.m_readOpts = this.m_readOpts | ReadOptions.ApplyValKind;
                    }
                    else
                    {
                        this.m_readOpts = this.m_readOpts & ~ReadOptions.ApplyValKind;
                    }
                }
            }

            /// <summary>
            /// Replaces the whole set in one step. Assigning a value without 0x40 therefore also
            /// clears the RunModeStealthy default.
            /// </summary>
            public ReadOptions ReadOpts
            {
                get { return this.m_readOpts; }

                set
                {
                    this.m_readOpts = value;
                }
            }
        }
    }

    namespace Server
    {
        public partial class ServerExtRefPointChangeInfo : IDisposable
        {
            /// <summary>
            /// Two separate bits, 0x2 and 0x200, so both can be set at once, giving 0x202.
            /// </summary>
            [Flags]
            public enum ExtRefPointChangeReason
            {
                Unknown = 0x2,
                Goose = 0x200
            }

            protected unsafe dallevik61850.ServerExtRefPointChangeInfo* m_ptInfo;

            protected Server m_server;

            protected DallevikDateTime m_timeStamp;

            protected List<DALLEVIK.i61850.Model.SCL.ExtRef> m_extRefs;

            protected PointChangeValue m_ptValue;

            /// <summary>
            /// Returns the internal list itself, so callers who add or remove items change this
            /// object's ExtRefs.
            /// </summary>
            public List<DALLEVIK.i61850.Model.SCL.ExtRef> ExtRefs { get { return this.m_extRefs; } }

            public Server Connection { get { return this.m_server; } }

            public PointChangeValue PointValue { get { return this.m_ptValue; } }

            /// <summary>
            /// Acts only when disposing is true and then calls ReleaseManaged. A false call
            /// releases nothing here.
            /// </summary>
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    this.ReleaseManaged();
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                GC.SuppressFinalize(this);
            }
        }
    }
}
