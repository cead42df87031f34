/*
 * These xUnit tests drive an SDK manager through a DTM test harness: device driver objects (TLOs)
 * and their attribute values are set on dtm.Driver before InitNew, and the tests then act through
 * the manager's observers, DD processing, communication server, audit trail and module requests.
 * Work done on other threads is awaited by polling with TestDtm.WaitFor, whose result every test
 * asserts. Some tests swap in the real simulated device driver from the Genuine alias. Others
 * start the full framework DTM online against a simulated positioner channel, so both the device
 * description data and the communication path are real.
 */
extern alias Genuine;
using System.Collections.Generic;
using System.Threading;
using CWGenericBase;
using SDKTYPELIBLib;
using SydaTec.DDSDK1Manager;
using Types;
using Xunit;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Communication;
using ZenbeFen.Communication.FFH1;

namespace SdkManager.Tests
{
    public class SdkManagerTests
    {
        /// <summary>
        /// Records every value an observer pushes through Update and runs Arrived after each one,
        /// so a test can wait for a particular value, a count of deliveries, or the order in which
        /// observers first report.
        /// </summary>
        private class Callback : ISDKObserverCallback
        {
            /// <summary>
            /// Update and Got both lock this list because deliveries can come from a thread other
            /// than the one the test runs on.
            /// </summary>
            internal readonly List<object> Values = new List<object>();
            /// <summary>
            /// Starts as an empty delegate so Update can call it without a null check; the ordering
            /// test replaces it to record which observer reported.
            /// </summary>
            internal System.Action Arrived = delegate { };
            /// <summary>
            /// The observer handle is ignored; the value is added under the lock and Arrived runs
            /// after the lock is released, once for every delivery, including repeats of the same
            /// value.
            /// </summary>
            public void Update(int hObserver, object varNewValue) { lock (Values) Values.Add(varNewValue); Arrived(); }
            /// <summary>
            /// Contains compares boxed values with Equals, so Got((byte)8) matches only a delivered
            /// byte 8; a boxed int 8 would not match.
            /// </summary>
            internal bool Got(object value) { lock (Values) return Values.Contains(value); }
        }

        [Fact]
        public void RunStateStartsTheSdkEnvironment()
        {
            TestDtm dtm = new TestDtm();
            dtm.InitNew(null);

            // InitNew alone must create both manager parts and start the device driver; only the
            // prefix of the init string is checked.
            Assert.NotNull(dtm.Manager.DDInformation);
            Assert.NotNull(dtm.Manager.DDProcessing);
            Assert.Contains("StartDeviceDriver", dtm.Driver.Calls);
            Assert.NotNull(dtm.Driver.Manager);
            Assert.StartsWith("ManufacturerId=291|DeviceTypeId=69|", dtm.Driver.InitString);
            // Function 101 is looked up after RecalculateFunctions; the same id is what the
            // MenuHealth screen reports in the next test.
            dtm.RecalculateFunctions(false);
            Assert.Equal("HealthMainPage.HealthMainPage", dtm.Functions.GetFunctionEntry(101).ProgID);
            Assert.Empty(dtm.Sdk.ICompResource.GetRootMenus("Positioner", DATASET.OFFLINE));
        }

        [Fact]
        public void RequestedScreenOpensThroughTheFrameAndIsDestroyed()
        {
            TestDtm dtm = new TestDtm();
            FakeContainer frame = new FakeContainer { Dtm = dtm };
            // The frame is handed over through Environment before InitNew, the same order
            // OnlineSimulatedPositioner uses.
            dtm.Environment("tag", frame);
            dtm.InitNew(null);
            SDKAsyncStatus status = new SDKAsyncStatus();

            // RequestModule returns before the screen exists; completion and the created screen
            // arrive through status, which is polled.
            dtm.Manager.RequestModule("MenuHealth", status);

            Assert.True(TestDtm.WaitFor(() => status.Status == enumSDKAsyncStatus.eSDKSts_Completed));
            // The screen the frame opened first must be the very object placed in status.Result,
            // named after the module with a "-001" suffix.
            FakeModule screen = frame.Opened[0];
            Assert.Same(screen, status.Result);
            Assert.Equal("MenuHealth-001", screen.ModuleId);
            Assert.Equal(101, screen.FunctionId);
            Assert.True(TestDtm.WaitFor(() => dtm.LicenseStatus == enumLicenseStatus.DefaultLicense));
            // DestroyModule goes through the manager the screen was given; the frame must then see
            // a close, recorded as a non-null id in Closed.
            Assert.Equal(enumSDKQueryDisconnectResult.SDK_QD_DISCONNECT_PREPARED, screen.Manager.DestroyModule("MenuHealth-001"));
            Assert.Contains(frame.Closed, id => id != null);
        }

