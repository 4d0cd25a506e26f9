namespace SelviTix.DPTS
{
    /// <summary>
    /// The type of a test session
    /// </summary>
    public enum SessionType
    {
        /// <summary>
        /// Pre-test session
        /// </summary>
        PreTest,
        /// <summary>
        /// Conformance test session
        /// </summary>
        ConformanceTest
    }
}
