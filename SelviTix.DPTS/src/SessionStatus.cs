namespace SelviTix.DPTS
{
    /// <summary>
    /// The state of a test session
    /// </summary>
    public enum SessionStatus
    {
        /// <summary>
        /// Session is open
        /// </summary>
        Open,
        /// <summary>
        /// Session is closed
        /// </summary>
        Closed
    }
}
