using System;
using System.Collections.Generic;

namespace SelviTix.DPTS
{
    /// <summary>
    /// A complete description of a project 
    /// </summary>
    public interface IProject : IDisposable
    {
        /// <summary>
        /// Gets the Boolean whether the project is sessionless
        /// </summary>
        /// <value>
        /// <c>true</c> if the project is sessionless; otherwise, <c>false</c>.
        /// </value>
        Boolean IsSessionless { get; }

        /// <summary>
        /// Gets or sets the info of the vendor associated with this project
        /// </summary>
        /// <value>
        /// The vendor
        /// </value>
        IVendor Vendor { get; }

        /// <summary>
        /// Gets or sets the DUT model name
        /// </summary>
        /// <value>
        /// The DUT model name
        /// </value>
        string DUTModelName { get; set; }

        /// <summary>
        /// Gets or sets the project number
        /// </summary>
        /// <value>
        /// The project number
        /// </value>
        string ProjectNumber { get; set; }

        /// <summary>
        /// Full path name of the project file.
        /// </summary>
        string Filename { get; set; }

        /// <summary>
        /// Full path name of the test template.
        /// </summary>
        string TemplateFile { get; set; }

        /// <summary>
        /// Gets or sets the type of test for this project (client or server)
        /// </summary>
        /// <value>
        /// The type of test
        /// </value>
        TestProjectType Template { get; set; }

        /// <summary>
        /// Gets the current test session.
        /// </summary>
        /// <value>
        /// The current test session.
        /// </value>
        ITestSession CurrentTestSession { get; }

        /// <summary>
        /// Gets the list of modules that are instantiated.
        /// </summary>
        /// <value>
        /// The list of modules
        /// </value>
        IModuleList Modules { get; }

        /// <summary>
        /// Gets the module with the specified name from the list.
        /// </summary>
        /// <param name="name">Name of the module.</param>
        /// <returns>The IModule object found or null if not found</returns>
        IModule GetModule(string name);

        /// <summary>
        /// Add a module with all members to the list
        /// </summary>
        /// <param name="name">Name of the module.</param>
        /// <param name="version">The version.</param>
        /// <param name="description">The description.</param>
        /// <param name="plugin">if set to <c>true</c> [plugin].</param>
        /// <param name="order">The load order</param>
        /// <param name="taborder">The tab order</param>
        /// <param name="pluginTabName">Name of the plugin tab.</param>
        /// <param name="sessionTabName">Name of the session tab.</param>
        /// <returns>The created IModule object</returns>
        IModule AddModule(string name, string version, string description, bool plugin, int order = 0, int taborder = 0, string pluginTabName = "", string sessionTabName = "");

        /// <summary>
        /// Gets the list of project settings.
        /// </summary>
        /// <value>
        /// The settings.
        /// </value>
        ISettingList Settings { get; }

        /// <summary>
        /// Gets the setting with the specified id.
        /// </summary>
        /// <param name="id">The id of the setting to retrieve.</param>
        /// <returns>The specified setting or null if not found</returns>
        ISetting GetSetting(string id);

        /// <summary>
        /// Gets the setting with the specified id and as a specified type.
        /// </summary>
        /// <typeparam name="T">The type setting to retrieve</typeparam>
        /// <param name="id">The id of the setting to retrieve.</param>
        /// <returns>The specified setting as a specified type</returns>
        ISetting GetGenericSetting<T>(string id);


        /// <summary>
        /// Adds a setting defined by the parameters to the list of settings
        /// </summary>
        /// <typeparam name="T">The type setting to retrieve</typeparam>
        /// <param name="id">The id to use for this setting.</param>
        /// <param name="name">The name of the setting</param>
        /// <param name="description">The description</param>
        /// <param name="group">The group name</param>
        /// <param name="visibility">To whom is the setting visible</param>
        /// <param name="scope">The scope of the setting</param>
        /// <param name="defaultValue">The default value</param>
        /// <param name="sessionId">The session id the setting is added in</param>
        /// <returns>The newly created setting</returns>
        ISetting AddSetting<T>(string id, string name, string description, string group, Visibility visibility, Scope scope, T defaultValue, int sessionId);

