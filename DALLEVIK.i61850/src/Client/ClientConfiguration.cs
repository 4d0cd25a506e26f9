/*
 * Ties a native client configuration pointer to managed wrappers for its security, Ethernet
 * adapter, MMS and seven-layer address parts. Cleanup depends on the caller: Dispose() passes true
 * and takes the ReleaseManaged path, while Dispose(false) takes ReleaseNative, and the two paths
 * never run in the same call.
 */
using System;
using DALLEVIK.i61850.Common;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace DALLEVIK.i61850.Client
{
    public partial class ClientConfiguration : IDisposable
    {
        /// <summary>
        /// Child wrappers for the security, adapter, message-layer and addressing parts of this
        /// configuration.
        /// </summary>
        internal StrongSecurityConfig m_strongSecurityConfig;
        internal EthernetAdapterConfig m_ethernetAdapterConfig;
        internal ClientMMSConfig m_clientMMSConfig;
        internal ClientSevenLayerAddress m_clientSevenLayerAddress;

        internal unsafe dallevik61850.ClientConfiguration* m_clientConfig;
        internal Boolean m_free;

        /// <summary>
        /// Always throws, so instances must come from another constructor.
        /// </summary>
        internal ClientConfiguration()
        {
            this.m_free = false;
            throw new Exception("No default constructor");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseManaged();
            }
            else
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Tells the runtime not to finalize this object, so no finalizer runs for it after an
            // explicit Dispose.
            GC.SuppressFinalize(this);
        }
    };
}
