/*
 * A control type that owns one SampledValueLE, created in its constructor and disposed along with
 * the control, and declares enums for generation kind and sampling mode. Dispose releases the
 * control's own part first, then runs Control's disposal on both paths, even if the release
 * throws.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using DALLEVIK.i61850.Common;

namespace DALLEVIK.i61850.Model
{
    public class SampledValueControl : Control
    {
        public enum GenKind
        {
            Custom,
            Ramp,
            Sine
        }

        public enum SmpMod
        {
            SmpPerPeriod,
            SmpPerSec,
            SecPerSmp
        }

        private SampledValueLE m_sampledLE;

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseManaged();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                try
                {
                    ReleaseNative();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
        }

        private void ReleaseNative()
        {
        }

        private void ReleaseManaged()
        {
            // Nulling the field after Dispose makes a second call skip it, so this control
            // disposes its SampledValueLE at most once.
            if (this.m_sampledLE != null)
            {
                this.m_sampledLE.Dispose();
                this.m_sampledLE = null;
            }
        }

        internal SampledValueControl()
        {
            // If creating the SampledValueLE throws, the finally block disposes the base before
            // the exception leaves the constructor.
            bool constructed = false;
            try
            {
                this.m_sampledLE = new SampledValueLE();
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Returns the owned instance rather than a copy, and this control still disposes it in its
        /// own Dispose(true).
        /// </summary>
        internal SampledValueLE GetSampledLE()
        {
            return this.m_sampledLE;
        }
    }
}
