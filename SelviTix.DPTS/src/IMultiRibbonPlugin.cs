using System.Collections.Generic;
using Telerik.Windows.Controls;

namespace SelviTix.DPTS
{
    /// <summary>
    /// A plugin interface for a standard plugin with more ribbon groups
    /// </summary>
    public interface IMultiRibbonPlugin : IBasePlugin
    {
        /// <summary>
        /// Gets the plugin ribbon group.
        /// </summary>
        /// <value>
        /// The plugin ribbon group.
        /// </value>
        IDictionary<string, RadRibbonGroup> PluginRibbonGroups { get; }

        /// <summary>
        /// Gets the session ribbon group.
        /// </summary>
        /// <value>
        /// The session ribbon group.
        /// </value>
        IDictionary<string, RadRibbonGroup> SessionRibbonGroups { get; }
    }
}
