/*
 * Owns a heap-allocated native bit string and an optional native text buffer, and frees both on
 * cleanup.
 */
namespace DALLEVIK.i61850.Common
{
    public unsafe partial class BitString
    {
        public BitString()
        {
            m_bitString = (dallevik.BitString*)NativeMethods.New((uint)sizeof(dallevik.BitString));
            // The text buffer starts null, so cleanup skips it until something sets it.
            m_strValue = null;
        }

        private void CleanupBitString()
        {
            CleanupSelf();
        }

        private void CleanupSelf()
        {
            if (m_strValue != null)
            {
                // The buffer's contents are destructed first, and Delete then frees the buffer's
                // own memory.
                dallevik.NativeBuffer.Destruct(m_strValue);
                NativeMethods.Delete(m_strValue);
                m_strValue = null;
            }
            NativeMethods.Delete(m_bitString);
            m_bitString = null;
        }
    }
}
