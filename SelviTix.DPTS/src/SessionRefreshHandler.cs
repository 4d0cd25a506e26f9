namespace SelviTix.DPTS
{
    /// <summary>
    /// The delegate of a session refresh handler
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The arguments.</param>
    public delegate void SessionRefreshHandler(object sender, SessionRefreshEventArgs args);
}
