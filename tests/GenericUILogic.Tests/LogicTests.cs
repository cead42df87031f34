/*
 * Runs the menu, variable and bar logic without any window. Each test builds its own FakeBridge
 * and EddMenuManager, so no state carries over between tests, and the manager is disposed by its
 * using block. The menu tests initialize the manager, set and select a root menu, then check the
 * child items built from the menu entities. The variable tests run the edit cycle of BeginEdit, a
 * value change, then EndEdit or CancelEdit, and read the commands and values the bridge recorded.
 * The bar tests use a FakeStatusBar as the control behind both the status bar logic and the tool
 * bar logic.
 */
using Xunit;
using ZenbeFen.EddDataTypes;
using ZenbeFen.GenericUI.Data.EddDataTypes;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Logic;
using CoDIA.Infrastructure.Localization;
using ZenbeFen.GenericUI.DtmDataTypes;
using ZenbeFen.GenericUI.Logic.Components;
using ZenbeFen.GenericUI.Logic.Controls;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Logic.EddEntities;

namespace GenericUILogic.Tests
{
    public class LogicTests
    {
        /// <summary>
        /// The manager is initialized before the root is named, and the child list is assigned only
        /// once the root exists. The children are, in order, a menu at index 0, travel_sp at 1 and
        /// actuator_style at 2. The tests below reach them by these indexes, so reordering the list
        /// breaks them.
        /// </summary>
        private static EddManagedMenuItem CreateRoot(FakeBridge bridge, EddMenuManager manager)
        {
            manager.Initialize(bridge);
            manager.SetRootMenuByName("root_menu", EddAccessType.Online);
            EddManagedMenuItem root = (EddManagedMenuItem)manager.RootMenuItem;
            root.Entity.MenuItems = new IEddMenuItem[]
            {
                new EddEntityMenuItem(new EddEntityRef("process_menu", EddEntityType.Menu)),
                new EddEntityMenuItem(new EddEntityRef("travel_sp", EddEntityType.Variable)),
                new EddEntityMenuItem(new EddEntityRef("actuator_style", EddEntityType.Variable)),
            };
            // Selecting the root after its items are assigned is what the first test expects to
            // turn the three references into ChildItems.
            root.Select();
            return root;
        }

        [Fact]
        public void RootMenuIsBuiltWithItsNavigationTreeFromTheMenuEntities()
        {
            FakeBridge bridge = new FakeBridge();
            using (EddMenuManager manager = new EddMenuManager())
            {
                int changed = 0;
                manager.RootMenuItemChanged += delegate { changed++; };
                EddManagedMenuItem root = CreateRoot(bridge, manager);

                // One SetRootMenuByName call must raise exactly one RootMenuItemChanged.
                Assert.Equal(1, changed);
                Assert.Equal("root_menu", root.Entity.EntityRef.EntityName);
                Assert.True(root.Entity.IsInitialized);
                Assert.Equal(3, root.ChildItems.Length);
                EddManagedMenuItem menu = Assert.IsType<EddManagedMenuItem>(root.ChildItems[0]);
                Assert.IsType<EddManagedVariableItem>(root.ChildItems[1]);
                // GetParentManagedMenuItem(true) on the child menu must return the very same root
                // instance, and the child takes the Online access given to the root.
                Assert.Same(root, menu.GetParentManagedMenuItem(true));
                Assert.Equal(EddAccessType.Online, menu.Entity.Access);
            }
        }

        [Fact]
        public void SelectingAMenuOpensItsEntityAndBuildsItsItems()
        {
            FakeBridge bridge = new FakeBridge();
            using (EddMenuManager manager = new EddMenuManager())
            {
                EddManagedMenuItem menu = (EddManagedMenuItem)CreateRoot(bridge, manager).ChildItems[0];

                // The menu is selected before its MenuItems are assigned, so the assertions
                // require items set on an already selected menu to be built and initialized as
                // well.
                menu.Select();
                menu.Entity.MenuItems = new IEddMenuItem[] { new EddEntityMenuItem(new EddEntityRef("travel_pv", EddEntityType.Variable)) };

                Assert.True(menu.Selected);
                Assert.True(menu.Entity.IsInitialized);
                EddManagedVariableItem item = Assert.IsType<EddManagedVariableItem>(Assert.Single(menu.ChildItems));
                Assert.True(item.Entity.IsInitialized);
            }
        }

        [Fact]
        public void ChildKindsFollowTheParentWhenItTurnsBackIntoATable()
        {
            FakeBridge bridge = new FakeBridge();
            using (EddMenuManager manager = new EddMenuManager())
            {
                EddManagedMenuItem root = CreateRoot(bridge, manager);
                EddManagedMenuItem menu = (EddManagedMenuItem)root.ChildItems[0];

                // Under a WINDOW parent the child menu is a page. Setting the parent back to TABLE
                // must recompute the child's style, so the child stops being a page and the root
                // stops reporting that it contains pages.
                root.Entity.Style = "WINDOW";
                Assert.True(menu.StyleInfo.IsPageStyle);

                root.Entity.Style = "TABLE";
                Assert.False(menu.StyleInfo.IsPageStyle);
                Assert.False(root.StyleInfo.ContainsPages);
            }
        }

