/*
 * Release drops the reference to the address pairs and frees nothing native.
 */
namespace DALLEVIK.i61850.Common
{
    public partial class CommunicationConfiguration
    {
        private void ReleaseManaged()
        {
            m_addressPairs = null;
        }
    }
}
