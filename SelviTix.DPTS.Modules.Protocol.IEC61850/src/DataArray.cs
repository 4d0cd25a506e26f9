/*
 * Wraps an array of basic values as a single DataValue that always reports the Array type and
 * ignores any set. Clone goes through the copy constructor, which clones each element into a new
 * array, so the copy shares no elements with its source.
 */
using System;
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
	[DataContract]
	public class DataArray : DataValue
	{
		[DataMember]
		private DataBasicType[] mChildren;

		public DataBasicType[] Children
		{
			get { return mChildren; }
			set { mChildren = value; }
		}

		[DataMember]
		public override DataTypeEnum DataType
		{
			get { return DataTypeEnum.Array; }
			set { ; }
		}

		public DataArray()
		{
			;
		}

		public DataArray(DataArray children)
		{
			// A source with a null Children array throws here, and a null element throws at
			// child.Clone().
			mChildren = new DataBasicType[children.Children.Length];

			int idx = 0;
			foreach (DataBasicType child in children.mChildren)
			{
				mChildren[idx] = (child.Clone() as DataBasicType);
				idx++;
			}
		}

		public override Object ValueAsObject
		{
			get
			{
				return mChildren;
			}
			set
			{
				mChildren = (DataBasicType[])value;
			}
		}

		public override void Visit(IDataVisitor visitor)
		{
			visitor.VisitingDataArray(this);
		}

		public override String ToString()
		{
			return "Array";
		}

		public override Object Clone()
		{
			return new DataArray(this);
		}
	}


}
