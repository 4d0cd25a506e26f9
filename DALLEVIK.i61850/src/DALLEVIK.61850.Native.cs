/*
 * Gathers the native-bound lifetime code of several common and server wrappers. ConnectionBase
 * creates a native connection from a type code and registers itself in a map keyed by the native
 * pointer. It also owns an Object Manager that hands out wrappers for native nodes, such as the
 * root model returned by i61850Base.Model. Configuration and address wrappers point into the
 * connection's memory and do not own it, while point-change wrappers dispose the value objects
 * they hold. Release disposes managed parts before native memory goes.
 */
using System;
using DALLEVIK.i61850.Common;
using DALLEVIK.i61850.Server;

namespace DALLEVIK.i61850
{
    namespace Common
    {
        public unsafe partial class ClientConnectInfo
        {
            /// <summary>
            /// Wraps the native information of a connecting client, which the stack owns.
            /// </summary>
            internal ClientConnectInfo(dallevik61850.ClientConnectInfo* native)
            {
                m_clientAddress = native;
                // Not owned by the wrapper, so ReleaseNative only drops the pointer.
                m_free = false;
            }

            public int ClientAPInvokeID
            {
                // Read-only view: each read goes to the nested Address block of the native record.
                get { return m_clientAddress->Address.APInvokeID; }
            }

            public int ClientAEInvokeID
            {
                get { return m_clientAddress->Address.AEInvokeID; }
            }

            public int ClientAEQualifier
            {
                get { return m_clientAddress->Address.AEQualifier; }
            }

            public string ClientAppTitle
            {
                // Text fields are converted from native memory on every read, and nothing is
                // cached.
                get { return NativeMethods.GetText(m_clientAddress->Address.AppTitle); }
            }

            public string ClientSSelector
            {
                get { return NativeMethods.GetText(m_clientAddress->Address.SSelector); }
            }

            public string ClientPSelector
            {
                get { return NativeMethods.GetText(m_clientAddress->Address.PSelector); }
            }

            public string ClientTSelector
            {
                get { return NativeMethods.GetText(m_clientAddress->Address.TSelector); }
            }

            private void ReleaseManaged()
            {
                ReleaseNative();
            }

            private void ReleaseNative()
            {
                if (m_free)
                {
                    NativeMethods.Delete(m_clientAddress);
                }
                m_clientAddress = null;
            }
        }

        public unsafe partial class ConnectionBase
        {
            /// <summary>
            /// Creates the native connection of the given kind with its empty model, and the
            /// Object Manager for the wrappers of that model.
            /// </summary>
            internal ConnectionBase(CPlusPlusType type)
            {
                // The type is a combination of flags, e.g. i61850 | Client, passed to native code
                // as its int value.
                m_connectionBase = NativeMethods.NewConnection((int)type);
                m_objectManager = new ObjectManager();
                // The map is guarded by its own lock, and ReleaseNative updates it under the same
                // lock.
                lock (m_connections)
                {
                    // Registers this wrapper under its native pointer, and ReleaseNative removes
                    // that same key before deleting the connection.
                    m_connections[(IntPtr)m_connectionBase] = this;
                }
            }

            /// <summary>
            /// The wrappers go before the native connection, which owns the nodes they wrap.
            /// </summary>
            private void ReleaseManaged()
            {
                if (m_objectManager != null)
                {
                    m_objectManager.Dispose();
                    m_objectManager = null;
                }
                ReleaseNative();
            }

            private void ReleaseNative()
            {
                // The null check makes release repeatable: a second call finds no pointer and does
                // nothing.
                if (m_connectionBase != null)
                {
                    lock (m_connections)
                    {
                        // The entry is removed before the native delete, so the map does not keep
                        // a pointer to a freed connection.
                        m_connections.Remove((IntPtr)m_connectionBase);
                    }
                    NativeMethods.DeleteConnection(m_connectionBase);
                    m_connectionBase = null;
                }
            }
        }

        public unsafe partial class i61850Base
        {
            internal i61850Base(CPlusPlusType type)
                : base(type)
            {
            }

            /// <summary>
            /// The root node of the connection's model.
            /// </summary>
            public virtual DALLEVIK.i61850.Model.i61850RootNode Model
            {
                get
                {
                    // The Object Manager maps the native model pointer to its wrapper, and the
                    // cast to the root node type throws if that wrapper is of another type.
                    return (DALLEVIK.i61850.Model.i61850RootNode)m_objectManager.GetObject(NativeMethods.GetModel(m_connectionBase));
                }
            }

