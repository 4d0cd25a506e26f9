using System;
using System.Collections.Generic;

namespace SelviTix.DPTS
{
    /// <summary>
    /// A list of settings 
    /// </summary>
    public interface ISettingList : IList<ISetting>
    {
        /// <summary>
        /// Gets the setting with the specified id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>The setting</returns>
        ISetting GetSetting(string id);

        /// <summary>
        /// Update the selected item of a setting.
        /// </summary>
        /// <param name="setting">The setting.</param>
        /// <param name="selectedIndex">The selection index number.</param>
        void UpdateSettingSelectedItem(ISettingDictionary setting, int selectedIndex);

        /// <summary>
        /// Updates the setting.
        /// </summary>
        /// <param name="oldValue">The old value of the setting.</param>
        /// <param name="newValue">The new value of the setting</param>
        void UpdateSetting(ISetting oldValue, ISetting newValue);

        /// <summary>
        /// Updates the setting value.
        /// </summary>
        /// <param name="setting">The setting.</param>
        /// <param name="value">The value.</param>
        void UpdateSetting(ISetting setting, Object value);

        /// <summary>
        /// Gets the index of the setting by name.
        /// </summary>
        /// <param name="settingName">Name of the setting.</param>
        /// <returns>The index of the setting</returns>
        int GetIndexOfByName(string settingName);

        /// <summary>
        /// Save the settings to the memory.
        /// </summary>
        /// <param name="setting">The setting that contains all the new values.</param>
        void UpdateSetting(ISetting setting);

        /// <summary>
        /// Refreshes the settings.
        /// </summary>
        event SettingChangedEventHandler SettingsChanged;

        /// <summary>
        /// Refreshes the specified setting.
        /// </summary>
        /// <param name="setting">The setting.</param>
        void Refresh(ISetting setting);
    }
}
