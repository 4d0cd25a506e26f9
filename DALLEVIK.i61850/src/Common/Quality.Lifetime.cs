/*
 * Owns a natively allocated quality value plus an optional native text buffer. Cleanup frees the
 * buffer if it was made, then frees the quality, and nulls both pointers.
 */
namespace DALLEVIK.i61850.Common
{
    public unsafe partial class Quality
    {
        public Quality()
        {
            m_quality = (dallevik61850.Quality*)NativeMethods.New((uint)sizeof(dallevik61850.Quality));
            m_strValue = null;
        }

        private void CleanupQuality()
        {
            CleanupSelf();
        }

        private void CleanupSelf()
        {
            if (m_strValue != null)
            {
                dallevik.NativeBuffer.Destruct(m_strValue);
                NativeMethods.Delete(m_strValue);
                m_strValue = null;
            }
            // Deleted without a check because the constructor always allocates it.
            NativeMethods.Delete(m_quality);
            m_quality = null;
        }
    }
}
