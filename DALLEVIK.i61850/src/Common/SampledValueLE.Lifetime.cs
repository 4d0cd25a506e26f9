namespace DALLEVIK.i61850.Common
{
    public unsafe partial class SampledValueLE
    {
        /// <summary>
        /// Frees the sample data this instance allocated; the sampled value itself belongs to the
        /// stack.
        /// </summary>
        private void ReleaseNative()
        {
            if (m_dallevikSampledData != null)
            {
                NativeMethods.Deallocate(m_dallevikSampledData);
                m_dallevikSampledData = null;
            }
            m_sampledLE = null;
        }
    }
}
