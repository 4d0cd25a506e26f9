/*
 * Computes an integer hash for a DataValue tree by double dispatch. GetHashCode clears the shared
 * _hashCode field and calls obj.Visit(this), which calls back the VisitingX method for the value's
 * concrete kind, and that method leaves its result in _hashCode. Leaf kinds hash their Value, many
 * by forwarding to the handler for their base kind. Structures, arrays and PhyComAddr visit each
 * part in turn and add the parts' hashes together. Every nested visit overwrites the same field,
 * so one instance must not run two GetHashCode calls at the same time.
 */
using System;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850.Visitors
{
    /// <summary>
    /// DataValueHashCode is a data visitor that computes a hashcode for a given Datavalue
    /// </summary>
    public class DataValueHashCode : IDataVisitor
    {
        /// <summary>
        /// hash code computed by the visitor
        /// </summary>
        protected int _hashCode;

        /// <summary>
        /// Gets the hashcode.
        /// </summary>
        /// <param name="obj">The DataValue.</param>
        /// <returns>hashcode of DataValue, _hashCode</returns>
        public int GetHashCode(DataValue obj)
        {
            // Clearing first keeps any result from an earlier call out of this one.
            _hashCode = 0;
            // Visit picks the handler for obj's concrete kind; a DataPackedList or DataCurrency
            // anywhere in the tree makes this call throw NotSupportedException.
            obj.Visit(this);
            return _hashCode;
        }

        public void VisitingDataValue(DataValue host)
        {
            // Throws because no hash rule is defined for the general DataValue kind; a Visit that
            // lands here aborts GetHashCode.
            throw new InvalidOperationException();
        }

        public void VisitingDataUnknown(DataUnknown host)
        {
            _hashCode = host.Value.GetHashCode();
        }

        public void VisitingDataStructure(DataStructure host)
        {
            // The running total is kept in a local because each child's visit overwrites
            // _hashCode; keeping it in the field would lose the earlier children.
            int hashCode = 0;

            foreach (DataValue child in host.Children)
            {
                // Reset for each child so that only that child's own result is added, not the sum
                // so far.
                _hashCode = 0;
                child.Visit(this);
                // Addition ignores order: children hashing 5 and 7 give 12 either way, so
                // structures with the same children swapped hash alike. A large total wraps around
                // unless the build checks arithmetic, in which case it throws OverflowException.
                hashCode += _hashCode;
            }

            // Publishes the total for the enclosing visit or for GetHashCode; an empty structure
            // gives 0.
            _hashCode = hashCode;
        }

        public void VisitingDataArray(DataArray host)
        {
            int hashCode = 0;

            // Each child is taken as a DataBasicType, so a child of any other kind throws
            // InvalidCastException here.
            foreach (DataBasicType child in host.Children)
            {
                _hashCode = 0;
                child.Visit(this);
                hashCode += _hashCode;
            }

            // Summed the same way as structure children; an empty array gives 0.
            _hashCode = hashCode;
        }

        public void VisitingDataBasicType(DataBasicType host)
        {
            // The general basic kind has no hash rule of its own, like DataValue.
            throw new InvalidOperationException();
        }

        public void VisitingDataInteger(DataInteger host)
        {
            // All signed widths forward here, so equal Values seen through DataInteger hash alike
            // whatever the width.
            _hashCode = host.Value.GetHashCode();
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
            // The unsigned widths Int8U to Int32U forward here and hash the Value seen through
            // DataUnsigned.
            _hashCode = host.Value.GetHashCode();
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
            _hashCode = host.Value.GetHashCode();
        }

        public void VisitingDataFloat32(DataFloat32 host)
        {
            VisitingDataFloat(host);
        }

        public void VisitingDataBoolean(DataBoolean host)
        {
            _hashCode = host.Value.GetHashCode();
        }

        public void VisitingDataVisibleString(DataVisibleString host)
        {
            // Visible strings of length 64, 129 and 255, object names and object references all
            // forward here and hash by Value alone.
            _hashCode = host.Value.GetHashCode();
        }

        public void VisitingDataVisibleString35(DataVisibleString35 host)
        {
            _hashCode = host.Value.GetHashCode();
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
            _hashCode = host.Value.GetHashCode();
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
            _hashCode = host.Value.GetHashCode();
        }

        public void VisitingDataUnicodeString255(DataUnicodeString255 host)
        {
            VisitingDataUnicodeString(host);
        }

        public void VisitingDataEnumerated(DataEnumerated host)
        {
            _hashCode = host.Value.GetHashCode();
        }

        public void VisitingDataCodedEnum(DataCodedEnum host)
        {
            _hashCode = host.Value.GetHashCode();
        }

        public void VisitingDataQuality(DataQuality host)
        {
            // The boolean flags are XORed into one bool, which is true when an odd number of the
            // listed operands are true, so flipping two flags together leaves this part unchanged.
            // The hashes of Validity and Source are then added.
            _hashCode = (host.BadReference ^
                        host.Failure ^
                        host.Inaccurate ^
                        host.Inconsistent ^
                        host.OldData ^
                        host.OperatorBlocked ^
                        host.Oscillatory ^
                        host.OutofRange ^
                        host.Overflow ^
                        host.Test ^
                        host.BadReference).GetHashCode() +
                        host.Validity.GetHashCode() +
                        host.Source.GetHashCode();
        }

        public void VisitingDataEntryTime(DataEntryTime host)
        {
            _hashCode = host.Value.GetHashCode();
        }

        public void VisitingDataTimeStamp(DataTimeStamp host)
        {
            _hashCode = host.Value.GetHashCode();
        }

        public void VisitingDataPackedList(DataPackedList host)
        {
            // Packed lists have no hash rule; the exception ends the whole GetHashCode call, even
            // from deep inside a structure.
            throw new NotSupportedException();
        }

        public void VisitingDataCheckCondition(DataCheckCondition host)
        {
            _hashCode = host.Value.GetHashCode();
        }

        public void VisitingDataCurrency(DataCurrency host)
        {
            // Currency values cannot be hashed here either; the exception ends the whole
            // GetHashCode call.
            throw new NotSupportedException();
        }

        public void VisitingDataError(DataError host)
        {
            _hashCode = host.Value.GetHashCode();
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
            _hashCode = host.Value.GetHashCode();
        }

        public void VisitingDataOriginatorCategory(DataOriginatorCategory host)
        {
            // Originator category, additional cause, health, mode, step position, control model
            // and SBO class all forward to the enumerated rule.
            VisitingDataEnumerated(host);
        }

        public void VisitingDataOptionalFields(DataOptionalFields host)
        {
            _hashCode = host.Value.GetHashCode();
        }

        public void VisitingCheckCondition(DataCheckCondition host)
        {
            _hashCode = host.Value.GetHashCode();
        }

        public void VisitingDataReasonForInclusion(DataReasonForInclusion host)
        {
            _hashCode = host.Value.GetHashCode();
        }

        public void VisitingDataTriggerConditions(DataTriggerConditions host)
        {
            _hashCode = host.Value.GetHashCode();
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

        public void VisitingDataSinglePointPosition(DataSinglePointPosition host)
        {
            // A single-point position is hashed as a boolean.
            VisitingDataBoolean(host);
        }

        public void VisitingDataDoublePointPosition(DataDoublePointPosition host)
        {
            _hashCode = host.Value.GetHashCode();
        }

        public void VisitingDataPhyComAddr(DataPhyComAddr host)
        {
            // Sums the hashes of the parts that are set; a null part adds nothing, so a missing
            // part and a part hashing to 0 give the same result.
            int hashCode = 0;

            if (host.DestAddr != null)
            {
                // Cleared before each part so an earlier part's result is not counted twice.
                _hashCode = 0;
                host.DestAddr.Visit(this);
                hashCode += _hashCode;
            }

            if (host.APPID != null)
            {
                _hashCode = 0;
                host.APPID.Visit(this);
                hashCode += _hashCode;
            }

            if (host.Priority != null)
            {
                _hashCode = 0;
                host.Priority.Visit(this);
                hashCode += _hashCode;
            }

            if (host.VID != null)
            {
                _hashCode = 0;
                host.VID.Visit(this);
                hashCode += _hashCode;
            }

            // Only the parts that were set count; with all four null the result is 0.
            _hashCode = hashCode;
        }
    }
}
