using System.Collections.Generic;
using System.ServiceModel;

namespace SelviTix.DPTS
{
    /// <summary>
    /// Prototype of a listener interface for a script host to implement
    /// </summary>
    [ServiceContract]
    public interface IScriptHostListener
    {
        /// <summary>
        /// Adds the validation result.
        /// </summary>
        /// <param name="resultType">Type of the result.</param>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="lineNumber">The line number.</param>
        /// <param name="message">The message.</param>
        [OperationContract]
        void AddValidationResult(string resultType, string fileName, int lineNumber, string message);

        /// <summary>
        /// Sets the script host done.
        /// </summary>
        [OperationContract]
        void SetScriptHostDone();

        /// <summary>
        /// Gets the source file names.
        /// </summary>
        /// <returns>The list of source files</returns>
        [OperationContract]
        List<string> GetSourceFileNames();

        /// <summary>
        /// Gets the references.
        /// </summary>
        /// <returns>The list of references</returns>
        [OperationContract]
        List<string> GetReferences();

        /// <summary>
        /// Gets the script settings.
        /// </summary>
        /// <returns>The list of script settings</returns>
        [OperationContract]
        ISettingList GetScriptSettings();
    }
}
