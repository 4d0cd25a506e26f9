/*
 * Stores a binary step position as a coded enum of width 2, so the inherited ToString pads the
 * binary form to two digits. Value and ToStringVerbose cast the stored int to
 * EnumBinaryStepPosition.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
	[DataContract]
	public class DataBinaryStepPosition : DataCodedEnum
	{
		public DataBinaryStepPosition()
			: base(2)
		{
			;
		}

		public DataBinaryStepPosition(EnumBinaryStepPosition initialValue)
			: base((int)initialValue, 2)
		{
			;
		}

		public EnumBinaryStepPosition Value
		{
			get { return (EnumBinaryStepPosition)mValue; }
			set { mValue = (int)value; }
		}

		public override void Visit(IDataVisitor visitor)
		{
			visitor.VisitingDataBinaryStepPosition(this);
		}

		public string ToStringVerbose()
		{
			return ((EnumBinaryStepPosition)mValue).ToString();
		}
	}
}
