/*
 * Drives the generic UI bridge against a fake SDK manager. Each test seeds fake SDK objects with
 * attribute values and starts a bridge through its SDK module interface. It then checks observers,
 * commands, and the messages that reach a test user interface. Observer values arrive
 * asynchronously, so those tests poll through WaitFor while pumping Windows Forms messages. The
 * write and help commands are checked right after Execute, because their Finished event is
 * expected to have fired by then. The method test adds the method module and scripts the fake SDK
 * to step a method's status when that method is executed.
 */
using System;
using System.IO;
using System.Linq;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo;
using SDKTYPELIBLib;
using Xunit;
using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.Configuration;
using ZenbeFen.GenericUI.Data.EddDataTypes;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Logic.EddEntities;
using ZenbeFen.GenericUI.Observers;
using ZenbeFen.GenericUI.Presentation.Messages;

namespace DtmBridge.Tests
{
    public class DtmBridgeTests
    {
        /// <summary>
        /// Initialize goes through the ISDKModule interface, as the SDK manager would call it; the
        /// init string names the root menu.
        /// </summary>
        private static TestBridge StartBridge(FakeSdk sdk, TestUserInterface ui)
        {
            TestBridge bridge = new TestBridge(ui);
            ((ISDKModule)bridge).Initialize("EddUi", 1, "RootMenu=device_root_menu", sdk);
            return bridge;
        }

        /// <summary>
        /// Polls for up to five seconds, pumping Windows Forms messages between checks so that
        /// updates posted to the UI thread can run; on timeout it returns quietly and the following
        /// assertion reports the failure.
        /// </summary>
        private static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!condition() && DateTime.Now < end)
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// A menu plus a float variable carrying value 12.5, a label and a unit, shared by the
        /// observer, write and method tests.
        /// </summary>
        private static FakeSdk SdkWithSetpoint()
        {
            FakeSdk sdk = new FakeSdk();
            sdk.Add("setup_menu");
            sdk.Add("XD.SETPOINT")
                .With(enumSDKStdAttributeObserver.SDK_STD_OBSV_TYPE, (int)enumSDKVariableType.enumSDK_VT_Float)
                .With(enumSDKStdAttributeObserver.SDK_STD_OBSV_VALUE, 12.5f)
                .With(enumSDKStdAttributeObserver.SDK_STD_OBSV_LABEL, "Setpoint")
                .With(enumSDKStdAttributeObserver.SDK_STD_OBSV_UNITS, "%");
            return sdk;
        }

        [Fact]
        public void Bridge_initialises_against_the_sdk_manager()
        {
            using (TestUserInterface ui = new TestUserInterface())
            using (TestBridge bridge = new TestBridge(ui))
            {
                bool initialized = false;
                // The event is expected during Initialize, so the flag must be set by the time
                // that call returns.
                bridge.Initialized += (s, e) => initialized = true;

                ((ISDKModule)bridge).Initialize("EddUi", 1, "RootMenu=device_root_menu", new FakeSdk());

                Assert.True(initialized);
                Assert.True(bridge.IsInitialized);
                Assert.NotNull(bridge.GuiConfiguration.DtmSettings);
                Assert.NotNull(bridge.ResourceManager);
                Assert.NotNull(bridge.ObserverManager);
                Assert.NotNull(bridge.EddCommandFactory);
                Assert.NotNull(bridge.DtmCommandFactory);
                Assert.Equal("Valve Positioner", bridge.GetDeviceName());
            }
        }

        [Fact]
        public void Variable_value_label_and_unit_are_read_through_their_observers()
        {
            FakeSdk sdk = SdkWithSetpoint();
            using (TestUserInterface ui = new TestUserInterface())
            using (TestBridge bridge = StartBridge(sdk, ui))
            {
                EddVariable variable = new EddVariable("XD.SETPOINT");
                IObserverManager observers = bridge.ObserverManager;

                // Each observer kind is requested for the same variable, and the manager hands
                // back the typed observer for it.
                IEddVariableValueObserver value = (IEddVariableValueObserver)observers.GetObserver(typeof(IEddVariableValueObserver), variable, EddAccessType.Online);
                IEddLabelObserver label = (IEddLabelObserver)observers.GetObserver(typeof(IEddLabelObserver), variable, EddAccessType.Online);
                IEddUnitObserver unit = (IEddUnitObserver)observers.GetObserver(typeof(IEddUnitObserver), variable, EddAccessType.Online);

                // Only value and unit are polled; the label is asserted without waiting.
                WaitFor(() => value.Value.NativeValue != null && unit.Value != null);
                Assert.Equal(12.5f, value.Value.NativeValue);
                Assert.Equal("Setpoint", label.Value);
                Assert.Equal("%", unit.Value);

                // Changing the fake object's value must reach the observer already handed out,
                // without a new request.
                sdk.Objects["XD.SETPOINT"].Set(enumSDKStdAttributeObserver.SDK_STD_OBSV_VALUE, 40.0f);
                WaitFor(() => 40.0f.Equals(value.Value.NativeValue));
                Assert.Equal(40.0f, value.Value.NativeValue);
            }
        }

