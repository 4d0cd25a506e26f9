using System;

namespace SelviTix.DPTS
{
    /// <summary>
    /// Class used to send information from the log screen to the information screen
    /// which step to display.
    /// </summary>
    public class LogClickArgs : EventArgs
    {
        #region properties

        public string ScriptFileName { get; set; }

        /// <summary>
        /// A line within the file named by ScriptFileName, used to pick the step to show.
        /// </summary>
        public int ScriptLineNumber { get; set; }

        #endregion
    }
}
