using System;
using System.Collections.Generic;

namespace SelviTix.DPTS
{
    /// <summary>
    /// Prototype of a module factory to create all the modules that are loaded on project start
    /// </summary>
    public interface IModuleFactory : IDisposable
    {
        /// <summary>
        /// Create a new IModule with name, at location.
        /// </summary>
        /// <param name="moduleName">Name of the module.</param>
        /// <param name="location">The location.</param>
        /// <returns>The created object</returns>
        /// <exception cref="ModuleNotLoadedException">moduleName</exception>
        IModule Create(String moduleName, String location);

        /// <summary>
        /// Gets the list of modules.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <returns>List of IModuleMetaData objects</returns>
        List<IModuleMetaData> GetListOfModules(String location);
    }
}
