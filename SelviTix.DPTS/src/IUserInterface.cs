namespace SelviTix.DPTS
{
    /// <summary>
    /// The user interface description where the platform is communicated with
    /// </summary>
    public interface IUserInterface
    {
        /// <summary>
        /// Shows the message.
        /// </summary>
        /// <param name="caption">The caption of the message</param>
        /// <param name="message">The message.</param>
        void ShowMessage(string caption, string message);

        /// <summary>
        /// Selects the test suite file path.
        /// </summary>
        /// <param name="pathType">Type of the path.</param>
        /// <returns>The path of the test suite file</returns>
        string SelectSuiteFilePath(PathType pathType);
    }
}
