/*
 * Defines a WCF service contract through which scripts read, create and change settings, manage
 * integer-keyed dictionary settings and their selected key, report a result string, ask for an
 * assembly location and request a settings refresh.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace SelviTix.DPTS.Modules.ScriptEngine
{
    [ServiceContract]
    public interface IScriptListener
    {
        [OperationContract]
        ISetting GetSetting(string settingId, string group = "");

        [OperationContract]
        object GetSettingValue(string settingId, string group = "");

        [OperationContract]
        string GetSettingName(string settingId, string group = "");

        [OperationContract]
        Dictionary<int, string> GetSettingDictionary(string settingID);

        [OperationContract]
        bool AddToDictionary(string settingID, KeyValuePair<int, string> value, bool refresh = false);

        [OperationContract]
        void ClearSettingDictionary(string settingID);

        [OperationContract]
        string GetSelectedDictionaryItemAsString(string settingID);

        [OperationContract]
        string GetRandomDictionaryItemAsString(string settingID, IEnumerable<string> selectedValues);

        [OperationContract]
        string GetSelectedOrRandomDictionaryItemAsString(string settingID);

        [OperationContract]
        int GetSelectedDictionaryItemKey(string settingID);

        [OperationContract]
        void SetSelectedDictionaryItemKey(string settingID, int selectedIndex);

        [OperationContract]
        void SetSettingValue(string settingId, object value);

        [OperationContract]
        void CreateSetting(string settingId, string name, string description, string group, bool VisibleForUser, object defaultValue);

        [OperationContract]
        void ReportScriptResult(string scriptResult);
        
        [OperationContract]
        string GetExecutingAssemblyLocation();

        [OperationContract]
        void RefreshSettings();
    }
}
