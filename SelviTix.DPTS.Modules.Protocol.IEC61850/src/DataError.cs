/*
 * Views the inherited enumeration field as EnumError, casting it both ways through the typed
 * Value. Any int converts implicitly into a new DataError, visitors receive the error-specific
 * callback, and ToStringVerbose gives the member name.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    [DataContract]
    public class DataError : DataEnumerated
    {
        public DataError() { }

        /// <summary>
        /// Constructor
        /// </summary>
        public DataError(EnumError initialValue) : base((int)initialValue) { }

        public new EnumError Value
        {
            get { return (EnumError)((int)mValue); }
            set { mValue = (int)value; }
        }
        /// <summary>
        /// An int that matches no EnumError member is still accepted and keeps its number.
        /// </summary>
        public static implicit operator DataError(int value)
        {
            return new DataError((EnumError)value);
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataError(this);
        }

        // Method is useful for the report functionality
        public string ToStringVerbose()
        {
            return ((EnumError)(int)mValue).ToString();
        }
    }
}
