namespace SelviTix.DPTS
{
    /// <summary>
    /// Meta data for a loadable module 
    /// </summary>
    public interface IModuleMetaData
    {
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        string Name { get; }

        /// <summary>
        /// Gets the version.
        /// </summary>
        /// <value>
        /// The version.
        /// </value>
        string Version { get; }

        /// <summary>
        /// Gets a value indicating whether this instance is plugin module.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is a plugin; otherwise, <c>false</c>.
        /// </value>
        bool IsPLugin { get; }
    }
}
