using System.Collections.Generic;

namespace SelviTix.DPTS
{
    /// <summary>
    /// A list of file objects
    /// </summary>
    public interface IFileList : IDictionary<string, IFile>
    {
        /// <summary>
        /// Adds the specified file to the list
        /// </summary>
        /// <param name="file">The file to add.</param>
        void Add(IFile file);
    }
}
