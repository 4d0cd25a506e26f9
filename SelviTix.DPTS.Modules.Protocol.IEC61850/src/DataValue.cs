using System;
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    /// <summary>
    /// The root of every IEC 61850 value. The KnownType list names the direct subclasses, whose
    /// own lists name theirs, so a member typed DataValue deserializes to the concrete value.
    /// </summary>
    [DataContract]
    [KnownType(typeof(DataBasicType))]
    [KnownType(typeof(DataArray))]
    [KnownType(typeof(DataStructure))]
    [KnownType(typeof(DataPhyComAddr))]
    public abstract class DataValue : ICloneable
    {
        public abstract DataTypeEnum DataType { get; set; }

        public abstract object ValueAsObject { get; set; }

        public virtual void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataValue(this);
        }

        public abstract object Clone();
    }
}
