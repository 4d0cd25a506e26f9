using System;

namespace SelviTix.DPTS
{
    /// <summary>
    /// A globel setting definition for a dictionary with a selection key and a value
    /// </summary>
    public interface ISettingDictionary : ISetting, ICloneable
    {
        /// <summary>
        /// Gets the selected key.
        /// </summary>
        /// <value>
        /// The selected key.
        /// </value>
        int SelectedKey { get; }

        /// <summary>
        /// Selects the key.
        /// </summary>
        /// <param name="index">The index.</param>
        void SelectKey(int index);
    }
}
