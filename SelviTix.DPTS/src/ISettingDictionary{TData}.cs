namespace SelviTix.DPTS
{
    /// <summary>
    /// A global setting dictionary specific for a typed setting
    /// </summary>
    /// <typeparam name="TData">The specific type for the setting</typeparam>
    public interface ISettingDictionary<TData> : ISettingDictionary, ISetting<TData>
    {
    }
}
