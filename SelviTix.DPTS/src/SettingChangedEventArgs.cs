using System;

namespace SelviTix.DPTS
{
    /// <summary>
    /// The class to carry in the event of a config change event. It holds the
    /// setting that was changed.
    /// </summary>
    public class SettingChangedEventArgs : EventArgs
    {
        #region Constructor
        /// <summary>
        /// Constructor for SettingChangedEventArgs.
        /// </summary>
        /// <param name="changed">The config setting that changed</param>
        public SettingChangedEventArgs(ISetting changed)
        {
            // The setting is fixed at construction, and the private setter keeps handlers from
            // replacing it. Null is stored as given.
            this.Changed = changed;
        }

        #endregion

        #region Property

        /// <summary>
        /// The setting that was changed in the config handling.
        /// </summary>
        public ISetting Changed { get; private set; }

        #endregion
    }
}
