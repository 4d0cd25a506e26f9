/*
 * Visible string tagged VisibleString129; its KnownType lets DataObjectReference values
 * deserialize through a member of this type.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    [DataContract]
    [KnownType(typeof(DataObjectReference))]
    public class DataVisibleString129 : DataVisibleString
    {
        public DataVisibleString129()
        {
        }

        public DataVisibleString129(string initialString) : base(initialString)
        {
        }

        /// <summary>
        /// Copies the text of another instance; Clone from the base still uses MemberwiseClone.
        /// </summary>
        public DataVisibleString129(DataVisibleString129 visibleString) : base(visibleString.mValue)
        {
        }

        public static implicit operator DataVisibleString129(string stdString)
        {
            return new DataVisibleString129(stdString);
        }

        [DataMember]
        public override DataTypeEnum DataType
        {
            get { return DataTypeEnum.VisibleString129; }
            set { }
        }

        public override void Visit(IDataVisitor visitor)
        {
            // Sends visitors to the 129 method rather than the general visible string one.
            visitor.VisitingDataVisibleString129(this);
        }
    }
}
