namespace SelviTix.DPTS
{
    /// <summary>
    /// The delegate of a log line click handler
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The arguments.</param>
    public delegate void LogClickHandler(object sender, LogClickArgs args);
}
