/*
 * Event data carrying one SessionRefreshType value for session handlers.
 */
namespace SelviTix.DPTS
{
    public class SessionRefreshEventArgs : System.EventArgs
    {
        public SessionRefreshType SessionRefreshType { get; set; }
    }
}
