namespace SelviTix.DPTS
{
    /// <summary>
    /// A test result definition
    /// </summary>
    public interface ITestResult
    {
        /// <summary>
        /// Gets the result of script.
        /// </summary>
        /// <value>
        /// The result of script.
        /// </value>
        Result ResultOfScript { get; }

        /// <summary>
        /// Gets the result of review.
        /// </summary>
        /// <value>
        /// The result of review.
        /// </value>
        Result? ResultOfReview { get; }

        /// <summary>
        /// Gets the result of engineer.
        /// </summary>
        /// <value>
        /// The result of engineer.
        /// </value>
        Result? ResultOfEngineer { get; }

        /// <summary>
        /// Gets the script session.
        /// </summary>
        /// <value>
        /// The script session.
        /// </value>
        ITestSession ScriptSession { get; }

        /// <summary>
        /// Gets the review session.
        /// </summary>
        /// <value>
        /// The review session.
        /// </value>
        ITestSession ReviewSession { get; }

        /// <summary>
        /// Gets the engineer session.
        /// </summary>
        /// <value>
        /// The engineer session.
        /// </value>
        ITestSession EngineerSession { get; }

        /// <summary>
        /// Gets the files.
        /// </summary>
        /// <value>
        /// The files.
        /// </value>
        IFileList Files { get; }

        /// <summary>
        /// Gets the issues.
        /// </summary>
        /// <value>
        /// The issues.
        /// </value>
        ITestIssueList Issues { get; }

        /// <summary>
        /// Gets the test case.
        /// </summary>
        /// <value>
        /// The test case.
        /// </value>
        ITestCase TestCase { get; }

        /// <summary>
        /// Adds a file reference.
        /// </summary>
        /// <param name="file">The file.</param>
        void AddFileReference(IFile file);

        /// <summary>
        /// Adds a issue reference.
        /// </summary>
        /// <param name="issue">The issue.</param>
        void AddIssueReference(ITestIssue issue);

        /// <summary>
        /// Evaluates the result.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <param name="result">The result.</param>
        void EvaluateResult(ITestSession session, Result result);

        /// <summary>
        /// Reviews the result.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <param name="result">The result.</param>
        void ReviewResult(ITestSession session, Result result);
    }
}
