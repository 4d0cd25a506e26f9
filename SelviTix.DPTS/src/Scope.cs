namespace SelviTix.DPTS
{
    /// <summary>
    /// The scope of the test case
    /// </summary>
    public enum Scope
    {
        /// <summary>
        /// Test case is active for whole project
        /// </summary>
        Project, 
        /// <summary>
        /// Test case is active for any session
        /// </summary>
        Session
    }
}
