/*
 * Compares two DataValue trees for equality with a visitor. Equals first rejects values of
 * different DataType, then stores the second value as the reference and lets the first value
 * dispatch to the Visiting method for its own type. Each Visiting method casts the stored
 * reference to the same type and clears _result on a difference; structures, arrays and the
 * physical address type recurse into Equals for their parts. Comparison state lives in the two
 * instance fields, which every Equals call resets and overwrites. Hash codes come from a separate
 * DataValueHashCode visitor.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850.Visitors
{
    /// <summary>
    /// Compares if the endpoints are equal. The object where the function is called from is the original and is checked with the reference value
    /// </summary>
    public class DataValueComparer : EqualityComparer<DataValue>, IDataVisitor
	{
		/// <summary>
		/// A Visiting method clears this on the first difference it finds; Equals sets it back to
		/// true before each visit.
		/// </summary>
		protected bool _result = true;
		/// <summary>
		/// Holds the value the current host is compared against. Nested Equals calls replace it, so
		/// the methods that recurse keep their own copy.
		/// </summary>
		protected DataValue _valueRef;
		
		/// <summary>
		/// Neither argument may be null, because both are dereferenced for DataType. The result is
		/// reset before the visit so that a false left from an earlier comparison does not carry
		/// over.
		/// </summary>
		public override bool Equals(DataValue valueA, DataValue valueB)
		{
			if (valueA.DataType != valueB.DataType)
				return false;

			_result = true;
			_valueRef = valueB;
			valueA.Visit(this);
			return _result;
		}

		public override int GetHashCode(DataValue obj)
		{
			// A new hashing visitor is made for each call, so hashing never touches this
			// instance's comparison state.
			var visitor = new DataValueHashCode();
			return visitor.GetHashCode(obj);
		}

		public void VisitingDataValue(DataValue host)
		{
			// A value that dispatches here makes Equals throw instead of returning a result.
			throw new InvalidOperationException();
		}

		public void VisitingDataUnknown(DataUnknown host)
		{
			// The cast assumes the reference has the host's type, and the DataType check in Equals
			// is the only test before it; with a mismatched type the as cast yields null. Every
			// leaf comparison below uses the same pattern.
			if ((_valueRef as DataUnknown).Value != host.Value)
				_result = false;
		}

		public void VisitingDataStructure(DataStructure host)
		{
			// Different child counts end the comparison at once, without visiting any child.
			if (host.Children.Count() != (_valueRef as DataStructure).Children.Count())
			{
				_result = false;
				return;
			}

			// Each child Equals overwrites _valueRef and _result, so the reference structure is
			// kept in val. Example: host [Int32 5, Boolean true] against [Int32 5, Boolean false]:
			// both counts are 2, child 0 compares true, child 1 clears _result, the loop breaks
			// and Equals returns false.
			DataValue val = _valueRef;
			for (int i = 0; i < host.Children.Count(); i++)
			{
				DataValue value1 = host.Children[i];
				DataValue value2 = (val as DataStructure).Children[i];

				if (!Equals(value1, value2))
				{
					_result = false;
					break;
				}
			}
			
			// Points _valueRef back at this level's reference once the children are done.
			_valueRef = val;
		}

		/// <summary>
		/// Arrays get the same child-by-child comparison as structures, matched by index, so
		/// element order matters.
		/// </summary>
		public void VisitingDataArray(DataArray host)
		{
			if (host.Children.Count() != (_valueRef as DataArray).Children.Count())
			{
				_result = false;
				return;
			}

			DataValue val = _valueRef;
			for (int i = 0; i < host.Children.Count(); i++)
			{
				DataValue value1 = host.Children[i];
				DataValue value2 = (val as DataArray).Children[i];

				if (!Equals(value1, value2))
				{
					_result = false;
					break;
				}
			}
			
			_valueRef = val;
		}

		public void VisitingDataBasicType(DataBasicType host)
		{
			// As with the base DataValue case, a dispatch to the basic type kind throws.
			throw new InvalidOperationException();
		}

		public void VisitingDataInteger(DataInteger host)
		{
			// The sized integer kinds below, from DataInt8 to DataInt64, all delegate here and
			// compare through the DataInteger Value.
			if ((_valueRef as DataInteger).Value != host.Value)
				_result = false;
		}

		public void VisitingDataInt8(DataInt8 host)
		{
			VisitingDataInteger(host);
		}

		public void VisitingDataInt16(DataInt16 host)
		{
			VisitingDataInteger(host);
		}

		public void VisitingDataInt32(DataInt32 host)
		{
			VisitingDataInteger(host);
		}

		public void VisitingDataInt64(DataInt64 host)
		{
			VisitingDataInteger(host);
		}

		public void VisitingDataUnsigned(DataUnsigned host)
		{
			// The sized unsigned kinds below, from DataInt8U to DataInt32U, share this comparison.
			if ((_valueRef as DataUnsigned).Value != host.Value)
				_result = false;
		}

		public void VisitingDataInt8U(DataInt8U host)
		{
			VisitingDataUnsigned(host);
		}

		public void VisitingDataInt16U(DataInt16U host)
		{
			VisitingDataUnsigned(host);
		}

		public void VisitingDataInt24U(DataInt24U host)
		{
			VisitingDataUnsigned(host);
		}


		public void VisitingDataInt32U(DataInt32U host)
		{
			VisitingDataUnsigned(host);
		}

		public void VisitingDataFloat(DataFloat host)
		{
			// Uses != on Value directly, with no tolerance applied.
			if ((_valueRef as DataFloat).Value != host.Value)
				_result = false;
		}

		public void VisitingDataFloat32(DataFloat32 host)
		{
			VisitingDataFloat(host);
		}

		public void VisitingDataBoolean(DataBoolean host)
		{
			if ((_valueRef as DataBoolean).Value != host.Value)
				_result = false;
		}

		/// <summary>
		/// DataObjectName and DataObjectReference also compare through this visible-string check.
		/// </summary>
		public void VisitingDataVisibleString(DataVisibleString host)
		{
			if ((_valueRef as DataVisibleString).Value != host.Value)
				_result = false;
		}

		public void VisitingDataVisibleString35(DataVisibleString35 host)
		{
			VisitingDataVisibleString(host);
		}

		public void VisitingDataVisibleString64(DataVisibleString64 host)
		{
			VisitingDataVisibleString(host);
		}

		public void VisitingDataVisibleString129(DataVisibleString129 host)
		{
			VisitingDataVisibleString(host);
		}

		public void VisitingDataVisibleString255(DataVisibleString255 host)
		{
			VisitingDataVisibleString(host);
		}

		public void VisitingDataOctetString(DataOctetString host)
		{
			if ((_valueRef as DataOctetString).Value != host.Value)
				_result = false;
		}

		public void VisitingDataOctetString6(DataOctetString6 host)
		{
			VisitingDataOctetString(host);
		}

		public void VisitingDataOctetString8(DataOctetString8 host)
		{
			VisitingDataOctetString(host);
		}

		public void VisitingDataOctetString64(DataOctetString64 host)
		{
			VisitingDataOctetString(host);
		}

		public void VisitingDataUnicodeString(DataUnicodeString host)
		{
			if ((_valueRef as DataUnicodeString).Value != host.Value)
				_result = false;
		}

		public void VisitingDataUnicodeString255(DataUnicodeString255 host)
		{
			VisitingDataUnicodeString(host);
		}

		public void VisitingDataEnumerated(DataEnumerated host)
		{
			// The enumerated kinds further down, from originator category to error, delegate here.
			if ((_valueRef as DataEnumerated).Value != host.Value)
				_result = false;
		}

		public void VisitingDataCodedEnum(DataCodedEnum host)
		{
			if ((_valueRef as DataCodedEnum).Value != host.Value)
				_result = false;
		}

		public void VisitingDataQuality(DataQuality host)
		{
			// All twelve quality flags must match; a single differing flag clears the result.
			if ((_valueRef as DataQuality).BadReference != host.BadReference || (_valueRef as DataQuality).Failure != host.Failure ||
			    (_valueRef as DataQuality).Inaccurate != host.Inaccurate || (_valueRef as DataQuality).Inconsistent != host.Inconsistent ||
			    (_valueRef as DataQuality).OldData != host.OldData || (_valueRef as DataQuality).OperatorBlocked != host.OperatorBlocked ||
			    (_valueRef as DataQuality).Oscillatory != host.Oscillatory ||(_valueRef as DataQuality).OutofRange != host.OutofRange ||
			    (_valueRef as DataQuality).Overflow != host.Overflow || (_valueRef as DataQuality).Source != host.Source ||
			    (_valueRef as DataQuality).Test != host.Test || (_valueRef as DataQuality).Validity != host.Validity )
			{
				_result = false;
			}
		}

		public void VisitingDataEntryTime(DataEntryTime host)
		{
			if ((_valueRef as DataEntryTime).Value != host.Value)
				_result = false;
		}

		public void VisitingDataTimeStamp(DataTimeStamp host)
		{
			if ((_valueRef as DataTimeStamp).Value != host.Value)
				_result = false;
		}

		public void VisitingDataPackedList(DataPackedList host)
		{
			// Packed lists and currency values are not compared: reaching either one throws
			// NotSupportedException out of Equals.
			throw new NotSupportedException();
		}

		public void VisitingDataCheckCondition(DataCheckCondition host)
		{
			if ((_valueRef as DataCheckCondition).Value != host.Value)
				_result = false;
		}

		public void VisitingDataCurrency(DataCurrency host)
		{
			throw new NotSupportedException();
		}
		
		public void VisitingDataObjectName(DataObjectName host)
		{
			VisitingDataVisibleString(host);
		}

		public void VisitingDataObjectReference(DataObjectReference host)
		{
			VisitingDataVisibleString(host);
		}

		public void VisitingDataEntryID(DataEntryID host)
		{
			if ((_valueRef as DataEntryID).Value != host.Value)
				_result = false;
		}

		public void VisitingDataOriginatorCategory(DataOriginatorCategory host)
		{
			VisitingDataEnumerated(host);
		}

		public void VisitingDataOptionalFields(DataOptionalFields host)
		{
			if ((_valueRef as DataOptionalFields).Value != host.Value)
				_result = false;
		}

		/// <summary>
		/// Performs the same check as VisitingDataCheckCondition.
		/// </summary>
		public void VisitingCheckCondition(DataCheckCondition host)
		{
			if ((_valueRef as DataCheckCondition).Value != host.Value)
				_result = false;
		}

		public void VisitingDataReasonForInclusion(DataReasonForInclusion host)
		{
			if ((_valueRef as DataReasonForInclusion).Value != host.Value)
				_result = false;
		}

		public void VisitingDataTriggerConditions(DataTriggerConditions host)
		{
			if ((_valueRef as DataTriggerConditions).Value != host.Value)
				_result = false;
		}

		public void VisitingDataAdditionalCause(DataAdditionalCause host)
		{
			VisitingDataEnumerated(host);
		}

		public void VisitingDataHealth(DataHealth host)
		{
			VisitingDataEnumerated(host);
		}

		public void VisitingDataModeBehaviour(DataModeBehaviour host)
		{
			VisitingDataEnumerated(host);
		}

		public void VisitingDataBinaryStepPosition(DataBinaryStepPosition host)
		{
			VisitingDataEnumerated(host);
		}

		public void VisitingDataCtlModels(DataControlModels host)
		{
			VisitingDataEnumerated(host);
		}

		public void VisitingDataSBOClasses(DataSBOClasses host)
		{
			VisitingDataEnumerated(host);
		}

		public void VisitingDataError(DataError host)
		{
			VisitingDataEnumerated(host);
		}

		public void VisitingDataSinglePointPosition(DataSinglePointPosition host)
		{
			// Single point positions compare as booleans, while double point positions below
			// compare their own Value.
			VisitingDataBoolean(host);
		}

		public void VisitingDataDoublePointPosition(DataDoublePointPosition host)
		{
			if ((_valueRef as DataDoublePointPosition).Value != host.Value)
				_result = false;
		}

		public void VisitingDataPhyComAddr(DataPhyComAddr host)
		{
			// The four Equals calls below overwrite both _valueRef and _result, so _valueRef is
			// saved here, read from the saved copy, and restored afterward.
			DataValue val = _valueRef;
			// Each part goes through the full Equals, including its DataType check, and the ||
			// chain stops at the first unequal part. If all four parts match, the last nested
			// Equals has left _result true.
			if (!Equals(host.DestAddr, (val as DataPhyComAddr).DestAddr) || !Equals(host.APPID, (val as DataPhyComAddr).APPID) ||
			    !Equals(host.Priority, (val as DataPhyComAddr).Priority) || !Equals(host.VID, (val as DataPhyComAddr).VID))
			{
				_result = false;
			}

			_valueRef = val;
		}
	}
}
