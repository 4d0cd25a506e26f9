using System;

namespace SelviTix.DPTS
{
    /// <summary>
    /// An interface any standard module must adhere to
    /// </summary>
    public interface IModule : IDisposable
    {
        /// <summary>
        /// Gets the test system.
        /// </summary>
        /// <value>
        /// The test system.
        /// </value>
        ITestSystem TestSystem { get; set; }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        String ModuleName { get; }

        /// <summary>
        /// Gets the version.
        /// </summary>
        /// <value>
        /// The version.
        /// </value>
        String Version { get; }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        String Description { get; }

        /// <summary>
        /// Gets the location.
        /// </summary>
        /// <value>
        /// The location.
        /// </value>
        String Location { get; }

        /// <summary>
        /// Gets a value indicating whether this <see cref="IModule" /> is plugin.
        /// </summary>
        /// <value>
        ///   <c>true</c> if plugin; otherwise, <c>false</c>.
        /// </value>
        bool Plugin { get; }

        /// <summary>
        /// Gets or sets the load sequence.
        /// </summary>
        /// <value>
        /// The load sequence.
        /// </value>
        int LoadSequence { get; set; }

        /// <summary>
        /// Gets or sets the tab sequence.
        /// </summary>
        /// <value>
        /// The tab sequence.
        /// </value>
        int TabSequence { get; set; }

        /// <summary>
        /// Gets or sets the name of the plugin ribbon tab.
        /// </summary>
        /// <value>
        /// The name of the plugin ribbon tab.
        /// </value>
        String PluginRibbonTabName { get; set; }

        /// <summary>
        /// Gets or sets the name of the session ribbon tab.
        /// </summary>
        /// <value>
        /// The name of the session ribbon tab.
        /// </value>
        String SessionRibbonTabName { get; set; }

        /// <summary>
        /// Modules the loaded.
        /// Tells the module that all loaded modules are available. 
        /// This allows referring to interfaces implemented by the other 
        /// modules even though they have not been called yet to volunteer 
        /// to provide services that are of interest to the other modules.
        /// </summary>
        void ModulesLoaded();

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        void SessionLoaded();
    }
}
