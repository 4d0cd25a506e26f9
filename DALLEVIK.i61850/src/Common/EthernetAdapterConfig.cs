/*
 * Wraps a pointer to a native Ethernet adapter configuration and keeps one static list of adapter
 * name and description pairs that every instance shares. Disposal runs the managed release when
 * disposing is true and the native release otherwise.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace DALLEVIK.i61850.Common
{
    public partial class EthernetAdapterConfig : IDisposable
    {
        public struct AdaptorInfo
        {
            public string name;
            public string description;
        }

        /// <summary>
        /// This list is static and stays null until something assigns it, so readers must check for
        /// null; all instances see the same list.
        /// </summary>
        public static List<AdaptorInfo> m_ethernetAdaptors = null;

        internal unsafe dallevik61850.EthernetAdapterConfig* m_ethernetAdapter;
        internal Boolean m_free;

        internal EthernetAdapterConfig()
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
            GC.SuppressFinalize(this);
        }
    };
}
