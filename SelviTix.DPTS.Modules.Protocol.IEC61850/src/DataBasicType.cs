/*
 * Abstract base for scalar values. The KnownType list names the subclasses the data contract
 * serializer may deserialize in place of this type, so a subclass missing from it fails when
 * stored under this base. Visit routes to the basic-type handler, and ToString prints the value or
 * the text null.
 */
using System.Runtime.Serialization;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
	[
		DataContract,		
		KnownType(typeof (DataUnknown)),
		KnownType(typeof (DataBoolean)),
		KnownType(typeof (DataFloat)),
		KnownType(typeof (DataInteger)),
		KnownType(typeof (DataUnsigned)),
		KnownType(typeof (DataVisibleString)),
		KnownType(typeof (DataOctetString)),
		KnownType(typeof (DataUnicodeString)),
		KnownType(typeof (DataCurrency)),
		KnownType(typeof (DataPackedList)),
		KnownType(typeof (DataEntryTime)),
		KnownType(typeof (DataTimeStamp)),
		KnownType(typeof (DataEntryID))
	]
	public abstract class DataBasicType : DataValue
	{
		public override void Visit(IDataVisitor visitor)
		{
			visitor.VisitingDataBasicType(this);
		}

		public override string ToString()
		{
			if(ValueAsObject!=null)
			   return ValueAsObject.ToString();
			return "null";
		}
	}
}
