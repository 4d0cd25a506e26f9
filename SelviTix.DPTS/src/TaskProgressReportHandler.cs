namespace SelviTix.DPTS
{
    /// <summary>
    /// The delegate of a taskprogress report event
    /// </summary>
    /// <param name="taskProgress">The task progress.</param>
    public delegate void TaskProgressReportHandler(ITaskProgressReport taskProgress);
}
