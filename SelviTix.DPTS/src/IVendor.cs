namespace SelviTix.DPTS
{
    /// <summary>
    /// Information on the vendor connected to the project
    /// </summary>
    public interface IVendor
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        string Name { get; set; }

        /// <summary>
        /// Gets the address.
        /// </summary>
        /// <value>
        /// The address.
        /// </value>
        IAddress Address { get; }

        /// <summary>
        /// Adds an address.
        /// </summary>
        /// <param name="address1">The address1.</param>
        /// <param name="address2">The address2.</param>
        /// <param name="city">The city.</param>
        /// <param name="country">The country.</param>
        void AddAddress(string address1, string address2, string city, string country);
    }
}
