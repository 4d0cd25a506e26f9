/*
 * Holds a control object reference, error, originator category and identity, control number and
 * additional cause as a data contract. Each property reads and writes its protected field
 * directly, with no checks. Every member stays null until it is assigned.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
	[DataContract]
	public class AdditionalCauseDiagnosis
	{
		/// <summary>
		/// DataMember sits on the fields, not the properties, so renaming a field changes the
		/// serialized member name.
		/// </summary>
		[DataMember]
		protected DataObjectReference mControlObjectReference;
		[DataMember]
		protected DataError mError;
		[DataMember]
		protected DataOriginatorCategory mOriginCategory;
		[DataMember]
		protected DataOctetString64 mOriginIndentity;
		[DataMember]
		protected DataInt8U mCtlNum;
		[DataMember]
		protected DataAdditionalCause mAddCause;


		public DataObjectReference ControlObjectReference
		{
			get { return mControlObjectReference; }
			set { mControlObjectReference = value; }
		}

		public DataError Error
		{
			get { return mError; }
			set { mError = value; }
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
			get { return mCtlNum; }
			set { mCtlNum = value; }
		}

		public DataAdditionalCause AddCause
		{
			get { return mAddCause; }
			set { mAddCause = value; }
		}
	}
}
