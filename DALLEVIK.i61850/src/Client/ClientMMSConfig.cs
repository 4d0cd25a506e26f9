/*
 * Holds a pointer to a native client MMS configuration and routes cleanup by caller. Explicit
 * Dispose goes through ReleaseManaged and suppresses finalization, while Dispose(false) goes
 * through ReleaseNative.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using DALLEVIK.i61850.Common;

namespace DALLEVIK.i61850.Client
{
    public partial class ClientMMSConfig : IDisposable
    {
        internal unsafe dallevik61850.ClientMMSConfig* m_clientMMSConfig;
        internal Boolean m_free;

        /// <summary>
        /// Always throws, so instances must come from another constructor.
        /// </summary>
        internal ClientMMSConfig()
        {
            this.m_free = false;
            throw new Exception("No default constructor");
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Exactly one release path runs per call, and the managed path does not also run the
            // native one here.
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
            GC.SuppressFinalize(this);
        }
    };
}
