using System;
using System.Windows;


namespace SelviTix.DPTS
{
    /// <summary>
    /// The base interface for a plugin implementation
    /// </summary>
    public interface IBasePlugin : IModule, IDisposable
    {
        /// <summary>
        /// Gets the user interface for the plugin.
        /// </summary>
        /// <returns>
        /// The user interface of the plugin
        /// </returns>
        FrameworkElement GetControl();

        /// <summary>
        /// Gets the position of the interface in the main application.
        /// </summary>
        /// <value>
        /// The position of the interface in the main application.
        /// </value>
        PluginPosition Position { get; }
    }
}
