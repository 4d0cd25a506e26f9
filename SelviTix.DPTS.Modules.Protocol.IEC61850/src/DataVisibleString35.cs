/*
 * Visible string tagged VisibleString35; it adds only the type tag, an implicit conversion from
 * string and a dedicated visitor call.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    [DataContract]
    public class DataVisibleString35 : DataVisibleString
    {
        public DataVisibleString35()
        {
        }

        public DataVisibleString35(string initialString) : base(initialString)
        {
        }

        /// <summary>
        /// A null string converts to an instance holding null, not to a null reference.
        /// </summary>
        public static implicit operator DataVisibleString35(string stdString)
        {
            return new DataVisibleString35(stdString);
        }

        [DataMember]
        public override DataTypeEnum DataType
        {
            get { return DataTypeEnum.VisibleString35; }
            set { }
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataVisibleString35(this);
        }
    }
}
