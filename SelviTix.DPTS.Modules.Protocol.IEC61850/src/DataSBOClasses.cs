/*
 * Reads the integer held by DataEnumerated as an EnumSBOClasses, with implicit conversions both
 * ways.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    [DataContract]
    public class DataSBOClasses : DataEnumerated
    {
        public DataSBOClasses() { }
        public DataSBOClasses(EnumSBOClasses initialValue) : base((int)initialValue) { }

        /// <summary>
        /// Hides the base Value with the enum type; a code with no named member still casts and
        /// comes back as its number.
        /// </summary>
        public new EnumSBOClasses Value
        {
            get { return (EnumSBOClasses)((int)mValue); }
            set { mValue = (int)value; }
        }

        public static implicit operator EnumSBOClasses(DataSBOClasses fields)
        {
            return fields.Value;
        }

        public static implicit operator DataSBOClasses(EnumSBOClasses fields)
        {
            return new DataSBOClasses(fields);
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataSBOClasses(this);
        }

        public override object Clone()
        {
            // Rebuilding from Value makes the copy a DataSBOClasses rather than the base type.
            return new DataSBOClasses(Value);
        }
    }
}