        [Fact]
        public void Size_observer_keeps_width_and_height_apart()
        {
            FakeSdk sdk = new FakeSdk();
            sdk.Add("valve_chart")
                .With(enumSDKStdAttributeObserver.SDK_STD_OBSV_WIDTH, (int)enumSDKDDNamedSize.LARGE_SIZE)
                .With(enumSDKStdAttributeObserver.SDK_STD_OBSV_HEIGHT, (int)enumSDKDDNamedSize.SMALL_SIZE);
            using (TestUserInterface ui = new TestUserInterface())
            using (TestBridge bridge = StartBridge(sdk, ui))
            {
                IEddSizeObserver size = (IEddSizeObserver)bridge.ObserverManager.GetObserver(typeof(IEddSizeObserver), new EddMenu(new EddEntityRef("valve_chart", EddEntityType.Menu)), EddAccessType.Online);

                // Width and height hold different sizes, so a swapped or merged result would fail.
                WaitFor(() => size.Value.Width == EddSizeType.Large && size.Value.Height == EddSizeType.Small);
                Assert.Equal(EddSizeType.Large, size.Value.Width);
                Assert.Equal(EddSizeType.Small, size.Value.Height);
            }
        }

        [Fact]
        public void Grid_orientation_observer_keeps_the_sdk_orientation()
        {
            FakeSdk sdk = new FakeSdk();
            // The SDK attribute is named horizontal orientation yet holds VERTICAL, and the
            // observer must report Vertical.
            sdk.Add("valve_grid").With(enumSDKStdAttributeObserver.SDK_STD_OBSV_HORIZONTAL_ORIENTATION, (int)enumSDKDDOrientation.VERTICAL);
            using (TestUserInterface ui = new TestUserInterface())
            using (TestBridge bridge = StartBridge(sdk, ui))
            {
                IEddGridOrientationObserver orientation = (IEddGridOrientationObserver)bridge.ObserverManager.GetObserver(typeof(IEddGridOrientationObserver), new EddMenu(new EddEntityRef("valve_grid", EddEntityType.Menu)), EddAccessType.Online);

                WaitFor(() => orientation.Value == EddGridOrientation.Vertical);
                Assert.Equal(EddGridOrientation.Vertical, orientation.Value);
            }
        }

        [Fact]
        public void Edited_variable_is_written_back_through_its_menu()
        {
            FakeSdk sdk = SdkWithSetpoint();
            using (TestUserInterface ui = new TestUserInterface())
            using (TestBridge bridge = StartBridge(sdk, ui))
            {
                EddMenu menu = new EddMenu(new EddEntityRef("setup_menu", EddEntityType.Menu));
                // The variable is tied to setup_menu, which the write is expected to use as the
                // context of the executed call.
                EddVariable variable = new EddVariable(new EddEntityRef("XD.SETPOINT", EddEntityType.Variable), EddMenuItemQualifiers.None, menu);
                GuiCommandFinishedEventArgs result = null;

                IEddWriteCommand command = bridge.EddCommandFactory.CreateEddWriteCommand(variable, 42.0f);
                command.Finished += (s, e) => result = e;
                // Finished has to fire before Execute returns, since result is read straight
                // afterwards.
                command.Execute();

                Assert.True(result.Succeeded);
                // The last executed call must carry the menu name, the variable name and the
                // written value, in that order.
                Assert.Equal(new[] { "setup_menu", "XD.SETPOINT" }, new[] { sdk.Executed.Last().Item1, sdk.Executed.Last().Item2 });
                Assert.Equal(42.0f, sdk.Executed.Last().Item3);
            }
        }

        [Fact]
        public void Help_command_asks_the_user_interface_to_open_the_located_help_file()
        {
            string dataPath = Path.Combine(Path.GetTempPath(), "DtmBridgeHelp");
            Directory.CreateDirectory(dataPath);
            string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            File.Copy(Path.Combine(baseDirectory, "DtmGuiConfiguration.xsd"), Path.Combine(dataPath, "DtmGuiConfiguration.xsd"), true);
            // Adds a DtmHelpFile entry to the HelpSettings section of the shipped configuration,
            // so the bridge looks for Valve.chm under the SDK's data path.
            File.WriteAllText(Path.Combine(dataPath, "DtmGuiConfiguration.xml"), File.ReadAllText(Path.Combine(baseDirectory, "DtmGuiConfiguration.xml"))
                .Replace("<Section Name=\"HelpSettings\">", "<Section Name=\"HelpSettings\"><ValueItem Name=\"DtmHelpFile\" Type=\"String\" Value=\"Valve.chm\"/>"));
            // The file is created so that locating it can succeed; its content is not checked.
            File.WriteAllText(Path.Combine(dataPath, "Valve.chm"), "help");
            using (TestUserInterface ui = new TestUserInterface())
            using (TestBridge bridge = StartBridge(new FakeSdk { DataPath = dataPath }, ui))
            {
                GuiCommandFinishedEventArgs result = null;

                IDtmShowHelpCommand command = bridge.DtmCommandFactory.CreateDtmShowHelpCommand(HelpOrigin.DTM, "valve_setup");
                command.Finished += (s, e) => result = e;
                command.Execute();

                Assert.True(result.Succeeded);
                // Exactly one help message must reach the user interface, holding the full path
                // and the context given to the command.
                GuiDtmShowHelpMessage message = ui.Messages.OfType<GuiDtmShowHelpMessage>().Single();
                Assert.Equal(Path.Combine(dataPath, "Valve.chm"), message.HelpFilePath);
                Assert.Equal("valve_setup", message.HelpContext);
            }
        }

