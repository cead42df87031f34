/*
 * Drives the stroke calibration screen against ValveDevice. The first test is a full run at mode
 * 128, from the stored initials through CALIBRATE=1 and the printed report to Back navigation. The
 * second checks that mode 8 keeps Start off and shows the mode message.
 */
using System;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1Report;
using SDKTYPELIBLib;
using Xunit;
using static ValveDevice;

public class StrokeCalibrationTests
{
    [Fact]
    public void CalibrationRunsToTheEndWritesTheInitialsAndReportsTheFeedbackRange()
    {
        ValveDevice device = new ValveDevice(128);
        // The initials field is 32 bytes padded with spaces, and the screen shows it trimmed as
        // "AB".
        device.Indexes[2104] = Encoding.ASCII.GetBytes("AB                              ");
        using (StrokeCalibration.StrokeCalibration screen = new StrokeCalibration.StrokeCalibration())
        {
            ((ISDKModule)screen).Initialize("MenuStroke", 1, "AccessType=Online", device);
            device.Host("MenuStroke");
            Assert.Equal("AB", Part<TextBox>(screen, "textBoxCaliBy").Text);
            Assert.True(Part<Button>(screen, "buttonStart").Enabled);

            Part<TextBox>(screen, "textBoxCaliBy").Text = "JD";
            Click(screen, "buttonStart");
            Assert.Equal(Encoding.ASCII.GetBytes(DateTime.Now.ToString("MM/dd/yy")), device.FmsWrites[2103]);
            // Stroke calibration is CALIBRATE=1, which steps the fake through its nine stroke
            // states, the last being 0.
            Assert.Contains("XDTB_MAIN[0].PARAM.CALIBRATE=1", device.MenuWrites);

            Assert.True(Wait(() => device.FmsWrites.ContainsKey(2104)));
            Assert.Equal("JD" + new string(' ', 30), Encoding.ASCII.GetString(device.FmsWrites[2104]));
            Assert.Equal("CALCOMPLETE", Part<TextBox>(screen, "textBoxCalibrationState").Text);
            // Print is waited on as well as the read of the range from 2205 after the run ends.
            Assert.True(Wait(() => device.Reads.Contains(2205) && Part<Button>(screen, "buttonPrint").Enabled));

            Click(screen, "buttonPrint");
            C1Report report = (C1Report)Field(screen, "c1Report1");
            Assert.Equal("820", report.Fields["StrkCalLoADVal"].Text);
            // Traced from ValveDevice: open = 820 + 1600 × 1.5 = 3220, so the range is 3220 − 820
            // = 2400.
            Assert.Equal("3220", report.Fields["StrkCalHiADVal"].Text);
            Assert.Equal("2400", report.Fields["StrkCalADRange"].Text);
            Assert.Equal("51.25", report.Fields["StrkCalILO"].Text);
            Assert.Equal("CALCOMPLETE", report.Fields["StrkCalState"].Text);

            Click(screen, "btnBack");
            // Back sends exactly one navigation request, to the host's calibration menu.
            Assert.Equal(new[] { "Host:MenuCalibration" }, device.Navigations());
        }
    }

    [Fact]
    public void StartStaysOffWhileTheTransducerBlockIsInAuto()
    {
        ValveDevice device = new ValveDevice(8);
        using (StrokeCalibration.StrokeCalibration screen = new StrokeCalibration.StrokeCalibration())
        {
            ((ISDKModule)screen).Initialize("MenuStroke", 1, "AccessType=Online", device);

            // Mode 8 keeps Start disabled from Initialize on, with no Host message needed.
            Assert.False(Part<Button>(screen, "buttonStart").Enabled);
            Assert.Equal("DIAGTxModeMSG", Part<Label>(screen, "TxModeText").Text);
        }
    }
}
