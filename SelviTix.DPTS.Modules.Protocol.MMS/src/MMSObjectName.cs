/*
 * Defines three name scopes and an ObjectName that pairs a scope with an item and, optionally, a
 * domain.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SelviTix.DPTS.Modules.Protocol.MMS
{
    [DataContract()]
    public enum NameScope
    {
        [EnumMember()]
        AASpecific,
        [EnumMember()]
        DomainSpecific,
        [EnumMember()]
        VMDSpecific
    }


    /// <summary>
    /// Scope is fixed at construction because it has no property, so it changes only through
    /// deserialization, while Domain and Item stay settable.
    /// </summary>
    [DataContract()]
    public class ObjectName
    {
        [DataMember()]
        private NameScope mScope;
        [DataMember()]
        private String mDomain;
        [DataMember()]
        private String mItem;

        /// <summary>
        /// Leaves Domain null, so code that reads Domain must allow for null.
        /// </summary>
        public ObjectName(NameScope scope, string item)
        {
            mScope = scope;
            mDomain = null;
            mItem = item;
        }

        /// <summary>
        /// The argument order puts item before domain.
        /// </summary>
        public ObjectName(NameScope scope, string item, string domain)
        {
            mScope = scope;
            mDomain = domain;
            mItem = item;
        }

        public string Domain
        {
            get
            {
                return mDomain;
            }
            set
            {
                mDomain = value;
            }
        }

        public string Item
        {
            get
            {
                return mItem;
            }
            set
            {
                mItem = value;
            }
        }
    }
}
