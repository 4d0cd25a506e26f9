/*
 * Stores an originator category as the enumerated base's integer, and exposes it through a typed
 * Value that hides the base one.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    [DataContract]
    public class DataOriginatorCategory : DataEnumerated
    {
        public DataOriginatorCategory() { }
        public DataOriginatorCategory(EnumOriginatorCategory initialValue) : base((int)initialValue) { }

        public new EnumOriginatorCategory Value
        {
            // There is no range check: an integer with no named member casts back to an unnamed
            // enum value.
            get { return (EnumOriginatorCategory)((int)mValue); }
            set { mValue = (int)value; }
        }

        public static implicit operator EnumOriginatorCategory(DataOriginatorCategory fields)
        {
            // A null fields throws NullReferenceException here.
            return fields.Value;
        }

        public static implicit operator DataOriginatorCategory(EnumOriginatorCategory fields)
        {
            return new DataOriginatorCategory(fields);
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataOriginatorCategory(this);
        }

        public override object Clone()
        {
            // Clones through the typed Value, which round-trips the same integer.
            return new DataOriginatorCategory(Value);
        }
    }
}
