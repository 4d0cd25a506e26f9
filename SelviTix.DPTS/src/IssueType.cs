namespace SelviTix.DPTS
{
    /// <summary>
    /// Enumeration of types of issues
    /// </summary>
    public enum IssueType
    {
        /// <summary>
        /// Issue
        /// </summary>
        Issue,
        /// <summary>
        /// Remark
        /// </summary>
        Remark,
        /// <summary>
        /// Question
        /// </summary>
        Question
    }
}
