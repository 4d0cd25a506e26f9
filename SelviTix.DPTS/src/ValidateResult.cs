namespace SelviTix.DPTS
{
    /// <summary>
    /// Enumeration of validation results
    /// </summary>
    public enum ValidateResult
    {
        /// <summary>
        /// Script not compiled 
        /// </summary>
        NotCompiled,
        /// <summary>
        /// Script succesfull compiled/validated
        /// </summary>
        Succesfull,
        /// <summary>
        /// Script has errors
        /// </summary>
        Error,
        /// <summary>
        /// Script has warnings
        /// </summary>
        Warning
    }
}