        /// <summary>
        /// Adds a setting defined by the parameters to the list of settings
        /// </summary>
        /// <typeparam name="T">The type setting to retrieve</typeparam>
        /// <param name="id">The id to use for this setting.</param>
        /// <param name="name">The name of the setting</param>
        /// <param name="description">The description</param>
        /// <param name="group">The group name</param>
        /// <param name="visibility">To whom is the setting visible</param>
        /// <param name="scope">The scope of the setting</param>
        /// <param name="defaultValue">The default value</param>
        /// <param name="sessionId">The session id the setting is added in</param>
        /// <param name="selectedKey">The selected key for a dictionary</param>
        /// <returns>The newly created setting</returns>
        ISetting AddSetting<T>(string id, string name, string description, string group, Visibility visibility, Scope scope, T defaultValue, int sessionId, int selectedKey);

        /// <summary>
        /// Clear all the settings in the list
        /// </summary>
        void ClearSettings();

        /// <summary>
        /// Clear all the settings in the list of a specific session
        /// </summary>
        /// <param name="session">The session.</param>
        void ClearSettingsForSession(ITestSession session);

        /// <summary>
        /// Clear all the settings in the list of the current session
        /// </summary>
        void ClearSettingsForCurrentSession();

        /// <summary>
        /// Gets the test sessions list.
        /// </summary>
        /// <value>
        /// The test sessions list.
        /// </value>
        ITestSessionList TestSessions { get; }

        /// <summary>
        /// Starts the test session default.
        /// </summary>
        /// <param name="engineerName">Name of the engineer.</param>
        /// <param name="engineerEmail">The engineer email.</param>
        /// <param name="location">The location.</param>
        /// <param name="firmwareVersion">The firmware version.</param>
        /// <param name="dateTime">The date time.</param>
        /// <param name="type">The type.</param>
        /// <param name="sessionName">Name of the session.</param>
        /// <returns>The test session</returns>
        ITestSession StartTestSessionDefault(string engineerName, string engineerEmail, string location, string firmwareVersion, DateTime dateTime, SessionType type, string sessionName);

        /// <summary>
        /// Starts the test session from previous.
        /// </summary>
        /// <param name="engineerName">Name of the engineer.</param>
        /// <param name="engineerEmail">The engineer email.</param>
        /// <param name="location">The location.</param>
        /// <param name="firmwareVersion">The firmware version.</param>
        /// <param name="dateTime">The date time.</param>
        /// <param name="type">The type.</param>
        /// <param name="sessionName">Name of the session.</param>
        /// <param name="oldSessionId">The old session id.</param>
        /// <returns>The newly created test session</returns>
        ITestSession StartTestSessionFromPrevious(string engineerName, string engineerEmail, string location, string firmwareVersion, DateTime dateTime, SessionType type, string sessionName, int oldSessionId);

        /// <summary>
        /// Starts the test session from file.
        /// </summary>
        /// <param name="engineerName">Name of the engineer.</param>
        /// <param name="engineerEmail">The engineer email.</param>
        /// <param name="location">The location.</param>
        /// <param name="firmwareVersion">The firmware version.</param>
        /// <param name="dateTime">The date time.</param>
        /// <param name="type">The type.</param>
        /// <param name="sessionName">Name of the session.</param>
        /// <param name="fileName">Name of the file.</param>
        /// <returns>The session created from file</returns>
        ITestSession StartTestSessionFromFile(string engineerName, string engineerEmail, string location, string firmwareVersion, DateTime dateTime, SessionType type, string sessionName, string fileName);

        /// <summary>
        /// Gets the list of test results.
        /// </summary>
        /// <value>
        /// The test results.
        /// </value>
        ITestResultList TestResults { get; }

        /// <summary>
        /// Adds a new test result.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <param name="testCase">The test case.</param>
        /// <param name="result">The result.</param>
        /// <returns>The newly created test result</returns>
        ITestResult AddTestResult(ITestSession session, ITestCase testCase, Result result);

        /// <summary>
        /// Gets the list of test issues.
        /// </summary>
        /// <value>
        /// The test issues.
        /// </value>
        ITestIssueList TestIssues { get; }

        /// <summary>
        /// Opens a test issue.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <param name="type">The type.</param>
        /// <param name="openDate">The open date.</param>
        /// <param name="openReason">The open reason.</param>
        /// <param name="testResult">The test result.</param>
        /// <returns>The newly opened test issue</returns>
        ITestIssue OpenTestIssue(ITestSession session, IssueType type, DateTime openDate, string openReason, ITestResult testResult);

        /// <summary>
        /// Gets the list of test remarks.
        /// </summary>
        /// <value>
        /// The test remarks.
        /// </value>
        ITestRemarkList TestRemarks { get; }

