/*
 * Carries the values reported with a command termination as a data contract: object reference,
 * control value, operate time, originator category and identity, control number, timestamp, test
 * flag, check condition and additional cause. Each property passes straight through to a protected
 * field without validation, so every member is null until assigned. Several properties have short
 * names that differ from their fields (CtlVal, OperTm, CtlNum, T). Serialization uses the field
 * names.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
	[DataContract]
	public class CommandTermination
	{
		[DataMember]
		protected DataObjectReference mControlObjectReference;
		[DataMember]
		protected DataValue mControlValue;
		[DataMember]
		protected DataTimeStamp mOperateTime;
		[DataMember]
		protected DataOriginatorCategory mOriginCategory;
		[DataMember]
		protected DataOctetString64 mOriginIndentity;
		[DataMember]
		protected DataInt8U mControlNumber;
		[DataMember]
		protected DataTimeStamp mTimeStamp;
		[DataMember]
		protected DataBoolean mTest;
		[DataMember]
		protected DataCheckCondition mCheck;
		[DataMember]
		protected DataAdditionalCause mAddCause;

		public DataObjectReference ControlObjectReference
		{
			get { return mControlObjectReference; }
			set { mControlObjectReference = value; }
		}

		public DataValue CtlVal
		{
			get { return mControlValue; }
			set { mControlValue = value; }
		}

		public DataTimeStamp OperTm
		{
			get { return mOperateTime; }
			set { mOperateTime = value; }
		}

		public DataOriginatorCategory OriginCategory
		{
			get { return mOriginCategory; }
			set { mOriginCategory = value; }
		}

		public DataOctetString64 OriginIndentity
		{
			get { return mOriginIndentity; }
			set { mOriginIndentity = value; }
		}

		public DataInt8U CtlNum
		{
			get { return mControlNumber; }
			set { mControlNumber = value; }
		}

		/// <summary>
		/// T maps to mTimeStamp, which is separate from the operate time kept in mOperateTime.
		/// </summary>
		public DataTimeStamp T
		{
			get { return mTimeStamp; }
			set { mTimeStamp = value; }
		}

		public DataBoolean Test
		{
			get { return mTest; }
			set { mTest = value; }
		}

		public DataCheckCondition Check
		{
			get { return mCheck; }
			set { mCheck = value; }
		}

		public DataAdditionalCause AddCause
		{
			get { return mAddCause; }
			set { mAddCause = value; }
		}
	}
}
