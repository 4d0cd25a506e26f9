namespace DALLEVIK.i61850.Client
{
    public unsafe partial class ClientMMSConfig
    {
        internal ClientMMSConfig(dallevik61850.ClientMMSConfig* native)
        {
            m_clientMMSConfig = native;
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
                NativeMethods.Delete(m_clientMMSConfig);
            }
            m_clientMMSConfig = null;
        }
    }
}
