/*
 * Holds a structure's members as a DataValue array, reachable through both Children and
 * ValueAsObject, and deep copies that array on Clone.
 */
using System;
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    /// <summary>
    /// Structured value whose children may be of any kind; they are compared in order.
    /// </summary>
    [DataContract]
    public class DataStructure : DataValue
    {
        [DataMember]
        private DataValue[] mChildren;

        public DataValue[] Children
        {
            get { return mChildren; }
            set { mChildren = value; }
        }

        [DataMember]
        public override DataTypeEnum DataType
        {
            get { return DataTypeEnum.Structure; }
            set { }
        }

        public override object ValueAsObject
        {
            get { return mChildren; }
            // The object must be a DataValue[] or null; the array itself is kept, not copied, so
            // later changes to it show here.
            set { mChildren = (DataValue[])value; }
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataStructure(this);
        }

        public override string ToString()
        {
            return "Structure";
        }

        /// <summary>
        /// Needs Children set and every child non-null: Array.ConvertAll throws
        /// ArgumentNullException on a null array, and a null child throws when Clone is called on
        /// it.
        /// </summary>
        public override object Clone()
        {
            // Deep copy: each child is cloned.
            return new DataStructure { Children = Array.ConvertAll(mChildren, child => (DataValue)child.Clone()) };
        }
    }
}
