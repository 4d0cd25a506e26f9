namespace SelviTix.DPTS
{
    /// <summary>
    /// The type of refresh to signal
    /// </summary>
    public enum RefreshType
    {
        /// <summary>
        /// Add a script
        /// </summary>
        Add,
        /// <summary>
        /// Refresh all scripts
        /// </summary>
        Refresh,
        /// <summary>
        /// Delete a script
        /// </summary>
        Delete
    }
}
