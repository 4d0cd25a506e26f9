using System;
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
  /// <summary>
  /// Entry identifier stored as an eight-octet string. The field is never null after construction
  /// through these constructors.
  /// </summary>
  [DataContract]
  public class DataEntryID : DataBasicType
  {
    [DataMember]
    private DataOctetString8 mValue;

    public DataEntryID()
    {
      this.mValue = new DataOctetString8();
    }

    public DataEntryID(String initialString)
    {
      this.mValue = new DataOctetString8(initialString);
    }

    public DataEntryID(DataOctetString8 initialString)
    {
      this.mValue = new DataOctetString8(initialString);
    }

    public DataOctetString8 Value
    {
      // The round trip through the inner Value depends on how DataOctetString8 defines it.
      get { return this.mValue.Value; }
      set { this.mValue.Value = value; }
    }

    /// <summary>
    /// Performs an implicit conversion from <see cref="DataEntryID"/> to <see cref="System.String"/>.
    /// </summary>
    /// <param name="entryID">The entry ID.</param>
    /// <returns>The result of the conversion.</returns>
    public static implicit operator String(DataEntryID entryID)
    {
      // Throws NullReferenceException when given null.
      return (String)entryID.Value;
    }

    /// <summary>
    /// Performs an implicit conversion from <see cref="System.String"/> to <see cref="DataEntryID"/>.
    /// </summary>
    /// <param name="entryID">The entry ID.</param>
    /// <returns>The result of the conversion.</returns>
    public static implicit operator DataEntryID(String entryID)
    {
      return new DataEntryID(entryID);
    }

    public override Object ValueAsObject
    {
      get
      {
        return mValue.ValueAsObject;
      }
      set
      {
        // Replaces the inner object instead of modifying it, and the cast requires a string.
        mValue = new DataOctetString8((string)value);
      }
    }

    [DataMember]
    public override DataTypeEnum DataType
    {
      get { return DataTypeEnum.EntryID; }
      set { ; }
    }

    public override void Visit(IDataVisitor visitor)
    {
      visitor.VisitingDataEntryID(this);
    }

    public override Object Clone()
    {
      // The clone is built from the current value, so it does not share the inner octet string.
      return new DataEntryID(this.Value);
    }
  }
}
