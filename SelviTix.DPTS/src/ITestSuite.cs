using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace SelviTix.DPTS
{
    /// <summary>
    /// A test suite definition
    /// </summary>
    public interface ITestSuite
    {
        /// <summary>
        /// Gets or sets the name of the test suite.
        /// </summary>
        /// <value>
        /// The name of the test suite.
        /// </value>
        string Name { get; set; }

        /// <summary>
        /// Gets the type of the suite.
        /// </summary>
        /// <value>
        /// The type of the suite.
        /// </value>
        string SuiteType { get; }

        /// <summary>
        /// Gets the TPCL version of the suite.
        /// </summary>
        /// <value>
        /// The TPCL version of the suite.
        /// </value>
        string SuiteTpcl { get; }

        /// <summary>
        /// Gets or sets the version of the test suite.
        /// </summary>
        /// <value>
        /// The version.
        /// </value>
        string Version { get; set; }

        /// <summary>
        /// Gets or sets the type of the test.
        /// </summary>
        /// <value>
        /// The type of the test.
        /// </value>
        Enum TestType { get; set; }

        /// <summary>
        /// Gets the default settings for this test suite.
        /// </summary>
        /// <value>
        /// The default settings.
        /// </value>
        ISettingList DefaultSettings { get; }

        /// <summary>
        /// Gets the test session of this test suite.
        /// </summary>
        /// <value>
        /// The test session.
        /// </value>
        ITestSession TestSession { get; }

        /// <summary>
        /// Gets the list of test groups.
        /// </summary>
        /// <value>
        /// The test groups.
        /// </value>
        IDictionary<Guid, ITestGroup> TestGroups { get; set; }

        /// <summary>
        /// Adds a new test group.
        /// </summary>
        /// <param name="guid">The unique id.</param>
        /// <param name="name">Name of the test group.</param>
        void AddTestGroup(Guid guid, string name);

        /// <summary>
        /// Reads from file element.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="templateFile">The template file that is used.</param>
        void ReadFromFile(XElement element, string templateFile);

        /// <summary>
        /// Runs the script.
        /// </summary>
        /// <param name="scriptToRun">Which version of the script to run</param>
        /// <param name="settings">The settings</param>
        /// <param name="genericScripts">The generic scripts</param>
        /// <param name="engine">The script engine to run the scripts with</param>
        void RunScript(string scriptToRun, ISettingList settings, List<string> genericScripts, IScriptEngine engine);

        /// <summary>
        /// Sets the script host executable path.
        /// </summary>
        /// <param name="executablePath">The executable path.</param>
        /// <param name="engine">The script engine to run the scripts with</param>
        void SetScriptHostExecutablePath(string executablePath, IScriptEngine engine);

        /// <summary>
        /// Starts the process without action.
        /// </summary>
        /// <param name="engine">The script engine to run the scripts with</param>
        void StartProcessWithoutAction(IScriptEngine engine);

        /// <summary>
        /// Sets the id.
        /// </summary>
        /// <param name="scriptId">The script id.</param>
        /// <param name="groupId">The group id.</param>
        /// <param name="engine">The script engine to run the scripts with</param>
        void SetId(Guid scriptId, Guid groupId, IScriptEngine engine);

        /// <summary>
        /// Occurs when [report execution result event].
        /// </summary>
        event ReportExecutionResultHandler ReportExecutionResultEvent;

        /// <summary>
        /// Reports the execution result.
        /// </summary>
        /// <param name="result">The result.</param>
        void ReportExecutionResult(string result);

        /// <summary>
        /// Occurs when [report validation results event].
        /// </summary>
        event ReportValidationResultsHandler ReportValidationResultsEvent;

        /// <summary>
        /// Reports the validation results.
        /// </summary>
        /// <param name="results">The results.</param>
        void ReportValidationResults(List<IValidationResult> results);


        /// <summary>
        /// Parses in a XML write definition and creates a setting from this defintion
        /// </summary>
        /// <param name="settingXML">The setting XML.</param>
        /// <param name="type">The type in which the setting value should be instantiated</param>
        /// <returns>True is setting is parsed and written.</returns>
        bool ParseAndCreateSettingFromXML(XElement settingXML, string type);
    }
}
