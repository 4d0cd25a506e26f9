using System.Collections.Generic;

namespace SelviTix.DPTS
{
    /// <summary>
    /// A list of modules
    /// </summary>
    public interface IModuleList : IDictionary<string, IModule>
    {
        /// <summary>
        /// Adds the specified module to the list
        /// </summary>
        /// <param name="module">The module.</param>
        void Add(IModule module);
    }
}
