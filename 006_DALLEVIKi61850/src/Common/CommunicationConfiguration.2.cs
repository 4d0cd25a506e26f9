namespace DALLEVIK.i61850.Common
{
    public partial class CommunicationConfiguration
    {
        private void ___eCommunicationConfiguration()
        {
            m_addressPairs = null;
        }
    }
}
