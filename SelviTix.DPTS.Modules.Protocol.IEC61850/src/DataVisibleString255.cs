/*
 * Visible string tagged VisibleString255, with an implicit conversion from string and its own
 * visitor method; Clone comes from the base.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    [DataContract]
    public class DataVisibleString255 : DataVisibleString
    {
        public DataVisibleString255()
        {
        }

        public DataVisibleString255(string initialString) : base(initialString)
        {
        }

        public static implicit operator DataVisibleString255(string stdString)
        {
            return new DataVisibleString255(stdString);
        }

        /// <summary>
        /// Empty setter: a deserialized tag is ignored, and the type always reads VisibleString255.
        /// </summary>
        [DataMember]
        public override DataTypeEnum DataType
        {
            get { return DataTypeEnum.VisibleString255; }
            set { }
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataVisibleString255(this);
        }
    }
}
