/*
 * Tears down a client point-change record by disposing its value and timestamp wrappers, then
 * dropping its links to the point information and the client.
 */
namespace DALLEVIK.i61850.Client
{
	public unsafe partial class ClientPointChangeInfo
	{
		private void DestroyClientPointChangeInfo()
		{
			if (m_ptValue != null)
			{
				m_ptValue.Dispose();
				m_ptValue = null;
			}
			if (m_timeStamp != null)
			{
				m_timeStamp.Dispose();
				m_timeStamp = null;
			}
			m_ptInfo = null;
			m_client = null;
		}
	}
}
