using Telerik.Windows.Controls;

namespace SelviTix.DPTS
{
    /// <summary>
    /// A plugin interface for a standard plugin
    /// </summary>
    public interface IPlugin : IBasePlugin
    {
        /// <summary>
        /// Gets the plugin ribbon group.
        /// </summary>
        /// <value>
        /// The plugin ribbon group.
        /// </value>
        RadRibbonGroup PluginRibbonGroup { get; }

        /// <summary>
        /// Gets the session ribbon group.
        /// </summary>
        /// <value>
        /// The session ribbon group.
        /// </value>
        RadRibbonGroup SessionRibbonGroup { get; }
    }
}
