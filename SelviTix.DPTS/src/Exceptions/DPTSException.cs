using System;

namespace SelviTix.DPTS.Exceptions
{
    /// <summary>
    /// Exception that is only used within DPTS
    /// </summary>
    public class DPTSException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DPTSException"/> class.
        /// </summary>
        /// <param name="message">Text of the exception message.</param>
        public DPTSException(string message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DPTSException"/> class.
        /// </summary>
        /// <param name="message">Text of the exception message.</param>
        /// <param name="innerException">The inner exception.</param>
        public DPTSException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
