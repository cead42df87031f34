/*
 * Tests the device driver library without hardware. It covers a CFF reader working on a temporary
 * directory tree, packed-ASCII conversion and response-code mapping. It also covers persistence
 * round trips, TLO lookup and observation, and online-connection counting against a recording SDK
 * proxy. The last tests check the observer update queue and layered configuration files. Each test
 * builds its own driver through Initialize with one fixed device-type init string, and xUnit
 * creates a new class instance per test, so every test gets its own temporary directory that
 * Dispose removes with all its contents.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text;
using System.Threading;
using DeviceDriver;
using Types;
using Xunit;

namespace DeviceDriver.Tests
{
    public class DeviceDriverTests : IDisposable
    {
        /// <summary>
        /// Pipe-separated key=value pairs for the device type; manufacturer 5 and device type 8
        /// match the directory and configuration entries the tests write.
        /// </summary>
        const string InitString = "ManufacturerId=5|DeviceTypeId=8|DeviceTypeVersion=1|DDVersion=2|DeviceTypeName=Positioner|DeviceTypeVendor=Vendor|ClassificationId=6";
        /// <summary>
        /// Full TLO name of the device tag that the persistence test sets on one driver and reads
        /// back from another.
        /// </summary>
        const string PdTag = "__DDC_ADDONS.0.PD_TAG";

        /// <summary>
        /// The GUID suffix keeps repeated or parallel runs from sharing a directory.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "DeviceDriverTests_" + Guid.NewGuid().ToString("N"));

        public DeviceDriverTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Passes no SDK manager; only the online-connection test supplies one.
        /// </summary>
        static CDeviceDriver CreateDriver()
        {
            CDeviceDriver driver = new CDeviceDriver();
            driver.Initialize("DeviceDriver", 0, InitString, null);
            return driver;
        }

        [Fact]
        public void CffFileOfTheDeviceTypeListsItsBlocksInResourceTransducerFunctionOrder()
        {
            // Directory layout the reader is expected to search: manufacturer 5 as six hex digits,
            // then device type 8 as four.
            string deviceTypeDir = Path.Combine(Path.Combine(_dir, "000005"), "0008");
            Directory.CreateDirectory(deviceTypeDir);
            // The blocks appear in function, transducer, resource order, and the text mixes line
            // comments, backslash continuations, escaped quotes and a key whose value is only a
            // comment, so one parse covers each case.
            File.WriteAllText(Path.Combine(deviceTypeDir, "010201.cff"), string.Join("\n", new[] {
                "// valve positioner",
                "[Device Header]",
                "Manufacturer = 0x000005",
                "DeviceType = 0x0008",
                "Device_Name = \"Valve \\",
                "    \\\"Positioner\\\"\"",
                "Manufacturer_Name = Vendor",
                "[VFD 2 Function Block 1]",
                "Block_Index = 1400",
                "DD_Item = 0x800201D0",
                "Profile = 0x0102 // AO",
                "[VFD 2 Transducer Block 1]",
                "Block_Index = 1200",
                "DD_Item = 0x80020AF0",
                "Profile = \\",
                "  0x8002",
                "[VFD 2 Resource Block]",
                "Block_Index = 1000",
                "DD_Item = 0x80020AF8",
                "Profile = 0x0133",
                "Profile_Revision = // not given",
                "Num_Of_Parms = 41" }));

            CDDLibReaderFileSystem reader = new CDDLibReaderFileSystem(_dir);
            CDeviceTypeInformation deviceType = new CDeviceTypeInformation();
            deviceType.ManufacturerId = 5;
            deviceType.DeviceTypeId = 8;
            deviceType.DeviceRevisionId = 1;
            deviceType.DDRevisionId = 2;
            // GetBlockInfos is expected to return the blocks as resource, transducer, function
            // even though the file lists them the other way round.
            ArrayList blocks = reader.GetBlockInfos(deviceType);

            Assert.Equal(3, blocks.Count);
            CFFDeviceBlockInfo rb = (CFFDeviceBlockInfo)blocks[0], tb = (CFFDeviceBlockInfo)blocks[1], fb = (CFFDeviceBlockInfo)blocks[2];
            // 1000, 1200 and 1400 are the Block_Index values of the resource, transducer and
            // function sections, confirming each section landed on the right block after sorting.
            Assert.Equal(new ushort[] { 1000, 1200, 1400 }, new[] { rb.get_StartIndex(), tb.get_StartIndex(), fb.get_StartIndex() });
            Assert.Equal(0x0133, rb.get_Profile());
            Assert.Equal(41, rb.get_ParameterCount());
            // This profile was split over two lines by a backslash, and the joined value is
            // 0x8002.
            Assert.Equal(0x8002, tb.get_Profile());
            Assert.Equal(0x800201D0u, fb.get_DDItemId());
            Assert.Equal(CFFDeviceBlockInfo.BlockTypeFunction, (short)fb.get_Type());

            // The device name spans two lines with escaped quotes; after joining and unescaping it
            // must read Valve "Positioner".
            AssertDeviceTypeNamedFromCff(reader);
        }

        static void AssertDeviceTypeNamedFromCff(CDDLibReaderFileSystem reader)
        {
            ArrayList deviceTypes = new ArrayList();
            foreach (DeviceDriverAccess.IDeviceType deviceType in reader.GetDeviceTypes())
                deviceTypes.Add(deviceType);
            Assert.Single(deviceTypes);
            Assert.Equal("Valve \"Positioner\"", ((DeviceDriverAccess.IDeviceType)deviceTypes[0]).DeviceName);
        }

        [Fact]
        public void CffParsingErrorNamesTheLine()
        {
            CCFFReader reader = new CCFFReader(true);
            // The third line lacks its equals sign, so parsing fails there.
            MemoryStream cff = new MemoryStream(Encoding.ASCII.GetBytes("[Device Header]\nManufacturer = 0x5\nDeviceType 0x8\n"));
            CCFFReader.ParsingException e = Assert.Throws<CCFFReader.ParsingException>(() => reader.ParseStream(cff));
            // The line number counts from 1, and the line string is the raw text without its
            // newline.
            Assert.Equal(3, e.LineNumber);
            Assert.Equal("DeviceType 0x8", e.LineString);
        }

        [Fact]
        public unsafe void PackedAsciiHexStringConvertsToBytes()
        {
            byte[] bytes = new byte[3];
            // fixed pins the array so the converter can write through the pointer.
            fixed (byte* p = bytes)
            {
                Assert.True(CPackedAsciiConverter.HexToBin("4A0FF1", p, 3));
                Assert.Equal(new byte[] { 0x4A, 0x0F, 0xF1 }, bytes);
                // Lowercase hex digits are rejected.
                Assert.False(CPackedAsciiConverter.HexToBin("4a0ff1", p, 3));
                // Four hex digits give only two bytes, so asking for three fails.
                Assert.False(CPackedAsciiConverter.HexToBin("4A0F", p, 3));
            }
        }

        [Fact]
        public unsafe void ResponseCodeOfAServiceErrorUsesTheConfiguredReasonAndText()
        {
            CDeviceDriver driver = CreateDriver();
            // Class 8 with a text containing a configured phrase; the driver's configuration is
            // expected to turn it into reason 1.
            CFFCommunicationException error = new CFFCommunicationException(new CSDKFFFmsServiceError(8, 0, 0, "Value Out Of Range for this block"), "write failed");

            uint responseCode = driver.GetResponseCode(error);

            // The reason lands in the low bits under class 8 in the top byte, and the string
            // lookup then uses that whole code.
            Assert.Equal(0x08000001u, responseCode);
            Assert.Equal("Device: Value out of range", new string(driver.GetResponseCodeString(responseCode)));
            // For class 5 and code 3 the expected low 16 bits stay zero despite a similar text, so
            // this class carries no reason.
            Assert.Equal(0x05030000u, driver.GetResponseCode(new CFFCommunicationException(new CSDKFFFmsServiceError(5, 3, 0, "Value Out Of Range"), "x")));
        }

        [Fact]
        public void PersistencyRestoresTheHostParametersInAnotherDriver()
        {
            CDeviceDriver driver = CreateDriver();
            Assert.True(driver.SetTLOValue(PdTag, new CAttrValueStringEUC("FV-101")));
            // CreatePersistency returns the saved host parameters as a string, which a second,
            // freshly initialized driver reads back.
            string persistence = (string)driver.CreatePersistency();

            CDeviceDriver restored = CreateDriver();
            Assert.True(restored.ReadPersistency(persistence));

            Assert.Equal("FV-101", ((IAttrValueSingleValueBase)restored.GetTLOValue(PdTag)).GetValueString());
        }

        [Fact]
        public void ObservedTLOGetsTheValueSetThroughTheDriver()
        {
            CDeviceDriver driver = CreateDriver();
            // The short name resolves through the add-on prefix to the same id as the full name.
            short tloId = driver.GetTLOId("__DDC__FDTUserLevel");
            Assert.Equal(driver.GetTLOId("__DDC_ADDONS.0.__DDC__FDTUserLevel"), tloId);
            Assert.Equal(eTLOKind.TLO_VARIABLE, driver.GetTLOKind(tloId));
            int attributeId = driver.GetTLOAttributeId(tloId, (short)eTLOAttribute.VALUE);

            IAttributeValueBase observed = null;
            // The callback may arrive on another thread, so the test signals an event and waits up
            // to five seconds instead of checking right after the set.
            ManualResetEvent updated = new ManualResetEvent(false);
            tAttributeFlags attrFlags;
            tParamFlags paramFlags;
            driver.StartObserve(attributeId, eOnOfflineIdx.enOnOfflineOffline,
                delegate(IAttributeValueBase value, tAttributeFlags f, tParamFlags p, int id, eOnOfflineIdx idx) { observed = value; updated.Set(); },
                out attrFlags, out paramFlags);
            driver.ValueMenuItemSetValue(attributeId, eOnOfflineIdx.enOnOfflineOffline, new CAttrValueEnum1((byte)3), null);

            Assert.True(updated.WaitOne(5000));
            Assert.Equal(3, ((IAttrValueEnum1)observed).GetValue());
            // An attribute id built from an unknown TLO yields null instead of an exception.
            Assert.Null(driver.TriggerObserve(driver.GetTLOAttributeId(999, 7), eOnOfflineIdx.enOnOfflineOffline, out attrFlags, out paramFlags));
        }

        [Fact]
        public void EveryItemOfTheMethodDialogMenuIsAnItemOfTheDriver()
        {
            CDeviceDriver driver = CreateDriver();
            // Only the constructor's effect on the driver matters here, because it registers the
            // method dialog TLOs; the instance is not kept.
            new CMethodUIProvider(driver);

            tAttributeFlags flags = 0;
            // The menu's ITEMS attribute lists entries that each carry a name and a TLO id.
            CAttrValueMenuItems items = (CAttrValueMenuItems)driver.GetTLODataItem("MethodGUI.Menu").getAttribute((short)Attribute_Tags.ITEMS, eOnOfflineIdx.cOnlineItem, ref flags);
            Assert.Equal("MethodGUI.PDTAG", items.GetItemAttribute_Name(0));
            for (ushort i = 0; i < items.GetItemCount(); i++)
            {
                CTLODataItem item = driver.GetTLODataItem(items.GetItemAttribute_TLOId(i));
                // An id that resolves to no data item compares null against the entry's name and
                // fails the test.
                Assert.Equal(items.GetItemAttribute_Name(i), item == null ? null : item.getTLOName());
            }
        }

        /// <summary>Test-only SDK manager: records the calls the driver makes on it.</summary>
        private class SdkManagerRecorder : RealProxy, IRemotingTypeInfo
        {
            internal readonly List<string> Calls = new List<string>();
            /// <summary>
            /// Bases the proxy on the SDK manager interface so its transparent proxy can be passed
            /// to Initialize.
            /// </summary>
            internal SdkManagerRecorder() : base(typeof(SDKTYPELIBLib.ISDKManager)) { }
            public string TypeName { get; set; }
            /// <summary>
            /// Answering true for every cast lets the transparent proxy be cast to the SDK manager
            /// interface.
            /// </summary>
            public bool CanCastTo(Type fromType, object o) { return true; }
            /// <summary>
            /// Every call on the proxy ends here; it is recorded and answered with a null return
            /// value and no out arguments.
            /// </summary>
            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                // The lock serializes calls that may arrive from several threads.
                lock (Calls) Calls.Add(call.MethodName + " " + string.Join(" ", call.InArgs));
                return new ReturnMessage(null, null, 0, call.LogicalCallContext, call);
            }
        }

        [Fact]
        public void OnlineRequestsAskTheSdkManagerForTheConnectionOnceAndReleaseItWithTheLast()
        {
            SdkManagerRecorder sdk = new SdkManagerRecorder();
            CDeviceDriver driver = new CDeviceDriver();
            driver.Initialize("DeviceDriver", 0, InitString, (SDKTYPELIBLib.ISDKManager)sdk.GetTransparentProxy());

            // Requests are counted: only the first true and the last false are expected to reach
            // the SDK manager.
            driver.RequestOnlineConnection(true);
            driver.RequestOnlineConnection(true);
            driver.RequestOnlineConnection(false);
            driver.RequestOnlineConnection(false);

            // The trailing space in each expected entry comes from a further in-argument that
            // joins as an empty string.
            Assert.Equal(new[] { "RequestOnlineConnection DeviceDriver True ", "RequestOnlineConnection DeviceDriver False " },
                sdk.Calls.FindAll(call => call.StartsWith("RequestOnlineConnection")));
        }

        [Fact]
        public void ConnectingReportedByTheSdkIsKeptAsConnecting()
        {
            CDeviceDriver driver = CreateDriver();

            // Connecting reported by the SDK must stay Connecting and must not be taken as a
            // disconnect.
            driver.OnConnectionStatusChange("Bus", SDKTYPELIBLib.enumSDKConnectionState.enumStateConnecting);

            Assert.Equal(ConnectionState.Connecting, driver.ConnectionState.State);
            Assert.False(driver.ConnectionState.IsDisconnecting);
        }

        [Fact]
        public void UpdateQueuedByAnObserverKeepsTheQueueFromReportingEmptyUntilItRan()
        {
            CObserverUpdateQueue queue = new CObserverUpdateQueue();
            // The private empty event is read by reflection so that the nested callback can check
            // whether the queue claims to be empty while it is still running.
            ManualResetEvent empty = (ManualResetEvent)typeof(CObserverUpdateQueue).GetField("_pObserverUpdateQueueEmpty", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(queue);
            bool ran = false, reportedEmptyWhileRunning = false;
            tObserverCallBack second = delegate(IAttributeValueBase value, tAttributeFlags f, tParamFlags p, int id, eOnOfflineIdx idx) { reportedEmptyWhileRunning = empty.WaitOne(0); ran = true; };
            // The first callback queues the second from inside the worker, which is the case where
            // the queue could report empty between the two.
            tObserverCallBack first = delegate(IAttributeValueBase value, tAttributeFlags f, tParamFlags p, int id, eOnOfflineIdx idx) { queue.AddObserverUpdate(second, value, f, p, id, idx); };
            queue.Start();

            queue.AddObserverUpdate(first, null, 0, 0, 1, eOnOfflineIdx.enOnOfflineOffline);
            // Must not return until the nested update has run as well.
            queue.WaitQueueEmpty();
            queue.Dispose();

            Assert.True(ran);
            Assert.False(reportedEmptyWhileRunning);
        }

        [Fact]
        public void ConfigurationOfTheMatchingDeviceTypeOverridesTheGeneralOne()
        {
            // The configuration reader expects its schema next to the XML.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DTM-Configuration.xsd"), Path.Combine(_dir, "DTM-Configuration.xsd"));
            // General settings, one override for manufacturer 5 and device type 8, and one section
            // for manufacturer 6 that must not apply.
            File.WriteAllText(Path.Combine(_dir, "DTM-Configuration.xml"),
                "<Configuration><Setting Key='DynamicUpdates' Value='20'/><Setting Key='AllowedBlocks' Value='RB'/>" +
                "<DeviceType ManufacturerId='0x000005' DeviceTypeId='8'><Setting Key='DynamicUpdates' Value='50'/></DeviceType>" +
                "<DeviceType ManufacturerId='0x000006'><Setting Key='AllowedBlocks' Value='TB'/></DeviceType></Configuration>");

            CConfiguration configuration = CConfiguration.CreateConfiguration(_dir, 5, 8, 1, 2);

            // The matching device-type section raises DynamicUpdates from 20 to 50.
            Assert.Equal(50u, configuration.GetUInt("DynamicUpdates"));
            // Key lookup ignores case, and AllowedBlocks stays RB because the TB override belongs
            // to another manufacturer.
            Assert.Equal("RB", configuration.GetString("allowedblocks"));
            // A missing key gives the supplied default.
            Assert.Equal(300u, configuration.GetUInt("StaticUpdates", 300));

            File.WriteAllText(Path.Combine(_dir, "DTM-Configuration.xml"), "<Configuration><Setting Key='DynamicUpdates'/></Configuration>");
            // A Setting without a Value attribute makes CreateConfiguration throw.
            Assert.Throws<InvalidOperationException>(() => CConfiguration.CreateConfiguration(_dir, 5, 8, 1, 2));
        }
    }
}
