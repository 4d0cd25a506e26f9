namespace SelviTix.DPTS
{
    /// <summary>
    /// Conditional enumeration to use in combination with a test case
    /// </summary>
    public enum Conditional
    {
        /// <summary>
        /// Mandatory to be used in a suite
        /// </summary>
        Mandatory, 
        /// <summary>
        /// Optional to be used in a suite
        /// </summary>
        Optional, 
        /// <summary>
        /// Conditional to be used in a suite 
        /// </summary>
        Conditional
    }
}
