namespace SelviTix.DPTS
{
    /// <summary>
    /// The state of an issue
    /// </summary>
    public enum IssueStatus
    {
        /// <summary>
        /// Issue is still open 
        /// </summary>
        IssueOpen,
        /// <summary>
        /// Issue is closed 
        /// </summary>
        IssueClosed
    }
}
