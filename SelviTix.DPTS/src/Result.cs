namespace SelviTix.DPTS
{
    /// <summary>
    /// The result of a test
    /// </summary>
    public enum Result
    {
        /// <summary>
        /// Test is COMPLETE, but with unexpected results
        /// This means that the test case can be executed in a 
        /// deterministic manner. 
        /// </summary>
        Inconclusive,
        /// <summary>
        /// Test is considered to be FAILED. 
        /// </summary>
        Failed,
        /// <summary>
        /// Test PASSED
        /// </summary>
        Passed,
        /// <summary>
        /// Test is not applicable
        /// The test is not applicable for the present product
        /// e.g. GOOSE1 shall be tested for intelligent specifications only.
        /// </summary>
        TestCaseNotApplicable,
        /// <summary>
        /// Test is not run
        /// Test has not been performed yet
        /// </summary>
        NotRunned
    }
}