        /// <summary>
        /// Creates a new test remark.
        /// </summary>
        /// <param name="testSession">The test session.</param>
        /// <param name="comment">The comment.</param>
        /// <returns>The newly created test remark</returns>
        ITestRemark CreateTestRemark(ITestSession testSession, string comment);

        /// <summary>
        /// Gets the list of files.
        /// </summary>
        /// <value>
        /// The file list.
        /// </value>
        IFileList Files { get; }

        /// <summary>
        /// Attach a file to the file list
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <returns>An IFile object</returns>
        IFile AttachFile(string filePath);

        /// <summary>
        /// Create a new IFile object and add it to the file list
        /// </summary>
        /// <returns>An IFile object</returns>
        IFile NewFile();

        /// <summary>
        /// Adds the supported suite version.
        /// </summary>
        /// <param name="version">The version.</param>
        void AddSupportedSuiteVersion(string version);

        /// <summary>
        /// Registers a module Interface and returns the instantiated class.
        /// In short: MainClass.RegisterModuleInterface<MyInterface>(MyInstance)
        /// <example>
        /// <code>
        /// MainClass.RegisterModuleInterface<MyExampleModuleClass, IExample>()
        /// </code>
        /// </example>
        /// </summary>
        /// <typeparam name="T">The class of the interface</typeparam>
        /// <typeparam name="Tinterface">The interface type</typeparam>
        void RegisterModuleInterface<T, Tinterface>();

        /// <summary>
        /// Registers a module interface that is already hosted.
        /// </summary>
        /// <typeparam name="Tinterface">The type of the interface.</typeparam>
        /// <param name="hostedInstance">The hosted instance to register.</param>
        void RegisterModuleInterface<Tinterface>(object hostedInstance);

        /// <summary>
        /// Gets the list of module interface DLL references.
        /// </summary>
        /// <value>
        /// The module interface DLL references.
        /// </value>
        List<string> ModuleInterfaceDLLReferences { get; }

        /// <summary>
        /// Gets the list of module interfaces.
        /// </summary>
        /// <value>
        /// The module interfaces.
        /// </value>
        List<Tuple<Type, Type>> ModuleInterfaces { get; }


        /// <summary>
        /// Gets the location of an instance and it's corresponding interface within one assembly.
        /// </summary>
        /// <value>
        /// The location.
        /// </value>
        List<Tuple<object, Type>> ModuleInstancesInterfaces { get; }

        /// <summary>
        /// Refreshes the project.
        /// </summary>
        /// <param name="type">The type.</param>
        void RefreshSession(SessionRefreshType type);

        /// <summary>
        /// Refreshes the script.
        /// </summary>
        /// <param name="type">The type.</param>
        void RefreshScript(RefreshType type);

        /// <summary>
        /// Sets the current session.
        /// </summary>
        /// <param name="sessionId">The session id.</param>
        void SetCurrentSession(int sessionId);

        /// <summary>
        /// Sets the current session.
        /// </summary>
        /// <param name="session">The session.</param>
        void SetCurrentSession(ITestSession session);

        /// <summary>
        /// Logs the line click.
        /// </summary>
        /// <param name="sourceFile">The source file.</param>
        /// <param name="lineNumber">The line number.</param>
        void LogLineClick(string sourceFile, int lineNumber);

        /// <summary>
        /// Occurs when [session changed].
        /// </summary>
        event SessionRefreshHandler SessionRefresh;

        /// <summary>
        /// Occurs when [script changed].
        /// </summary>
        event RefreshHandler ScriptRefresh;

        /// <summary>
        /// Occurs when [log line clicked].
        /// </summary>
        event LogClickHandler LogLineClicked;

        /// <summary>
        /// Sets to toolkit factory to create the objects
        /// </summary>
        /// <param name="factory">The factory.</param>
        void SetToolkitFactory(IProjectToolkitFactory factory);

        /// <summary>
        /// Clears the module interface definitions.
        /// </summary>
        void ClearModuleInterFaces();

        /// <summary>
        /// Creates the new list of files
        /// </summary>
        void CreateNewFileList();

        /// <summary>
        /// Sets to sessionless project.
        /// </summary>
        void SetToSessionlessProject();

        /// <summary>
        /// Sets to sessionfull project.
        /// </summary>
        void SetToSessionfullProject();
    }
}
