/*
 * Visible string tagged VisibleString64; its KnownType lets DataObjectName values deserialize
 * through a member of this type.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    [DataContract]
    [KnownType(typeof(DataObjectName))]
    public class DataVisibleString64 : DataVisibleString
    {
        public DataVisibleString64()
        {
        }

        public DataVisibleString64(string initialString) : base(initialString)
        {
        }

        /// <summary>
        /// Wraps any string, null included, in a new instance, whatever its length.
        /// </summary>
        public static implicit operator DataVisibleString64(string stdString)
        {
            return new DataVisibleString64(stdString);
        }

        [DataMember]
        public override DataTypeEnum DataType
        {
            get { return DataTypeEnum.VisibleString64; }
            set { }
        }

        public override void Visit(IDataVisitor visitor)
        {
            // Visitors get the 64 method, not the general visible string one.
            visitor.VisitingDataVisibleString64(this);
        }
    }
}
