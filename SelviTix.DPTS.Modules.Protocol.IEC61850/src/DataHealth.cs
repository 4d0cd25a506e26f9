/*
 * Views the inherited enumeration field as EnumHealth and casts it both ways through the typed
 * Value. Visitors go to the health-specific callback, and ToStringVerbose gives the member name
 * for reports.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    /// <summary>
    /// ACSI specific data types
    /// </summary>
    [DataContract]
    public class DataHealth : DataEnumerated
    {
        public DataHealth() { }
        public DataHealth(EnumHealth initialValue) : base((int)initialValue) { }

        public new EnumHealth Value
        {
            // The stored long is first narrowed to int, then cast to the enumeration.
            get { return (EnumHealth)((int)mValue); }
            set { mValue = (int)value; }
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataHealth(this);
        }

        // Method is useful for the report functionality
        public string ToStringVerbose()
        {
            return ((EnumHealth)(int)mValue).ToString();
        }
    }
}
