/*
 * Runs the WinForms and DevExpress presentation on real forms, driven by a FakeBridge that
 * supplies a control factory and a DtmUserInterface. Area initializes each created area and docks
 * it, and Show lays out a display area beside a navigation area and sends the root menu to the
 * tree. The tests then wait on the message loop with Pump until the expected controls appear, edit
 * them, and read what the bridge recorded. Find searches the control tree, and Key delivers a key
 * through the protected ProcessDialogKey by reflection. Screenshot captures the screen only when
 * PRESENTATION_SCREENSHOTS is set. Method dialog tests use a small in-file module that records the
 * messages sent back.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using ZenbeFen.EddDataTypes;
using ZenbeFen.GenericUI.Data.EddDataTypes;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Logic.Components;
using ZenbeFen.GenericUI.Logic.EddEntities;
using ZenbeFen.GenericUI.Data.EddEntities;
using ZenbeFen.GenericUI.Data.Presentation;
using ZenbeFen.GenericUI.Logic.Messages;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Presentation.Messages;
using ZenbeFen.GenericUI.Presentation.DxControls;
using ZenbeFen.GenericUI.Presentation.DxControls.Controls;

namespace Presentation.Tests
{
    public class PresentationTests
    {
        /// <summary>
        /// This is the same setup as in the logic tests, except the caller supplies the children.
        /// Tests index ChildItems in the order the items are passed.
        /// </summary>
        private static EddManagedMenuItem CreateRoot(FakeBridge bridge, EddMenuManager manager, params IEddMenuItem[] items)
        {
            manager.Initialize(bridge);
            manager.SetRootMenuByName("root_menu", EddAccessType.Online);
            EddManagedMenuItem root = (EddManagedMenuItem)manager.RootMenuItem;
            root.Entity.MenuItems = items;
            root.Select();
            return root;
        }

        private static IEddMenuItem Item(string name, EddEntityType type)
        {
            return new EddEntityMenuItem(new EddEntityRef(name, type));
        }

        /// <summary>
        /// The area must implement IGuiInteractionClient, or the cast throws. It first gets the
        /// bridge's DtmUserInterface, then a data initialize message, and only then is it docked
        /// and added. The control is returned so the caller can size it.
        /// </summary>
        private static Control Area(Form form, FakeBridge bridge, object area, DockStyle dock)
        {
            ((IGuiInteractionClient)area).Initialize(bridge.DtmUserInterface);
            ((IGuiInteractionClient)area).ReceiveMessage(new GuiInitializeDataControlMessage(bridge));
            Control control = (Control)area;
            control.Dock = dock;
            form.Controls.Add(control);
            return control;
        }

        /// <summary>
        /// The display area beside the navigation area, whose tree opens the root menu.
        /// </summary>
        private static Control Show(Form form, FakeBridge bridge, IEddManagedMenuItem root)
        {
            // The Fill area is added before the Left area. WinForms docks the later-added control
            // first, so the navigation area takes its 200 pixels and the display fills the rest.
            Control display = Area(form, bridge, bridge.GuiControlFactory.CreateDtmDisplayArea(), DockStyle.Fill);
            IDtmNavigationArea navigation = bridge.GuiControlFactory.CreateDtmNavigationArea();
            Area(form, bridge, navigation, DockStyle.Left).Width = 200;
            form.Size = new System.Drawing.Size(800, 500);
            form.Show();
            // After the tree message, the helper waits up to 10 s for a visible EddMenuPanel, then
            // pumps another 500 ms so the rest of the layout settles.
            bridge.DtmUserInterface.SendMessage(new GuiDtmNavigationAreaAddNavigationTreeMessage(root, true, null, "Device"));
            Pump(() => Find<EddMenuPanel>(display) != null && Find<EddMenuPanel>(display).Visible);
            Pump();
            return display;
        }

        /// <summary>
        /// The search is depth first and pre-order: a child is tested before its descendants, and
        /// the first match in Controls order wins. It returns null if nothing matches.
        /// </summary>
        private static T Find<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                T found = child as T ?? Find<T>(child);
                if (found != null) return found;
            }
            return null;
        }

        internal static void Pump(Func<bool> done = null)
        {
            // With a condition, the loop pumps until the condition holds or 10 s pass. Without
            // one, it pumps for a fixed 500 ms. It returns silently on timeout, so the next
            // assertion reports the failure.
            for (DateTime end = DateTime.Now.AddMilliseconds(done == null ? 500 : 10000); DateTime.Now < end && (done == null || !done()); )
            {
                // Each round processes pending window messages and then sleeps 10 ms, so timers
                // and posted layout work get a chance to run.
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        internal static void Screenshot(string name)
        {
            // Pumping first brings the screen up to date. With the variable unset or empty,
            // nothing is captured.
            Pump();
            string dir = Environment.GetEnvironmentVariable("PRESENTATION_SCREENSHOTS");
            if (!string.IsNullOrEmpty(dir))
            {
                // The external import command grabs the whole root window into name.png in that
                // directory, and the test waits until it exits.
                System.Diagnostics.Process.Start("import", "-window root " + System.IO.Path.Combine(dir, name + ".png")).WaitForExit();
            }
        }

        private static void Key(Control editor, Keys key)
        {
            // ProcessDialogKey is protected on Control, so it is reached by reflection. The
            // editors treat Return as the commit of the typed value, and the pump that follows
            // lets the write complete.
            typeof(Control).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { key });
            Pump();
        }

        /// <summary>
        /// For Enumerated8 the Direct and Reverse items are set before the value, so value 1
        /// already has a label. Other types get no enum items here.
        /// </summary>
        private static EddVariable Variable(EddManagedMenuItem menu, int index, string label, object value, EddVariableType type)
        {
            EddVariable variable = ((EddManagedVariableItem)menu.ChildItems[index]).Entity;
            variable.Label = label;
            if (type == EddVariableType.Enumerated8)
            {
                variable.EnumItems = new IEddEnumItem[] { new EddEnumItem(1, "Direct", null), new EddEnumItem(2, "Reverse", null) };
            }
            variable.VariableValue = new EddVariableValue(value, type, EddVariableValueFormatSettings.Default);
            return variable;
        }

        [Fact]
        public void VariablesAreShownInTheMenuOpenedFromTheNavigationTreeEditedAndWritten()
        {
            FakeBridge bridge = new FakeBridge();
            using (Form form = new Form())
            using (EddMenuManager manager = new EddMenuManager())
            {
                // Children are travel_sp at index 0, actuator_style at 1 and process_menu at 2.
                EddManagedMenuItem root = CreateRoot(bridge, manager, Item("travel_sp", EddEntityType.Variable),
                    Item("actuator_style", EddEntityType.Variable), Item("process_menu", EddEntityType.Menu));
                root.Entity.Label = "Device";
                Variable(root, 0, "Travel setpoint", 42.5f, EddVariableType.Float);
                Variable(root, 1, "Actuator style", 1, EddVariableType.Enumerated8);
                ((EddManagedMenuItem)root.ChildItems[2]).Entity.Label = "Process";
                Control display = Show(form, bridge, root);
                // Show only waits for the menu panel, so this waits further for the combo box,
                // which is built after the text box.
                Pump(() => Find<EddComboBox>(display) != null);
                Screenshot("variables");
                DtmNavigationTree tree = Find<DtmNavigationTree>(form);
                Assert.True(tree.Visible);
                Assert.Same(root, tree.SelectedItem);
                // The first child node of the root in the tree is Process, although it is the
                // third child item. The variables therefore get no tree nodes here.
                Assert.Equal("Process", tree.Nodes[0].Nodes[0][tree.Columns[0]]);

                EddTextBox text = Find<EddTextBox>(display);
                Assert.Equal("42.5", text.Text);
                text.Focus();
                text.Text = "60";
                // Typing 60 and pressing Return must write exactly one value, the float 60.
                Key(text, Keys.Return);
                Assert.Equal(60f, ((IEddVariableValue)Assert.Single(bridge.WrittenValues)).NativeValue);

                EddComboBox combo = Find<EddComboBox>(display);
                combo.Focus();
                // Index 1 is Reverse, so the second written value is its raw value 2.
                combo.SelectedIndex = 1;
                Key(combo, Keys.Return);
                Assert.Equal(2, ((IEddVariableValue)bridge.WrittenValues[1]).NativeValue);

            }
        }

        [Fact]
        public void MenuIconCountsAVariableOnceItIsShownInTheNavigationTreeAndNoLongerOnceHidden()
        {
            FakeBridge bridge = new FakeBridge();
            using (Form form = new Form())
            using (EddMenuManager manager = new EddMenuManager())
            {
                EddManagedMenuItem root = CreateRoot(bridge, manager, Item("travel_sp", EddEntityType.Variable));
                Show(form, bridge, root);
                // A tree node for the variable is appended by hand, and its own state is set to
                // OK.
                root.RelatedTreeNode.AppendNode(root.ChildItems[0]);
                IDtmNavigationTreeNode travel = root.ChildItems[0].RelatedTreeNode;
                travel.State = (int)EddEntityStatus.EddEntityOk;

                // The root node's state must reflect only visible children: OK while travel is
                // visible, and NotValid once it is hidden.
                travel.Visible = true;
                Assert.Equal(EddEntityStatus.EddEntityOk, (EddEntityStatus)root.RelatedTreeNode.State);
                travel.Visible = false;
                Assert.Equal(EddEntityStatus.EddEntityNotValid, (EddEntityStatus)root.RelatedTreeNode.State);
            }
        }

        [Fact]
        public void HelpOfAVariableIsTheHintOfItsLabel()
        {
            FakeBridge bridge = new FakeBridge();
            using (Form form = new Form())
            using (EddMenuManager manager = new EddMenuManager())
            {
                EddManagedMenuItem root = CreateRoot(bridge, manager, Item("travel_sp", EddEntityType.Variable));
                Variable(root, 0, "Travel setpoint", 42.5f, EddVariableType.Float).Help = "Setpoint of the valve travel.";
                Control display = Show(form, bridge, root);
                Pump(() => Find<GuiLabel>(display) != null);

                GuiLabel label = Find<GuiLabel>(display);
                // ToolTipController keeps the WinForms ToolTip in a private field named toolTip,
                // read here by reflection. The hint on the label must equal the variable's Help
                // text.
                var hint = (ToolTip)typeof(DevExpress.Utils.ToolTipController).GetField("toolTip", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(label.ToolTipController);
                Assert.Equal("Setpoint of the valve travel.", hint.GetToolTip(label));
            }
        }

        /// <summary>
        /// The control has a size and lies wholly inside the client area of the given ancestor.
        /// </summary>
        private static void AssertInside(Control ancestor, Control control)
        {
            // The client rectangle is mapped to screen coordinates and then into the ancestor's
            // client coordinates, so nesting depth does not matter. For example, a 100 by 20 box
            // at (10,10) in an 800 by 500 client area passes, while one reaching x = 801 fails.
            // Only the width is checked for being positive.
            Rectangle bounds = ancestor.RectangleToClient(control.RectangleToScreen(control.ClientRectangle));
            Assert.True(bounds.Width > 0 && ancestor.ClientRectangle.Contains(bounds), control.Name + " " + bounds + " in " + ancestor.ClientRectangle);
        }

        private static System.Collections.Generic.List<Exception> UiErrors()
        {
            var errors = new System.Collections.Generic.List<Exception>();
            // The handler collects exceptions thrown while window messages are processed. They are
            // recorded for the assertion instead of going to the default WinForms error dialog.
            Application.ThreadException += (sender, e) => errors.Add(e.Exception);
            return errors;
        }

        [Fact]
        public void ImageIsPlacedInTheMenuPanelWithoutLayoutErrors()
        {
            FakeBridge bridge = new FakeBridge();
            var errors = UiErrors();
            using (Form form = new Form())
            using (EddMenuManager manager = new EddMenuManager())
            {
                EddManagedMenuItem root = CreateRoot(bridge, manager, Item("valve_image", EddEntityType.Image));
                // A 120 by 80 bitmap filled with one color. The picture box must show this same
                // instance and lie inside the display without raising errors.
                Bitmap bitmap = new Bitmap(120, 80);
                using (Graphics g = Graphics.FromImage(bitmap)) g.Clear(Color.SteelBlue);
                ((EddManagedImageItem)root.ChildItems[0]).Entity.ImagePath = bitmap;
                Control display = Show(form, bridge, root);
                Screenshot("image");

                Assert.Same(bitmap, Find<EddImagePictureBox>(display).Image);
                AssertInside(display, Find<EddImagePictureBox>(display));
                Assert.Empty(errors);
            }
        }

        [Fact]
        public void ChartShowsTheValuesOfItsSourceAsStripAndAsBar()
        {
            FakeBridge bridge = new FakeBridge();
            using (Form form = new Form())
            using (EddMenuManager manager = new EddMenuManager())
            {
                EddChart chart = ((EddManagedChartItem)CreateRoot(bridge, manager, Item("travel_chart", EddEntityType.Chart)).ChildItems[0]).Entity;
                // The chart type, cycle time and length are set before the chart is shown. The
                // members, the source's member and the value are set afterwards through the bridge
                // by name.
                chart.ChartType = EddChartType.StripChart;
                chart.CycleTime = 100;
                chart.Length = 10000;
                Control display = Show(form, bridge, manager.RootMenuItem);
                chart.Members = new IEddMember[] { new EddMember("travel_source", EddEntityType.Source) };
                bridge.Entity<EddSource>("travel_source").Members = new IEddMember[] { new EddMember("travel", EddEntityType.Variable) };
                bridge.Entity<EddVariable>("travel").VariableValue = new EddVariableValue(42f, EddVariableType.Float, EddVariableValueFormatSettings.Default);
                GuiPlot plot = Find<GuiPlot>(display);
                // The wait ends once there is one channel holding at least one point. The last Y
                // must then be the variable's 42.
                Pump(() => plot.Channels.Count == 1 && plot.Channels[0].DataCollection.Count > 0);
                Screenshot("chart");
                Assert.Equal(42, plot.Channels[0].GetY(plot.Channels[0].IndexLast));
                AssertInside(display, Find<EddChartControl>(display));

                // Switching to VerticalBar must replace the plot with a bar chart control that
                // shows the same 42.
                chart.ChartType = EddChartType.VerticalBar;
                Pump(() => Find<GuiBarChartVariable>(display) != null);
                Pump();
                Assert.Equal(42, Find<GuiBarChartVariable>(display).Value);
            }
        }

        [Fact]
        public void ChartDropsAValueWhileItsVariableIsInvalid()
        {
            FakeBridge bridge = new FakeBridge();
            using (Form form = new Form())
            using (EddMenuManager manager = new EddMenuManager())
            {
                EddChart chart = ((EddManagedChartItem)CreateRoot(bridge, manager, Item("travel_chart", EddEntityType.Chart)).ChildItems[0]).Entity;
                Control display = Show(form, bridge, manager.RootMenuItem);
                chart.Members = new IEddMember[] { new EddMember("travel_source", EddEntityType.Source) };
                bridge.Entity<EddSource>("travel_source").Members = new IEddMember[] { new EddMember("travel", EddEntityType.Variable) };
                Pump(() => Find<EddChartControl>(display) != null);
                // The data behind the chart control is reached through its presentation component.
                // Its first source holds one value while travel is valid, none while it is
                // invalid, and one again once it is valid.
                SourceData source = ((EddChartPresentationComponent)Find<EddChartControl>(display).PresentationComponent).ChartData.Sources[0];
                EddVariable travel = bridge.Entity<EddVariable>("travel");
                Assert.Equal(1, source.Values.Count);

                travel.Validity = false;
                Assert.Equal(0, source.Values.Count);

                travel.Validity = true;
                Assert.Equal(1, source.Values.Count);
            }
        }

        [Fact]
        public void GraphDrawsTheDataOfItsWaveform()
        {
            FakeBridge bridge = new FakeBridge();
            using (Form form = new Form())
            using (EddMenuManager manager = new EddMenuManager())
            {
                EddGraph graph = ((EddManagedGraphItem)CreateRoot(bridge, manager, Item("signature_graph", EddEntityType.Graph)).ChildItems[0]).Entity;
                graph.Label = "Valve signature";
                Control display = Show(form, bridge, manager.RootMenuItem);
                graph.Members = new IEddMember[] { new EddMember("signature", EddEntityType.WaveForm) };
                EddWaveForm waveForm = bridge.Entity<EddWaveForm>("signature");
                waveForm.WaveFormType = EddWaveFormType.XY;
                // Twenty points with X = 0, 5, ..., 95 and Y = i*i/4.0. The division is in double,
                // so i = 3 gives 2.25 and the last point, i = 19, gives 361/4 = 90.25.
                waveForm.Data = Enumerable.Range(0, 20).Select(i => (IEddWaveFormPoint)new EddWaveFormPoint { X = i * 5, Y = i * i / 4.0 }).ToArray();
                GuiPlot plot = Find<GuiPlot>(display);
                Pump(() => plot.Channels.Count == 1);
                Screenshot("graph");

                Assert.Equal(20, plot.Channels[0].DataCollection.Count);
                Assert.Equal(90.25, plot.Channels[0].GetY(19));
                AssertInside(display, Find<EddGraphControl>(display));
            }
        }

        [Fact]
        public void GridShowsItsVectors()
        {
            FakeBridge bridge = new FakeBridge();
            using (Form form = new Form())
            using (EddMenuManager manager = new EddMenuManager())
            {
                EddGrid grid = ((EddManagedGridItem)CreateRoot(bridge, manager, Item("calibration", EddEntityType.Grid)).ChildItems[0]).Entity;
                grid.Label = "Calibration";
                // Turns strings into vector items. Each vector becomes a column and each value a
                // row, so row 1 of column 1 is 100.0.
                Func<string[], IEddVectorItem[]> items = values => values.Select(v => (IEddVectorItem)new EddVectorItem { Value = v }).ToArray();
                grid.Vectors = new IEddVector[] { new EddVector("Point", items(new[] { "1", "2" })), new EddVector("Travel %", items(new[] { "0.0", "100.0" })) };
                Control display = Show(form, bridge, manager.RootMenuItem);
                GuiGrid table = Find<GuiGrid>(display);
                Pump(() => table.Nodes.Count == 2);
                Screenshot("grid");

                Assert.Equal("100.0", table.Nodes[1][table.Columns[1]]);
                AssertInside(display, Find<EddGridControl>(display));
            }
        }

        [Fact]
        public void EditDisplayOpensFromItsButtonAndItsVariableIsWritten()
        {
            FakeBridge bridge = new FakeBridge();
            using (Form form = new Form())
            using (EddMenuManager manager = new EddMenuManager())
            {
                EddEditDisplay editDisplay = ((EddManagedEditDisplayItem)CreateRoot(bridge, manager, Item("setup", EddEntityType.EditDisplay)).ChildItems[0]).Entity;
                editDisplay.Label = "Setup";
                editDisplay.EditDisplayItems = new IEddEditDisplayItem[] { new EddEditDisplayItem(new EddEntityRef("travel_sp", EddEntityType.Variable), false, "Travel setpoint", string.Empty) };
                Control display = Show(form, bridge, manager.RootMenuItem);
                // Clicking the button must make the bridge record Execute setup for this edit
                // display.
                Find<EddEditDisplayButton>(display).PerformClick();
                Pump(() => bridge.Commands.Contains("Execute setup"));
                Assert.Contains("Execute setup", bridge.Commands);

                // A second edit form is built by hand and shown through the embedded form message,
                // separately from the button click. The value is set after it is shown, and the
                // test waits until the text box shows 42.5 before editing.
                IEddEditDisplayForm editForm = bridge.GuiControlFactory.CreateEddEditDisplayForm();
                editForm.Initialize(bridge, editDisplay);
                bridge.DtmUserInterface.SendMessage(new GuiDtmShowEmbeddedFormMessage(editForm, true, Point.Empty, null));
                bridge.Entity<EddVariable>("travel_sp").VariableValue = new EddVariableValue(42.5f, EddVariableType.Float, EddVariableValueFormatSettings.Default);
                Pump(() => Find<EddTextBox>((Control)editForm) != null && Find<EddTextBox>((Control)editForm).Text == "42.5");
                Screenshot("editdisplay");
                EddTextBox text = Find<EddTextBox>((Control)editForm);
                text.Focus();
                text.Text = "60";
                Key(text, Keys.Return);
                Assert.Equal(60f, ((IEddVariableValue)Assert.Single(bridge.WrittenValues)).NativeValue);
            }
        }

        [Fact]
        public void GroupOfFloatEnumerationAndBitEnumerationIsLaidOut()
        {
            FakeBridge bridge = new FakeBridge();
            using (Form form = new Form())
            using (EddMenuManager manager = new EddMenuManager())
            {
                EddManagedMenuItem group = (EddManagedMenuItem)CreateRoot(bridge, manager, Item("valve_group", EddEntityType.Menu)).ChildItems[0];
                group.Entity.Label = "Valve";
                // The GROUP style makes the menu lay out its three editors in a group box. The bit
                // enumeration gets Travel and Pressure only after its value, since Variable sets
                // enum items just for Enumerated8.
                group.Entity.Style = "GROUP";
                group.Entity.MenuItems = new[] { Item("travel_sp", EddEntityType.Variable), Item("actuator_style", EddEntityType.Variable), Item("alarm_flags", EddEntityType.Variable) };
                Variable(group, 0, "Travel setpoint", 42.5f, EddVariableType.Float);
                Variable(group, 1, "Actuator style", 1, EddVariableType.Enumerated8);
                Variable(group, 2, "Alarm flags", 1, EddVariableType.BitEnumerated8).EnumItems = new IEddEnumItem[] { new EddEnumItem(1, "Travel", null), new EddEnumItem(2, "Pressure", null) };
                Control display = Show(form, bridge, manager.RootMenuItem);
                // The check list is the last editor built. The extra pump lets the group's layout
                // finish before the bounds are checked.
                Pump(() => Find<EddCheckListBox>(display) != null);
                Pump();
                Screenshot("group");

                EddMenuGroupBox box = Find<EddMenuGroupBox>(display);
                AssertInside(display, box);
                AssertInside(box, Find<EddTextBox>(box));
                AssertInside(box, Find<EddComboBox>(box));
                AssertInside(box, Find<EddCheckListBox>(box));
            }
        }

        [Fact]
        public void GroupBoxIsAsWideAsItsCaption()
        {
            using (Form form = new Form())
            {
                GuiGroupBox box = new GuiGroupBox();
                form.Controls.Add(box);
                box.Text = "Travel deviation alarm settings";
                form.Show();
                // The caption width is measured in pixels with the box's font. The box must grow
                // to at least that width while staying lower than it.
                int caption = TextRenderer.MeasureText(box.Text, box.Font).Width;
                Pump(() => box.Width >= caption);
                Assert.True(box.Width >= caption && box.Height < caption, box.Size + " for a caption " + caption + " wide");
            }
        }

        private sealed class PopupPanel : GuiPopupContainerControl
        {
            /// <summary>
            /// Exposes the protected UpdateByCaption so the size it computes for given content can
            /// be checked.
            /// </summary>
            public Size SizeFor(Size content) { return UpdateByCaption(content); }
        }

        [Fact]
        public void PopupPanelKeepsTheSizeOfItsContent()
        {
            using (PopupPanel panel = new PopupPanel())
            {
                // The panel has no caption, so content of 120 by 40 must come back unchanged.
                Assert.Equal(new Size(120, 40), panel.SizeFor(new Size(120, 40)));
            }
        }

        [Fact]
        public void ToolBarAndStatusBarShowTheirItems()
        {
            FakeBridge bridge = new FakeBridge();
            bridge.GuiConfiguration = new OnlineConfiguration();
            using (Form form = new Form())
            {
                IDtmStatusBar statusBar = bridge.GuiControlFactory.CreateDtmStatusBar();
                // The status bar is docked at the bottom and the tool bar at the top.
                Area(form, bridge, statusBar, DockStyle.Bottom);
                IDtmToolBar toolBar = bridge.GuiControlFactory.CreateDtmToolBar();
                Area(form, bridge, toolBar, DockStyle.Top);
                form.Size = new System.Drawing.Size(640, 200);
                form.Show();
                ((FakeDtmInfo)bridge.DtmInfo).UpdateConnectionState(ZenbeFen.GenericUI.DtmDataTypes.DtmConnectionState.Connected);
                // After the connection is reported as Connected, the toggle navigation item must
                // become the tool bar's single item, and the tool bar must be visible.
                bridge.DtmUserInterface.SendMessage(new GuiDtmToolBarAddSpecialItemMessage(typeof(IDtmToolBarToggleNavigationAreaVisibilityItem)));
                Screenshot("bars");

                Assert.Equal("Connected", ((IGuiBarStaticTextItem)statusBar.Items["ConnectionStateBarItem"]).Text);
                IGuiBarButtonItem toggle = Assert.IsAssignableFrom<IGuiBarButtonItem>(Assert.Single(toolBar.Items));
                Assert.True(((Control)toolBar).Visible);
            }
        }

        [Fact]
        public void ToolBarShowsEachMenuButtonOnceAfterAButtonIsAppended()
        {
            FakeBridge bridge = new FakeBridge();
            bridge.GuiConfiguration = new OnlineConfiguration();
            using (Form form = new Form())
            {
                IDtmToolBar toolBar = bridge.GuiControlFactory.CreateDtmToolBar();
                Area(form, bridge, toolBar, DockStyle.Top);
                form.Show();
                // The tool bar fills itself from toolbar_menu. The menu first gets manual, then a
                // list holding manual and report. The items must be manual and report, each once.
                bridge.DtmUserInterface.SendMessage(new GuiDtmToolBarAddItemsFromMenuMessage("toolbar_menu", EddAccessType.Online));
                EddMenu toolBarMenu = bridge.Entity<EddMenu>("toolbar_menu");
                // The style text marks a menu as an action tool bar item, and string.Format puts
                // the menu name into the file attribute.
                string style = "<Style BaseStyle='TOOLBAR_ITEM' ToolbarItemType='Action'><ToolbarItemInitialisationInfo><ExecuteAction file='{0}.pdf'/></ToolbarItemInitialisationInfo></Style>";
                toolBarMenu.MenuItems = new IEddMenuItem[] { Item("manual", EddEntityType.Menu) };
                bridge.Entity<EddMenu>("manual").Style = string.Format(style, "manual");

                toolBarMenu.MenuItems = new IEddMenuItem[] { Item("manual", EddEntityType.Menu), Item("report", EddEntityType.Menu) };
                bridge.Entity<EddMenu>("report").Style = string.Format(style, "report");

                Assert.Equal(new[] { "manual", "report" }, toolBar.Items.Cast<IGuiBarItem>().Select(item => item.Name));
            }
        }

        [Fact]
        public void ToolBarOpenButtonsAreEnabledForAFunctionAndForAnExistingMenuPathOnly()
        {
            FakeBridge bridge = new FakeBridge();
            using (Form form = new Form())
            using (EddMenuManager manager = new EddMenuManager())
            {
                // Only setup_menu exists, under root_menu. run_function has a function id of 5 and
                // no target, so it must be enabled. open_lost targets lost_menu/setup_menu, a path
                // that does not exist, so it must be disabled.
                EddManagedMenuItem root = CreateRoot(bridge, manager, Item("setup_menu", EddEntityType.Menu));
                Show(form, bridge, root);
                IDtmToolBar toolBar = bridge.GuiControlFactory.CreateDtmToolBar();
                Area(form, bridge, toolBar, DockStyle.Top);
                bridge.DtmUserInterface.SendMessage(new GuiDtmToolBarAddItemsFromMenuMessage("toolbar_menu", EddAccessType.Online));
                bridge.Entity<EddMenu>("toolbar_menu").MenuItems = new IEddMenuItem[] { Item("run_function", EddEntityType.Menu), Item("open_lost", EddEntityType.Menu) };
                bridge.Entity<EddMenu>("run_function").Style = "<Style BaseStyle='TOOLBAR_ITEM' ToolbarItemType='Action'><ToolbarItemInitialisationInfo><OpenAction targetMenu='' functionId='5'/></ToolbarItemInitialisationInfo></Style>";
                bridge.Entity<EddMenu>("open_lost").Style = "<Style BaseStyle='TOOLBAR_ITEM' ToolbarItemType='Action'><ToolbarItemInitialisationInfo><OpenAction targetMenu='lost_menu/setup_menu' functionId=''/></ToolbarItemInitialisationInfo></Style>";
                Pump(() => toolBar.Items.Count == 2);

                Assert.Equal(new[] { "run_function", "open_lost" }, toolBar.Items.Cast<IGuiBarItem>().Select(i => i.Name));
                Assert.True(((IGuiBarButtonItem)toolBar.Items["run_function"]).Enabled);
                Assert.False(((IGuiBarButtonItem)toolBar.Items["open_lost"]).Enabled);
            }
        }

        [Fact]
        public void ToolBarComboBoxTakesNewEnumItemsWithoutWritingItsVariable()
        {
            FakeBridge bridge = new FakeBridge();
            // The combo item is bound to travel_mode by name. The value 2 arrives before the enum
            // items. Once the items arrive, the value must still be 2 and nothing may be written.
            using (EddComboBoxBarItem item = new EddComboBoxBarItem(bridge, "travel_mode"))
            {
                EddVariable mode = bridge.Entity<EddVariable>("travel_mode");
                mode.VariableValue = new EddVariableValue(2, EddVariableType.Enumerated8, EddVariableValueFormatSettings.Default);
                mode.EnumItems = new IEddEnumItem[] { new EddEnumItem(1, "Direct", null), new EddEnumItem(2, "Reverse", null) };

                Assert.Equal(2, Convert.ToInt32(item.Value));
                Assert.Empty(bridge.WrittenValues);
            }
        }

        [Fact]
        public void ToolBarComboBoxFollowsTheHandlingAndTheValidityOfItsVariable()
        {
            FakeBridge bridge = new FakeBridge();
            using (EddComboBoxBarItem item = new EddComboBoxBarItem(bridge, "travel_mode"))
            {
                EddVariable mode = bridge.Entity<EddVariable>("travel_mode");
                // A ReadOnly variable hides the item, and an invalid one disables it.
                mode.Handling = EddHandlingFlags.ReadOnly;
                Assert.False(item.Visible);
                mode.Validity = false;
                Assert.False(item.Enabled);
            }
        }

        /// <summary>
        /// Records every message the method form sends back to its module. The parameter access is
        /// fixed to Online.
        /// </summary>
        private sealed class MethodModule : IEddMethodModule
        {
            public readonly System.Collections.Generic.List<IGuiMessage> Results = new System.Collections.Generic.List<IGuiMessage>();
            public IDtmBridge DtmBridge { get; set; }
            public IEddMethodForm MethodForm { get; set; }
            public EddAccessType ParametersAccessType { get { return EddAccessType.Online; } }
            public void ProcessMessage(IGuiMessage msg) { Results.Add(msg); }
        }

        [Fact]
        public void MethodDialogShowsThePromptAndSendsTheChosenAnswer()
        {
            FakeBridge bridge = new FakeBridge();
            MethodModule module = new MethodModule { DtmBridge = bridge };
            module.MethodForm = bridge.GuiControlFactory.CreateEddMethodForm();
            using ((Form)module.MethodForm)
            {
                module.MethodForm.Initialize(module);
                // The form is first shown, then filled. The update message chooses the visible
                // elements and enables the dialog and abort buttons.
                module.MethodForm.ProcessMessage(new GuiEddMethodShowFormMessage());
                module.MethodForm.ProcessMessage(new GuiEddMethodUpdateFormMessage
                {
                    FormCaption = "Stroke valve",
                    MethodName = "Stroke valve",
                    MethodPromptMessage = "Move the valve to 50 %?",
                    VisibleElements = GuiEddMethodUpdateFormMessage.MethodElements.PromptMessage
                        | GuiEddMethodUpdateFormMessage.MethodElements.Choice | GuiEddMethodUpdateFormMessage.MethodElements.Button,
                    Choises = new IEddEnumItem[] { new EddEnumItem(0, "Yes", null), new EddEnumItem(1, "No", null) },
                    ButtonsState = GuiEddMethodUpdateFormMessage.MethodButtonsState.DialogButtonEnabled
                        | GuiEddMethodUpdateFormMessage.MethodButtonsState.AbortButtonEnabled,
                    MethodStatus = EddMethodExecutionStatus.WaitingUserInput,
                });
                Screenshot("method");

                Form form = (Form)module.MethodForm;
                Assert.True(form.Visible);
                Assert.Equal("Stroke valve", form.Text);
                GuiComboBox choice = Find<GuiComboBox>(form);
                // EditValue 1 selects the No choice. The OK button is looked for only one level
                // below the form's direct children, and there must be exactly one.
                choice.EditValue = 1;
                GuiButton ok = form.Controls.OfType<Control>().SelectMany(c => c.Controls.OfType<GuiButton>()).Single(b => b.Text == "OK");
                ok.PerformClick();

                // Clicking OK must send a single result that is not an abort and carries 1.
                GuiEddMethodDialogResultMessage result = Assert.IsType<GuiEddMethodDialogResultMessage>(Assert.Single(module.Results));
                Assert.False(result.Abort);
                Assert.Equal(1, result.Result);
            }
        }

        [Fact]
        public void MethodDialogMakesButtonsOfTheChoicesThatComeWithTheCustomChoiceElement()
        {
            FakeBridge bridge = new FakeBridge();
            MethodModule module = new MethodModule { DtmBridge = bridge };
            module.MethodForm = bridge.GuiControlFactory.CreateEddMethodForm();
            using ((Form)module.MethodForm)
            {
                module.MethodForm.Initialize(module);
                module.MethodForm.ProcessMessage(new GuiEddMethodShowFormMessage());
                module.MethodForm.ProcessMessage(new GuiEddMethodUpdateFormMessage
                {
                    MethodPromptMessage = "Keep the new travel settings?",
                    VisibleElements = GuiEddMethodUpdateFormMessage.MethodElements.PromptMessage
                        | GuiEddMethodUpdateFormMessage.MethodElements.CustomChoise,
                    Choises = new IEddEnumItem[] { new EddEnumItem(1, "Keep", null), new EddEnumItem(2, "Undo", null), new EddEnumItem(3, "root_menu", null) },
                });

                // The delegate is declared as null first so the lambda can call itself. It lists
                // every descendant, each before its own children.
                Func<Control, System.Collections.Generic.IEnumerable<Control>> all = null;
                all = parent => parent.Controls.OfType<Control>().SelectMany(c => new[] { c }.Concat(all(c)));
                // Undo is the second choice, with value 2. The result is 1, its zero-based
                // position among the choices.
                all((Form)module.MethodForm).OfType<GuiButton>().Single(b => b.Text == "Undo").PerformClick();

                GuiEddMethodDialogResultMessage result = Assert.IsType<GuiEddMethodDialogResultMessage>(Assert.Single(module.Results));
                Assert.Equal(1, result.Result);
            }
        }

        [Fact]
        public void BitEnumerationIsChosenAndWritten()
        {
            FakeBridge bridge = new FakeBridge();
            using (Form form = new Form())
            using (EddMenuManager manager = new EddMenuManager())
            {
                EddManagedMenuItem root = CreateRoot(bridge, manager, Item("alarm_flags", EddEntityType.Variable));
                EddVariable v = ((EddManagedVariableItem)root.ChildItems[0]).Entity;
                v.Label = "Alarm flags";
                v.EnumItems = new IEddEnumItem[] { new EddEnumItem(1, "Travel", null), new EddEnumItem(2, "Pressure", null) };
                v.VariableValue = new EddVariableValue(1, EddVariableType.BitEnumerated8, EddVariableValueFormatSettings.Default);
                Control display = Show(form, bridge, root);
                Pump(() => Find<EddCheckListBox>(display) != null);
                Screenshot("bitenum");

                EddCheckListBox flags = Find<EddCheckListBox>(display);
                flags.Focus();
                // The value starts at 1, the Travel bit. Checking Pressure (2) and pressing Return
                // writes 1 | 2 = 3.
                flags.Controls.OfType<GuiCheckBox>().Single(c => c.Text == "Pressure").Checked = true;
                Key(flags, Keys.Return);
                Assert.Equal(3, Convert.ToInt32(((IEddVariableValue)Assert.Single(bridge.WrittenValues)).NativeValue));
            }
        }
    }
}
