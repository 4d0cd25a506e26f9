using System;
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
	/// <summary>
	/// DataSinglePointPosition is listed as a known type so it can be deserialized where a
	/// DataBoolean is declared.
	/// </summary>
	[DataContract]
	[KnownType(typeof(DataSinglePointPosition))]
	public class DataBoolean : DataBasicType
	{
		[DataMember]
		protected Boolean mValue;

		/// <summary>
		/// Initializes a new instance of the <see cref="DataBoolean"/> class.
		/// </summary>
		public DataBoolean()
		{
			Value = false;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DataBoolean"/> class.
		/// </summary>
		/// <param name="initialValue">if set to <c>true</c> [initial value].</param>
		public DataBoolean(Boolean initialValue)
		{
			Value = initialValue;
		}

		public Boolean Value
		{
			get { return mValue; }
			set { mValue = value; }
		}

		/// <summary>
		/// Toggles the value.
		/// </summary>
		public void ToggleValue()
		{
			Value = !Value;
		}

		/// <summary>
		/// Throws NullReferenceException when given null.
		/// </summary>
		public static implicit operator Boolean(DataBoolean boolean)
		{
			return boolean.Value;
		}

		public static implicit operator DataBoolean(Boolean boolean)
		{
			return new DataBoolean(boolean);
		}

		public override Object ValueAsObject
		{
			get
			{
				return mValue;
			}
			set
			{
				// Unboxing throws unless the object is a boxed Boolean.
				mValue = (Boolean)value;
			}
		}

		[DataMember]
		public override DataTypeEnum DataType
		{
			get { return DataTypeEnum.Boolean; }
			set { ; }
		}

		public override void Visit(IDataVisitor visitor)
		{
			visitor.VisitingDataBoolean(this);
		}

		public override Object Clone()
		{
			return new DataBoolean(Value);
		}
	}
}
