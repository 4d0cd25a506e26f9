namespace SelviTix.DPTS
{
    /// <summary>
    /// An interface to report progress on a long lasting task 
    /// </summary>
    public interface ITaskProgressReport
    {
        /// <summary>
        /// Gets or sets the current progress amount.
        /// </summary>
        /// <value>
        /// The current progress amount.
        /// </value>
        int CurrentProgressAmount { get; set; }

        /// <summary>
        /// Gets or sets the total progress amount.
        /// </summary>
        /// <value>
        /// The total progress amount.
        /// </value>
        int TotalProgressAmount { get; set; }

        /// <summary>
        /// Gets or sets the current progress message.
        /// </summary>
        /// <value>
        /// The current progress message.
        /// </value>
        string CurrentProgressMessage { get; set; }
    }
}
