namespace SelviTix.DPTS
{
    /// <summary>
    /// Types of path to use
    /// </summary>
    public enum PathType
    {
        /// <summary>
        /// Relative path
        /// </summary>
        Relative, 
        /// <summary>
        /// Absolute path
        /// </summary>
        Absolute
    }
}