        [Fact]
        public void VariableIsShownEditedAndWrittenBack()
        {
            FakeBridge bridge = new FakeBridge();
            using (EddMenuManager manager = new EddMenuManager())
            {
                EddManagedVariableItem item = (EddManagedVariableItem)CreateRoot(bridge, manager).ChildItems[1];
                EddVariable variable = item.Entity;
                variable.VariableValue = new EddVariableValue(42.5f, EddVariableType.Float, EddVariableValueFormatSettings.Default);
                // Assigning a value outside an edit leaves the state at Left and, as the command
                // list below shows, sends nothing to the bridge.
                Assert.Equal(EddEntityState.Left, variable.EntityState);

                variable.BeginEdit();
                Assert.Equal(EddEntityState.Editing, variable.EntityState);
                variable.VariableValue = new EddVariableValue(60f, EddVariableType.Float, EddVariableValueFormatSettings.Default);
                variable.EndEdit();

                // EndEdit must send Enter, Write and Leave for travel_sp in exactly this order,
                // write one value (60), and bring the state back to Left.
                Assert.Equal(new[] { "Enter travel_sp", "Write travel_sp", "Leave travel_sp" }, bridge.Commands);
                Assert.Equal(60f, ((IEddVariableValue)Assert.Single(bridge.WrittenValues)).NativeValue);
                Assert.Equal(EddEntityState.Left, variable.EntityState);
            }
        }

        [Fact]
        public void CancelledEditRestoresTheValueAndWritesNothing()
        {
            FakeBridge bridge = new FakeBridge();
            using (EddMenuManager manager = new EddMenuManager())
            {
                EddVariable variable = ((EddManagedVariableItem)CreateRoot(bridge, manager).ChildItems[1]).Entity;
                variable.VariableValue = new EddVariableValue(42.5f, EddVariableType.Float, EddVariableValueFormatSettings.Default);

                variable.BeginEdit();
                variable.VariableValue = new EddVariableValue(60f, EddVariableType.Float, EddVariableValueFormatSettings.Default);
                // CancelEdit restores 42.5 and writes nothing, but leaves the state at Entered,
                // not Left as after EndEdit.
                variable.CancelEdit();

                Assert.Empty(bridge.WrittenValues);
                Assert.Equal(42.5f, variable.VariableValue.NativeValue);
                Assert.Equal(EddEntityState.Entered, variable.EntityState);
            }
        }

        [Fact]
        public void EnumerationIsChosenAndShownByItsLabel()
        {
            FakeBridge bridge = new FakeBridge();
            using (EddMenuManager manager = new EddMenuManager())
            {
                EddManagedVariableItem item = (EddManagedVariableItem)CreateRoot(bridge, manager).ChildItems[2];
                EddVariable variable = item.Entity;
                // The enum items map 1 to Direct and 2 to Reverse. GetVariableValue shows the
                // label of the current raw value, also during an edit, while the value written is
                // the raw 2.
                variable.EnumItems = new IEddEnumItem[] { new EddEnumItem(1, "Direct", null), new EddEnumItem(2, "Reverse", null) };
                variable.VariableValue = new EddVariableValue(1, EddVariableType.Enumerated8, EddVariableValueFormatSettings.Default);
                Assert.Equal("Direct", item.GetVariableValue());

                variable.BeginEdit();
                variable.VariableValue = new EddVariableValue(2, EddVariableType.Enumerated8, EddVariableValueFormatSettings.Default);
                Assert.Equal("Reverse", item.GetVariableValue());
                variable.EndEdit();

                Assert.Equal(2, ((IEddVariableValue)Assert.Single(bridge.WrittenValues)).NativeValue);
            }
        }

        [Fact]
        public void StatusBarFollowsTheConnectionStateOfTheDevice()
        {
            FakeBridge bridge = new FakeBridge();
            FakeDtmInfo device = new FakeDtmInfo();
            bridge.DtmInfo = device;
            bridge.GuiConfiguration = new OnlineConfiguration();
            // The resource manager is registered and then fetched under the same device type name
            // and version, and handed to the bridge before Initialize.
            CodiaResourceManager.RegisterDeviceType("GenericUILogic.Tests", "1");
            bridge.ResourceManager = CodiaResourceManager.GetResourceManager("GenericUILogic.Tests", "1");
            FakeStatusBar control = new FakeStatusBar();
            using (DtmStatusBarLogic statusBar = new DtmStatusBarLogic(control))
            {
                statusBar.Initialize(bridge);
                FakeStatusBar.TextItem connection = control.Item("ConnectionStateBarItem");
                // The connection item stays empty until the device reports a state, then follows
                // every later state change.
                Assert.Equal(string.Empty, connection.Text);

                device.UpdateConnectionState(DtmConnectionState.Connected);
                Assert.Equal("Connected", connection.Text);

                device.UpdateConnectionState(DtmConnectionState.Disconnected);
                Assert.Equal("Disconnected", connection.Text);
                // Under OnlineConfiguration the user role item's text must end with maintenance.
                Assert.EndsWith("maintenance", control.Item("UserRoleBarItem").Text);
            }
        }

        [Fact]
        public void ToolBarItemsAreGreyedWhileTheToolBarIsDisabled()
        {
            FakeStatusBar control = new FakeStatusBar();
            using (DtmToolBarLogic toolBar = new DtmToolBarLogic(control))
            {
                // The item's Enabled state follows the control's Enabled state in both directions.
                IGuiBarStaticTextItem item = toolBar.Items.CreateStaticTextItem("Help");

                control.Enabled = false;
                Assert.False(item.Enabled);

                control.Enabled = true;
                Assert.True(item.Enabled);
            }
        }
    }
}
