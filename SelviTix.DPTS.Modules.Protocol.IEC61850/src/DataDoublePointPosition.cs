using System;
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
	/// <summary>
	/// Double point position kept as flags. Off, On, IntermediateState and BadState are separate
	/// bits, and each bit has its own accessor.
	/// </summary>
	[DataContract]
	public class DataDoublePointPosition : DataPackedList
	{
		[DataMember]
		protected FlagsDoublePointPosition mValue;

		public DataDoublePointPosition()
		{
			;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DataDoublePointPosition"/> class.
		/// </summary>
		/// <param name="CheckFields">The position flags.</param>
		public DataDoublePointPosition(FlagsDoublePointPosition CheckFields)
		{
			mValue = CheckFields;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DataDoublePointPosition"/> class.
		/// </summary>
		/// <param name="position">The string.</param>
		public DataDoublePointPosition(string position)
		{
			// Starts from IntermediateState and ORs in the parsed bits, so the text form can only
			// add bits. For example "[00]" gives IntermediateState and "[11]" gives
			// IntermediateState together with both Off and On. The parser expects exactly four
			// characters, and shorter input throws IndexOutOfRangeException.
			FlagsDoublePointPosition tempfields = FlagsDoublePointPosition.IntermediateState;


			if (position[0] != '[')
			{
				throw new NotSupportedException(String.Format("Incorrect Checkfield string: {0}", position));
			}

			if (position[1] == '1')
			{
				tempfields |= FlagsDoublePointPosition.On;
			}

			if (position[2] == '1')
			{
				tempfields |= FlagsDoublePointPosition.Off;
			}

			if (position[3] != ']')
			{
				throw new NotSupportedException(String.Format("Incorrect Checkfield string: {0}", position));
			}

			mValue = tempfields;
		}

		public FlagsDoublePointPosition Value
		{
			get { return mValue; }
			set { mValue = value; }
		}

		public override Object ValueAsObject
		{
			get
			{
				return mValue;
			}
			set
			{
				mValue = (FlagsDoublePointPosition)value;
			}
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="DataDoublePointPosition"/> to <see cref="FlagsDoublePointPosition"/>.
		/// </summary>
		/// <param name="fields">The fields.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator FlagsDoublePointPosition(DataDoublePointPosition fields)
		{
			return fields.Value;
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="FlagsDoublePointPosition"/> to <see cref="DataDoublePointPosition"/>.
		/// </summary>
		/// <param name="fields">The fields.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator DataDoublePointPosition(FlagsDoublePointPosition fields)
		{
			return new DataDoublePointPosition(fields);
		}

		public override void Visit(IDataVisitor visitor)
		{
			visitor.VisitingDataDoublePointPosition(this);
		}

		public override string ToString()
		{
			// The padding is only two digits, so when more bits are set the text grows longer than
			// two characters.
			return Convert.ToString((int)mValue, 2).PadLeft(2, '0');
		}

		public string ToStringVerbose()
		{
			return mValue.ToString();
		}

		private Boolean GetBitValue(FlagsDoublePointPosition flag)
		{
			// Tests whether all bits of the flag are present. If a flag has the value zero, this
			// is always true.
			return (mValue & flag) == flag;
		}

		private void SetBitValue(Boolean value, FlagsDoublePointPosition flag)
		{
			if (value)
			{
				mValue |= flag;
			}
			else
			{
				mValue &= ~flag;
			}
		}

		public Boolean Off
		{
			get
			{
				return GetBitValue(FlagsDoublePointPosition.Off);
			}
			set
			{
				SetBitValue(value, FlagsDoublePointPosition.Off);
			}
		}

		public Boolean On
		{
			get
			{
				return GetBitValue(FlagsDoublePointPosition.On);
			}
			set
			{
				SetBitValue(value, FlagsDoublePointPosition.On);
			}
		}

		public Boolean IntermediateState
		{
			get
			{
				return GetBitValue(FlagsDoublePointPosition.IntermediateState);
			}
			set
			{
				SetBitValue(value, FlagsDoublePointPosition.IntermediateState);
			}
		}

		public Boolean Badstate
		{
			get
			{
				return GetBitValue(FlagsDoublePointPosition.BadState);
			}
			set
			{
				SetBitValue(value, FlagsDoublePointPosition.BadState);
			}
		}

		public override Object Clone()
		{
			return new DataDoublePointPosition(mValue);
		}
	}
}
