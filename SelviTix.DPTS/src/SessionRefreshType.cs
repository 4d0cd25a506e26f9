namespace SelviTix.DPTS
{
    /// <summary>
    /// The type of session refresh to signal
    /// </summary>
    public enum SessionRefreshType
    {
        /// <summary>
        /// A session is opened
        /// </summary>
        Open,
        /// <summary>
        /// A session is closed
        /// </summary>
        Close,
        /// <summary>
        /// A session is refreshed
        /// </summary>
        Refresh
    }
}
