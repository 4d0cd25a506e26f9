/*
 * Wraps a pointer to a native seven-layer client address and compares two wrappers by asking the
 * native library whether their addresses are equal. The Inclusion flags pick which calling-side
 * and called-side selectors and titles take part. Dispose() runs the managed release path and
 * suppresses finalization, while a false disposing argument takes the native release path instead.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using DALLEVIK.i61850.Common;

namespace DALLEVIK.i61850.Client
{
    public partial class ClientSevenLayerAddress : IDisposable
    {
        /// <summary>
        /// Calling flags take bits 1 to 6, and each called flag is its calling flag shifted left by
        /// 7, so S_SEL_CALLING 0x2 pairs with S_SEL_CALLED 0x100; flags combine with |, for example
        /// 0x2 | 0x100 = 0x102.
        /// </summary>
        [Flags]
        public enum Inclusion
        {
            S_SEL_CALLING = 0x2,
            P_SEL_CALLING = 0x4,
            AP_TTL_CALLING = 0x8,
            AE_QUA_CALLING = 0x10,
            AP_INV_CALLING = 0x20,
            AE_INV_CALLING = 0x40,
            S_SEL_CALLED = 0x100,
            P_SEL_CALLED = 0x200,
            AP_TTL_CALLED = 0x400,
            AE_QUA_CALLED = 0x800,
            AP_INV_CALLED = 0x1000,
            AE_INV_CALLED = 0x2000
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            // This is an exact type check, so an instance of a derived class is never equal to
            // anything here.
            if (obj.GetType() != typeof(ClientSevenLayerAddress))
            {
                return false;
            }
            else
            {
                ClientSevenLayerAddress csla = (ClientSevenLayerAddress)obj;
                unsafe
                {
                    // The result comes entirely from the native comparison of the two
                    // m_clientAddress pointers.
                    return NativeMethods.AreSevenLayerAddressesEqual(this.m_clientAddress, csla.m_clientAddress);
                }
            }
        }

        internal unsafe dallevik61850.ClientSevenLayerAddress* m_clientAddress;
        internal Boolean m_free;

        internal ClientSevenLayerAddress()
        {
            this.m_free = false;
            // Any call to this constructor ends in an exception, so it can never yield an
            // instance.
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
    }
}
