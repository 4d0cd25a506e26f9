using System;
namespace SelviTix.DPTS
{
    /// <summary>
    /// A file object that is stored in the project zipfile
    /// </summary>
    public interface IFile
    {
        /// <summary>
        /// Reads from disk a specified file from the given path and reads it into the contents of the File Object
        /// </summary>
        void ReadFromDisk(string path);

        /// <summary>
        /// Gets the id
        /// </summary>
        /// <value>The id</value>
        int Id { get; set; }

        /// <summary>
        /// Gets the name of the file
        /// </summary>
        /// <value>The name of the file</value>
        string FileName { get; set; }

        /// <summary>
        /// The contents of the file
        /// </summary>
        byte[] Contents { get; set; }

        /// <summary>
        /// Returns the stored bytes of this file, as opposed to ReadFromDisk, which loads from a
        /// filesystem path.
        /// </summary>
        byte[] ReadFromStorage();
        /// <summary>
        /// Stores the given bytes as this file's content in storage.
        /// </summary>
        void WriteToStorage(byte[] file);
    }
}
