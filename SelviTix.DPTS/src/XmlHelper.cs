using System;
using System.Xml.Linq;

namespace SelviTix.DPTS
{
    /// <summary>
    /// Converts a XElement element to T defined type
    /// </summary>
    public static class XmlHelper
    {
        /// <summary>
        /// Gets the attribute.
        /// </summary>
        /// <typeparam name="T">Type as defined</typeparam>
        /// <param name="item">The item.</param>
        /// <param name="name">The name.</param>
        /// <returns>Value of the Xattribute as T defined type</returns>
        public static T GetAttribute<T>(XElement item, string name)
        {
            // A missing attribute yields default(T) instead of throwing; a present but
            // unconvertible value throws from Convert.ChangeType.
            if (item.Attribute(name) != null)
                return (T)Convert.ChangeType(item.Attribute(name).Value, typeof (T));

            return default(T);
        }

        /// <summary>
        /// Gets an element value.
        /// </summary>
        /// <typeparam name="T">Type as defined</typeparam>
        /// <param name="item">The item.</param>
        /// <param name="name">The name.</param>
        /// <returns>Value of an XElement as T defined type</returns>
        public static T GetElementValue<T>(XElement item, string name)
        {
            // Only the first child element with this name is read. A missing element yields
            // default(T), so 0 or null cannot be told apart from absent.
            if (item.Element(name) != null)
                return (T)Convert.ChangeType(item.Element(name).Value, typeof (T));

            return default(T);
        }
    }
}
