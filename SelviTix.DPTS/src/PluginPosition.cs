namespace SelviTix.DPTS
{
    /// <summary>
    /// The position of the plugin with respect to the base window
    /// </summary>
    public enum PluginPosition
    {
        /// <summary>
        /// Top panel of the window
        /// </summary>
        Top,
        /// <summary>
        /// Left panel of the window
        /// </summary>
        Left,
        /// <summary>
        /// Bottom panel of the window
        /// </summary>
        Bottom,
        /// <summary>
        /// Document field of the window
        /// </summary>
        Document, 
        /// <summary>
        /// Right panel of the window
        /// </summary>
        Right,
    /// <summary>
        /// Not used in this window
        /// </summary>
        None
    }
}
