namespace SelviTix.DPTS
{
    /// <summary>
    /// The visibility of a object (in this case command line argument)
    /// </summary>
    public enum Visibility
    {
        /// <summary>
        /// Visible for user
        /// </summary>
        User,
        /// <summary>
        /// Visible only for application
        /// </summary>
        Application
    }
}
