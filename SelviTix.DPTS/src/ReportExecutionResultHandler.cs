namespace SelviTix.DPTS
{
    /// <summary>
    /// The delegate of a report execution result event
    /// </summary>
    /// <param name="result">The result.</param>
    public delegate void ReportExecutionResultHandler(string result);
}
