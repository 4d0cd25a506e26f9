using System;
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
	/// <summary>
	/// Two-flag packed list for the synchro and interlock checks.
	/// </summary>
	[DataContract]
	public class DataCheckCondition : DataPackedList
	{
		[DataMember]
		protected FlagsCheckCondition mValue;

		public DataCheckCondition()
		{
			;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DataCheckCondition"/> class.
		/// </summary>
		/// <param name="CheckFields">The check flags.</param>
		public DataCheckCondition(FlagsCheckCondition CheckFields)
		{
			mValue = CheckFields;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DataCheckCondition"/> class.
		/// </summary>
		/// <param name="checkfields">The string.</param>
		public DataCheckCondition(string checkfields)
		{
			// Parses text of exactly the form [xy]. x sets SynchroCheck and y sets InterlockCheck
			// when equal to '1'; any other character leaves that flag clear. For example "[10]"
			// gives only SynchroCheck. Strings shorter than four characters throw
			// IndexOutOfRangeException before the bracket checks run, and characters after the
			// fourth are ignored.
			FlagsCheckCondition tempfields = FlagsCheckCondition.None;


			if (checkfields[0] != '[')
			{
				throw new NotSupportedException(String.Format("Incorrect Checkfield string: {0}", checkfields));
			}

			if (checkfields[1] == '1')
			{
				tempfields |= FlagsCheckCondition.SynchroCheck;
			}

			if (checkfields[2] == '1')
			{
				tempfields |= FlagsCheckCondition.InterlockCheck;
			}

			if (checkfields[3] != ']')
			{
				throw new NotSupportedException(String.Format("Incorrect Checkfield string: {0}", checkfields));
			}

			mValue = tempfields;
		}

		public FlagsCheckCondition Value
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
				mValue = (FlagsCheckCondition)value;
			}
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="DataCheckCondition"/> to <see cref="FlagsCheckCondition"/>.
		/// </summary>
		/// <param name="fields">The fields.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator FlagsCheckCondition(DataCheckCondition fields)
		{
			return fields.Value;
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="FlagsCheckCondition"/> to <see cref="DataCheckCondition"/>.
		/// </summary>
		/// <param name="fields">The fields.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator DataCheckCondition(FlagsCheckCondition fields)
		{
			return new DataCheckCondition(fields);
		}

		public override void Visit(IDataVisitor visitor)
		{
			visitor.VisitingCheckCondition(this);
		}

		public override string ToString()
		{
			// Writes the flags in binary, padded to at least two digits, for example 1 becomes 01.
			// The digit order follows the enum values, not the order used by the string parser.
			return Convert.ToString((int)mValue, 2).PadLeft(2, '0');
		}

		public string ToStringVerbose()
		{
			return mValue.ToString();
		}

		private Boolean GetBitValue(FlagsCheckCondition flag)
		{
			// True only when every bit of the flag is set, so passing a combined mask needs all of
			// its bits.
			return (mValue & flag) == flag;
		}

		private void SetBitValue(Boolean value, FlagsCheckCondition flag)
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

		public Boolean InterlockCheck
		{
			get
			{
				return GetBitValue(FlagsCheckCondition.InterlockCheck);
			}
			set
			{
				SetBitValue(value, FlagsCheckCondition.InterlockCheck);
			}
		}

		public Boolean SynchroCheck
		{
			get
			{
				return GetBitValue(FlagsCheckCondition.SynchroCheck);
			}
			set
			{
				SetBitValue(value, FlagsCheckCondition.SynchroCheck);
			}
		}

		public override Object Clone()
		{
			return new DataCheckCondition(mValue);
		}
	}
}
