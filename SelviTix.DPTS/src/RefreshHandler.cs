namespace SelviTix.DPTS
{
    /// <summary>
    /// The delegate of a refresh handler
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The arguments.</param>
    public delegate void RefreshHandler(object sender, RefreshArgs args);
}
