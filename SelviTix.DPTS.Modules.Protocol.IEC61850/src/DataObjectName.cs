/*
 * Object name text built on DataVisibleString64 that reports the ObjectName data type and keeps
 * its text in the inherited mValue field. Strings convert into it implicitly and it converts back
 * to string. The + operators join a plain string on either side into a new name and leave both
 * operands unchanged.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    [DataContract]
    public class DataObjectName : DataVisibleString64
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public DataObjectName()
        {
        }

        public DataObjectName(string stdString) : base(stdString)
        {
        }

        public DataObjectName(DataVisibleString64 visibleString) : base((string)visibleString)
        {
        }

        /// <summary>
        /// Copies the other name's text straight into the field instead of going through a base
        /// constructor.
        /// </summary>
        public DataObjectName(DataObjectName objectName)
        {
            mValue = objectName.Value;
        }

        public static implicit operator DataObjectName(string stdString)
        {
            return new DataObjectName(stdString);
        }

        /// <summary>
        /// No separator is inserted, so "LD0" plus the name "LLN0" gives "LD0LLN0".
        /// </summary>
        public static DataObjectName operator +(string normalString, DataObjectName visibleString)
        {
            return new DataObjectName(normalString + visibleString.Value);
        }

        public static DataObjectName operator +(DataObjectName visibleString, string normalString)
        {
            return new DataObjectName(visibleString.Value + normalString);
        }

        public static implicit operator string(DataObjectName objectName)
        {
            return objectName.Value;
        }

        [DataMember]
        public override object ValueAsObject
        {
            get { return mValue; }
            set { mValue = (string)value; }
        }

        [DataMember]
        public override DataTypeEnum DataType
        {
            get { return DataTypeEnum.ObjectName; }
            set { }
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataObjectName(this);
        }


        public override string ToString()
        {
            // Returns the field itself, with no conversion or padding.
            return mValue;
        }
    }
}
