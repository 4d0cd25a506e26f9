namespace SelviTix.DPTS
{
    /// <summary>
    /// All options for the CM CM X channel
    /// </summary>
    public enum CMCMXChannel
    {
        /// <summary>
        /// Channel 1
        /// </summary>
        V1, 
        /// <summary>
        /// Channel 2
        /// </summary>
        V2, 
        /// <summary>
        /// Channel 3
        /// </summary>
        V3, 
        /// <summary>
        /// Channel 123
        /// </summary>
        V123, 
        /// <summary>
        /// Channel A1
        /// </summary>
        A1, 
        /// <summary>
        /// Channel A2
        /// </summary>
        A2, 
        /// <summary>
        /// Channel A3
        /// </summary>
        A3, 
        /// <summary>
        /// Channel A123
        /// </summary>
        A123
    }
}