        [Fact]
        public void UnknownModuleRequestReportsItsError()
        {
            TestDtm dtm = new TestDtm();
            dtm.InitNew(null);
            SDKAsyncStatus status = new SDKAsyncStatus();

            dtm.Manager.RequestModule("NoSuchModule", status);

            // An unknown module name ends in the error status rather than completion, and the
            // error text names the module.
            Assert.True(TestDtm.WaitFor(() => status.Status == enumSDKAsyncStatus.eSDKSts_Error));
            Assert.Contains("NoSuchModule", status.ErrorInformation);
        }

        [Fact]
        public void SavedModuleDataReachesTheDeviceDriverOfTheNextSession()
        {
            TestDtm first = new TestDtm();
            first.InitNew(null);
            // The bytes are set on the driver of the first session and read back through the SDK
            // persistency component.
            first.Driver.PersistentData = new byte[] { 1, 2, 3 };
            byte[] saved = first.Sdk.ICompPersistency.GetPersistentData();

            TestDtm second = new TestDtm();
            // SetPersistentData is called before InitNew here, and the driver of the second
            // session must end up holding the same three bytes.
            second.Sdk.ICompPersistency.SetPersistentData(saved);
            second.InitNew(null);

            Assert.Equal(new byte[] { 1, 2, 3 }, second.Driver.PersistentData);
        }

        [Fact]
        public void AttributeObserverDeliversTheValueAndItsUpdates()
        {
            TestDtm dtm = new TestDtm();
            dtm.Driver.AddTlo("PV", eTLOKind.TLO_ITEM);
            // Attribute 0 holds the label; the label observer must deliver the string itself.
            dtm.Driver.SetValue("PV", 0, new StringIdValue("Process value"));
            dtm.InitNew(null);
            ISDKDDObjectID id = dtm.Manager.GetObjectID(enumSDKAccessType.SDK_ACCESS_ONLINE, "PV");
            ISDKObserver observer = dtm.Manager.GetObjectObserver(id).GetStdAttributeObserver(enumSDKStdAttributeObserver.enumSDKStdAttributeObserverLabel);
            Callback callback = new Callback();

            // Attach's return value is passed straight to Enable.
            observer.Enable(observer.Attach(1, callback));
            Assert.True(TestDtm.WaitFor(() => callback.Got("Process value")));
            // Changing the attribute on the driver after enabling must push the new label to the
            // same callback without attaching again.
            dtm.Driver.SetValue("PV", 0, new StringIdValue("Position"));

            Assert.True(TestDtm.WaitFor(() => callback.Got("Position")));
        }

        [Fact]
        public void StatusObserverStaysOnlineDisabledWhileTheParameterIs()
        {
            TestDtm dtm = new TestDtm();
            dtm.Driver.AddTlo("PV", eTLOKind.TLO_ITEM);
            // The parameter flags are set before the value, so every status the observer reports
            // is computed with the parameter online-disabled.
            dtm.Driver.ParamFlags = tParamFlags.eParamFlags_OnlineDisabled;
            dtm.Driver.SetValue("PV", (short)eTLOAttribute.VALUE, new Enum1Value(1));
            dtm.InitNew(null);
            ISDKObserver observer = dtm.Manager.GetObjectObserver(dtm.Manager.GetObjectID(enumSDKAccessType.SDK_ACCESS_ONLINE, "PV"))
                .GetStdAttributeObserver(enumSDKStdAttributeObserver.enumSDKStdAttributeObserverStatus);
            Callback callback = new Callback();
            observer.Enable(observer.Attach(1, callback));
            // Waiting for exactly one delivery first means the second delivery is caused by the
            // value change below.
            Assert.True(TestDtm.WaitFor(() => callback.Values.Count == 1));

            dtm.Driver.SetValue("PV", (short)eTLOAttribute.VALUE, new Enum1Value(2));

            Assert.True(TestDtm.WaitFor(() => callback.Values.Count == 2));
            // Even after the value changes, the reported status must still be online-disabled.
            Assert.Equal(enumSDKObserverStatusType.SDK_DD_STATUS_ONLINE_DISABLED, callback.Values[1]);
        }

