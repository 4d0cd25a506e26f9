namespace SelviTix.DPTS
{
    /// <summary>
    /// The delegate to report progress of an activity
    /// </summary>
    /// <param name="progress">The progress.</param>
    public delegate void ReportProgress(ITaskProgressReport progress);
}
