/*
 * Drives the ramp and step signature screens end to end against ValveModel. Each run test
 * initializes a screen online, clicks Start and waits for the temporary signature file to appear.
 * It then checks the FMS writes, plotted samples and result fields, and goes on to save, clear,
 * retrieve, compare two files and print. Private fields such as _blockMode and c1Report1 are read
 * by reflection through Field, and file dialogs are answered by a timer that AnswerFileDialog arms
 * before the click that opens them. Waits pump the message loop on the test thread, so timer ticks
 * and queued UI work run while the test blocks.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Remoting;
using System.Threading;
using System.Windows.Forms;
using AxiPlotLibrary;
using C1.Win.C1Report;
using SDKTYPELIBLib;
using Xunit;
using static ScreenDevice;

public class SignatureTests
{
    /// <summary>
    /// Reads a non-public instance field by exact name. GetField returns null for a missing name,
    /// so a wrong name throws NullReferenceException. For a value type, T must match the field's
    /// type exactly or the unboxing cast fails.
    /// </summary>
    private static T Field<T>(object screen, string name)
    {
        return (T)screen.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
    }

    private static void WaitFor(Func<bool> done, int milliseconds)
    {
        // SpinUntil evaluates the lambda repeatedly until it returns true or the time runs out.
        // DoEvents inside it lets WinForms timers and posted callbacks run on this thread, and the
        // assertion fails the test on timeout.
        Assert.True(SpinWait.SpinUntil(() => { Application.DoEvents(); return done(); }, milliseconds));
        // The condition here is always false, so this always pumps messages for a further 300 ms,
        // letting work queued just as the condition became true finish before the test inspects
        // the screen.
        SpinWait.SpinUntil(() => { Application.DoEvents(); return false; }, 300);
    }

    // The channel names the plot's designer state gave; the stand-in plot reads no OcxState.
    internal static void Name(AxiXYPlotX plot, int channel, string name)
    {
        // GetRealProxy returns the RealProxy behind a transparent proxy, or null for an ordinary
        // object, which would make the next line throw. The name is then stored through the
        // proxy's non-public Item indexer under the key "Name".
        object proxy = RemotingServices.GetRealProxy(plot.get_Channel(channel));
        proxy.GetType().GetProperty("Item", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(proxy, name, new object[] { "Name" });
    }

    // Answers the next file dialog the screen opens with the given file.
    internal static void AnswerFileDialog(string file)
    {
        // A WinForms timer ticks on the UI thread only while a message loop runs, which includes
        // the modal loop of a file dialog. It ticks every 200 ms until a dialog is found.
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
        timer.Tick += (sender, e) =>
        {
            foreach (Form form in Application.OpenForms)
            {
                // Forms without a non-public field called owner, or whose owner is not a
                // FileDialog, are skipped.
                FieldInfo owner = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
                FileDialog dialog = owner == null ? null : owner.GetValue(form) as FileDialog;
                if (dialog != null)
                {
                    // Stopping before filling in the name makes each call answer exactly one
                    // dialog; if no dialog ever opens, the timer keeps ticking.
                    timer.Stop();
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = file;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
                    // Leaving the loop right after the click avoids enumerating
                    // Application.OpenForms further after the click may have closed the dialog's
                    // form.
                    return;
                }
            }
        };
        timer.Start();
    }

    /// <summary>
    /// The timer is armed before the click so it is already ticking when the dialog the click opens
    /// is shown.
    /// </summary>
    internal static void ClickWithFile(Control screen, string button, string file)
    {
        AnswerFileDialog(file);
        Click(screen, button);
    }

    [Fact]
    public void RampTestRunsBothWaysThenIsSavedLoadedComparedAndPrinted()
    {
        ValveModel device = new ValveModel();
        // temp is the file the screen writes after a run; saved is written through the save
        // dialog, and older is written by the test itself further down.
        string temp = Path.Combine(Utility.License.strLocalTemppath, "TempRamp.sig");
        string saved = Path.Combine(Utility.License.strLocalTemppath, "ramp1.sig");
        string older = Path.Combine(Utility.License.strLocalTemppath, "ramp0.sig");
        DateTime started = DateTime.Now;
        // File.Delete does nothing for a missing file. Deleting first means the later
        // File.Exists(temp) can only be satisfied by this run.
        File.Delete(temp);
        File.Delete(saved);
        using (RampTest.RampTest screen = new RampTest.RampTest())
        {
            ((ISDKModule)screen).Initialize("MenuRampTest", 1, "AccessType=Online", device);
            device.Host("MenuRampTest");
            AxiXYPlotX plot = Part<AxiXYPlotX>(screen, "axiXYPlotX1");
            Name(plot, 21, "ThrustOpen");
            Name(plot, 22, "ThrustClose");
            Part<CheckBox>(screen, "cbBiDirectional").Checked = true;
            // 0x80 is the MODE_BLK.ACTUAL value the ValveModel constructor seeds, so the wait ends
            // once the screen holds that seeded mode, before Start is clicked.
            WaitFor(() => Field<byte>(screen, "_blockMode") == 0x80, 5000);
            Click(screen, "StartButton");
            WaitFor(() => File.Exists(temp), 30000);

            // Only the first five writes are checked: SIG_START (2056) and SIG_STOP (2057), then
            // 2059 and 2058, then SIG_FLAGS (2061), the write that starts ValveModel.Run.
            Assert.Equal(new uint[] { 2056, 2057, 2059, 2058, 2061 }, device.FmsWrites.GetRange(0, 5).ToArray());
            // SigFlagWrites holds the un-reversed value. 0x09 carries both the start bit 0x01 and
            // the 0x08 bit that makes Run produce a ramp.
            Assert.Equal(0x09u, device.SigFlagWrites[0]);
            Assert.Contains("XDTB_MAIN[0].PARAM.SIG_INDEX=0", device.MenuWrites);
            Assert.Equal(416, plot.get_Channel(0).Count);
            // Single acting, 50 in2: friction 5 psi * 50; spring 20 psi + 0.3 psi/% (+5 opening), 2 in stroke.
            Assert.Equal(250, plot.get_Channel(20).GetYMin(), 0);
            Assert.Equal(250, plot.get_Channel(20).GetYMax(), 0);
            Assert.Equal(new[] { "24.99", "55.00", "750.31" }, new[] { Part<Control>(screen, "txtSpringInitial").Text, Part<Control>(screen, "txtSpringFinal").Text, Part<Control>(screen, "txtSpringRate").Text });

            // The plot is cleared and the stop value changed after saving, so the retrieve has to
            // restore both the 416 points and the stop of 90 that ValveModel seeds for SIG_STOP.
            ClickWithFile(screen, "SaveButton", saved);
            plot.ClearAllData();
            Part<NumericUpDown>(screen, "SigStopTextBox").Value = 50;
            ClickWithFile(screen, "retrieveButton", saved);
            Assert.Equal(416, plot.get_Channel(0).Count);
            Assert.Equal(90m, Part<NumericUpDown>(screen, "SigStopTextBox").Value);

            // Both compared files come from the same run, so the start position shows the seeded
            // SIG_START of 10.
            ClickWithFile(screen, "btnFile1", temp);
            ClickWithFile(screen, "btnFile2", saved);
            Assert.Equal("10.00", Part<Control>(screen, "txtStartPosition2Compare").Text);
            Assert.Equal(416, Part<AxiXYPlotX>(screen, "axiXYPlotXCompare").get_Channel(25).Count);
            Assert.False(Part<AxiXYPlotX>(screen, "axiXYPlotXCompare").get_Channel(49).Visible);
            Assert.NotEqual(System.Drawing.Color.Red, Part<Label>(screen, "lblStartPositionCompare").ForeColor);
            // This machine has no printer: printing the comparison fails and its plot is shown again.
            Part<TabControl>(screen, "tabControl1").SelectedIndex = 1;
            // The comparison print button sits on the second tab, which is selected just before
            // the click and reset after it.
            Click(screen, "btnPrintCompare");
            Assert.True(Part<AxiXYPlotX>(screen, "axiXYPlotXCompare").Visible);
            Part<TabControl>(screen, "tabControl1").SelectedIndex = 0;

            Click(screen, "buttonPrint");
            C1Report report = Field<C1Report>(screen, "c1Report1");
            // The report fields are read after buttonPrint fills them; RampGrph holds the path of
            // an exported plot image, which must exist.
            Assert.Equal("90", report.Fields["StopPosn"].Text);
            Assert.Equal("55.00", report.Fields["Spring2Value"].Text);
            Assert.True(File.Exists((string)report.Fields["RampGrph"].Picture));
            // This machine has no printer: printing fails and the plot is shown again.
            Assert.True(plot.Visible);

            // Signatures of another year compared: the report still dates the loaded test.
            string[] lines = File.ReadAllLines(saved);
            // The eighth line after the "Channel 24 " header is replaced by "7 2020". The
            // assertion below expects the loaded file date to keep today's month and day but end
            // in 2020.
            lines[Array.FindIndex(lines, line => line.StartsWith("Channel 24 ")) + 8] = "7 2020";
            File.WriteAllLines(older, lines);
            // The companion file, named with "prp" appended, is copied too, so the altered
            // signature loads with the same one as the saved file.
            File.Copy(saved + "prp", older + "prp", true);
            ClickWithFile(screen, "btnFile1", older);
            ClickWithFile(screen, "btnFile2", older);
            Assert.Equal(started.ToString("M/d/", System.Globalization.CultureInfo.InvariantCulture) + "2020", Part<Control>(screen, "txtFileDate2").Text);
            Click(screen, "buttonPrint");
            Assert.Equal(started.ToString("M/d/yyyy", System.Globalization.CultureInfo.InvariantCulture), report.Fields["lblTestDateResult"].Text);
        }
    }

    [Fact]
    public void RampTestDeclinedOutOfServiceDoesNotStart()
    {
        // With Consent false, ValveModel answers every message box with Cancel.
        ValveModel device = new ValveModel { Consent = false };
        using (RampTest.RampTest screen = new RampTest.RampTest())
        {
            ((ISDKModule)screen).Initialize("MenuRampTest", 1, "AccessType=Online", device);
            WaitFor(() => Field<byte>(screen, "_blockMode") == 0x80, 5000);
            Click(screen, "StartButton");
            // Exactly one question is asked. Declining it leaves no FMS write, and the Start
            // button stays enabled.
            Assert.Single(device.Questions);
            Assert.Empty(device.FmsWrites);
            Assert.True(Part<Button>(screen, "StartButton").Enabled);
        }
    }

    [Fact]
    public void StepTestRunsThenIsSavedLoadedComparedAndPrinted()
    {
        ValveModel device = new ValveModel();
        string temp = Path.Combine(Utility.License.strLocalTemppath, "TempStep.stp");
        string saved = Path.Combine(Utility.License.strLocalTemppath, "step1.stp");
        DateTime started = DateTime.Now;
        File.Delete(temp);
        File.Delete(saved);
        using (StepTest.StepTest screen = new StepTest.StepTest())
        {
            ((ISDKModule)screen).Initialize("MenuStepTest", 1, "AccessType=Online", device);
            device.Host("MenuStepTest");
            AxiPlotX plot = Part<AxiPlotX>(screen, "axiPlotX1");
            Click(screen, "StartButton");
            // ValveModel.Run always writes 32 blocks of 8 records, 256 samples in all, so the wait
            // covers both the file and the full plot.
            WaitFor(() => File.Exists(temp) && plot.get_Channel(0).Count == 256, 30000);

            // Unlike the ramp run, no write to 2058 occurs, and these are all the writes of the
            // run.
            Assert.Equal(new uint[] { 2056, 2057, 2059, 2061 }, device.FmsWrites.ToArray());
            // The single flags write is 0x01, the start bit without the ramp bit, so Run produces
            // a step.
            Assert.Equal(new uint[] { 0x01 }, device.SigFlagWrites.ToArray());
            Assert.Equal(new[] { "XDTB_MAIN[0].PARAM.SIG_INDEX=0" }, device.MenuWrites);
            Assert.Equal(256, plot.get_Channel(0).Count);
            // The step holds 10 for samples 0 to 63, then the position closes a fifth of the
            // remaining gap to 90 each sample. After 192 such samples the gap is 80 × 0.8^192, far
            // below the 0.01 precision checked.
            Assert.Equal(10, plot.get_Channel(0).get_DataY(0), 2);
            Assert.Equal(90, plot.get_Channel(0).get_DataY(255), 2);

            ClickWithFile(screen, "SaveButton", saved);
            plot.ClearAllData();
            ClickWithFile(screen, "retrieveButton", saved);
            Assert.Equal(256, plot.get_Channel(0).Count);
            ClickWithFile(screen, "btnFile1", temp);
            ClickWithFile(screen, "btnFile2", saved);
            AxiPlotX compare = Part<AxiPlotX>(screen, "axiXYPlotXCompare");
            Assert.Equal(256, compare.get_Channel(10).Count);
            Assert.Equal(256, compare.get_Channel(20).Count);
            Assert.Equal(0, compare.get_Channel(20).GetYMax());
            Assert.False(compare.get_Channel(19).Visible);
            // Both files were saved by the run started today: each shows its date month first.
            Assert.Equal(new[] { started.ToString("M/d/yyyy", System.Globalization.CultureInfo.InvariantCulture), started.ToString("M/d/yyyy", System.Globalization.CultureInfo.InvariantCulture) }, new[] { Part<Control>(screen, "txtFileDate1").Text, Part<Control>(screen, "txtFileDate2").Text });

            Click(screen, "buttonPrint");
            Assert.Equal("10.00", Field<C1Report>(screen, "c1Report1").Fields["StartPosn"].Text);
            // A write time later than the test start shows the plot image was exported during this
            // test.
            Assert.True(File.GetLastWriteTime((string)Field<C1Report>(screen, "c1Report1").Fields["RampGrph"].Picture) > started);
            // With no printer the print fails; the plot the report hid is shown again.
            Assert.True(plot.Visible && plot.get_ToolBar(0).Visible);
            // buttonPrint2 prints the comparison; as with the first print, the compare plot and
            // its toolbar must be visible afterwards.
            Click(screen, "buttonPrint2");
            Assert.True(compare.Visible && compare.get_ToolBar(0).Visible);

            // Signatures of another year compared: the report still dates the loaded test.
            string older = Path.Combine(Utility.License.strLocalTemppath, "step0.stp");
            string[] lines = File.ReadAllLines(saved);
            // Here the sixth line after the "Channel 9 " header gets "5 2020", with the same
            // effect on the shown year as in the ramp test.
            lines[Array.FindIndex(lines, line => line.StartsWith("Channel 9 ")) + 6] = "5 2020";
            File.WriteAllLines(older, lines);
            File.Copy(saved + "prp", older + "prp", true);
            ClickWithFile(screen, "btnFile1", older);
            ClickWithFile(screen, "btnFile2", older);
            Assert.Equal(started.ToString("M/d/", System.Globalization.CultureInfo.InvariantCulture) + "2020", Part<Control>(screen, "txtFileDate2").Text);
            Click(screen, "buttonPrint");
            Assert.Equal(started.ToString("M/d/yyyy", System.Globalization.CultureInfo.InvariantCulture), Field<C1Report>(screen, "c1Report1").Fields["lblTestDateResult"].Text);
        }
    }

    [Fact]
    public void StepTestDeclinedInAutoNeitherChangesTheModeNorStarts()
    {
        ValveModel device = new ValveModel { Consent = false };
        // Replaces the 0x80 mode the constructor seeds before the screen is initialized, so the
        // screen reads this one.
        device.Values["XDTB_MAIN[0].PARAM.MODE_BLK.ACTUAL"] = (byte)0x08;
        using (StepTest.StepTest screen = new StepTest.StepTest())
        {
            ((ISDKModule)screen).Initialize("MenuStepTest", 1, "AccessType=Online", device);
            // Start is clicked without waiting for the mode. The one question is declined and no
            // FMS write happens, so the mode is not written either.
            Click(screen, "StartButton");
            Assert.Single(device.Questions);
            Assert.Empty(device.FmsWrites);
        }
    }
}
