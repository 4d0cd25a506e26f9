/*
 * Views the inherited enumeration field as EnumModeBehaviour and converts implicitly both ways
 * between the wrapper and the enumeration. Visitors go to the mode-behaviour callback, and
 * ToStringVerbose names the member for reports.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    [DataContract]
    public class DataModeBehaviour : DataEnumerated
    {
        public DataModeBehaviour() { }
        public DataModeBehaviour(EnumModeBehaviour initialValue) : base((int)initialValue) { }

        public new EnumModeBehaviour Value
        {
            get { return (EnumModeBehaviour)((int)mValue); }
            set { mValue = (int)value; }
        }

        /// <summary>
        /// Reads Value on the argument, so a null wrapper throws NullReferenceException.
        /// </summary>
        public static implicit operator EnumModeBehaviour(DataModeBehaviour options)
        {
            return options.Value;
        }
        public static implicit operator DataModeBehaviour(EnumModeBehaviour options)
        {
            return new DataModeBehaviour(options);
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataModeBehaviour(this);
        }

        // Method is useful for the report functionality
        public string ToStringVerbose()
        {
            // A number with no matching member prints as its digits, so 42 gives "42".
            return ((EnumModeBehaviour)(int)mValue).ToString();
        }
    }

}