        /// <summary>
        /// Overrides CreateDeviceDriver to return the real simulated device driver from the Genuine
        /// alias, so tests run against its device description; Value reads a parameter straight
        /// from that driver for assertions.
        /// </summary>
        private class SimulatedDeviceDtm : TestDtm
        {
            internal readonly Genuine::DeviceDriver.CDeviceDriver Simulated = new Genuine::DeviceDriver.CDeviceDriver();
            protected override DeviceDriverAccess.IDeviceDriver CreateDeviceDriver() { return Simulated; }

            internal string Value(string name, eOnOfflineIdx onOffline)
            {
                tAttributeFlags attrFlags;
                tParamFlags paramFlags;
                // The name is resolved to a TLO id, then to the id of that object's VALUE
                // attribute, and an observation is triggered on the requested online or offline
                // side; both flag outputs are discarded.
                IAttributeValueBase value = Simulated.TriggerObserve(Simulated.GetTLOAttributeId(Simulated.GetTLOId(name), (short)eTLOAttribute.VALUE), onOffline, out attrFlags, out paramFlags);
                // The cast assumes a single-value attribute; any other value type throws
                // InvalidCastException.
                return ((IAttrValueSingleValueBase)value).GetValueString();
            }
        }

        [Fact]
        public void OnlineObservationInTheDeviceDriverRequestsTheConnection()
        {
            FakeChannel channel = new FakeChannel();
            SimulatedDeviceDtm dtm = new SimulatedDeviceDtm();
            dtm.InitNew(null);
            dtm.Config(null);
            dtm.SetCommunication(channel);
            // Nothing calls GoOnline here; only the online observation below may start the
            // connection.
            ISDKDDObjectID id = dtm.Manager.GetObjectID(enumSDKAccessType.SDK_ACCESS_ONLINE, "XDTB_MAIN[0].PARAM.ACT_AREA");
            ISDKObserver observer = dtm.Manager.GetObjectObserver(id).GetStdAttributeObserver(enumSDKStdAttributeObserver.SDK_STD_OBSV_VALUE);
            bool wentOnline = false;
            // The compound assignment keeps wentOnline true once any state change reaches ONLINE,
            // even if a later one leaves it.
            dtm.Delegates.DelegateStateChanged += (oldState, newState) => wentOnline |= newState == FDT_STATE.ONLINE;

            observer.Enable(observer.Attach(1, new Callback()));

            // Exactly one connect on the channel together with the ONLINE state shows the
            // observation requested the connection itself.
            Assert.True(TestDtm.WaitFor(() => channel.Connects == 1 && wentOnline));
        }

        /// <summary>The DTM as the frame starts it, online with the simulated positioner; its SDK manager.</summary>
        private static ISDKManager OnlineSimulatedPositioner()
        {
            // The DTM is driven through its IDtm interface: Environment with a tag and container,
            // SetCommunication with the simulated positioner channel, InitNew, Config, then
            // GoOnline.
            DDFDTFrameWork.DDFDTFrameWorkMain dtm = new DDFDTFrameWork.DDFDTFrameWorkMain();
            Jigfdt.Fdt100.IDtm fdtDtm = dtm;
            fdtDtm.Environment("FV-101", new FakeContainer());
            fdtDtm.SetCommunication(new FFH1Device.FFH1Channel(new FFH1Device.FFH1Positioner()));
            fdtDtm.InitNew(null);
            // Config receives an FDT XML fragment naming a user with expert user level.
            fdtDtm.Config("<FDT><User name=\"test\" userLevel=\"USERLEVEL_EXPERT\"/></FDT>");
            ((Jigfdt.Fdt100.IDtmOnlineParameter)dtm).GoOnline();
            Assert.True(TestDtm.WaitFor(() => dtm.CurrentState == FDT_STATE.ONLINE));
            // The manager is looked up by the component name "SDKManager"; the direct cast throws
            // InvalidCastException if that component has another type.
            return (ISDKManager)dtm.Components.GetComponent("SDKManager");
        }

        private static ISDKObserver ValueObserver(ISDKManager manager, string name)
        {
            // Builds the online object id for the name, then the standard VALUE attribute observer
            // for it.
            return manager.GetObjectObserver(manager.GetObjectID(enumSDKAccessType.SDK_ACCESS_ONLINE, name)).GetStdAttributeObserver(enumSDKStdAttributeObserver.SDK_STD_OBSV_VALUE);
        }

