/*
 * Tests drive the managed 61850 wrapper against the native functions of NativeMethods: date
 * arithmetic, sample quality bits, the ObjectManager's one wrapper per native node, model trees
 * read through a Client, server event raising, connection lifetime, address comparison, XML read
 * options, native string buffers, and the data attribute and log wrappers. Native trees are built
 * with NativeMethods.CreateNode and freed with DeleteNode, except trees hung under a connection's
 * model, which are freed with that connection. NativeMethods tracks each block it hands out, so
 * freeing one twice throws InvalidOperationException.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using DALLEVIK.Common;
using DALLEVIK.i61850.Client;
using DALLEVIK.i61850.Common;
using DALLEVIK.i61850.Model;
using DALLEVIK.i61850.Model.SCL;
using DALLEVIK.i61850.Server;
using DALLEVIK.i61850.Test;
using dallevik61850;
using Xunit;
using Node = DALLEVIK.i61850.Common.Node;
using ServerControlPoint = DALLEVIK.i61850.Server.ServerControlPoint;
using ClientConnectInfo = DALLEVIK.i61850.Common.ClientConnectInfo;
using ClientSevenLayerAddress = DALLEVIK.i61850.Client.ClientSevenLayerAddress;
using SampledValueLE = DALLEVIK.i61850.Common.SampledValueLE;
using Log = DALLEVIK.i61850.Model.Log;
using DataAttribute = DALLEVIK.i61850.Model.DataAttribute;

namespace DPTS.Tests
{
    public unsafe class I61850Tests
    {
        /// <summary>
        /// Fills a native DateTime on the stack and passes its address to
        /// AssignFromDALLEVIKDateTime; the caller disposes the wrapper it gets back.
        /// </summary>
        private static DallevikDateTime At(uint year, uint month, uint day, uint hour, uint minute, uint second)
        {
            var native = new dallevik61850.DateTime { Year = year, Month = month, Day = day, Hour = hour, Minute = minute, Second = second };
            var dateTime = new DallevikDateTime();
            dateTime.AssignFromDALLEVIKDateTime(&native);
            return dateTime;
        }

        [Fact]
        public void DateTimeCarriesAcrossUnits()
        {
            using (DallevikDateTime time = At(2023, 12, 31, 23, 59, 50))
            {
                // 23:59:50 plus 15 seconds passes midnight on 31 December, so seconds, minutes,
                // hours, day, month and year all carry at once.
                time.AddSecs(15);
                Assert.Equal("2024/01/01 00:00:05", time.ToString());
                // 125 minutes is 2 hours 5 minutes; AsString(false) is expected to give the time
                // without the date.
                time.AddMinute(125);
                Assert.Equal("02:05:05", time.AsString(false));
                // 50 hours is 2 days and 2 hours, so 02:05:05 on the 1st becomes 04:05:05 on the
                // 3rd.
                time.AddHour(50);
                Assert.Equal("2024/01/03 04:05:05", time.ToString());
            }
        }

        /// <summary>
        /// The rows cover 28 and 29 February of a leap year, 28 February of a plain year, the end
        /// of a 30-day month, 30 and 31 May of a 31-day month, and the end of the year.
        /// </summary>
        [Theory]
        [InlineData(2024u, 2u, 28u, "2024/02/29")]
        [InlineData(2024u, 2u, 29u, "2024/03/01")]
        [InlineData(2023u, 2u, 28u, "2023/03/01")]
        [InlineData(2023u, 4u, 30u, "2023/05/01")]
        [InlineData(2023u, 5u, 30u, "2023/05/31")]
        [InlineData(2023u, 5u, 31u, "2023/06/01")]
        [InlineData(2023u, 12u, 31u, "2024/01/01")]
        public void IncDayRollsMonthsAndYears(uint year, uint month, uint day, string expected)
        {
            using (DallevikDateTime time = At(year, month, day, 12, 0, 0))
            {
                time.IncDay();
                Assert.Equal(expected + " 12:00:00", time.ToString());
            }
        }

        [Fact]
        public void UtcNowAndDispose()
        {
            var time = new DallevikDateTime();
            Assert.Equal("0000/00/00 00:00:00", time.ToString());
            time.UTCNow();
            // System.DateTime is written in full because the imported dallevik61850 namespace has
            // its own DateTime; only the year is compared, so the two clocks need not agree to the
            // second.
            Assert.StartsWith(System.DateTime.UtcNow.ToString("yyyy/"), time.ToString());
            time.Dispose();
            // Assert.Throws matches the exact type, so this expects a plain Exception, not a
            // subtype of it.
            Assert.Throws<Exception>(() => time.AddSecs(1));
        }

        [Fact]
        public void SampleDataCopiesAndQualityBits()
        {
            using (var sampled = new SampledValueLE())
            {
                var sample = new SampledValueLE.SampleData { phsAAmp = 5, sequenceNumber = 3 };
                sample.SetValidityQuestionable(sample.phsAAmpQ);
                sample.SetTest(true, sample.phsAAmpQ);
                sample.SetSourceSubstituted(sample.phsAAmpQ);
                // The copy is taken after three flags are set and before SetOldData, so the
                // asserts below show whether it keeps quality bytes of its own.
                var copy = new SampledValueLE.SampleData(sample);
                sample.SetOldData(true, sample.phsAAmpQ);

                Assert.Equal(5, copy.phsAAmp);
                Assert.Equal(3, copy.sequenceNumber);
                Assert.Equal(new byte[] { 0xC0, 0x30, 0, 0 }, copy.phsAAmpQ);
                Assert.True(copy.IsValidityQuestionable(copy.phsAAmpQ));
                Assert.False(copy.IsOldData(copy.phsAAmpQ));
                Assert.True(sample.IsOldData(sample.phsAAmpQ));
                // The remaining steps expect a later setter to win over an earlier one and
                // SetTest(false) to clear the test flag set above.
                sample.SetValidityInvalid(sample.phsAAmpQ);
                Assert.True(sample.IsValidityInvalid(sample.phsAAmpQ));
                sample.SetSourceProcess(sample.phsAAmpQ);
                sample.SetTest(false, sample.phsAAmpQ);
                Assert.True(sample.IsSourceProcess(sample.phsAAmpQ) && !sample.IsTest(sample.phsAAmpQ));
            }
        }

        /// <summary>
        /// CreateNode appends the node as the last child of parent, or makes a root when parent is
        /// null; its block stays tracked until DeleteNode frees it or one of its ancestors.
        /// </summary>
        private static dallevik61850.Node* Add(NodeKind kind, string name, dallevik61850.Node* parent)
        {
            return NativeMethods.CreateNode(kind, name, parent);
        }

        /// <summary>
        /// Expects the wrapper type to follow the node kind, both sampled value control kinds to
        /// give SampledValueControl, one wrapper per native node, null for null, and a throw for a
        /// kind the manager cannot map.
        /// </summary>
        [Fact]
        public void ObjectManagerMakesOneWrapperPerNode()
        {
            dallevik61850.Node* ld = Add(NodeKind.LogicalDevice, "LD1", null);
            dallevik61850.Node* ln0 = Add(NodeKind.LogicalNode0, "LLN0", ld);
            dallevik61850.Node* log = Add(NodeKind.Log, "EventLog", ln0);
            dallevik61850.Node* goose = Add(NodeKind.ServiceGOOSE, "GOOSE", ld);
            // 999 is none of the NodeKind members; C# allows casting any int to an enum, so this
            // node has a kind the manager cannot map.
            dallevik61850.Node* odd = Add((NodeKind)999, "odd", ld);
            using (var manager = new ObjectManager())
            {
                Assert.IsType<LogicalDevice>(manager.GetObject(ld));
                Assert.IsType<LogicalNode0>(manager.GetObject(ln0));
                Assert.IsType<Log>(manager.GetObject(log));
                Assert.IsType<ServiceGOOSE>(manager.GetObject(goose));
                Assert.IsType<SampledValueControl>(manager.GetObject(Add(NodeKind.SampledValueControlM, "MSVCB01", ln0)));
                Assert.IsType<SampledValueControl>(manager.GetObject(Add(NodeKind.SampledValueControlU, "USVCB01", ln0)));
                Assert.Same(manager.GetObject(ln0), manager.GetObject(ln0));
                Assert.Null(manager.GetObject(null));
                Assert.Throws<Exception>(() => manager.GetObject(odd));
            }
            NativeMethods.DeleteNode(ld);
        }

        [Fact]
        public void RemoveDropsASubtreeAndDisposeReleasesAll()
        {
            dallevik61850.Node* ld = Add(NodeKind.LogicalDevice, "LD1", null);
            dallevik61850.Node* ln = Add(NodeKind.LogicalNode, "MMXU1", ld);
            // TotW is made inline as the parent of mag, so the tree is the chain LD1, MMXU1, TotW,
            // mag.
            dallevik61850.Node* da = Add(NodeKind.DataAttribute, "mag", Add(NodeKind.DataObject, "TotW", ln));
            var manager = new ObjectManager();
            var device = (Node)manager.GetObject(ld);
            var node = device.Children[0];
            var attribute = (DataAttribute)node.Children[0].Children[0];

            // Remove is expected to drop the wrappers of MMXU1 and everything below it, so later
            // lookups make new ones, while the wrapper of LD1 above it stays.
            manager.Remove(node);

            Assert.NotSame(node, manager.GetObject(ln));
            Assert.NotSame(attribute, manager.GetObject(da));
            Assert.Same(device, manager.GetObject(ld));
            // This wrapper is fetched after Remove, so the manager still holds it when disposed,
            // which is expected to cut it off from its native node.
            Node dataObject = ((Node)manager.GetObject(ln)).Children[0];
            manager.Dispose();
            Assert.True(dataObject.GetNode() == null);
            manager.Remove(device);
            NativeMethods.DeleteNode(ld);
        }

        [Fact]
        public void ModelTreeNamesAndDeviceNames()
        {
            using (var client = new Client())
            {
                dallevik61850.Node* root = NativeMethods.GetModel(client.GetConnection());
                dallevik61850.Node* ld1 = Add(NodeKind.LogicalDevice, "LD1", root);
                Add(NodeKind.Communication, "Communication", root);
                dallevik61850.Node* ld2 = Add(NodeKind.LogicalDevice, "LD2", root);
                // CreateNode sets ExtRefType to 1; setting 2 makes this device indirect, and
                // DeviceNames is expected to skip it as well as Communication, which is not a
                // logical device.
                Add(NodeKind.LogicalDevice, "Remote", root)->ExtRefType = 2;
                dallevik61850.Node* mod = Add(NodeKind.DataObject, "Mod", Add(NodeKind.LogicalNode0, "LLN0", ld2));

                Assert.Equal(new List<string> { "LD1", "LD2" }, client.DeviceNames);
                Node device = client.Model.Children[2];
                // GetFullName climbs from Mod and stops at the root: LLN0 is joined with a dot,
                // giving LLN0.Mod, and LD2, a logical device, with a slash, giving LD2/LLN0.Mod.
                Assert.Equal("LD2/LLN0.Mod", device.Children[0].Children[0].FullName);
                Assert.Equal(Node.ExtRefType.Indirect, client.Model.Children[3].ExternRefType);
                Assert.True(device.IsEqualTo((Node)client.ObjMngr.GetObject(ld2)));
                Assert.False(device.IsEqualTo(client.Model.Children[0]));
                Node lln0 = device.Children[0];
                // ClearChildren is expected to drop the child wrappers but not the native
                // children, so reading Children again gives a new wrapper for LLN0.
                device.ClearChildren();
                Assert.NotSame(lln0, device.Children[0]);
            }
        }

        [Fact]
        public void ModelLockHoldsTheRootAgainstOtherThreads()
        {
            using (var client = new Client())
            {
                i61850RootNode root = client.Model;
                bool entered = true;
                // The probe runs on another thread because Monitor is reentrant, so the owning
                // thread's own TryEnter would succeed; it waits at most 100 ms.
                var other = new Thread(() => entered = Monitor.TryEnter(root, 100));
                using (new ModelLock(root))
                {
                    other.Start();
                    other.Join();
                }
                Assert.False(entered);
                other = new Thread(() =>
                {
                    using (new ModelLock(root))
                    {
                        entered = true;
                    }
                });
                other.Start();
                other.Join();
                Assert.True(entered);
            }
        }

        private class EventServer : Server
        {
            public bool DeSelect(ServerControlPoint point)
            {
                return raise_ServerDeSelectControlEvent(this, point);
            }
        }

        /// <summary>
        /// Without handlers the raise methods are expected to give defaults: true for control,
        /// connect, file and directory requests, and false for point evaluation and deselect; with
        /// handlers, the results and ref values come from them.
        /// </summary>
        [Fact]
        public void ServerRaiseMethodsAnswerWithHandlersOrDefaults()
        {
            using (var server = new EventServer())
            {
                // Both wrappers are built on null native pointers; the raise calls below are
                // expected not to read through them.
                var point = new ServerControlPoint(null, server.ObjMngr);
                var info = new ClientConnectInfo((dallevik61850.ClientConnectInfo*)null);
                ServerMMSErrorCode code = default(ServerMMSErrorCode);
                Server.DataChangeReason reason = default(Server.DataChangeReason);

                Assert.True(server.raise_ServerSelectControlEvent(server, point, ref code));
                Assert.True(server.raise_ServerOperateControlEvent(server, point, ref code));
                Assert.True(server.raise_ServerCancelControlEvent(server, point, ref code));
                Assert.True(server.raise_ClientConnectingEvent(server, info));
                Assert.True(server.raise_AllowFileUploadEvent(server, info, "a") && server.raise_AllowFileDownloadEvent(server, info, "a"));
                Assert.True(server.raise_AllowFileDeleteEvent(server, info, "a") && server.raise_AllowDirectoryListingEvent(server, info, "d"));
                Assert.False(server.raise_ServerEvalautePointChangedEvent(server, null, ref reason));
                Assert.False(server.DeSelect(point));

                var changed = (ServerMMSErrorCode)5;
                server.ServerSelectControlEvent += (Server s, ServerControlPoint p, ref ServerMMSErrorCode c) => { c = changed; return false; };
                server.ServerEvalautePointChangedEvent += (Server s, DataAttribute da, ref Server.DataChangeReason r) => { r = (Server.DataChangeReason)7; return true; };
                server.ClientConnectingEvent += (s, c) => false;
                server.AllowDirectoryListingEvent += (s, c, name) => name == "ok";
                server.ServerDeSelectControlEvent += (s, p) => p == point;

                Assert.False(server.raise_ServerSelectControlEvent(server, point, ref code));
                Assert.Equal(changed, code);
                Assert.True(server.raise_ServerEvalautePointChangedEvent(server, null, ref reason));
                Assert.Equal((Server.DataChangeReason)7, reason);
                Assert.False(server.raise_ClientConnectingEvent(server, info));
                Assert.True(server.raise_AllowDirectoryListingEvent(server, info, "ok"));
                Assert.False(server.raise_AllowDirectoryListingEvent(server, info, "no"));
                Assert.True(server.DeSelect(point));
            }
        }

        [Fact]
        public void ConnectionsLiveAndDieOnce()
        {
            var client = new Client();
            var test = new TestClient();
            var server = new Server();

            IntPtr[] connections = { (IntPtr)client.GetConnection(), (IntPtr)test.GetConnection(), (IntPtr)server.GetConnection() };
            var configuration = client.Configuration;
            // LD1 hangs under the client's model, so it is freed with the client's connection, and
            // its wrapper shows whether it let go of the native node.
            Add(NodeKind.LogicalDevice, "LD1", NativeMethods.GetModel(client.GetConnection()));
            Node device = client.Model.Children[0];
            Assert.NotNull(server.Configuration.AuthStrongSecurityConfig);
            client.EnableTPLogging = true;
            Assert.True(client.EnableTPLogging);
            // NewConnection allocates with New, which zero-fills the block, so a fresh connection
            // starts with its TP logging flag off.
            Assert.False(test.EnableTPLogging);
            Assert.True(client.IsEqualTo(client));
            Assert.False(client.IsEqualTo(test));

            test.Dispose();
            client.Dispose();
            server.Dispose();
            // A second Dispose is expected not to throw; freeing the connection's block again
            // would make NativeMethods.Delete throw.
            client.Dispose();
            foreach (IntPtr connection in connections)
            {
                // Delete throws for a block it does not track before freeing anything, so each
                // throw shows that connection's block was already freed.
                Assert.Throws<InvalidOperationException>(() => NativeMethods.Delete((void*)connection));
            }
            Assert.True(configuration.m_clientConfig == null && device.GetNode() == null);
            Assert.False(client.EnableTPLogging);
        }

        [Fact]
        public void AddressesCompareByTheirSevenFields()
        {
            using (var first = new Client())
            using (var second = new Client())
            {
                ClientSevenLayerAddress a = first.Configuration.m_clientSevenLayerAddress;
                ClientSevenLayerAddress b = second.Configuration.m_clientSevenLayerAddress;
                a.ClientAppTitle = b.ClientAppTitle = "1.1.1.999";
                a.ClientTSelector = b.ClientTSelector = "0001";
                a.ClientAEQualifier = b.ClientAEQualifier = 12;
                Assert.True(a.Equals(b));
                // One differing field is expected to break equality, and comparing with a string
                // is expected to give false without throwing.
                b.ClientPSelector = "00000002";
                Assert.False(a.Equals(b));
                Assert.False(a.Equals("address"));

                var native = new dallevik61850.ClientConnectInfo();
                // Struct assignment copies the native address that a points to into this local;
                // info and same hold the local's address, so they are valid only within this
                // method.
                native.Address = *a.m_clientAddress;
                var info = new ClientConnectInfo(&native);
                var same = new ClientConnectInfo(&native);
                Assert.True(info.Equals(same));
                Assert.True(info.Equals(a));
                Assert.False(info.Equals(b));
                Assert.Equal("1.1.1.999", info.ClientAppTitle);
            }
        }

        /// <summary>
        /// Expects RunModeStealthy alone by default, each setter to change only its own bit, and an
        /// assignment of ReadOpts to replace every bit.
        /// </summary>
        [Fact]
        public void ReadOptionsKeepTheirBits()
        {
            var options = new XMLReadOptions();
            Assert.Equal(XMLReadOptions.ReadOptions.RunModeStealthy, options.ReadOpts);
            options.ReadPrivate = true;
            options.ApplyValKind = true;
            options.RunModeStealthy = false;
            Assert.Equal((XMLReadOptions.ReadOptions)0x81, options.ReadOpts);
            options.ReadOpts = XMLReadOptions.ReadOptions.Text | XMLReadOptions.ReadOptions.MapToMaster;
            Assert.True(options.ReadText && options.ReadMapToMaster && !options.ReadPrivate && !options.RunMode);
        }

        [Fact]
        public void NativeBufferCopiesAndDestructs()
        {
            dallevik61850.Node* node = Add(NodeKind.LogicalDevice, "LD1", null);
            // target is left uninitialised because CopyNativeBuffer writes both its words before
            // reading them, so no stray handle is freed; source is zeroed first because SetBuffer,
            // called by GetFullName, frees any nonzero handle it finds.
            dallevik.NativeBuffer source, target;
            *(long*)&source = 0;
            NativeMethods.GetFullName(node, &source);
            dallevik.NativeBuffer.CopyConstruct(&target, &source);
            dallevik.NativeBuffer.Destruct(&source);
            // The second Destruct is expected to find the source already emptied;
            // NativeMethods.Free would throw on a handle it no longer tracks.
            dallevik.NativeBuffer.Destruct(&source);

            Assert.Equal("LD1", NativeMethods.BufferToString(&target));
            Assert.Equal(0x7ffffff, *((int*)&source + 1));
            Assert.Equal("", NativeMethods.BufferToString(&source));
            dallevik.NativeBuffer.Destruct(&target);
            NativeMethods.DeleteNode(node);
        }

        [Fact]
        public void DataAttributeOwnsItsNativeParts()
        {
            // The DataAttribute kind makes CreateNode size the block for the DataAttribute struct,
            // so the cast that follows writes ValueType inside that block.
            dallevik61850.Node* node = Add(NodeKind.DataAttribute, "stVal", null);
            ((dallevik61850.DataAttribute*)node)->ValueType = (int)DataAttribute.ValueTypeEnum.Int32;
            var manager = new ObjectManager();
            var attribute = (DataAttribute)manager.GetObject(node);

            Assert.Equal("Int32", attribute.ValueTypeAsString);
            Assert.True(attribute.AutoWrite);
            manager.Dispose();
            // The attribute is disposed after its manager; this is expected neither to throw nor
            // to free the node that DeleteNode frees next.
            attribute.Dispose();
            NativeMethods.DeleteNode(node);
        }

        [Fact]
        public void LogReadsNativeStateAndHoldsDataNodes()
        {
            // The Log kind makes CreateNode size the block for the Log struct, so the casts that
            // follow can set the fields the wrapper reads back.
            dallevik61850.Node* node = Add(NodeKind.Log, "EventLog", null);
            ((dallevik61850.Log*)node)->Deletable = true;
            ((dallevik61850.Log*)node)->NumCurrentEntries = 42;
            using (var manager = new ObjectManager())
            {
                var log = (Log)manager.GetObject(node);
                Assert.True(log.Deletable);
                Assert.Equal(42, log.NumCurrentEntries);
            }
            NativeMethods.DeleteNode(node);

            var entry = new Log.LogDataNode { Name = "entry", EntryID = new List<byte> { 1 } };
            var value = new Log.LogDataNode { Name = "stVal", Value = "true", Type = "BOOLEAN", Parent = entry };
            entry.Children.Add(value);
            Assert.Same(entry, entry.Children[0].Parent);
            Assert.Equal("true", entry.Children[0].Value);
            entry.Dispose();
            Assert.Null(entry.Children);
            Assert.Null(entry.Name);
        }
    }
}
