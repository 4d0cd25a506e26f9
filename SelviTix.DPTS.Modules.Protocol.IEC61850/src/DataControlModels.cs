using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
	/// <summary>
	/// Enumerated wrapper for the control model of an object.
	/// </summary>
	[DataContract]
	public class DataControlModels : DataEnumerated
	{
		public DataControlModels()
		{
			;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DataControlModels"/> class.
		/// </summary>
		/// <param name="initialValue">The control model.</param>
		public DataControlModels(EnumControlModels initialValue)
			: base((int)initialValue)
		{
			;
		}

		public EnumControlModels Value
		{
			// The cast does not check the range, so unknown values pass through as unnamed enum
			// values.
			get { return (EnumControlModels)mValue; }
			set { mValue = (int)value; }
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="DataControlModels"/> to <see cref="EnumControlModels"/>.
		/// </summary>
		/// <param name="options">The control model.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator EnumControlModels(DataControlModels options)
		{
			return options.Value;
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="EnumControlModels"/> to <see cref="DataControlModels"/>.
		/// </summary>
		/// <param name="options">The control model.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator DataControlModels(EnumControlModels options)
		{
			return new DataControlModels(options);
		}

		public override void Visit(IDataVisitor visitor)
		{
			visitor.VisitingDataCtlModels(this);
		}

		public string ToStringVerbose()
		{
			return ((EnumControlModels)mValue).ToString();
		}
	}
}
