using System;
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
	/// <summary>
	/// Enumerated value with a bit width that is serialized with it and used only to pad the text
	/// form.
	/// </summary>
	[DataContract]
	[KnownType(typeof(DataDoublePointPosition)), KnownType(typeof(DataBinaryStepPosition))]
	public class DataCodedEnum : DataEnumerated
	{
		[DataMember]
		protected int mSize;

		/// <summary>
		/// Initializes a new instance of the <see cref="DataCodedEnum"/> class.
		/// </summary>
		/// <param name="size">The size.</param>
		public DataCodedEnum(int size)
		{
			mSize = size;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DataCodedEnum"/> class.
		/// </summary>
		/// <param name="initialValue">The initial value.</param>
		/// <param name="size">The size.</param>
		public DataCodedEnum(int initialValue, int size)
			:base(initialValue)
		{
			mSize = size;
		}
		/// <summary>
		/// Performs an implicit conversion from <see cref="DataCodedEnum"/> to <see cref="System.Int32"/>.
		/// </summary>
		/// <param name="codedEnum">The coded enum.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator int(DataCodedEnum codedEnum)
		{
			// Throws NullReferenceException when given null.
			return codedEnum.Value;
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="System.Int32"/> to <see cref="DataCodedEnum"/>.
		/// </summary>
		/// <param name="codedEnumSize">Size of the coded enum.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator DataCodedEnum(int codedEnumSize)
		{
			return new DataCodedEnum(codedEnumSize);
		}

		[DataMember]
		public override DataTypeEnum DataType
		{
			get { return DataTypeEnum.CodedEnum; }
			set
			{
				;
			}
		}

		public override void Visit(IDataVisitor visitor)
		{
			visitor.VisitingDataCodedEnum(this);
		}

		public override string ToString()
		{
			// For example a value of 2 with size 4 prints as 0010. A value wider than the size is
			// not cut off.
			return Convert.ToString((int)mValue, 2).PadLeft(mSize, '0');
		}
	}
}
