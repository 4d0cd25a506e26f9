using System;
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
  
  /// <summary>
  /// The currency is kept as plain text, and null is allowed.
  /// </summary>
  [DataContract]
  public class DataCurrency : DataBasicType
  {
    [DataMember]
    private String mValue;

    public DataCurrency()
    {
      ;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DataCurrency"/> class.
    /// </summary>
    /// <param name="currency">The currency.</param>
    public DataCurrency(String currency)
    {
      Value = currency;
    }

    public String Value
    {
      get { return mValue; }
      set { mValue = value; }
    }

    /// <summary>
    /// Performs an implicit conversion from <see cref="DataCurrency"/> to <see cref="System.String"/>.
    /// </summary>
    /// <param name="currency">The currency.</param>
    /// <returns>The result of the conversion.</returns>
    public static implicit operator String(DataCurrency currency)
    {
      return currency.Value;
    }

    /// <summary>
    /// Performs an implicit conversion from <see cref="System.String"/> to <see cref="DataCurrency"/>.
    /// </summary>
    /// <param name="currency">The currency.</param>
    /// <returns>The result of the conversion.</returns>
    public static implicit operator DataCurrency(String currency)
    {
      return new DataCurrency(currency);
    }

    public override Object ValueAsObject
    {
      get
      {
        return mValue;
      }
      set
      {
        // The cast throws unless the object is a string or null.
        mValue = (String)value;
      }
    }

    [DataMember]
    public override DataTypeEnum DataType
    {
      get { return DataTypeEnum.Currency; }
      set { ; }
    }

    public override void Visit(IDataVisitor visitor)
    {
      visitor.VisitingDataCurrency(this);
    }

    public override Object Clone()
    {
      return new DataCurrency(Value);
    }
  }
}
