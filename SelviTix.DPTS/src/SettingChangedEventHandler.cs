namespace SelviTix.DPTS
{
    /// <summary>
    /// The delegate of a setting changed event handler
    /// </summary>
    /// <param name="e">The e.</param>
    public delegate void SettingChangedEventHandler(SettingChangedEventArgs e);
}
