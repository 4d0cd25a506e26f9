using System;

namespace SelviTix.DPTS
{
    /// <summary>
    /// A prototype to create a project externally
    /// </summary>
    public interface IProjectToolkitFactory
    {
        /// <summary>
        /// Creates the module.
        /// </summary>
        /// <param name="testSystem">The test system.</param>
        /// <param name="name">Name of the module.</param>
        /// <param name="version">The version.</param>
        /// <param name="description">The description.</param>
        /// <param name="plugin">if set to <c>true</c> [plugin].</param>
        /// <returns>The new IModule object</returns>
        IModule CreateModule(ITestSystem testSystem, string name, string version, string description, bool plugin);

        /// <summary>
        /// Creates the module list.
        /// </summary>
        /// <returns>The new IModuleList object</returns>
        IModuleList CreateModuleList();

        /// <summary>
        /// Creates a setting.
        /// </summary>
        /// <typeparam name="T">The type of the setting</typeparam>
        /// <param name="project">The project to create the setting object for.</param>
        /// <param name="id">The id.</param>
        /// <param name="name">The name.</param>
        /// <param name="description">The description.</param>
        /// <param name="group">The group.</param>
        /// <param name="visibility">The visibility.</param>
        /// <param name="scope">The scope.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <param name="sessionId">The session id.</param>
        /// <returns>The new ISetting object</returns>
        ISetting<T> CreateSetting<T>(IProject project, string id, string name, string description, string group, Visibility visibility, Scope scope, T defaultValue, int sessionId);

        /// <summary>
        /// Creates a setting dictionary.
        /// </summary>
        /// <typeparam name="T">The type of the setting</typeparam>
        /// <param name="project">The project to create the setting dictionary object for.</param>
        /// <param name="id">The id.</param>
        /// <param name="name">The name.</param>
        /// <param name="description">The description.</param>
        /// <param name="group">The group.</param>
        /// <param name="visibility">The visibility.</param>
        /// <param name="scope">The scope.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <param name="sessionId">The session id.</param>
        /// <param name="selectedKey">The selected key.</param>
        /// <returns>The new ISettingDictionary object</returns>
        ISettingDictionary<T> CreateISettingDictionary<T>(IProject project, string id, string name, string description, string group, Visibility visibility, Scope scope, T defaultValue, int sessionId, int selectedKey);

        /// <summary>
        /// Creates the setting list.
        /// </summary>
        /// <returns>A new ISettingList object</returns>
        ISettingList CreateSettingList();

        /// <summary>
        /// Creates the test session.
        /// </summary>
        /// <param name="sessionId">The session id.</param>
        /// <param name="engineerName">Name of the engineer.</param>
        /// <param name="engineerEmail">The engineer email.</param>
        /// <param name="location">The location.</param>
        /// <param name="firmwareVersion">The firmware version.</param>
        /// <param name="dateTime">The date time.</param>
        /// <param name="type">The type.</param>
        /// <param name="project">The project to create the test session for.</param>
        /// <param name="sessionName">Name of the session.</param>
        /// <returns>The new ITestSession object</returns>
        ITestSession CreateTestSession(int sessionId, string engineerName, string engineerEmail, string location, string firmwareVersion, DateTime dateTime, SessionType type, IProject project,
            string sessionName);

        /// <summary>
        /// Creates the test session list.
        /// </summary>
        /// <returns>The new ITestSessionList object</returns>
        ITestSessionList CreateTestSessionList();

        /// <summary>
        /// Creates the test result.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <param name="testCase">The test case.</param>
        /// <param name="result">The result.</param>
        /// <returns>A new ITestResult object</returns>
        ITestResult CreateTestResult(ITestSession session, ITestCase testCase, Result result);

        /// <summary>
        /// Creates the test result list.
        /// </summary>
        /// <returns>A new ITestResultList object</returns>
        ITestResultList CreateTestResultList();

        /// <summary>
        /// Creates the test issue.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <param name="type">The type.</param>
        /// <param name="openDate">The open date.</param>
        /// <param name="openReason">The open reason.</param>
        /// <param name="testResult">The test result.</param>
        /// <returns>A new ITestIssue object</returns>
        ITestIssue CreateTestIssue(ITestSession session, IssueType type, DateTime openDate, string openReason, ITestResult testResult);

        /// <summary>
        /// Creates the test issue list.
        /// </summary>
        /// <returns>A new ITestIssueList object</returns>
        ITestIssueList CreateTestIssueList();

        /// <summary>
        /// Creates the test remark.
        /// </summary>
        /// <param name="testSession">The test session.</param>
        /// <param name="comment">The comment.</param>
        /// <returns>A new ITestRemark object</returns>
        ITestRemark CreateTestRemark(ITestSession testSession, string comment);

        /// <summary>
        /// Creates the test remark list.
        /// </summary>
        /// <returns>A new ITestRemarkList object</returns>
        ITestRemarkList CreateTestRemarkList();

        /// <summary>
        /// Creates the test suite.
        /// </summary>
        /// <param name="testSession">The test session.</param>
        /// <param name="name">Name of the suite.</param>
        /// <returns>A new ITestSuite object</returns>
        ITestSuite CreateTestSuite(ITestSession testSession, string name);

        /// <summary>
        /// Creates the test group.
        /// </summary>
        /// <returns>A new ITestGroup object</returns>
        ITestGroup CreateTestGroup();

        /// <summary>
        /// Creates the test case.
        /// </summary>
        /// <returns>A new ITestCase object</returns>
        ITestCase CreateTestCase();

        /// <summary>
        /// Creates the file.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <returns>A new IFile object</returns>
        IFile CreateFile(string filePath);

        /// <summary>
        /// Creates the file list.
        /// </summary>
        /// <returns>A new IFileList object</returns>
        IFileList CreateFileList();
    }
}
