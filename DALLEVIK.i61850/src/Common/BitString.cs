using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using dallevik;
using dallevik61850;

namespace DALLEVIK.i61850.Common
{
    /// <summary>
    /// A wrapper around a dallevik::BitString*.
    /// <para>
    /// Upon creation of a wrapper, a new dallevik::BitString* is created and always kept.
    /// </para>
    /// <para>
    /// The dallevik::BitString* is kept across updated from the server.
    /// </para>
    /// <para>
    /// Upon destruction, the dallevik::BitString* is destroyed.
    /// </para>
    /// </summary>
    public unsafe partial class BitString : IDisposable
    {
        /// <summary>A wrapped dallevik::BatSring.</summary>
        internal dallevik.BitString* m_bitString;
        /// <summary>Character String to be presented to user.</summary>
        internal dallevik.NativeBuffer* m_strValue;

        #region Dispose

        /// <summary>Disp</summary>
        /// <remarks>This method is protected by default.</remarks>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(
            [MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
            if (bDisposing)
            {
                // The disposing path frees the native BitString; the finalizer path only runs
                // CleanupSelf.
                this.CleanupBitString();
            }
            else
            {
                this.CleanupSelf();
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
