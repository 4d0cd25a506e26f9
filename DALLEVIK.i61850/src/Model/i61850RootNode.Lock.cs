using System.Threading;

namespace DALLEVIK.i61850.Model
{
    public partial class i61850RootNode
    {
        /// <summary>
        /// Holds the model for one thread at a time; the same thread may lock again.
        /// </summary>
        public void Lock()
        {
            Monitor.Enter(this);
        }

        public void UnLock()
        {
            Monitor.Exit(this);
        }

        private void ReleaseManaged()
        {
            m_connection = null;
        }
    }
}