            private void ReleaseManagedBase()
            {
                // The null check and the reset let this run more than once without a second
                // Dispose.
                if (m_pointChangeInfo != null)
                {
                    m_pointChangeInfo.Dispose();
                    m_pointChangeInfo = null;
                }
            }
        }

        public partial class PointChangeInfo
        {
            private void ReleaseManaged()
            {
                // Disposes the value the record holds, then drops its link to the base connection
                // without disposing it.
                if (m_ptValue != null)
                {
                    m_ptValue.Dispose();
                    m_ptValue = null;
                }
                m_base = null;
            }
        }

        public unsafe partial class PointChangeValue
        {
            private void ReleaseManaged()
            {
                // Quality and date-time wrappers are disposed before the native text is freed, and
                // each one is nulled so a second release skips it.
                if (m_quality != null) { m_quality.Dispose(); m_quality = null; }
                if (m_dallevikDateTime != null) { m_dallevikDateTime.Dispose(); m_dallevikDateTime = null; }
                ReleaseNative();
            }

            /// <summary>
            /// Frees the value's text; the native value itself belongs to the stack.
            /// </summary>
            private void ReleaseNative()
            {
                // The text buffer is destructed and then deleted, while the native value pointer
                // is only cleared, not freed.
                if (strValue != null)
                {
                    dallevik.NativeBuffer.Destruct(strValue);
                    NativeMethods.Delete(strValue);
                    strValue = null;
                }
                m_dallevikValue = null;
            }
        }
    }

    namespace Server
    {
        public unsafe partial class ServerSevenLayerAddress
        {
            internal ServerSevenLayerAddress(dallevik61850.ServerSevenLayerAddress* native)
            {
                m_stackAddress = native;
                // Not owned: the address is part of the server configuration's native memory.
                m_free = false;
            }

            private void ReleaseManaged()
            {
                ReleaseNative();
            }

            private void ReleaseNative()
            {
                if (m_free)
                {
                    NativeMethods.Delete(m_stackAddress);
                }
                m_stackAddress = null;
            }
        }

        public unsafe partial class ServerMMSConfig
        {
            internal ServerMMSConfig(dallevik61850.ServerMMSConfig* native)
            {
                m_serverMMSConfig = native;
                // Not owned: the MMS block lives inside the server configuration.
                m_free = false;
            }

            private void ReleaseManaged()
            {
                ReleaseNative();
            }

            private void ReleaseNative()
            {
                if (m_free)
                {
                    NativeMethods.Delete(m_serverMMSConfig);
                }
                m_serverMMSConfig = null;
            }
        }

        public unsafe partial class ServerConfiguration
        {
            internal ServerConfiguration(dallevik61850.ServerConfiguration* native)
            {
                m_serverConfig = native;
                // The server configuration lives inside the server connection, so it is not owned
                // here, and each sub-wrapper is built over the matching embedded field.
                m_free = false;
                m_strongSecurityConfig = new StrongSecurityConfig(&native->Security);
                m_ethernetAdapterConfig = new EthernetAdapterConfig(&native->Adapter);
                m_serverMMSConfig = new ServerMMSConfig(&native->MMS);
                m_serverSevenLayerAddress = new ServerSevenLayerAddress(&native->Address);
            }

            private void ReleaseManaged()
            {
                // Sub-wrappers are disposed before the configuration pointer is dropped, because
                // they point into its memory.
                m_strongSecurityConfig.Dispose();
                m_ethernetAdapterConfig.Dispose();
                m_serverMMSConfig.Dispose();
                m_serverSevenLayerAddress.Dispose();
                ReleaseNative();
            }

            private void ReleaseNative()
            {
                if (m_free)
                {
                    NativeMethods.Delete(m_serverConfig);
                }
                m_serverConfig = null;
            }
        }

        public partial class ServerExtRefPointChangeInfo
        {
            private void ReleaseManaged()
            {
                // Disposes the value and timestamp, then drops the external references and the
                // server without disposing them.
                if (m_ptValue != null) { m_ptValue.Dispose(); m_ptValue = null; }
                if (m_timeStamp != null) { m_timeStamp.Dispose(); m_timeStamp = null; }
                m_extRefs = null;
                m_server = null;
            }
        }
    }
}
