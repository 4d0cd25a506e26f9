namespace SelviTix.DPTS
{
    /// <summary>
    /// Test suite type
    /// </summary>
    public enum TestType
    {
        /// <summary>
        /// Server has to be tested
        /// </summary>
        ServerTest61850Ed1, 
        /// <summary>
        /// Server has to be tested
        /// </summary>
        ServerTest61850Ed2, 
        /// <summary>
        /// Client has to be tested
        /// </summary>
        ClientTest61850Ed1,
        /// <summary>
        /// Client has to be tested
        /// </summary>
        ClientTest61850Ed2
    }
}
