using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using dallevik;
using dallevik61850;

namespace DALLEVIK.i61850.Common
{
    /// <summary>
    /// A wrapper around a dallevik61850::Quality*.
    /// <para>
    /// Upon creation of a wrapper, a new dallevik61850::Quality* is created and always kept.
    /// </para>
    /// <para>
    /// The dallevik61850::Quality* is kept across updated from the server.
    /// </para>
    /// <para>
    /// Upon destruction, the dallevik61850::Quality* is destroyed.
    /// </para>
    /// </summary>
    public unsafe partial class Quality : IDisposable
    {
        /// <summary>Accumulate all the qualities into a string array</summary>
        public static string[] QUALITIES = new string[16]{
            "Validity Good"
            ,
            "Validity Invalid"
            ,
            "Validity Reserved"
            ,
            "Validity Questionable"
            ,
            "Overflow"
            ,
            "Out of Range"
            ,
            "Bad Reference"
            ,
            "Oscillatory"
            ,
            "Failure"
            ,
            "Old Data"
            ,
            "Inconsistent"
            ,
            "Inaccurate"
            ,
            "Source Process"
            ,
            "Source Substituted"
            ,
            "Test"
            ,
            "Operator Blocked"
        };

        /// <summary>A wrapped dallevik61850::Quality.</summary>
        internal dallevik61850.Quality* m_quality;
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
                // The disposing path frees the native Quality; the finalizer path only runs
                // CleanupSelf.
                this.CleanupQuality();
            }
            else
            {
                // A finalizer must not touch other managed objects, so only this instance's own
                // native memory is handled here.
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
