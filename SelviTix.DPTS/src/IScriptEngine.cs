using System;
using System.Collections.Generic;

namespace SelviTix.DPTS
{
    /// <summary>
    /// A description of a script engine
    /// </summary>
    public interface IScriptEngine
    {
        /// <summary>
        /// Validates the specified script to validate.
        /// </summary>
        /// <param name="scriptToValidate">The script to validate.</param>
        /// <param name="genericScripts">The generic scripts.</param>
        /// <returns>True if script is validated</returns>
        bool Validate(string scriptToValidate, List<string> genericScripts);

        /// <summary>
        /// Runs the script.
        /// </summary>
        /// <param name="scriptToRun">The script to run.</param>
        /// <param name="settings">The settings.</param>
        /// <param name="genericScripts">The generic scripts.</param>
        void RunScript(string scriptToRun, ISettingList settings, List<string> genericScripts);

        /// <summary>
        /// Stops the script.
        /// </summary>
        void StopScript();

        /// <summary>
        /// Determines whether the script is running.
        /// </summary>
        /// <returns>True if script is running</returns>
        bool IsScriptRunning();

        /// <summary>
        /// Gets the validation results.
        /// </summary>
        /// <returns>The list of validation results</returns>
        List<IValidationResult> GetValidationResults();

        /// <summary>
        /// Sets the script host executable path.
        /// </summary>
        /// <param name="path">The path.</param>
        void SetScriptHostExecutablePath(string path);


        /// <summary>
        /// Starts the process without action.
        /// </summary>
        void StartProcessWithoutAction();


        /// <summary>
        /// Sets the id.
        /// </summary>
        /// <param name="scriptId">The script id.</param>
        /// <param name="groupId">The group id.</param>
        void SetId(Guid scriptId, Guid groupId);
    }
}
