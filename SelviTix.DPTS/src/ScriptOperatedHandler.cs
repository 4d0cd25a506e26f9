namespace SelviTix.DPTS
{
    /// <summary>
    /// The delegate of a operated handler
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The arguments.</param>
    public delegate void ScriptOperatedHandler(object sender, ScriptControlledEventArgs args);
}
