namespace DALLEVIK.i61850.Common
{
    public unsafe partial class EthernetAdapterConfig
    {
        internal EthernetAdapterConfig(dallevik61850.EthernetAdapterConfig* native)
        {
            m_ethernetAdapter = native;
            m_free = false;
        }

        private void ReleaseManaged()
        {
            ReleaseNative();
        }

        /// <summary>
        /// The native object is freed only when this wrapper owns it.
        /// </summary>
        private void ReleaseNative()
        {
            if (m_free)
            {
                NativeMethods.Delete(m_ethernetAdapter);
            }
            m_ethernetAdapter = null;
        }
    }
}
