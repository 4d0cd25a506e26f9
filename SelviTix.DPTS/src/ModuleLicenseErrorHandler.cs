namespace SelviTix.DPTS
{
    /// <summary>
    /// The delegate of a module license error event
    /// </summary>
    /// <param name="message">The error message.</param>
    public delegate void ModuleLicenseErrorHandler(string message);
}
