/*
 * Represents an ACSI object reference: a slash-and-dot path such as LD0/LLN0.Mod.stVal in the
 * inherited mValue, plus an optional functional constraint (FC) kept apart from it. FromString
 * parses text in the form "path [FC]" and ToString produces it; both back the Value property and
 * the string conversions. The + operators and the Explode methods build and split paths at their
 * separators. ToMMSString, FromMMSString and MmsObjectName translate to the MMS form, where dots
 * become '$' and the FC sits after the first segment.
 */
using SelviTix.DPTS.Modules.Protocol.MMS;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    [DataContract]
    public class DataObjectReference : DataVisibleString129, ICloneable, IComparable
    {
        /// <summary>
        /// Kept apart from mValue, so the path accessors never see it; null and empty both mean no
        /// FC.
        /// </summary>
        [DataMember]
        protected string mFunctionalConstraint;

        public override object Clone()
        {
            // The copy constructor carries both the path and the FC into the new instance.
            DataObjectReference copy = new DataObjectReference(this);
            copy.mValue = mValue;
            return copy;
        }

        /// <summary>
        /// Equal references give 0 and a null argument 1; a foreign type gives -2. Otherwise the
        /// path weighs 8, the type 4 and the FC 1, each signed, so the path orders first.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null)
            {
                return 1;
            }
            if (!(obj is DataObjectReference))
            {
                return -2;
            }
            DataObjectReference reference = obj as DataObjectReference;
            int order = 0;
            // A reference with an FC sorts after one without; two missing FCs add nothing.
            if (string.IsNullOrEmpty(this.FunctionalConstraint) || string.IsNullOrEmpty(reference.FunctionalConstraint))
            {
                if (!string.IsNullOrEmpty(this.FunctionalConstraint) && string.IsNullOrEmpty(reference.FunctionalConstraint))
                {
                    order = 1;
                }
                else if (string.IsNullOrEmpty(this.FunctionalConstraint) && !string.IsNullOrEmpty(reference.FunctionalConstraint))
                {
                    order = -1;
                }
            }
            else if (!this.FunctionalConstraint.Equals(reference.FunctionalConstraint))
            {
                // Ordinal comparison, so "MX" against "ST" gives -1.
                order = string.CompareOrdinal(this.FunctionalConstraint, reference.FunctionalConstraint) < 0 ? -1 : 1;
            }
            if (this.DataType != reference.DataType)
            {
                order += this.DataType < reference.DataType ? -4 : 4;
            }
            if (!this.ValueWithoutFC.Equals(reference.ValueWithoutFC))
            {
                // Worked case: paths LD0/A and LD0/B with FCs ST and MX give -8 + 1 = -7, so the
                // path decides the sign.
                order += string.CompareOrdinal(this.ValueWithoutFC, reference.ValueWithoutFC) < 0 ? -8 : 8;
            }
            return order;
        }

        public DataObjectReference()
        {
        }

        /// <summary>
        /// A string containing '$' is rejected with ArgumentException. A string containing '[' is
        /// parsed by FromString, which splits off the FC and keeps any array index. Null or empty
        /// input is left to the base constructor.
        /// </summary>
        public DataObjectReference(string reference) : base(reference)
        {
            if (!string.IsNullOrEmpty(reference))
            {
                if (reference.Contains("$"))
                {
                    throw new ArgumentException("Invalid ACSI Object Reference path (cannot directly construct from MMS path)");
                }
                if (reference.Contains("["))
                {
                    this.FromString(reference);
                }
            }
        }

        /// <summary>
        /// Stores the path and FC as given, with no '$' check and no parsing of brackets.
        /// </summary>
        public DataObjectReference(string reference, string functionalConstraint) : base(reference)
        {
            this.mFunctionalConstraint = functionalConstraint;
        }

        public DataObjectReference(DataVisibleString129 visibleString) : base(visibleString)
        {
        }


        public DataObjectReference(DataObjectName objectName) : base(objectName.Value)
        {
        }

        public DataObjectReference(DataObjectReference anotherObject)
        {
            this.mValue = anotherObject.mValue;
            this.mFunctionalConstraint = anotherObject.mFunctionalConstraint;
        }

        /// <summary>
        /// Reading gives the path with the FC appended as "path [FC]". Writing parses such text and
        /// clears the FC when the text holds none.
        /// </summary>
        public override string Value
        {
            get { return ToString(); }
            set
            {
                this.FromString(value);
            }
        }

        public string ValueWithoutFC
        {
            get
            {
                return mValue;
            }
            set
            {
                // Trimming removes the space that FromString leaves before the bracket.
                mValue = value.Trim();
            }
        }

        /// <summary>
        /// Goes through the parsing constructor, so an MMS path containing '$' throws here too.
        /// </summary>
        public static implicit operator DataObjectReference(string stdString)
        {
            return new DataObjectReference(stdString);
        }

        public static implicit operator string(DataObjectReference objectReference)
        {
            // Includes the FC, so the result is "LD0/LLN0.Mod [ST]" rather than the bare path.
            return objectReference.ToString();
        }

        public static DataObjectReference operator +(DataObjectReference objectReference, DataObjectName objectName)
        {
            DataObjectReference result = null;
            // An empty side gives a new reference holding only the other side; when the reference
            // itself is empty, its FC is not carried over.
            if (objectReference.IsEmpty())
            {
                return new DataObjectReference(objectName);
            }
            if (objectName.IsEmpty())
            {
                return new DataObjectReference(objectReference);
            }

            // A path ending in '/' takes the name directly. A path containing a slash gets a dot
            // separator unless it already ends with one, and a bare logical device gets a slash.
            // For example, LD0 + LLN0 gives LD0/LLN0, then + Mod gives LD0/LLN0.Mod, and the
            // left-hand FC is kept each time.
            if (objectReference.mValue.EndsWith("/"))
            {
                result = new DataObjectReference(objectReference.mValue + objectName.Value);
                result.FunctionalConstraint = objectReference.FunctionalConstraint;
            }
            else if (objectReference.mValue.Contains("/"))
            {
                if (objectReference.mValue.EndsWith("."))
                {
                    result = new DataObjectReference(objectReference.mValue + objectName.Value);
                    result.FunctionalConstraint = objectReference.FunctionalConstraint;
                }
                else
                {
                    result = new DataObjectReference(objectReference.mValue + "." + objectName.Value);
                    result.FunctionalConstraint = objectReference.FunctionalConstraint;
                }
            }
            else
            {
                result = new DataObjectReference(objectReference.mValue + "/" + objectName.Value);
                result.FunctionalConstraint = objectReference.FunctionalConstraint;                
            }

            return result;
        }

        public static DataObjectReference operator +(DataObjectName objectName, DataObjectReference objectReference)
        {

            // Plain prefixing with no separator that keeps the reference's FC; a null reference
            // gives null.
            if (objectReference != null)
            {
                DataObjectReference result = new DataObjectReference(objectName.Value + objectReference.mValue);
                result.FunctionalConstraint = objectReference.FunctionalConstraint;
                return result;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// If this object reference a non persistent dataset.
        /// </summary>
        public bool IsNonPersistentDataSet()
        {
            // A leading '@' marks a non-persistent data set; an empty path gives false.
            if (mValue.Length > 0 && mValue[0] == '@')
            {
                return true;
            }

            return false;
        }

        public bool IsFunctionallyConstrained()
        {
            return !string.IsNullOrEmpty(FunctionalConstraint);
        }

        /// <summary>
        /// Splits off the first slash segment, so LD0/LLN0.Mod returns LD0 and leaves LLN0.Mod.
        /// Without a slash the whole path is returned and the remainder stays empty. The FC is not
        /// copied.
        /// </summary>
        public DataObjectReference ExplodeLogicalDevice(out DataVisibleString129 remainingString)
        {
            remainingString = new DataVisibleString129();

            string[] parts = mValue.Split(new char[] { '/' });
            if (parts.Length > 1)
            {
                remainingString = (DataVisibleString129)string.Join("/", parts, 1, parts.Length - 1);
            }
            return new DataObjectReference(parts[0]);
            
        }

        public DataObjectReference ExplodeLogicalNodeReference(out DataVisibleString129 remainingString)
        {
            DataObjectReference logicalNodeReference = new DataObjectReference();
            remainingString = new DataVisibleString129();


            // Without a dot, a path containing a slash is already a logical node reference and is
            // returned whole, while a bare name gives an empty reference. With a dot,
            // LD0/LLN0.Mod.stVal yields LD0/LLN0 and leaves Mod.stVal.
            if (ValueWithoutFC.IndexOf('.') == -1)
            {
                if (ValueWithoutFC.IndexOf('/') != -1)
                {
                    logicalNodeReference.ValueWithoutFC = ValueWithoutFC;
                }
            }
            else
            {
                string[] parts = ValueWithoutFC.Split(new char[] { '.' });
                logicalNodeReference.ValueWithoutFC = parts[0];
                if (parts.Length > 1)
                {
                    remainingString.Value = String.Join(".", parts, 1, parts.Length - 1);
                }
            }
            return logicalNodeReference;
        }

        public DataObjectName ExplodeInstanceName(out DataObjectReference remainingObject)
        {
            DataObjectName instanceName = new DataObjectName();
            remainingObject = new DataObjectReference();
            // Takes the last dot segment, else the last slash segment, else the whole path.
            // LD0/LLN0.Mod.stVal gives stVal and leaves LD0/LLN0.Mod as the remainder, without the
            // FC.
            String objString = mValue;
            if (objString.Contains("."))
            {
                int n = objString.LastIndexOf('.');
                instanceName = (DataObjectName)objString.Substring(n + 1);
                remainingObject = new DataObjectReference(objString.Substring(0, n));
            }
            else if (objString.Contains("/"))
            {
                int n = objString.LastIndexOf('/');
                instanceName = (DataObjectName)objString.Substring(n + 1);
                remainingObject = new DataObjectReference(objString.Substring(0, n));
            }
            else
            {
                instanceName = (DataObjectName)objString;
            }
            return instanceName;
        }


        public DataObjectReference GetLogicalDevice()
        {
            // Text before the first slash, or the whole path if it has none.
            string[] parts = mValue.Split(new char[] { '/' });
            return new DataObjectReference(parts[0]);
        }

        /// <summary>
        /// Same split as ExplodeInstanceName, but without building the remainder.
        /// </summary>
        public DataObjectName InstanceName()
        {
            DataObjectName instanceName = new DataObjectName();

            String objString = mValue;
            if (objString.Contains("."))
            {
                int n = objString.LastIndexOf('.');
                instanceName = (DataObjectName)objString.Substring(n + 1);
            }
            else if (objString.Contains("/"))
            {
                int n = objString.LastIndexOf('/');
                instanceName = (DataObjectName)objString.Substring(n + 1);
            }
            else
            {
                instanceName = (DataObjectName)objString;
            }
            return instanceName;
        }

        public DataObjectName[] ExplodeAllInstancesNames()
        {
            List<DataObjectName> instancesNames = new List<DataObjectName>();
            if (!IsEmpty())
            {
                // The logical device comes first, then the rest is split on dots, so
                // LD0/LLN0.Mod.stVal gives LD0, LLN0, Mod and stVal. Later slashes stay inside the
                // dot segments, and an empty reference gives an empty array.
                if (mValue.Contains("/"))
                {
                    string[] parts = mValue.Split(new char[] { '/' });
                    instancesNames.Add(new DataObjectName(parts[0]));
                    parts = String.Join("/", parts, 1, parts.Length - 1).Split(new char[] { '.' });
                    foreach (var part in parts)
                    {
                        instancesNames.Add(new DataObjectName(part));
                    }
                }
                else
                {
                    instancesNames.Add((DataObjectName)mValue);
                }
            }
            
            return instancesNames.ToArray();
        }

        public ObjectName MmsObjectName
        {
            get
            {
                // A non-persistent data set becomes an association-specific name without its '@'.
                if (this.IsNonPersistentDataSet())
                {
                    return new ObjectName(NameScope.AASpecific, this.mValue.Substring(1));
                }
                else
                {
                    if (mValue.Contains("/"))
                    {
                        // The logical device becomes the domain, and the rest, with dots turned to
                        // '$', becomes the item: LD0/LLN0.Mod gives domain LD0 and item LLN0$Mod.
                        // The FC is not part of this name.
                        return new ObjectName(NameScope.DomainSpecific, mValue.Substring(mValue.IndexOf('/') + 1).Replace('.', '$'), mValue.Substring(0, mValue.IndexOf('/')));
                    }
                    else
                    {
                        // Without a slash the second argument is empty and the third holds the
                        // whole path with dots turned to '$'.
                        return new ObjectName(NameScope.DomainSpecific, "", mValue.Replace('.', '$'));

                    }
                }
            }
        }

        #region DataBasicType members
        [DataMember]
        public override DataTypeEnum DataType
        {
            get { return DataTypeEnum.ObjectReference; }
            // Fixed at ObjectReference; the empty setter only keeps the member settable for the
            // data contract serializer.
            set { }
        }
        #endregion DataBasicType members


        #region inner
        public string FunctionalConstraint
        {
            get { return mFunctionalConstraint; }
            set { mFunctionalConstraint = value; }
        }
        #endregion inner

        #region Members
        public override void Visit(IDataVisitor visitor)
        {
            visitor.VisitingDataObjectReference(this);
        }

        public override string ToString()
        {
            // Adds the FC in brackets after a space, the form FromString reads back.
            if (IsFunctionallyConstrained())
            {
                return String.Format("{0} [{1}]", ValueWithoutFC, FunctionalConstraint);
            }
            else
            {
                return ValueWithoutFC;
            }
        }

        /// <summary>
        /// Parses "path [FC]" into this object and returns it for chaining. It first clears the FC
        /// and takes the whole trimmed text as the path, so text without a usable bracket stays
        /// unsplit. A bracket at position 0 is not examined.
        /// </summary>
        public DataObjectReference FromString(string objectReference)
        {
            // Format is "ObjectReference [FC]"
            int funcConstraintStart = objectReference.IndexOf('[');
            FunctionalConstraint = null;
            ValueWithoutFC = objectReference;
            if (funcConstraintStart > 0)
            {
                // Holds everything after the first '['. A leading digit means that bracket opens
                // an array index, not the FC.
                String funcConstraintAndIndex = objectReference.Substring(funcConstraintStart + 1, objectReference.Length - 1 - funcConstraintStart);
                // check if this is the functional constraint, not an index
                if (!Char.IsDigit(funcConstraintAndIndex[0]))
                {
                    // Exactly two characters are taken as the FC, so at least two must follow the
                    // bracket or Substring throws.
                    FunctionalConstraint = objectReference.Substring(funcConstraintStart + 1, 2);
                    ValueWithoutFC = objectReference.Substring(0, funcConstraintStart);
                }
                // A second bracket after an index carries the FC. For LD0/X.arr[2] [MX] the tail
                // is 2] [MX], so the FC becomes MX and the trimmed path LD0/X.arr[2].
                int indexStart = funcConstraintAndIndex.IndexOf('[');
                if (indexStart > 0 && !Char.IsDigit(funcConstraintAndIndex[indexStart + 1]))
                {
                    FunctionalConstraint = funcConstraintAndIndex.Substring(indexStart + 1, 2);
                    ValueWithoutFC = objectReference.Substring(0, funcConstraintStart + 1 + indexStart);
                }
            }
            return this;
        }

        public string ToMMSString()
        {
            string result;
            if (IsFunctionallyConstrained())
            {
                // With an FC, the MMS form puts it after the first dot segment: LD0/LLN0.Mod.stVal
                // with ST gives LD0/LLN0$ST$Mod$stVal.
                string[] cutObjectReference = ValueWithoutFC.Split(new char[] { '.' });
                if (cutObjectReference.Length > 1)
                {
                    result = String.Format("{0}${1}${2}", cutObjectReference[0], FunctionalConstraint, String.Join("$", cutObjectReference, 1, cutObjectReference.Length - 1));
                }
                else if (ValueWithoutFC.Contains("/"))
                {
                    // A logical node without a dot gets the FC at the end, as in LD0/LLN0$ST.
                    result = ValueWithoutFC.Replace('.', '$');
                    result = result + "$" + FunctionalConstraint;
                }
                else
                {
                    result = ValueWithoutFC.Replace('.', '$');
                    // A bare name has no place for the FC here, and this clears it on the object
                    // itself, not only in the output.
                    FunctionalConstraint = null;
                }
            }
            else
            {
                result = ValueWithoutFC.Replace('.', '$');
            }

            return result;
        }


        /// <summary>
        /// Reverses ToMMSString, so LD0/LLN0$ST$Mod$stVal gives path LD0/LLN0.Mod.stVal with FC ST.
        /// Any two-character second segment is taken as the FC, and if there is none the current FC
        /// is left as it was.
        /// </summary>
        public DataObjectReference FromMMSString(string MMSObjectReference)
        {
            string result = "";
            string[] cutMMSObjectReference = MMSObjectReference.Split(new char[] { '$' });
            if (cutMMSObjectReference.Length > 1)
            {
                result = cutMMSObjectReference[0];
                if (cutMMSObjectReference.Length > 1)
                {
                    if (cutMMSObjectReference[1].Length == 2)
                    {
                        FunctionalConstraint = cutMMSObjectReference[1];
                        if (cutMMSObjectReference.Length > 2)
                        {
                            result = result + "." + String.Join(".", cutMMSObjectReference, 2, cutMMSObjectReference.Length - 2);
                        }
                    }
                    else
                    {
                        // No FC segment, so every '$' after the first segment becomes a dot.
                        result = result + "." + String.Join(".", cutMMSObjectReference, 1, cutMMSObjectReference.Length - 1);
                    }
                }
            }
            else
            {
                // Without a '$' the text is taken whole as the path.
                result = cutMMSObjectReference[0];
            }

            ValueWithoutFC = result;

            return this;

        }


        #endregion Members

    }
}
