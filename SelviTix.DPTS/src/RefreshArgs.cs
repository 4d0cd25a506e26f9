/*
 * Event data carrying one RefreshType value for refresh handlers.
 */
namespace SelviTix.DPTS
{
    public class RefreshArgs : System.EventArgs
    {
        public RefreshType RefreshType { get; set; }
    }
}