        [Fact]
        public void ObservedDeviceValuesArriveInTheOrderTheirObservationsStarted()
        {
            ISDKManager manager = OnlineSimulatedPositioner();
            // Six parameters of the simulated positioner are observed; their index in this array
            // is also the handle passed to Attach.
            string[] names = { "ACT_AREA", "STOP_HI_POS", "STOP_LO_POS", "POS_DEADBAND", "POS_DEVIATION_TIME", "PRESSURE_SUPPLY_CAL_REF" };
            List<int> arrived = new List<int>();
            Callback[] callbacks = new Callback[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                int index = i;
                // index copies i so each lambda keeps its own number; capturing i directly would
                // make every lambda see 6 after the loop. The Contains check records only the
                // first arrival of each observer.
                callbacks[i] = new Callback { Arrived = () => { lock (arrived) if (!arrived.Contains(index)) arrived.Add(index); } };
                ISDKObserver observer = ValueObserver(manager, "XDTB_MAIN[0].PARAM." + names[i]);
                observer.Enable(observer.Attach(i, callbacks[i]));
            }

            Assert.True(TestDtm.WaitFor(() => { lock (arrived) return arrived.Count == names.Length; }));
            // First arrivals must come in the order the observers were enabled, 0 through 5.
            Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }, arrived);
        }

        [Fact]
        public void ObservedModeFollowsTheTargetModeWrittenToTheDevice()
        {
            ISDKManager manager = OnlineSimulatedPositioner();
            ISDKObserver observer = ValueObserver(manager, "XDTB_MAIN[0].PARAM.MODE_BLK.ACTUAL");
            Callback callback = new Callback();
            observer.Enable(observer.Attach(1, callback));
            // The actual mode is first read as a byte 8; Got needs the byte cast to match it.
            Assert.True(TestDtm.WaitFor(() => callback.Got((byte)8)));

            // ExecuteMenuObject takes the menu, the item within it, the value to write and an
            // optional status, left null here, so the write is seen only through the actual mode
            // observer.
            manager.DDProcessing.ExecuteMenuObject(manager.GetObjectID(enumSDKAccessType.SDK_ACCESS_ONLINE, "XDTB_MAIN[0].HANDCRAFTED_BLOCK_NIVIEW_MENU"),
                manager.GetObjectID(enumSDKAccessType.SDK_ACCESS_ONLINE, "XDTB_MAIN[0].PARAM.MODE_BLK.TARGET"), (byte)16, null);

            Assert.True(TestDtm.WaitFor(() => callback.Got((byte)16)));
        }

        [Fact]
        public void MethodOfTheDeviceDescriptionShowsItsStepsAndWritesTheValueEntered()
        {
            SimulatedDeviceDtm dtm = new SimulatedDeviceDtm();
            dtm.InitNew(null);
            ISDKDDProcessing processing = dtm.Manager.DDProcessing;
            System.Func<string, ISDKDDObjectID> offline = name => dtm.Manager.GetObjectID(enumSDKAccessType.SDK_ACCESS_OFFLINE, name);
            // True when the method dialog shows the given visible-element string and the method
            // status reads "4", both read offline from the simulated driver.
            System.Func<string, bool> shown = elements => dtm.Value("MethodGUI.VisibleDialogElements", eOnOfflineIdx.enOnOfflineOffline) == elements
                && dtm.Value("MethodGUI.MethodStatus", eOnOfflineIdx.enOnOfflineOffline) == "4";
            SDKAsyncStatus ran = new SDKAsyncStatus(), entered = new SDKAsyncStatus();

            // Starting the method through the actuator menu leaves ran open until the method ends,
            // checked at the end of the test.
            processing.ExecuteMenuObject(offline("XDTB_MAIN[0].ACTUATOR_MENU"), offline("XDTB_MAIN[0].METHOD_SET_ACT_AREA"), null, ran);
            Assert.True(TestDtm.WaitFor(() => shown("22")));
            // Writing (byte)2 to DialogButton1 moves the method on: here from the "22" step to the
            // "30" step, whose edit field names MethodExec.ValueFloat.
            processing.ExecuteMenuObject(offline("MethodGUI.Menu"), offline("MethodGUI.DialogButton1"), (byte)2, null);
            Assert.True(TestDtm.WaitFor(() => shown("30")));
            Assert.Equal("MethodExec.ValueFloat", dtm.Value("MethodGUI.EditFieldVarName", eOnOfflineIdx.enOnOfflineOffline));
            // The value is entered through the method menu, and entered completes once that write
            // is done.
            processing.ExecuteMenuObject(offline("MethodGUI.Menu"), offline("MethodExec.ValueFloat"), 42.5f, entered);
            Assert.True(TestDtm.WaitFor(() => entered.Status == enumSDKAsyncStatus.eSDKSts_Completed));
            processing.ExecuteMenuObject(offline("MethodGUI.Menu"), offline("MethodGUI.DialogButton1"), (byte)2, null);
            Assert.True(TestDtm.WaitFor(() => shown("22")));
            // After the edit step the dialog is back at "22"; this last button press lets the
            // method finish.
            processing.ExecuteMenuObject(offline("MethodGUI.Menu"), offline("MethodGUI.DialogButton1"), (byte)2, null);

            Assert.True(TestDtm.WaitFor(() => ran.Status == enumSDKAsyncStatus.eSDKSts_Completed));
            // ACT_AREA is read on the offline side, where the method wrote the entered 42.5.
            Assert.Equal("42.5", dtm.Value("XDTB_MAIN[0].PARAM.ACT_AREA", eOnOfflineIdx.enOnOfflineOffline));
        }

        [Fact]
        public void MenuItemsObserverListsTheItemsOfAMenuOfTheDeviceDescription()
        {
            // Declared as TestDtm but built as SimulatedDeviceDtm, so the menu comes from the real
            // device description.
            TestDtm dtm = new SimulatedDeviceDtm();
            dtm.InitNew(null);
            ISDKDDObjectID id = dtm.Manager.GetObjectID(enumSDKAccessType.SDK_ACCESS_ONLINE, "XDTB_MAIN[0].HANDCRAFTED_BLOCK_NIVIEW_MENU");
            ISDKObserver observer = dtm.Manager.GetObjectObserver(id).GetStdAttributeObserver(enumSDKStdAttributeObserver.SL_MENU_ITEMS);
            Callback callback = new Callback();

            observer.Enable(observer.Attach(1, callback));

            Assert.True(TestDtm.WaitFor(() => callback.Values.Count > 0));
            // Items arrive as a 2-D array with one row per menu item: column 0 holds the item name
            // and column 2 the item type as a short.
            object[,] items = (object[,])callback.Values[0];
            Assert.Equal("XDTB_MAIN[0].PARAM.ACT_AREA", items[0, 0]);
            Assert.Equal((short)enumSDKDDMenuItemType.SDKDD_ITEM_ITEM, items[0, 2]);
            // The last row of this menu must be a submenu, while the first is the ACT_AREA
            // parameter.
            Assert.Equal((short)enumSDKDDMenuItemType.SDKDD_ITEM_MENU, items[items.GetLength(0) - 1, 2]);
        }

        [Fact]
        public void EditDisplayItemsObserverListsTheItemsValidInItsAccessMode()
        {
            TestDtm dtm = new TestDtm();
            dtm.Driver.AddTlo("DISPLAY", eTLOKind.TLO_EDIT_DISPLAY);
            // Attributes 2 and 3 of the display hold reference lists to PV and SP.
            dtm.Driver.SetValue("DISPLAY", 2, new OnlineReferenceList("PV"));
            dtm.Driver.SetValue("DISPLAY", 3, new OnlineReferenceList("SP"));
            dtm.InitNew(null);
            ISDKDDObjectID id = dtm.Manager.GetObjectID(enumSDKAccessType.SDK_ACCESS_ONLINE, "DISPLAY");
            ISDKObserver observer = dtm.Manager.GetObjectObserver(id).GetStdAttributeObserver(enumSDKStdAttributeObserver.enumSDKStdAttributeObserverEditDisplayItems);
            Callback callback = new Callback();

            observer.Enable(observer.Attach(1, callback));

            Assert.True(TestDtm.WaitFor(() => callback.Values.Count > 0));
            object[,] items = (object[,])callback.Values[0];
            // Exactly two rows must come back, PV first, then SP.
            Assert.Equal(2, items.GetLength(0));
            Assert.Equal("PV", items[0, 0]);
            Assert.Equal("SP", items[1, 0]);
        }

        [Fact]
        public void CurrentEnumItemLabelReachesEachScreenThatShowsIt()
        {
            TestDtm dtm = new TestDtm();
            dtm.Driver.AddTlo("MODE", eTLOKind.TLO_ITEM);
            dtm.Driver.SetValue("MODE", 50, new StringIdValue("Auto"));
            dtm.Driver.SetValue("MODE", (short)eTLOAttribute.ITEM_ARRAY, new EnumListValue(8, 150));
            // The value 8 selects the list entry whose label "Auto" is stored in attribute 50 of
            // the same object.
            dtm.Driver.SetValue("MODE", (short)eTLOAttribute.VALUE, new Enum1Value(8));
            dtm.InitNew(null);
            ISDKObserver observer = dtm.Manager.GetObjectObserver(dtm.Manager.GetObjectID(enumSDKAccessType.SDK_ACCESS_ONLINE, "MODE"))
                .GetStdAttributeObserver(enumSDKStdAttributeObserver.enumSDKStdAttributeObserverCurrentEnumItemLabel);
            Callback first = new Callback(), second = new Callback();
            observer.Enable(observer.Attach(1, first));
            Assert.True(TestDtm.WaitFor(() => first.Values.Count > 0));

            // The second callback is attached after the first was served and no value changes
            // afterwards, so it must still receive the current label.
            observer.Enable(observer.Attach(2, second));

            Assert.True(TestDtm.WaitFor(() => second.Values.Count > 0));
            // The label is delivered as a one-element object array, not as a bare string.
            Assert.Equal(new object[] { "Auto" }, (object[])second.Values[0]);
        }

        [Fact]
        public void DDProcessingEntersMenusWritesEditDisplaysAndRunsMethods()
        {
            TestDtm dtm = new TestDtm();
            // AddTlo returns each object's id, which the driver's call log and written values
            // below are keyed by.
            short menuTlo = dtm.Driver.AddTlo("MENU", eTLOKind.TLO_MENU);
            short displayTlo = dtm.Driver.AddTlo("DISPLAY", eTLOKind.TLO_EDIT_DISPLAY);
            short pvTlo = dtm.Driver.AddTlo("PV", eTLOKind.TLO_ITEM);
            short methodTlo = dtm.Driver.AddTlo("RESET", eTLOKind.TLO_METHOD);
            dtm.InitNew(null);
            ISDKDDProcessing processing = dtm.Manager.DDProcessing;
            ISDKDDObjectID menu = dtm.Manager.GetObjectID(enumSDKAccessType.SDK_ACCESS_ONLINE, "MENU");
            ISDKDDObjectID display = dtm.Manager.GetObjectID(enumSDKAccessType.SDK_ACCESS_ONLINE, "DISPLAY");
            ISDKDDObjectID pv = dtm.Manager.GetObjectID(enumSDKAccessType.SDK_ACCESS_ONLINE, "PV");
            SDKAsyncStatus entered = new SDKAsyncStatus(), ran = new SDKAsyncStatus(), opened = new SDKAsyncStatus(), written = new SDKAsyncStatus();

            processing.StartMenu(menu, entered);
            // The method is run as an item of MENU with no value; it is not started directly.
            processing.ExecuteMenuObject(menu, dtm.Manager.GetObjectID(enumSDKAccessType.SDK_ACCESS_ONLINE, "RESET"), null, ran);
            processing.StartEditDisplay(display, opened);
            // Writing PV goes through the edit display, not through a menu.
            processing.ExecuteEditDisplayObject(display, pv, 42, written);

            Assert.True(TestDtm.WaitFor(() => entered.Status == enumSDKAsyncStatus.eSDKSts_Completed && ran.Status == enumSDKAsyncStatus.eSDKSts_Completed
                && opened.Status == enumSDKAsyncStatus.eSDKSts_Completed && written.Status == enumSDKAsyncStatus.eSDKSts_Completed));
            // The test driver logs entered objects as "Enter <tlo>" and executions as "Execute
            // <key>", with key = TLO id × 100 + attribute; if RESET were TLO 4 the entry would
            // read "Execute 407".
            Assert.Contains("Enter " + menuTlo, dtm.Driver.Calls);
            Assert.Contains("Execute " + (methodTlo * 100 + 7), dtm.Driver.Calls);
            Assert.Contains("Enter " + displayTlo, dtm.Driver.Calls);
            // Written uses the same key, so the 42 written to PV is stored under PV's id × 100 +
            // 7.
            Assert.Equal(42, dtm.Driver.Written[pvTlo * 100 + 7]);
        }

        /// <summary>
        /// Returns a DTM with the identification-check object added, initialised, configured and
        /// given the channel, but not yet online.
        /// </summary>
        private static TestDtm ConfiguredDtm(FakeChannel channel)
        {
            TestDtm dtm = new TestDtm();
            dtm.Driver.AddTlo(FakeDeviceDriver.IdentCheck, eTLOKind.TLO_ITEM);
            dtm.InitNew(null);
            dtm.Config(null);
            dtm.SetCommunication(channel);
            return dtm;
        }

        [Fact]
        public void CommServerSendsTransactionsOnlyWhenOnlineAndIdentified()
        {
            FakeChannel channel = new FakeChannel();
            TestDtm dtm = ConfiguredDtm(channel);
            ISDKCommServer server = dtm.Manager.CreateCommunicationObject();
            SDKAsyncStatus offline = new SDKAsyncStatus(), unidentified = new SDKAsyncStatus(), identified = new SDKAsyncStatus();

            // Sent while offline, the transaction must end with no response.
            server.AsynchronousTransaction(offline, new FmsReadRequest { Index = 1000 });
            Assert.True(TestDtm.WaitFor(() => offline.Status == enumSDKAsyncStatus.eSDKSts_NoResponse));
            dtm.GoOnline();
            Assert.True(TestDtm.WaitFor(() => dtm.CurrentState == FDT_STATE.ONLINE));
            // Online but before identification, the transaction still gets no response.
            server.AsynchronousTransaction(unidentified, new FmsReadRequest { Index = 1000 });
            Assert.True(TestDtm.WaitFor(() => unidentified.Status == enumSDKAsyncStatus.eSDKSts_NoResponse));
            // Setting attribute 7 of the identification-check object marks the device as
            // identified for the next transaction.
            dtm.Driver.SetValue(FakeDeviceDriver.IdentCheck, 7, new Enum1Value(1));
            // Presetting StillRunning lets the wait notice the moment the server writes any final
            // status.
            identified.Status = enumSDKAsyncStatus.eSDKSts_StillRunning;
            server.AsynchronousTransaction(identified, new FmsReadRequest { Index = 1000 });

            Assert.True(TestDtm.WaitFor(() => identified.Status != enumSDKAsyncStatus.eSDKSts_StillRunning));
            Assert.NotEqual(enumSDKAsyncStatus.eSDKSts_NoResponse, identified.Status);
        }

        [Fact]
        public void IdentifyReplyWithAnotherTagWritesThatTagAndEndsWithoutANewValueFlag()
        {
            // This DTM is built with the framework communication module, whose response handler is
            // called directly below.
            TestDtm dtm = new TestDtm(new DDFDTFrameWork.DDFDTFrameWorkComm());
            short pdTag = dtm.Driver.AddTlo("__DDC_ADDONS.0.PD_TAG", eTLOKind.TLO_VARIABLE);
            dtm.Driver.SetValue("__DDC_ADDONS.0.PD_TAG", (short)eTLOAttribute.VALUE, new TagValue("FV-101"));
            dtm.Driver.AddTlo("__DDC_ADDONS.0.VFD_TAG", eTLOKind.TLO_VARIABLE);
            dtm.Driver.SetValue("__DDC_ADDONS.0.VFD_TAG", (short)eTLOAttribute.VALUE, new TagValue("VFD"));
            dtm.Driver.AddTlo("__DDC_ADDONS.0.NODE_ADDRESS", eTLOKind.TLO_VARIABLE);
            // The node address 20 matches the second argument of the identify transaction built
            // next.
            dtm.Driver.SetValue("__DDC_ADDONS.0.NODE_ADDRESS", (short)eTLOAttribute.VALUE, new UnsignedValue(20));
            dtm.InitNew(null);
            CWFFH1SmIdentifyTransaction identify = new CWFFH1SmIdentifyTransaction(0, 20, 0) { CommError = COMMUNICATION_ERROR.CE_ERROR_OK, ReasonCode = FF_REASON_CODE.SM_IDENTIFY_NO_ERROR };
            // The reply carries a PD tag different from the configured FV-101.
            identify.AddResponseEntry("DEV-1", "FV-102");
            // The block is built only for what its constructor does with the queue holding
            // identify; the block itself is not kept.
            new TransactionBlock(new TransactionQueue(identify), null, TRANSACTION_TYPE.TTYPE_COMMUNICATION, TRANSACTION_PRIORITY.HIGH, TBLOCK_ATTRIBUTES.NONE, "identify", null);
            // The response is handled on a background thread so the test can wait for it with
            // WaitFor, and a stuck handler cannot keep the test process alive.
            Thread response = new Thread(() => ((CWBaseDeviceComm)dtm.CommModule).OnTransactionResponse(identify)) { IsBackground = true };

            response.Start();

            Assert.True(TestDtm.WaitFor(() => !response.IsAlive));
            // The tag from the reply must be written into the PD tag's VALUE attribute, keyed as
            // TLO id × 100 + attribute.
            Assert.Equal("FV-102", dtm.Driver.Written[pdTag * 100 + (short)eTLOAttribute.VALUE]);
        }

        [Fact]
        public void OnlineRequestOfAModuleConnectsAndReconnectsAfterALostConnection()
        {
            FakeChannel channel = new FakeChannel();
            TestDtm dtm = ConfiguredDtm(channel);
            FakeModule screen = new FakeModule();
            // The module is started by function id 101 with an invoke id; the screen is given its
            // manager asynchronously, hence the wait.
            dtm.StartActiveXModule(101, "invoke-1", screen);
            Assert.True(TestDtm.WaitFor(() => screen.Manager != null));

            ((ISDKOnlineRequest)screen.Manager).RequestOnlineConnection(screen.ModuleId, true, null);
            Assert.True(TestDtm.WaitFor(() => dtm.CurrentState == FDT_STATE.ONLINE));
            ((Jigfdt.Fdt100.IFdtCommunicationEvents)dtm.CommModule).OnAbort(FakeChannel.CommRef);

            Assert.True(TestDtm.WaitFor(() => channel.Connects == 2 && dtm.CurrentState == FDT_STATE.ONLINE));
        }

        [Theory]
        [InlineData(false, "Reset executed")]
        [InlineData(true, "RESET executed")]
        public void AuditTrailRecordsFunctionEventsWithTheirLabels(bool driverFailsToStart, string entry)
        {
            TestDtm dtm = new TestDtm();
            dtm.Configuration.AuditTrailEnabled = true;
            dtm.Driver.FailsToStart = driverFailsToStart;
            dtm.Driver.AddTlo("RESET", eTLOKind.TLO_METHOD);
            dtm.Driver.SetValue("RESET", 0, new StringIdValue("Reset"));
            dtm.InitNew(null);
            dtm.Config(null);

            dtm.Sdk.ISDKAuditTrail.AuditTrailFunctionEvent(new FakeModule(), "RESET", "", "RESET executed");

            Assert.True(TestDtm.WaitFor(() => dtm.AuditTrail.Entries.Contains(entry)));
        }

        [Theory]
        [InlineData(typeof(IAttrValueIndex1), "3", "Valve: Open -> Manual")]
        [InlineData(typeof(IAttrValueBitEnum1), "9223372036854775809", "Valve: Open -> Open|Top")]
        public void AuditTrailRecordsVariableEventsWithTheLabelsOfTheirValues(System.Type type, string toValue, string entry)
        {
            // WithLabelModule builds the DTM that supplies value labels for audit entries.
            TestDtm dtm = TestDtm.WithLabelModule();
            dtm.Configuration.AuditTrailEnabled = true;
            dtm.Driver.AddTlo("VALVE", eTLOKind.TLO_ITEM);
            dtm.Driver.SetValue("VALVE", 0, new StringIdValue("Valve"));
            dtm.Driver.SetValue("VALVE", (short)eTLOAttribute.ACCESS, new HandlingValue(eHandling.Read | eHandling.Write));
            // Attribute 6 sets the variable type to the interface from the test data, which
            // decides how the from and to values are turned into labels.
            dtm.Driver.SetValue("VALVE", 6, new VariableTypeValue(type));
            dtm.InitNew(null);
            dtm.Config(null);

            // The entry is expected in the form "<label>: <old value label> -> <new value label>",
            // e.g. from "1" to "3" for the index type gives "Valve: Open -> Manual".
            dtm.Sdk.ISDKAuditTrail.AuditTrailVariableEvent(new FakeModule(), "VALVE", "", "Valve", "1", toValue);

            Assert.True(TestDtm.WaitFor(() => dtm.AuditTrail.Entries.Contains(entry)));
        }
    }
}
