/*
 * Ties a client configuration wrapper to the native configuration embedded in the client
 * connection, and builds one wrapper for each sub-block (security, Ethernet adapter, MMS, address)
 * over the matching native field. Release disposes the four sub-wrappers first, then drops the
 * native pointer, deleting it only when this wrapper owns it.
 */
using DALLEVIK.i61850.Common;

namespace DALLEVIK.i61850.Client
{
    public unsafe partial class ClientConfiguration
    {
        internal ClientConfiguration(dallevik61850.ClientConfiguration* native)
        {
            m_clientConfig = native;
            // Not owned: the memory belongs to the enclosing connection, so ReleaseNative only
            // clears the pointer and must not delete it.
            m_free = false;
            m_strongSecurityConfig = new StrongSecurityConfig(&native->Security);
            m_ethernetAdapterConfig = new EthernetAdapterConfig(&native->Adapter);
            m_clientMMSConfig = new ClientMMSConfig(&native->MMS);
            m_clientSevenLayerAddress = new ClientSevenLayerAddress(&native->Address);
        }

        private void ReleaseManaged()
        {
            m_strongSecurityConfig.Dispose();
            m_ethernetAdapterConfig.Dispose();
            m_clientMMSConfig.Dispose();
            m_clientSevenLayerAddress.Dispose();
            ReleaseNative();
        }

        /// <summary>
        /// The native object is freed only when this wrapper owns it.
        /// </summary>
        private void ReleaseNative()
        {
            if (m_free)
            {
                NativeMethods.Delete(m_clientConfig);
            }
            m_clientConfig = null;
        }
    }
}
