using System;

namespace SelviTix.DPTS.Exceptions
{
    /// <summary>
    /// Exception that is only used within DPTS if something is wrong with the license
    /// </summary>
    public class DPTSLicenseException : DPTSException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DPTSLicenseException"/> class.
        /// </summary>
        /// <param name="message">Text of the exception message.</param>
        public DPTSLicenseException(string message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DPTSLicenseException"/> class.
        /// </summary>
        /// <param name="message">Text of the exception message.</param>
        /// <param name="innerException">The inner exception.</param>
        public DPTSLicenseException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
