using System;

namespace SelviTix.DPTS
{
    /// <summary>
    /// A test issue definition object
    /// </summary>
    public interface ITestIssue
    {
        /// <summary>
        /// Opens the specified issue.
        /// </summary>
        /// <param name="date">The date.</param>
        /// <param name="reason">The reason.</param>
        void Open(DateTime date, string reason);

        /// <summary>
        /// Closes the specified issue.
        /// </summary>
        /// <param name="date">The date.</param>
        /// <param name="reason">The reason.</param>
        void Close(DateTime date, string reason);

        /// <summary>
        /// Gets the test session.
        /// </summary>
        /// <value>
        /// The test session.
        /// </value>
        ITestSession TestSession { get; }

        /// <summary>
        /// Gets the test result.
        /// </summary>
        /// <value>
        /// The test result.
        /// </value>
        ITestResult TestResult { get; }

        /// <summary>
        /// Gets the open date.
        /// </summary>
        /// <value>
        /// The open date.
        /// </value>
        DateTime? OpenDate { get; }

        /// <summary>
        /// Gets the closing date.
        /// </summary>
        /// <value>
        /// The closing date.
        /// </value>
        DateTime? ClosingDate { get; }

        /// <summary>
        /// Gets the open reason.
        /// </summary>
        /// <value>
        /// The open reason.
        /// </value>
        string OpenReason { get; }

        /// <summary>
        /// Gets the closing reason.
        /// </summary>
        /// <value>
        /// The closing reason.
        /// </value>
        string ClosingReason { get; }

        /// <summary>
        /// Gets the issue type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        IssueType Type { get; }

        /// <summary>
        /// Gets the issue status.
        /// </summary>
        /// <value>
        /// The status.
        /// </value>
        IssueStatus Status { get; }
    }
}
