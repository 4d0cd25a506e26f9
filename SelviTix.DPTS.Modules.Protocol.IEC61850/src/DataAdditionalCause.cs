using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
	/// <summary>
	/// Enumerated wrapper whose integer value is stored in the base class and exposed as an
	/// additional cause.
	/// </summary>
	[DataContract]
	public class DataAdditionalCause : DataEnumerated
	{
		public DataAdditionalCause()
		{
			;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DataAdditionalCause"/> class.
		/// </summary>
		/// <param name="optionalFields">The additional cause.</param>
		public DataAdditionalCause(EnumAdditionalCause optionalFields)
			: base((int)optionalFields)
		{
			;
		}

		public EnumAdditionalCause Value
		{
			// The cast never validates, so an unknown integer from the wire comes back as an
			// unnamed enum value.
			get { return (EnumAdditionalCause)mValue; }
			set { mValue = (int)value; }
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="DataAdditionalCause"/> to <see cref="EnumAdditionalCause"/>.
		/// </summary>
		/// <param name="fields">The fields.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator EnumAdditionalCause(DataAdditionalCause fields)
		{
			return fields.Value;
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="EnumAdditionalCause"/> to <see cref="DataAdditionalCause"/>.
		/// </summary>
		/// <param name="fields">The fields.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator DataAdditionalCause(EnumAdditionalCause fields)
		{
			return new DataAdditionalCause(fields);
		}

		public override void Visit(IDataVisitor visitor)
		{
			visitor.VisitingDataAdditionalCause(this);
		}

		public string ToStringVerbose()
		{
			// For a value with no enum name this returns the number as text.
			return ((EnumAdditionalCause)mValue).ToString();
		}
	}
}
