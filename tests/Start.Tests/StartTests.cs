/*
 * Runs the example frame against a DTM whose channel wraps a simulated positioner. The tests cover
 * starting, going online, upload, download, the data-set round trip, exports, printing and the
 * windows its functions open. xUnit creates a new instance for every test, so each test gets a
 * fresh channel and frame, and Dispose releases the DTM only if one was created. _Channel.Services
 * records each service called as text and _Frame.Reports records the frame's messages; the tests
 * assert on both. Windows fill in asynchronously, so the window tests poll with short sleeps and
 * Application.DoEvents, and dialogs are answered by WinForms timers armed before the call that
 * opens them.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CWGenericBase;
using DDFDTFrameWork;
using FFH1Device;
using FrameExample;
using Jigfdt.Fdt100;
using Xunit;
using ZenbeFen.BaseDefinitions;

namespace Start.Tests
{
	/// <summary>
	/// The start as the example frame runs it: the DTM created by its ProgId with the simulated positioner behind the channel.
	/// </summary>
	public class StartTests : IDisposable
	{
		/// <summary>
		/// The field is initialized before the constructor body runs, so the frame is built over
		/// this same channel.
		/// </summary>
		private readonly FFH1Channel _Channel = new FFH1Channel(new FFH1Positioner());
		private readonly Frame _Frame;

		public StartTests()
		{
			_Frame = new Frame(_Channel);
		}

		public void Dispose()
		{
			// Dtm stays null when a test never called Start, and Release is then skipped.
			if (_Frame.Dtm != null)
			{
				_Frame.Release();
			}
		}

		/// <summary>
		/// Throws InvalidCastException if the DTM the frame created is not a CWBaseDTM.
		/// </summary>
		private CWBaseDTM Dtm { get { return (CWBaseDTM)_Frame.Dtm; } }

		[Fact]
		public void FrameCreatesTheDtmByItsProgIdAndListsItsInformationAndFunctions()
		{
			_Frame.Start();

			Assert.IsType<DDFDTFrameWorkMain>(_Frame.Dtm);
			Assert.Equal(FDT_STATE.COMMUNICATIONSET, Dtm.CurrentState);
			string information = _Frame.GetInformation();
			Assert.Contains("<DtmInfo name=\"DTM FF JALTELIN_ME_001\" vendor=\"Talvetix\" version=\"1.00.00.00\" date=\"2012-01-01\"", information);
			// Without a license the frame reports the error, but the DTM still starts and lists
			// its information and functions.
			Assert.Contains("error:DTM not licensed", _Frame.Reports);
			Assert.Contains("name=\"DTM-FF not licensed\"", information);
			Assert.Contains("<BusCategory busCategory=\"036D1691-387B-11D4-86E1-00E0987270B9\"", information);
			string functions = _Frame.GetFunctions();
			Assert.Contains("functionId=\"20002\" name=\"AboutBox\" label=\"About\"", functions);
			Assert.Contains("functionId=\"1003\" name=\"LabelFunctionStatus\" label=\"Device Status\"", functions);
			Assert.Contains("functionId=\"101\" name=\"MenuHealth\" label=\"Health\"", functions);
			Assert.Contains("applicationId=\"ONLINEPARAMETERIZE\"", functions);
			Assert.Contains("functionId=\"7004\" name=\"standardModuleOnlinePrint\" label=\"Online print\"", functions);
		}

		[Fact]
		public void GoesOnlineThroughTheChannelAndOfflineAgain()
		{
			_Frame.Start();

			Assert.True(_Frame.GoOnline());
			Assert.Equal(FDT_STATE.ONLINE, Dtm.CurrentState);
			Assert.True(_Frame.GoOffline());

			Assert.Equal(FDT_STATE.COMMUNICATIONSET, Dtm.CurrentState);
			// FmsRead entries are filtered out. What remains is the connection sequence, which
			// ends with Disconnect after going offline.
			Assert.Equal(new[] { "Connect", "SmIdentify 248", "FmsInitiate FV-101", "Disconnect" }, Array.FindAll(_Channel.Services, s => !s.StartsWith("FmsRead")));
		}

		[Fact]
		public void UploadsAndDownloadsTheParameters()
		{
			_Frame.Start();
			_Frame.GoOnline();

			Assert.True(_Frame.Upload());
			Assert.True(_Frame.Download());

			Assert.Contains("FmsRead 2005.1", _Channel.Services);
			Assert.Contains("FmsWrite 2005.1", _Channel.Services);
			Assert.DoesNotContain("FmsWrite 2313", _Channel.Services);
		}

		[Fact]
		public void DataSetSavedByTheFrameIsLoadedAgain()
		{
			_Frame.Start();
			_Frame.GoOnline();
			Assert.True(_Frame.Upload());
			byte[] dataSet = _Frame.Save();
			// Changing 2095 on the device between two uploads makes the second saved data set
			// differ from the first.
			_Channel.Device.SetValue(2095, 0, new byte[] { 0x41, 0x20, 0, 0 });
			Assert.True(_Frame.Upload());
			Assert.NotEqual(dataSet, _Frame.Save());
			_Frame.Release();

			// Restarts from the first data set, which must come back byte for byte. Once
			// downloaded, it must overwrite the device's 2095 with the value from the first upload
			// instead of the one just written.
			_Frame.Start(dataSet);

			Assert.Equal(FDT_STATE.COMMUNICATIONSET, Dtm.CurrentState);
			Assert.Equal(dataSet, _Frame.Save());
			Assert.True(_Frame.GoOnline());
			Assert.True(_Frame.Download());
			byte[] actArea;
			_Channel.Device.Read(2095, 0, out actArea);
			Assert.Equal(new byte[] { 0x42, 0x38, 0, 0 }, actArea);
		}

		/// <summary>
		/// Answers the save dialog the DTM shows next with the file name.
		/// </summary>
		private static void AnswerSaveDialog(string file)
		{
			// Timer here is System.Windows.Forms.Timer, ticking every 200 ms while the DTM's
			// dialog pumps messages.
			Timer timer = new Timer();
			timer.Interval = 200;
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms)
				{
					// Any open form with a control captioned Save anywhere in its tree counts as
					// the dialog.
					Button save = Find(form, "Save") as Button;
					if (save != null)
					{
						timer.Stop();
						// Only the form's direct children are searched, and the first with empty
						// text gets the name; First throws inside the tick if none is empty.
						form.Controls.OfType<ComboBox>().First(c => c.Text == string.Empty).Text = file;
						save.PerformClick();
						return;
					}
				}
			};
			timer.Start();
		}

		[Fact]
		public void ExportsOfflineAndOnlineDataAsTextAndPrints()
		{
			_Frame.Start();
			_Frame.GoOnline();
			// Both files are deleted first so the reads below see only what this run wrote.
			string offline = Path.Combine(Path.GetTempPath(), "start-tests-offline.txt");
			string online = Path.Combine(Path.GetTempPath(), "start-tests-online.txt");
			File.Delete(offline);
			File.Delete(online);

			// Each of the two exports opens its own save dialog, so a fresh answer is armed before
			// each.
			AnswerSaveDialog(offline);
			Assert.True(_Frame.InvokeFunction(7001));
			AnswerSaveDialog(online);
			Assert.True(_Frame.InvokeFunction(7002));
			Assert.True(_Frame.InvokeFunction(7003));
			Assert.True(_Frame.InvokeFunction(7004));

			Assert.Equal("--- Offline Parameters---", File.ReadLines(offline).First());
			// The 101 lines holding ": " are the exported parameters; the online file must have
			// the same count.
			Assert.Equal(101, File.ReadLines(offline).Count(line => line.Contains(": ")));
			// The offline and online exports differ in act area: 0 offline against 46 read from
			// the device.
			Assert.Contains("Act Area: 0 ", File.ReadLines(offline));
			Assert.Equal("--- Online Parameters---", File.ReadLines(online).First());
			Assert.Equal(101, File.ReadLines(online).Count(line => line.Contains(": ")));
			Assert.Contains("Act Area: 46 ", File.ReadLines(online));
			Assert.Contains("<Variable id=\"XDTB_MAIN[0].PARAM.ACT_AREA\" label=\"Act Area\" value=\"46\" />", _Frame.Documentation);
			// Splitting on "<Variable " yields one piece more than there are variables.
			Assert.Equal(101, _Frame.Documentation.Split(new[] { "<Variable " }, StringSplitOptions.None).Length - 1);
			Assert.Contains("FmsRead 2005.1", _Channel.Services);
			// Either outcome of printing is accepted, so the test passes with or without a
			// printer.
			Assert.Contains(_Frame.Reports, r => r.StartsWith("print failed:FV-101 standardModuleOfflinePrint") || r == "printed:FV-101 standardModuleOfflinePrint");
			Assert.Contains(_Frame.Reports, r => r.StartsWith("print failed:FV-101 standardModuleOnlinePrint") || r == "printed:FV-101 standardModuleOnlinePrint");
		}

		[Fact]
		public void OnlineExportCancelledInItsSaveDialogIsReportedFinished()
		{
			_Frame.Start();
			// Uses the same timer approach as AnswerSaveDialog, but clicks Cancel instead.
			Timer timer = new Timer();
			timer.Interval = 200;
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms)
				{
					Button cancel = Find(form, "Cancel") as Button;
					if (cancel != null)
					{
						timer.Stop();
						cancel.PerformClick();
						return;
					}
				}
			};
			timer.Start();
			IDtm dtm = (IDtm)_Frame.Dtm;
			dtm.PrivateDialogEnabled(true);
			Assert.True(dtm.InvokeFunctionRequest("export", CWBaseDTM.CreateFunctionCall(7002)));

			Assert.Equal(1, _Frame.WaitFor("finished:export:True", "finished:export:False"));
		}

		/// <summary>
		/// Depth-first search of the descendants, not the parent itself, by exact Text. Each
		/// control is tested before its children, the first match in Controls order wins, and null
		/// is returned when nothing matches.
		/// </summary>
		private static Control Find(Control parent, string text)
		{
			foreach (Control control in parent.Controls)
			{
				Control found = control.Text == text ? control : Find(control, text);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		[Fact]
		public void AboutBoxShowsTheDeviceAndItsVersions()
		{
			_Frame.Start();

			Form window = _Frame.OpenFunction((int)USERFUNCTIONS.FN_C_ABOUTBOX);
			window.Show();
			string versions = "DTM library version 1.0, standard DD library version 1.0";
			// Up to 100 tries of 100 ms, about 10 seconds, pumping messages until all four texts
			// appear; a timeout is left for the assertions below to report.
			for (int i = 0; i < 100 && (Find(window, "DTM-FF not licensed") == null || Find(window, "0x0001") == null || Find(window, "0x01/0x01") == null || Find(window, versions) == null); i++)
			{
				System.Threading.Thread.Sleep(100);
				Application.DoEvents();
			}

			Assert.NotNull(Find(window, "DTM-FF not licensed"));
			Assert.NotNull(Find(window, "0x0001"));
			Assert.NotNull(Find(window, "0x01/0x01"));
			Assert.NotNull(Find(window, versions));
			Assert.NotNull(Find(window, "Classification:"));
			Assert.NotNull(Find(window, "POSITIONER"));
			Assert.NotNull(Find(window, "Copyright (C) Talvetix. All rights reserved."));
			window.Close();
		}

		[Fact]
		public void EddUserInterfaceOpensOnlineWithItsRootMenu()
		{
			_Frame.Start();
			_Frame.GoOnline();

			Form window = _Frame.OpenFunction(100);
			window.Show();
			// The window's first child is the EDD user interface itself.
			ZenbeFen.GenericUI.Presentation.DtmUserInterfaceBase ui = (ZenbeFen.GenericUI.Presentation.DtmUserInterfaceBase)window.Controls[0];
			for (int i = 0; i < 100 && (Find(window, "XDTB_MAIN[0].HANDCRAFTED_BLOCK_NIVIEW_MENU") == null || ui.GuiLockLevel != 0); i++)
			{
				System.Threading.Thread.Sleep(100);
				Application.DoEvents();
			}

			Assert.Equal(0, ui.GuiLockLevel);
			Assert.NotNull(Find(window, "XDTB_MAIN[0].HANDCRAFTED_BLOCK_NIVIEW_MENU"));
			ZenbeFen.GenericUI.Logic.Components.EddManagedMenuItem root = (ZenbeFen.GenericUI.Logic.Components.EddManagedMenuItem)ui.DtmRootMenuManager.RootMenuItem;
			Assert.Equal("XDTB_MAIN[0].HANDCRAFTED_BLOCK_NIVIEW_MENU", root.Entity.EntityRef.EntityName);
			for (int i = 0; i < 100 && Find(window, "Act Area:") == null; i++)
			{
				System.Threading.Thread.Sleep(100);
				Application.DoEvents();
			}
			Assert.NotEmpty(root.ChildItems);
			Assert.NotNull(Find(window, "Act Area:"));
			TreeView tree = Find<TreeView>(window);
			// Searches the children of the first top-level node, comparing texts after trimming.
			TreeNode health = tree.Nodes[0].Nodes.Cast<TreeNode>().First(node => node.Text.Trim() == "Health");
			Assert.Equal(new[] { "Valve Health", "Positioner Health", "Actuator Health", "Control Health" }, health.Nodes.Cast<TreeNode>().Select(node => node.Text.Trim()));

			// Opens the stroke and friction page by its menu path, starting at MenuCalibration.
			ui.SendMessage(new ZenbeFen.GenericUI.Logic.Messages.GuiDtmNavigationAreaOpenMenuMessage(new System.Collections.ArrayList { "MenuCalibration", "MenuActuatorStrokeFriction" }));
			// Controls.Find with true searches all descendants by Name. FirstOrDefault gives null
			// until the page exists, and the ?. below turns that into a failed check rather than
			// an exception.
			Func<string, ComboBox> combo = name => (ComboBox)window.Controls.Find(name, true).FirstOrDefault();
			WaitUntil(() => combo("comboBoxActModel")?.Text == "VALPISTACT 25");
			Assert.Equal(0, combo("comboBoxManufacturer").SelectedIndex);
			window.Close();

			// Each function id is paired by position with a label its page must show.
			int[] functions = { 12, 10, 8, 6, 1003 };
			string[] variables = { "Device Tag:", "Node Address:", "Final Value:", "Worst Valve Health:", "Blink Code:" };
			for (int i = 0; i < functions.Length; i++)
			{
				Form page = _Frame.OpenFunction(functions[i]);
				page.Show();
				// The lambda captures i, but it runs only inside WaitUntil within the same
				// iteration, so it always sees the current index.
				WaitUntil(() => Find(page, variables[i]) != null);
				Assert.NotNull(Find(page, variables[i]));
				page.Close();
			}
		}

		/// <summary>
		/// Depth-first like Find, returning the first control that is a T, including subclasses.
		/// </summary>
		private static T Find<T>(Control parent) where T : Control
		{
			foreach (Control control in parent.Controls)
			{
				T found = control as T ?? Find<T>(control);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		/// <summary>
		/// By default 600 tries of 100 ms, about a minute. It returns quietly on timeout, so
		/// callers assert afterwards.
		/// </summary>
		private static void WaitUntil(Func<bool> condition, int tries = 600)
		{
			for (int i = 0; i < tries && !condition(); i++)
			{
				System.Threading.Thread.Sleep(100);
				Application.DoEvents();
			}
		}

		[Fact]
		public void ScreenHostedInTheEddUserInterfaceOpensItsNeighbourThere()
		{
			_Frame.Start();
			_Frame.GoOnline();
			Form window = _Frame.OpenFunction(100);
			window.Show();
			ZenbeFen.GenericUI.Presentation.DtmUserInterfaceBase ui = (ZenbeFen.GenericUI.Presentation.DtmUserInterfaceBase)window.Controls[0];
			WaitUntil(() => Find(window, "Act Area:") != null && ui.GuiLockLevel == 0);

			ui.SendMessage(new ZenbeFen.GenericUI.Logic.Messages.GuiDtmNavigationAreaOpenMenuMessage(new ArrayList { "MenuHealth", "MenuActuatorHealth" }));
			// The wait needs both the screen and its non-public hosting id to be present.
			FieldInfo hostingGui = typeof(ActuatorHealth.ActuatorHealth).GetField("_HostingGuiSdkModuleID", BindingFlags.NonPublic | BindingFlags.Instance);
			ActuatorHealth.ActuatorHealth screen = null;
			WaitUntil(() => (screen = Find<ActuatorHealth.ActuatorHealth>(window)) != null && hostingGui.GetValue(screen) != null);
			Assert.NotNull(screen);
			Assert.Equal("HandcraftedBlockMenu-001", hostingGui.GetValue(screen));
			((Button)typeof(ActuatorHealth.ActuatorHealth).GetField("btnLicenseManagement", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen)).PerformClick();
			// The neighbour must open as a tab of the same window.
			WaitUntil(() => Find<TabControl>(window)?.SelectedTab?.Text == "License Upgrade Management");

			TabPage page = Find<TabControl>(window).SelectedTab;
			Assert.Equal("License Upgrade Management", page.Text);
			Assert.NotNull(Find<LicenseUpgrade.LicenseUpgrade>(page));
			// The condition is always false, so this only pumps messages for about 2 seconds,
			// giving a late failure to open the page time to reach Reports before the check.
			WaitUntil(() => false, 20);
			Assert.DoesNotContain(_Frame.Reports, r => r.Contains("LicenseUpgrade.LicenseUpgrade"));
			window.Close();
		}

		[Fact]
		public void MenuPagesAreHostedAtTheirMenusAndTheDiagnosticsPageSwitchesTheModeAndOpensItsChildWhichReturnsThere()
		{
			_Frame.Start();
			_Frame.GoOnline();
			Form window = _Frame.OpenFunction(100);
			window.Show();
			ZenbeFen.GenericUI.Presentation.DtmUserInterfaceBase ui = (ZenbeFen.GenericUI.Presentation.DtmUserInterfaceBase)window.Controls[0];
			WaitUntil(() => Find(window, "Act Area:") != null && ui.GuiLockLevel == 0);

			// The two arrays are parallel, and both configuration menus open the same page type.
			string[] menus = { "MenuHealth", "MenuAlarm", "MenuCalibration", "MenuConfigurationOffline", "MenuConfigurationOnline", "MenuDiagnosticsOnline" };
			Type[] pages = { typeof(HealthMainPage.HealthMainPage), typeof(AlarmMainPage.AlarmMainPage), typeof(Calibration.Calibration), typeof(Configuration.Configuration), typeof(Configuration.Configuration), typeof(DiagnosticsMainPage.DiagnosticsMainPage) };
			for (int i = 0; i < menus.Length; i++)
			{
				ui.SendMessage(new ZenbeFen.GenericUI.Logic.Messages.GuiDtmNavigationAreaOpenMenuMessage(new ArrayList { menus[i] }));
				// Looks for the AlarmTemplate under the selected tab, and gives null while no tab
				// is selected.
				Func<Control> shown = () => Find<TabControl>(window)?.SelectedTab == null ? null : Find<ValveSightModules.AlarmTemplate>(Find<TabControl>(window).SelectedTab);
				WaitUntil(() => pages[i].IsInstanceOfType(shown()));
				Assert.IsType(pages[i], shown());
			}

			DiagnosticsMainPage.DiagnosticsMainPage diagnostics = Find<DiagnosticsMainPage.DiagnosticsMainPage>(window);
			TextBox mode = (TextBox)diagnostics.Controls.Find("ModeBlockTextBox", true)[0];
			FieldInfo hostingGui = typeof(DiagnosticsMainPage.DiagnosticsMainPage).GetField("_HostingGuiSdkModuleID", BindingFlags.NonPublic | BindingFlags.Instance);
			// Waits until the page has its hosting id and has filled NVRAMWriteCyclesTextBox
			// before its button is clicked.
			WaitUntil(() => hostingGui.GetValue(diagnostics) != null && diagnostics.Controls.Find("NVRAMWriteCyclesTextBox", true)[0].Text != string.Empty);
			((Button)diagnostics.Controls.Find("buttonSwitchTransducerBlockMode", true)[0]).PerformClick();
			WaitUntil(() => mode.Text == "Out Of Service");
			Assert.Equal("Out Of Service", mode.Text);
			// The mode change reaches the device as a write of 2005.1.
			Assert.Contains("FmsWrite 2005.1", _Channel.Services);

			((Button)diagnostics.Controls.Find("btnStepSignature", true)[0]).PerformClick();
			WaitUntil(() => Find<TabControl>(window).SelectedTab.Text == "Step Test");
			Assert.Equal("Step Test", Find<TabControl>(window).SelectedTab.Text);

			StepTest.StepTest stepTest = Find<StepTest.StepTest>(window);
			WaitUntil(() => typeof(StepTest.StepTest).GetField("_HostingGuiSdkModuleID", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(stepTest) != null);
			((Button)stepTest.Controls.Find("buttonBack", true)[0]).PerformClick();
			// buttonBack must return to the Diagnostics tab, which still holds the diagnostics
			// page.
			WaitUntil(() => Find<TabControl>(window).SelectedTab.Text == "Diagnostics");
			Assert.IsType<DiagnosticsMainPage.DiagnosticsMainPage>(Find<ValveSightModules.AlarmTemplate>(Find<TabControl>(window).SelectedTab));
			window.Close();
		}

		[Fact]
		public void OpensAValveScreenInAWindow()
		{
			_Frame.Start();
			_Frame.GoOnline();

			// Function 101 puts the health page directly in the window as its first control, not
			// inside the EDD user interface.
			Form window = _Frame.OpenFunction(101);
			window.Show();

			Assert.IsType<HealthMainPage.HealthMainPage>(window.Controls[0]);
			Assert.Contains("opened 101: CWGUICONTAINER.iDTMGUIContainer / HealthMainPage.HealthMainPage", _Frame.Reports);
			window.Close();
		}

		/// <summary>
		/// Each function opens a screen derived from AlarmTemplate, and every one must read the
		/// transducer block mode through 2005.2 and show Auto.
		/// </summary>
		[Theory]
		[InlineData(129)]
		[InlineData(102)]
		[InlineData(103)]
		[InlineData(109)]
		[InlineData(111)]
		[InlineData(116)]
		[InlineData(125)]
		[InlineData(127)]
		public void ValveScreenShowsTheTransducerBlockModeOfThePositioner(int function)
		{
			_Frame.Start();
			_Frame.GoOnline();

			Form window = _Frame.OpenFunction(function);
			window.Show();
			ValveSightModules.AlarmTemplate screen = (ValveSightModules.AlarmTemplate)window.Controls[0];
			for (int i = 0; i < 100 && screen.XducerMode != "Auto"; i++)
			{
				System.Threading.Thread.Sleep(100);
				Application.DoEvents();
			}

			Assert.Equal("Auto", screen.XducerMode);
			Assert.Contains("FmsRead 2005.2", _Channel.Services);
			window.Close();
		}

		[Fact]
		public void MethodOfTheEddUserInterfaceRunsThroughItsDialogToItsEnd()
		{
			_Frame.Start();
			_Frame.GoOnline();
			Form window = _Frame.OpenFunction(100);
			window.Show();
			ZenbeFen.GenericUI.Presentation.DtmUserInterfaceBase ui = (ZenbeFen.GenericUI.Presentation.DtmUserInterfaceBase)window.Controls[0];
			WaitUntil(() => Find(window, "Act Area:") != null && ui.GuiLockLevel == 0);
			ui.SendMessage(new ZenbeFen.GenericUI.Logic.Messages.GuiDtmNavigationAreaOpenMenuMessage(new ArrayList { "XDTB_MAIN[0].ACTUATOR_MENU" }));
			WaitUntil(() => Find(window, "Set Actuator Area") != null);
			Form dialog = null;
			// Finds the visible EddMethodForm and returns its prompt, or null when none is
			// visible. It also stores the form in dialog, so ok may only be called after prompt
			// has found one.
			Func<string> prompt = () => (dialog = Application.OpenForms.OfType<ZenbeFen.GenericUI.Presentation.DxControls.EddMethodForm>().FirstOrDefault(f => f.Visible)) == null
				? null : dialog.Controls.Find("_MethodPromptMessage", true)[0].Text;
			Func<Button> ok = () => (Button)dialog.Controls.Find("_MethodDialogButton", true)[0];

			((Button)Find(window, "Set Actuator Area")).PerformClick();
			WaitUntil(() => prompt() == "This method sets the actuator area of the positioner.");
			Assert.Equal("This method sets the actuator area of the positioner.", prompt());
			ok().PerformClick();
			// The entry box shows the current value 46 before OK is pressed.
			WaitUntil(() => prompt() == "Enter the actuator area:" && Find<TextBox>(dialog)?.Text == "46");
			Assert.Equal("46", Find<TextBox>(dialog).Text);
			ok().PerformClick();
			WaitUntil(() => prompt() == "The actuator area was written to the device.");
			Assert.Equal("The actuator area was written to the device.", prompt());
			ok().PerformClick();
			WaitUntil(() => prompt() == null);

			Assert.Null(prompt());
			// Finishing the method writes 2095 on the device.
			Assert.Contains("FmsWrite 2095", _Channel.Services);
			window.Close();
		}

		[Fact]
		public void AfterAWindowClosedTheFrameGoesOfflineAndReleasesTheDtm()
		{
			// Uses its own frame, so _Frame is never started and Dispose skips its release.
			Frame frame = new Frame(new FFH1Channel(new FFH1Positioner()));
			frame.Start();
			frame.GoOnline();
			Form window = frame.OpenFunction(101);
			window.Show();
			window.Close();
			// Idle, the DTM's job thread that started the method module at launch ends.
			FieldInfo worker = typeof(ZenbeFen.JobManager.clsJobManager).GetField("_Worker", BindingFlags.NonPublic | BindingFlags.Instance);
			// Polls the job manager's non-public _Worker until it is null before going offline.
			WaitUntil(() => worker.GetValue(((CWBaseDTM)frame.Dtm).JobManager) == null);

			Assert.True(frame.GoOffline());
			// GoOffline and Release must both succeed once the window is closed and the job thread
			// has ended.
			Assert.True(frame.Release());
		}
	}
}
