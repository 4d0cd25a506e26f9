/*
 * Holds an enumeration value as a whole number in the long field inherited from DataInteger, reads
 * and writes it as int, and reports itself as the Enumerated data type. The KnownType list lets
 * data contract serialization carry the listed subclasses wherever a DataEnumerated is declared.
 * Cloning copies field by field, so a clone keeps its runtime subclass.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    [DataContract]
    [KnownType(typeof(DataCodedEnum))]
    [KnownType(typeof(DataAdditionalCause))]
    [KnownType(typeof(DataOriginatorCategory))]
    [KnownType(typeof(DataControlModels))]
    [KnownType(typeof(DataSBOClasses))]
    [KnownType(typeof(DataModeBehaviour))]
    [KnownType(typeof(DataHealth))]
    [KnownType(typeof(DataError))]
    public class DataEnumerated : DataInteger
    {
        public DataEnumerated() 
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DataEnumerated(int initialValue) : base(initialValue)
        {
        }

        public static implicit operator int(DataEnumerated enumerated)
        {
            return enumerated.Value;
        }
        public static implicit operator DataEnumerated(int enumerated)
        {
            return new DataEnumerated(enumerated);
        }

        /// <summary>
        /// Hides the inherited long Value, and the getter truncates: a stored 4294967297 reads back
        /// as 1.
        /// </summary>
        public int Value
        {
            get { return (int)mValue; }
            set { mValue = value; }
        }
        
        [DataMember]
        public override DataTypeEnum DataType
        {
            get { return DataTypeEnum.Enumerated; }
            set { }
        }

        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataEnumerated(this);
        }

        // A shallow copy keeps the subclass, e.g. DataHealth or DataError.
        public override object Clone()
        {
            return MemberwiseClone();
        }
    }

    
}
