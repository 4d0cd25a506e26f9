using System;

namespace SelviTix.DPTS.Exceptions
{
    /// <summary>
    /// Exception that is only used within DPTS indicating a problem with a certain configuration file
    /// </summary>
    public class DPTSIncorrectFileException : DPTSException
    {
        /// <summary>
        /// Gets the name of the file.
        /// </summary>
        /// <value>
        /// The name of the file.
        /// </value>
        public string FileName { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DPTSIncorrectFileException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="fileName">Name of the file.</param>
        public DPTSIncorrectFileException(string message, string fileName) : base(message)
        {
            // The setter is private and set only here and in the other constructor, so the file
            // name cannot change after construction. It is stored as given, without a null check,
            // and is not added to Message.
            FileName = fileName;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DPTSIncorrectFileException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The inner exception.</param>
        /// <param name="fileName">Name of the file.</param>
        public DPTSIncorrectFileException(string message, Exception innerException, string fileName) : base(message, innerException)
        {
            // The inner exception goes to the base class, so only the file name is stored here.
            FileName = fileName;
        }
    }
}
