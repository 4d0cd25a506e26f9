using System.Collections.Generic;
using DALLEVIK.i61850.Common;

namespace DALLEVIK.i61850.Client
{
	public unsafe partial class Client
	{
		public Client()
			: this(CPlusPlusType.i61850 | CPlusPlusType.Client)
		{
		}

		/// <summary>
		/// Creates the native client connection; its configuration lives inside it.
		/// </summary>
		internal Client(CPlusPlusType type)
			: base(type)
		{
			m_controlInfoList = new List<ClientControlPoint>();
			m_clientConfig = new ClientConfiguration(&m_connectionBase->Client);
		}

		/// <summary>
		/// Releases what the client holds of the native connection. Each part is cleared as it is
		/// released, so the second call from a derived class releases nothing again.
		/// </summary>
		protected void CallDestructor()
		{
			if (m_clientConfig != null)
			{
				m_clientConfig.Dispose();
				m_clientConfig = null;
			}
			if (m_controlInfoList != null)
			{
				m_controlInfoList.ForEach(controlPoint => controlPoint.Dispose());
				m_controlInfoList = null;
			}
			foreach (ClientPointChangeInfo pointChange in new[] { m_pointChangeInfoReport, m_pointChangeInfoRead, m_pointChangeInfoWrite, m_pointChangeInfoLog, m_goosePointChangeInfo })
			{
				if (pointChange != null)
				{
					pointChange.Dispose();
				}
			}
			m_pointChangeInfoReport = m_pointChangeInfoRead = m_pointChangeInfoWrite = m_pointChangeInfoLog = m_goosePointChangeInfo = null;
		}
	}
}
