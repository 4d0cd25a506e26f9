using System;

namespace SelviTix.DPTS
{
    /// <summary>
    /// A test session definition
    /// </summary>
    public interface ITestSession
    {
        /// <summary>
        /// Gets the project.
        /// </summary>
        /// <value>
        /// The project.
        /// </value>
        IProject Project { get; }

        /// <summary>
        /// Gets the id.
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        int Id { get; set; }

        /// <summary>
        /// Gets or sets the name of the engineer.
        /// </summary>
        /// <value>
        /// The name of the engineer.
        /// </value>
        string EngineerName { get; set; }

        /// <summary>
        /// Gets the engineer email.
        /// </summary>
        /// <value>
        /// The engineer email.
        /// </value>
        System.Net.Mail.MailAddress EngineerEmail { get; }

        /// <summary>
        /// Gets or sets the firmware version.
        /// </summary>
        /// <value>
        /// The firmware version.
        /// </value>
        string FirmwareVersion { get; set; }

        /// <summary>
        /// Gets or sets the test suite.
        /// </summary>
        /// <value>
        /// The test suite.
        /// </value>
        ITestSuite TestSuite { get; set; }

        /// <summary>
        /// Gets the status.
        /// </summary>
        /// <value>
        /// The status.
        /// </value>
        SessionStatus Status { get; }

        /// <summary>
        /// Gets or sets the test started date time.
        /// </summary>
        /// <value>
        /// The test started.
        /// </value>
        DateTime TestStarted { get; set; }

        /// <summary>
        /// Gets or sets the location of this session test.
        /// </summary>
        /// <value>
        /// The location.
        /// </value>
        string Location { get; set; }

        /// <summary>
        /// Gets or sets the type of this session e.g. Pre-test or redguard conformance test 
        /// </summary>
        /// <value>
        /// The type of this session.
        /// </value>
        SessionType Type { get; set; }

        /// <summary>
        /// Gets or sets the name of this session.
        /// </summary>
        /// <value>
        /// The name of this session.
        /// </value>
        string SessionName { get; set; }

        /// <summary>
        /// Gets or sets the comments of this session.
        /// </summary>
        /// <value>
        /// The comments.
        /// </value>
        string Comments { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether an update is needed within the session.
        /// </summary>
        /// <value>
        ///   <c>true</c> if needs refresh; otherwise, <c>false</c>.
        /// </value>
        bool NeedsRefresh { get; set; }

        /// <summary>
        /// Sets the engineer email.
        /// </summary>
        /// <param name="engineerMailAdress">The engineer mail adress.</param>
        void SetEngineerEmail(string engineerMailAdress);

        /// <summary>
        /// Attach a testsuite to the project file, takes a file path.
        /// </summary>
        /// <param name="pathName">Name of the path.</param>
        /// <returns>The attached test suite</returns>
        ITestSuite AttachTestsuite(string pathName);

        /// <summary>
        /// Close this test session
        /// </summary>
        void Close();

        /// <summary>
        /// Opens this test session
        /// </summary>
        void Open();

        /// <summary>
        /// Changes the status of this session.
        /// </summary>
        /// <param name="newStatus">The new status.</param>
        void ChangeStatus(SessionStatus newStatus);

        /// <summary>
        /// Loads the test suite from directory path
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="allowedSuites">The allowed suites.</param>
        /// <returns>True is suite is loaded from directory</returns>
        bool LoadSuiteFromDirectory(string path, System.Collections.Generic.List<string> allowedSuites);

        /// <summary>
        /// Loads the suite from file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        void LoadSuiteFromFile(string fileName);

        /// <summary>
        /// Adds a serialized value for a specified Id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="value">The value.</param>
        void AddSerializedValue(String id, String value);

        /// <summary>
        /// Gets the serialized value for a specified Id.
        /// </summary>
        /// <param name="id">The id.</param>
        string GetSerializedValue(string id);

        /// <summary>
        /// Occurs when [session changed].
        /// </summary>
        event EventHandler Refresh;
    }
}