        [Fact]
        public void Executed_method_shows_its_dialog_state_through_the_method_gui_TLOs()
        {
            FakeSdk sdk = SdkWithSetpoint();
            sdk.Add("valve_reset");
            sdk.Add("MethodGUI.Menu");
            sdk.Add("MethodGUI.GUIStatus");
            // Numeric method-dialog TLOs start at 0 and text ones at an empty string, so the
            // method module has a value for each of them.
            foreach (string name in new[] { "MethodGUI.MethodStatus", "MethodGUI.VisibleDialogElements", "MethodGUI.MethodAccessMode", "MethodGUI.Icon", "MethodGUI.ButtonbarAbort", "MethodGUI.DialogButton1", "MethodGUI.ChoicesResult", "MethodGUI.MultiChoicesResult" })
            {
                sdk.Add(name).With(enumSDKStdAttributeObserver.SDK_STD_OBSV_VALUE, 0);
            }
            foreach (string name in new[] { "MethodGUI.PDTAG", "MethodGUI.MethodName", "MethodGUI.PromptMessage", "MethodGUI.Choices", "MethodGUI.EditFieldVarName", "MethodGUI.MultiChoices" })
            {
                sdk.Add(name).With(enumSDKStdAttributeObserver.SDK_STD_OBSV_VALUE, string.Empty);
            }
            // Executing valve_reset steps MethodGUI.MethodStatus through 1, 3 and 4 in turn, each
            // set going through the fake object.
            sdk.OnExecute = (name, value) =>
            {
                if (name == "valve_reset")
                {
                    foreach (int status in new[] { 1, 3, 4 })
                    {
                        sdk.Objects["MethodGUI.MethodStatus"].Set(enumSDKStdAttributeObserver.SDK_STD_OBSV_VALUE, status);
                    }
                }
            };
            // The method module runs beside the bridge on the same fake SDK and is initialized
            // under the MethodGUI name.
            using (SdkEddMethodModule methodModule = new SdkEddMethodModule())
            using (TestUserInterface ui = new TestUserInterface())
            using (TestBridge bridge = StartBridge(sdk, ui))
            {
                ((ISDKModule)methodModule).Initialize("MethodGUI", 2, string.Empty, sdk);
                EddMethod method = new EddMethod(new EddEntityRef("valve_reset", EddEntityType.Method), EddMenuItemQualifiers.None, new EddMenu(new EddEntityRef("setup_menu", EddEntityType.Menu)));
                GuiCommandFinishedEventArgs result = null;

                IEddExecuteCommand command = bridge.EddCommandFactory.CreateEddExecuteCommand(method);
                command.Finished += (s, e) => result = e;
                command.Execute();

                // GUIStatus writes may come after Execute returns, so the test polls until there
                // are at least two.
                WaitFor(() => sdk.Executed.Count(e => e.Item2 == "MethodGUI.GUIStatus") > 1);
                Assert.True(result.Succeeded);
                // The module must write NoMethodRunning first and MethodRunningClose second, both
                // as ints.
                Assert.Equal(new object[] { (int)SdkEddMethodModule.EddMethodModuleStatus.NoMethodRunning, (int)SdkEddMethodModule.EddMethodModuleStatus.MethodRunningClose },
                    sdk.Executed.Where(e => e.Item2 == "MethodGUI.GUIStatus").Select(e => e.Item3).ToArray());
                // The GUIStatus write is made in the context of the method dialog menu.
                Assert.Equal("MethodGUI.Menu", sdk.Executed.First(e => e.Item2 == "MethodGUI.GUIStatus").Item1);
            }
        }

        [Fact]
        public void Query_disconnect_lets_the_sdk_manager_close_the_bridge()
        {
            using (TestUserInterface ui = new TestUserInterface())
            using (TestBridge bridge = StartBridge(new FakeSdk(), ui))
            {
                // Answering prepared to the disconnect query also disposes the bridge.
                Assert.Equal(enumSDKQueryDisconnectResult.SDK_QD_DISCONNECT_PREPARED, ((ISDKModule)bridge).QueryDisconnect());
                Assert.True(bridge.IsDisposed);
            }
        }
    }
}
