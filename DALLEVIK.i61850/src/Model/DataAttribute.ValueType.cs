/*
 * Exposes a data attribute's value type by reading the native attribute's type code and casting it
 * to the managed enum.
 */
namespace DALLEVIK.i61850.Model
{
    public unsafe partial class DataAttribute
    {
        /// <summary>
        /// The IEC 61850 basic type of an attribute's value.
        /// </summary>
        public enum ValueTypeEnum
        {
            /// <summary>
            /// Members count up from Unknown = 0, so Boolean is 1 and EntryTime is 17, and the
            /// order must match the native codes the cast relies on.
            /// </summary>
            Unknown = 0,
            Boolean,
            Int8,
            Int16,
            Int32,
            Int64,
            Int8U,
            Int16U,
            Int32U,
            Float32,
            Float64,
            Enum,
            OctetString,
            VisString,
            UnicodeString,
            Quality,
            Timestamp,
            EntryTime
        }

        public virtual ValueTypeEnum ValueType
        {
            get
            {
                // The node pointer is reinterpreted as a native attribute, and a code with no
                // member casts without error to an unnamed value.
                return (ValueTypeEnum)((dallevik61850.DataAttribute*)m_pNode)->ValueType;
            }
        }
    }
}
