namespace SelviTix.DPTS
{
    /// <summary>
    /// A test remark definition object
    /// </summary>
    public interface ITestRemark
    {
        /// <summary>
        /// Gets or sets the comment.
        /// </summary>
        /// <value>
        /// The comment.
        /// </value>
        string Comment { get; set; }

        /// <summary>
        /// Gets the test session.
        /// </summary>
        /// <value>
        /// The test session.
        /// </value>
        ITestSession TestSession { get; }
    }
}
