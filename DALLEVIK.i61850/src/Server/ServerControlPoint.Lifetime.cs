namespace DALLEVIK.i61850.Server
{
    public unsafe partial class ServerControlPoint
    {
        /// <summary>
        /// Frees the name buffer; the native control point belongs to the stack.
        /// </summary>
        private void CleanupServerControlPoint()
        {
            if (m_fullName != null)
            {
                dallevik.NativeBuffer.Destruct(m_fullName);
                NativeMethods.Delete(m_fullName);
                m_fullName = null;
            }
            m_serverControlPoint = null;
            m_objMgr = null;
        }
    }
}
