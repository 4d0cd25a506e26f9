namespace DALLEVIK.i61850.Server
{
	public unsafe partial class Server
	{
		/// <summary>
		/// Creates the native server connection; its configuration lives inside it.
		/// </summary>
		public Server()
			: base(CPlusPlusType.i61850 | CPlusPlusType.Server)
		{
			m_serverConfig = new ServerConfiguration(&m_connectionBase->Server);
		}

		private void DisposeServer()
		{
			if (m_serverConfig != null)
			{
				m_serverConfig.Dispose();
				m_serverConfig = null;
			}
			if (m_extRefGOOSEPointChangeInfo != null)
			{
				m_extRefGOOSEPointChangeInfo.Dispose();
				m_extRefGOOSEPointChangeInfo = null;
			}
			m_connected = false;
		}
	}
}
