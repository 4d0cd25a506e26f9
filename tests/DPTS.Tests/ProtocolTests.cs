/*
 * Exercises the IEC 61850 data-value types and their MMS mapping: implicit conversions, cloning,
 * printing, equality through DataValueComparer, object-reference parsing, entry-time arithmetic,
 * packed bit lists and DataContractSerializer round trips. The Address and Goose helpers build
 * shared fixtures, and AssertEqualValues checks equality and hash agreement in one place.
 * ComparerAndHashAgreeForEveryKind and ValuesCrossThePipe run lists of factories or instances
 * through the same checks, so a new value kind is covered by adding one entry. The last test
 * checks ServiceResult text and that the IClient contract exposes a named operation.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using SelviTix.DPTS.Modules.Protocol.IEC61850;
using SelviTix.DPTS.Modules.Protocol.IEC61850.Visitors;
using SelviTix.DPTS.Modules.Protocol.MMS;
using Xunit;
using MmsError = SelviTix.DPTS.Modules.Protocol.MMS.EnumServiceError;
using AcsiError = SelviTix.DPTS.Modules.Protocol.IEC61850.EnumServiceError;
using ServiceResult = SelviTix.DPTS.Modules.Protocol.IEC61850.ServiceResult;
using ServiceRequest = SelviTix.DPTS.Modules.Protocol.IEC61850.ServiceRequest;

namespace DPTS.Tests
{
    public class ProtocolTests
    {
        /// <summary>
        /// Shared comparer whose Equals and GetHashCode the tests treat as a pair that must agree.
        /// </summary>
        private static readonly DataValueComparer Comparer = new DataValueComparer();

        /// <summary>
        /// Priority and VID are fixed at 4 and 1, so two addresses differ only by MAC text and
        /// APPID; ComparerFindsDifferences relies on this to vary one field at a time.
        /// </summary>
        private static DataPhyComAddr Address(string mac, uint appId)
        {
            return new DataPhyComAddr { DestAddr = mac, APPID = appId, Priority = 4u, VID = 1u };
        }

        /// <summary>
        /// Checks both halves of the equality contract, since equal values with different hashes
        /// would break dictionary and set lookups. The type name is the failure message, so a
        /// failing entry inside a loop can be identified.
        /// </summary>
        private static void AssertEqualValues(DataValue a, DataValue b)
        {
            Assert.True(Comparer.Equals(a, b), a.GetType().Name);
            Assert.Equal(Comparer.GetHashCode(a), Comparer.GetHashCode(b));
        }

        [Fact]
        public void NumbersConvertCloneAndPrint()
        {
            // Implicit conversions from plain literals build the wrappers; the assertions below
            // check that the value survives the trip back out.
            DataInt32U stNum = 7u;
            DataInt8 small = new DataInt8(-3);
            DataFloat32 f = 1.5f;
            DataBoolean b = true;

            Assert.Equal(7u, (uint)stNum);
            // ValueAsObject widens the unsigned 32-bit value to ulong, so the expected value must
            // be 7ul; a boxed uint 7u would not equal it.
            Assert.Equal(7ul, stNum.ValueAsObject);
            Assert.Equal(DataTypeEnum.Unsigned32, stNum.DataType);
            Assert.Equal("7", stNum.ToString());
            Assert.Equal(-3, (int)small);
            // Float32 prints in exponent form with six fractional digits and a three-digit
            // exponent, so 1.5 reads 1.500000E+000.
            Assert.Equal("1.500000E+000", f.ToString());
            Assert.True(b);
            // Clone must yield an independent object: setting the copy to 8 must leave the
            // original at 7.
            var copy = (DataInt32U)stNum.Clone();
            copy.Value = 8;
            Assert.Equal(7u, stNum.Value);
        }

        [Fact]
        public void StringsAndWrappersConvertCloneAndPrint()
        {
            DataVisibleString129 goId = "goose1";
            DataOctetString64 origin = "op";
            DataUnicodeString255 text = "\u00e9t\u00e9";
            DataObjectName name = "LLN0";
            // Enum wrappers convert implicitly from their enum; ValueAsObject exposes a long for
            // the originator category (3L here) but a bool for the single point position.
            DataOriginatorCategory category = EnumOriginatorCategory.RemoteControl;
            DataSinglePointPosition position = EnumSinglePointPosition.On;
            DataTimeStamp stamp = new DateTime(2020, 1, 2, 3, 4, 5, DateTimeKind.Utc);
            var entryId = new DataEntryID("00000001");

            Assert.Equal("goose1", (string)goId);
            Assert.Equal(DataTypeEnum.VisibleString129, goId.DataType);
            Assert.Equal(DataTypeEnum.OctetString64, origin.DataType);
            Assert.Equal("\u00e9t\u00e9", text.ToString());
            Assert.IsType<DataObjectName>(name.Clone());
            Assert.True(new DataVisibleString35().IsEmpty());
            Assert.Equal(EnumOriginatorCategory.RemoteControl, (EnumOriginatorCategory)category);
            Assert.Equal(3L, category.ValueAsObject);
            Assert.True(position.ValueAsObject is bool && (bool)position.ValueAsObject);
            Assert.Equal(EnumSinglePointPosition.On, ((DataSinglePointPosition)position.Clone()).Value);
            // The stamp is built with UTC kind but compared against an unspecified-kind DateTime;
            // DateTime equality ignores Kind, so only the ticks must survive the clone.
            Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5), (DateTime)(DataTimeStamp)stamp.Clone());
            Assert.Equal("00000001", (string)entryId);
            Assert.Equal(DataTypeEnum.EntryID, entryId.DataType);
            // DataUnknown reports the Unknown type tag whatever text it holds.
            Assert.Equal("Unknown", new DataUnknown("x").DataType.ToString());
        }

        [Fact]
        public void ComparerAndHashAgreeForEveryKind()
        {
            // Each entry is a factory, not a value, so every make() call yields a fresh instance
            // and the checks test value equality rather than reference identity. The nested
            // structure with an inner array covers comparison and cloning of children.
            var pairs = new List<Func<DataValue>>
            {
                () => new DataUnknown("raw"), () => new DataInt64(5), () => new DataInt16U(5), () => new DataFloat32(2.5f),
                () => new DataBoolean(true), () => new DataVisibleString255("v"), () => new DataOctetString8("o"),
                () => new DataUnicodeString255("u"), () => new DataEnumerated(2), () => new DataCodedEnum(2, 4),
                () => new DataEntryTime(10, 20), () => new DataTimeStamp(new DateTime(2001, 1, 1)), () => new DataEntryID("e"),
                () => new DataObjectReference("LD/LLN0.Mod [ST]"), () => new DataObjectName("Mod"),
                () => new DataCheckCondition(FlagsCheckCondition.SynchroCheck), () => new DataDoublePointPosition(FlagsDoublePointPosition.On),
                () => new DataOptionalFields(FlagsOptionalFields.EntryID), () => new DataTriggerConditions(FlagsTriggerConditions.Integrity),
                () => new DataReasonForInclusion(FlagsReasonForInclusion.DataChange), () => new DataError(EnumError.Unknown),
                () => new DataHealth(EnumHealth.Alarm), () => new DataSBOClasses(EnumSBOClasses.OperateMany),
                () => new DataSinglePointPosition(EnumSinglePointPosition.On), () => new DataQuality { Validity = 3, Test = true },
                () => new DataStructure { Children = new DataValue[] { new DataInt32(1), new DataArray { Children = new DataBasicType[] { new DataBoolean(true) } } } },
                () => Address("01-0C-CD-01-00-01", 0x1000),
            };
            // For each kind, two fresh instances must be equal with matching hashes, Clone must
            // keep the exact runtime type, and a clone must equal a fresh instance.
            foreach (Func<DataValue> make in pairs)
            {
                AssertEqualValues(make(), make());
                Assert.IsType(make().GetType(), make().Clone());
                AssertEqualValues(make(), (DataValue)make().Clone());
            }
        }

        [Fact]
        public void ComparerFindsDifferences()
        {
            // Each pair differs in one respect only (enum value, APPID, MAC, quality bit, child
            // order, child count, integer width, functional constraint), so each assertion pins
            // one thing the comparer must look at.
            Assert.False(Comparer.Equals(new DataError(EnumError.Unknown), new DataError(EnumError.No_Error)));
            Assert.False(Comparer.Equals(Address("01-0C-CD-01-00-01", 1), Address("01-0C-CD-01-00-01", 2)));
            Assert.False(Comparer.Equals(Address("01-0C-CD-01-00-01", 1), Address("01-0C-CD-01-00-02", 1)));
            Assert.False(Comparer.Equals(new DataQuality { OldData = true }, new DataQuality { Failure = true }));
            Assert.False(Comparer.Equals(new DataQuality { Source = 1 }, new DataQuality()));
            // The same children in swapped order must be unequal, so structure comparison is
            // positional.
            var a = new DataStructure { Children = new DataValue[] { new DataInt32(1), new DataInt32(2) } };
            var b = new DataStructure { Children = new DataValue[] { new DataInt32(2), new DataInt32(1) } };
            Assert.False(Comparer.Equals(a, b));
            Assert.False(Comparer.Equals(new DataArray { Children = new DataBasicType[] { new DataInt8(1) } }, new DataArray { Children = new DataBasicType[0] }));
            // Same number but different widths: the value type is part of equality.
            Assert.False(Comparer.Equals(new DataInt8(1), new DataInt16(1)));
            Assert.False(Comparer.Equals(new DataObjectReference("LD/LLN0.Mod [ST]"), new DataObjectReference("LD/LLN0.Mod [CF]")));
            // Currency values make the comparer throw rather than return a result.
            Assert.Throws<NotSupportedException>(() => Comparer.Equals(new DataCurrency("EUR"), new DataCurrency("EUR")));
        }

        [Fact]
        public void ObjectReferenceParsesAndPrints()
        {
            // The bracketed suffix is the functional constraint; ValueWithoutFC and
            // FunctionalConstraint split it off, and ToString rebuilds the original text.
            var reference = new DataObjectReference("LD/LLN0.Mod.stVal [ST]");

            Assert.Equal("LD/LLN0.Mod.stVal", reference.ValueWithoutFC);
            Assert.Equal("ST", reference.FunctionalConstraint);
            Assert.Equal("LD/LLN0.Mod.stVal [ST]", reference.ToString());
            // The MMS form puts the FC after the logical node and turns dots into dollar signs, so
            // LD/LLN0.Mod.stVal [ST] becomes LD/LLN0$ST$Mod$stVal; MmsObjectName splits at the
            // slash into domain LD and item LLN0$Mod$stVal, without the FC.
            Assert.Equal("LD/LLN0$ST$Mod$stVal", reference.ToMMSString());
            ObjectName mms = reference.MmsObjectName;
            Assert.Equal("LD", mms.Domain);
            Assert.Equal("LLN0$Mod$stVal", mms.Item);
            // A reference starting with @ yields an item that is the text after the @.
            Assert.Equal("DS1", new DataObjectReference("@DS1").MmsObjectName.Item);
            // FromMMSString reverses the mapping: the second dollar-separated part becomes the
            // bracketed FC.
            var back = new DataObjectReference().FromMMSString("LLN0$ST$Mod");
            Assert.Equal("LLN0.Mod [ST]", back.Value);
        }

        [Fact]
        public void IndexedReferenceKeepsPathAndFC()
        {
            // Only a final bracket after a space is read as the FC; the [0] index stays in the
            // path, and without such a suffix FunctionalConstraint is null.
            var indexed = new DataObjectReference("LD/LN.x[0] [ST]");

            Assert.Equal("LD/LN.x[0]", indexed.ValueWithoutFC);
            Assert.Equal("ST", indexed.FunctionalConstraint);
            Assert.Equal("LD/LN.x[0]", new DataObjectReference("LD/LN.x[0]").ValueWithoutFC);
            Assert.Null(new DataObjectReference("LD/LN.x[0]").FunctionalConstraint);
            // Dollar separators belong to the MMS form and are rejected by the constructor.
            Assert.Throws<ArgumentException>(() => new DataObjectReference("LD/LLN0$Mod"));
        }

        [Fact]
        public void ReferenceOperatorsAndHelpers()
        {
            // The + operator joins a logical device and a name with a slash whether or not the
            // device already ends in one, joins further names with a dot, and keeps an existing FC
            // at the end.
            Assert.Equal("LD/LLN0", (new DataObjectReference("LD/") + new DataObjectName("LLN0")).Value);
            Assert.Equal("LD/LLN0", (new DataObjectReference("LD") + new DataObjectName("LLN0")).Value);
            Assert.Equal("LD/LLN0.Mod [ST]", (new DataObjectReference("LD/LLN0 [ST]") + new DataObjectName("Mod")).Value);
            Assert.Equal("LD/LLN0.", (new DataObjectName("LD/LLN0.") + new DataObjectReference()).Value);

            var reference = new DataObjectReference("LD/LLN0.Mod.stVal");
            DataVisibleString129 rest;
            // ExplodeLogicalDevice splits at the slash, ExplodeLogicalNodeReference after the
            // first name past it, and ExplodeInstanceName at the last dot; each returns one part
            // and hands the rest back through the out parameter.
            Assert.Equal("LD", reference.ExplodeLogicalDevice(out rest).Value);
            Assert.Equal("LLN0.Mod.stVal", rest.Value);
            Assert.Equal("LD/LLN0", reference.ExplodeLogicalNodeReference(out rest).Value);
            Assert.Equal("Mod.stVal", rest.Value);
            DataObjectReference remaining;
            Assert.Equal("stVal", reference.ExplodeInstanceName(out remaining).Value);
            Assert.Equal("LD/LLN0.Mod", remaining.Value);
            Assert.Equal("stVal", reference.InstanceName().Value);
            Assert.Equal(new[] { "LD", "LLN0", "Mod", "stVal" }, Array.ConvertAll(reference.ExplodeAllInstancesNames(), n => n.Value));
            // CompareTo returns 0 for equal text and 1 for null; against a plain string it gives
            // -2, a value this test pins as it stands.
            Assert.Equal(0, reference.CompareTo(new DataObjectReference("LD/LLN0.Mod.stVal")));
            Assert.Equal(1, reference.CompareTo(null));
            Assert.Equal(-2, reference.CompareTo("LD"));
            // Sorting follows the text, so a path without FC precedes the same path with one, and
            // FCs order alphabetically (MX before ST).
            var sorted = new[] { "LD/LLN0.Mod.stVal [ST]", "LD/LLN0.Mod.stVal [MX]", "LD/LLN0.Beh", "LD/LLN0.Mod.stVal" }.Select(r => new DataObjectReference(r)).ToArray();
            Array.Sort(sorted);
            Assert.Equal(new[] { "LD/LLN0.Beh", "LD/LLN0.Mod.stVal", "LD/LLN0.Mod.stVal [MX]", "LD/LLN0.Mod.stVal [ST]" }, sorted.Select(r => r.Value));
        }

        [Fact]
        public void EntryTimeConvertsAroundTheEpoch()
        {
            // Entry time counts days and milliseconds from the epoch held by this first value,
            // which must print as 0.0.
            var epoch = new DataEntryTime(new DateTime(1984, 1, 1, 0, 0, 0, DateTimeKind.Utc));
            var later = new DataEntryTime(new DateTime(1984, 1, 2, 1, 2, 3, 4));
            var before = new DataEntryTime(new DateTime(1983, 12, 31, 12, 0, 0));

            Assert.Equal("0.0", epoch.Value);
            // The second value lies one day plus 1 h 2 min 3.004 s later: 3600000 + 120000 + 3004
            // = 3723004 ms, printed as days.milliseconds, 1.3723004.
            Assert.Equal("1.3723004", later.Value);
            // A time before the epoch must convert back to the same DateTime.
            Assert.Equal(new DateTime(1983, 12, 31, 12, 0, 0), before.ValueAsDateTime());
            Assert.Equal("1984/01/02 01:02:03.004", later.ToStringVerbose());
            Assert.True(later.CompareTo(epoch) > 0);
            Assert.Equal(1, epoch.CompareTo(null));
            // Subtract borrows a day: (1 day, 1000 ms) minus (0 days, 5000 ms) gives 86400000 +
            // 1000 − 5000 = 86396000 ms in day 0.
            Assert.Equal("0.86396000", DataEntryTime.Subtract(new DataEntryTime(1, 1000), new DataEntryTime(0, 5000)).Value);
            var parsed = new DataEntryTime { Value = "12.34" };
            // Text that does not parse leaves the previous value in place rather than throwing.
            parsed.Value = "bad";
            Assert.Equal("12.34", parsed.Value);
        }

        [Fact]
        public void PackedListsParseAndPrintTheSameBits()
        {
            // Packed lists parse bit strings inside square brackets, and ToString prints the bits
            // without them.
            foreach (string bits in new[] { "01", "10" })
            {
                Assert.Equal(bits, new DataDoublePointPosition("[" + bits + "]").ToString());
                Assert.Equal(bits, new DataCheckCondition("[" + bits + "]").ToString());
            }
            Assert.True(new DataDoublePointPosition("[10]").On);
            Assert.True(new DataCheckCondition("[10]").SynchroCheck);
            // Round brackets fail with NotSupportedException, and a missing closing bracket fails
            // with IndexOutOfRangeException.
            Assert.Throws<NotSupportedException>(() => new DataCheckCondition("(10)"));
            Assert.Throws<IndexOutOfRangeException>(() => new DataDoublePointPosition("[1"));

            // Quality packs its fields into one integer with OperatorBlocked at bit 12, so
            // validity 1 with the block set gives 1 | 4096 = 4097; setting Validity replaces the
            // earlier 2 instead of OR-ing into it.
            var quality = new DataQuality { Validity = 2, OperatorBlocked = true };
            quality.Validity = 1;
            Assert.Equal(1 | (1 << 12), quality.Value);
            quality.OperatorBlocked = false;
            Assert.Equal(1, quality.Value);
            DataOptionalFields fields = FlagsOptionalFields.SequenceNumber | FlagsOptionalFields.EntryID;
            Assert.Equal(DataTypeEnum.OptFlds, fields.DataType);
            Assert.Equal(FlagsOptionalFields.SequenceNumber | FlagsOptionalFields.EntryID, (FlagsOptionalFields)fields);
        }

        [Fact]
        public void RecordsCloneTheirValues()
        {
            var association = new AssociationID { ClientName = "c", NetworkAdapter = "eth1", RemoteIP = "ip", MaxPDUSize = 9 };
            AssociationID copy = association.Clone();
            Assert.Equal("eth1", copy.NetworkAdapter);
            Assert.Equal("ip", copy.RemoteIP);
            Assert.Equal(9, copy.MaxPDUSize);

            GOOSEMessage message = Goose();
            // Changing the clone's address, data entry and state number must leave the original
            // untouched, so Clone must copy nested values rather than share them.
            var clone = (GOOSEMessage)message.Clone();
            clone.Address.APPID.Value = 2;
            ((DataInt32)clone.AllData[0]).Value = 99;
            clone.StNum.Value = 8;
            Assert.Equal(0x1000u, message.Address.APPID.Value);
            Assert.Equal(5, ((DataInt32)message.AllData[0]).Value);
            Assert.Equal(7u, message.StNum.Value);
            Assert.True(Comparer.Equals(message.AllData[1], clone.AllData[1]));
            Assert.Equal(message.TimeStamp.Value, clone.TimeStamp.Value);
            Assert.Equal("LD/LLN0.gcb [GO]", clone.GoCBRef.Value);
        }

        /// <summary>
        /// Each call builds new objects: a fully populated GOOSE message whose two data entries are
        /// an integer and a quality, used by both the clone and serialization tests.
        /// </summary>
        private static GOOSEMessage Goose()
        {
            return new GOOSEMessage
            {
                Address = Address("01-0C-CD-01-00-01", 0x1000), AllData = new List<DataValue> { new DataInt32(5), new DataQuality { Test = true } },
                ConfRev = 1u, DatSet = "LD/LLN0.ds", GoCBRef = "LD/LLN0.gcb [GO]", GoID = "g", NdsCom = false, NumDatSetEntries = 2u,
                SimulationFlag = false, SimulationBit = false, SqNum = 3u, StNum = 7u, TimeAllowedToLive = 2000u, Reserved1 = 0u, Reserved2 = 0u,
                TimeStamp = new DateTime(2020, 1, 1), Received = new DateTime(2020, 1, 1),
            };
        }

        /// <summary>
        /// Writes the value with a serializer for its declared type and reads it back from the same
        /// stream; Position must be reset to 0, or ReadObject would start at the end.
        /// </summary>
        private static T RoundTrip<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void ValuesCrossThePipe()
        {
            // The array is typed as DataValue, so RoundTrip serializes through the base type, and
            // each concrete type must be known to the serializer to come back with the right
            // runtime type.
            var values = new DataValue[]
            {
                new DataUnknown("u"), new DataInt8U(1), new DataInt24U(2), new DataInt64(3), new DataFloat32(1.25f), new DataSinglePointPosition(EnumSinglePointPosition.On),
                new DataVisibleString35("a"), new DataObjectName("Mod"), new DataObjectReference("LD/LLN0.Mod [ST]"), new DataOctetString6("m"),
                new DataUnicodeString255("w"), new DataCodedEnum(1, 2), new DataError(EnumError.Unknown), new DataAdditionalCause(EnumAdditionalCause.StepLimit),
                new DataOriginatorCategory(EnumOriginatorCategory.Process), new DataControlModels(EnumControlModels.DirectWithNormalSecurity),
                new DataEntryTime(1, 2), new DataTimeStamp(new DateTime(2020, 5, 6)), new DataEntryID("id"), new DataCheckCondition("[11]"),
                new DataDoublePointPosition("[10]"), new DataQuality { Overflow = true }, new DataTriggerConditions(FlagsTriggerConditions.DataChange),
                new DataStructure { Children = new DataValue[] { new DataBoolean(true) } }, new DataArray { Children = new DataBasicType[] { new DataInt8(4) } },
                Address("01-0C-CD-01-00-01", 7),
            };
            foreach (DataValue value in values)
            {
                DataValue back = RoundTrip(value);
                Assert.IsType(value.GetType(), back);
                Assert.True(Comparer.Equals(value, back), value.GetType().Name);
            }

            // The report and GOOSE round trips check that flags, nested entry lists and
            // polymorphic data entries survive serialization.
            var report = new Report { OptFlds = FlagsOptionalFields.DataSetName, EntryTime = new DataEntryTime(3, 4), EntryData = new List<EntryData> { new EntryData() } };
            Report reportBack = RoundTrip(report);
            Assert.Equal(FlagsOptionalFields.DataSetName, reportBack.OptFlds.Value);
            Assert.Single(reportBack.EntryData);
            GOOSEMessage gooseBack = RoundTrip(Goose());
            Assert.True(Comparer.Equals(Goose().Address, gooseBack.Address));
            Assert.True(gooseBack.AllData[1] is DataQuality);
        }

        [Fact]
        public void ServiceResultsAndMmsTypes()
        {
            // ServiceResult quotes the ACSI error and adds the MMS error in parentheses when one
            // is given.
            Assert.Equal("'Success'", new ServiceResult(AcsiError.Success).ToString());
            // GetContract reads the WCF contract from the interface, so this fails if IClient no
            // longer exposes GetGoReference as an operation.
            Assert.NotNull(System.ServiceModel.Description.ContractDescription.GetContract(typeof(SelviTix.DPTS.Modules.Protocol.IEC61850.IClient)).Operations.Find("GetGoReference"));
            Assert.Equal("'AccessViolation' (MMS: 'RejectPdu_ConcludeErrorPdu_Other')", new ServiceResult(new ServiceRequest(), AcsiError.AccessViolation, MmsError.RejectPdu_ConcludeErrorPdu_Other).ToString());
        }
    }
}
