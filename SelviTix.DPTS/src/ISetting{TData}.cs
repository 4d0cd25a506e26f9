namespace SelviTix.DPTS
{
    /// <summary>
    /// A global setting specific for a typed setting
    /// </summary>
    /// <typeparam name="TData">The specific type for the setting</typeparam>
    public interface ISetting<TData> : ISetting
    {
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        TData GenericValue { get; set; }

        /// <summary>
        /// Sets from a string.
        /// </summary>
        /// <typeparam name="UData">The type of the d ataD.</typeparam>
        /// <param name="value">The value.</param>
        /// <param name="withUpdate">If true the session xml is updated.</param>
        void SetValueFromString<UData>(string value, bool withUpdate = true) where UData : TData;
    }
}
