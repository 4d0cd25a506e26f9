namespace SelviTix.DPTS
{
    /// <summary>
    /// The state of execution of a task/script
    /// </summary>
    public enum TaskRunProgressState
    {
        /// <summary>
        /// The executable task is not doing anything
        /// </summary>
        None, 
        /// <summary>
        /// The progress is unknown or have no export format
        /// </summary>
        Indeterminate, 
        /// <summary>
        /// The task is progressing normal
        /// </summary>
        Normal, 
        /// <summary>
        /// The task has an error
        /// </summary>
        Error, 
        /// <summary>
        /// The task is paused
        /// </summary>
        Paused
    };
}
