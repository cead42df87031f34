/*
 * Runs the calibration and wizard screens inside PositionerFrame, which puts the simulated
 * positioner behind an FFH1Channel, and checks what the screens write to it and report. Each test
 * opens a screen by function id and uses Until to wait for the screen's first reads before
 * clicking through. The shared Calibrate helper takes a calibration to CALCOMPLETE and prints,
 * which leaves the report in c1Report1 for the caller to check.
 */
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1Report;
using Xunit;
using static PositionerFrame;
using static ValveDevice;

// The calibrations and the wizard run from the start against the simulated positioner: position
// sensor 820 counts closed and 1600 counts per inch of its 1 in stroke, port sensors 310 and 305
// counts at 0 psi and 25 counts per psi, 45 psi supply, friction 1.5 psi on 46 in2, spool 51.25 %.
public class PositionerTests
{
    // Calibrates as JD, once the screen has taken its first reads (fail action the last), until the screen holds the last result
    // (a 16-bit count) as the device has it; the calibration date written.
    private static string Calibrate(PositionerFrame frame, Control screen, uint lastResult, string lastField)
    {
        Assert.True(Until(() => ((string)Field(screen, "s_ciActFailAction")).Length > 0));
        Part<TextBox>(screen, "textBoxCaliBy").Text = "JD";
        // Services logged before Start are skipped below, so a read of lastResult from the
        // screen's first pass cannot end the wait early.
        int start = frame.Channel.Services.Length;
        Click(screen, "buttonStart");
        // Both must hold: the initials in 2104 followed by their space padding, and a fresh
        // FmsRead of lastResult after Start.
        Assert.True(Until(() => Encoding.ASCII.GetString(frame.Read(2104)).StartsWith("JD ") && frame.Channel.Services.Skip(start).Contains("FmsRead " + lastResult)));
        // The field must equal the device's two bytes read as a signed big-endian 16-bit number:
        // for example, bytes 0xFF, 0xFE give "-2".
        Assert.True(Until(() => (string)Field(screen, lastField) == ((short)(frame.Read(lastResult)[0] << 8 | frame.Read(lastResult)[1])).ToString()));
        Assert.Equal("CALCOMPLETE", Part<TextBox>(screen, "textBoxCalibrationState").Text);
        Click(screen, "buttonPrint");
        // The date comes back from the device rather than the screen, so the caller checks what
        // was actually written.
        return Encoding.ASCII.GetString(frame.Read(2103));
    }

    [Fact]
    public void StrokeCalibrationRunsOnThePositionerAndReportsTheFeedbackItMeasured()
    {
        using (PositionerFrame frame = new PositionerFrame(0x80))
        {
            Control screen = frame.Open(107);
            Assert.True(Until(() => Part<Button>(screen, "buttonStart").Enabled));

            // The returned 2103 value must be today's date as MM/dd/yy.
            Assert.Equal(System.DateTime.Now.ToString("MM/dd/yy"), Calibrate(frame, screen, 2205, "s_ciFB_RANGE"));
            C1Report report = (C1Report)Field(screen, "c1Report1");
            // Closed 820 and open 820 + 1600 × 1 in = 2420 give a range of 1600 counts, with a
            // spool offset of 51.25 %.
            Assert.Equal(new[] { "820", "2420", "1600", "51.25" }, new[] { report.Fields["StrkCalLoADVal"].Text, report.Fields["StrkCalHiADVal"].Text, report.Fields["StrkCalADRange"].Text, report.Fields["StrkCalILO"].Text });
        }
    }

    [Fact]
    public void StrokeCalibrationFlagsShowTheOuterLoopStatusAndTheReportSaysTheSame()
    {
        using (PositionerFrame frame = new PositionerFrame(0x80))
        {
            // Its outer loop flags unmasked; their status is 00.
            frame.Channel.Device.SetValue(2165, 0, new byte[] { 0xFF });
            Control screen = frame.Open(107);
            string[] flags = { "almNoMotionTime", "almNonSettleTimeOut", "almInnerLoopOffsetTimeOut", "almFeedbackRangeSmall", "almPositionOutOfRange_0", "almPositionOurOfRange_100" };
            // All six flags in Lime is how the screen shows unmasked flags whose status bits are
            // clear.
            Assert.True(Until(() => flags.All(flag => Part<AxisAnalogLibrary.AxiEditX>(screen, flag).Color == System.Drawing.Color.Lime)));

            Click(screen, "buttonPrint");
            C1Report report = (C1Report)Field(screen, "c1Report1");
            // With no flag set, each of the six report fields is left empty.
            Assert.Equal(new[] { "", "", "", "", "", "" }, new[] { "StrkCalNoMoTO", "StrkCalNoSetTimeOut", "StrkCalILOTO", "StrkCalFdbkSmall", "StrkCal0PosOutChk", "StrkCal100PosOutChk" }.Select(field => report.Fields[field].Text));
        }
    }

    [Fact]
    public void ActuatorCalibrationAtTheProTierMeasuresThePortsAndTheFriction()
    {
        using (PositionerFrame frame = new PositionerFrame(0x80))
        {
            frame.Channel.Device.SetValue(2313, 0, new byte[] { 3 });
            Control screen = frame.Open(108);
            Assert.True(Until(() => ((string)Field(screen, "s_ciActFailAction")).Length > 0));
            // Apply goes first, and Next is clicked only once it is enabled. Start is then awaited
            // on the following page.
            Click(screen, "buttonApply");
            Assert.True(Until(() => Part<Button>(screen, "buttonNext").Enabled));
            Click(screen, "buttonNext");
            Assert.True(Until(() => Part<Button>(screen, "buttonStart").Enabled));

            // Port 2 range, read from 2213, is the last result waited for. The returned date isn't
            // checked here.
            Calibrate(frame, screen, 2213, "sciRawPort2Range");
            C1Report report = (C1Report)Field(screen, "c1Report1");
            // Port 1 reads 310 counts at 0 psi and 310 + 25 × 45 = 1435 at supply, a range of
            // 1125.
            Assert.Equal(new[] { "310", "1435", "1125", "70.00" }, new[] { report.Fields["StrkCalPort1Lo"].Text, report.Fields["StrkCalPort1Hi"].Text, report.Fields["StrkCalPort1Range"].Text, report.Fields["StrkCalFricValue"].Text });
        }
    }

    [Fact]
    public void WizardAppliesTheValveBodyToThePositionerAndRetrievesIt()
    {
        using (PositionerFrame frame = new PositionerFrame(0x08))
        {
            Control screen = frame.Open(114);
            // The text is trimmed because the serial is padded, and SN-0001 is what the simulated
            // positioner starts with.
            Assert.True(Until(() => Part<TextBox>(screen, "textBoxSerialNumber").Text.Trim() == "SN-0001"));
            Part<TextBox>(screen, "textBoxSerialNumber").Text = "SN-4711";
            Click(screen, "apply_Body");

            // Apply must place the new serial in 2084, which is read straight from the device.
            Assert.True(Until(() => Encoding.ASCII.GetString(frame.Read(2084)).StartsWith("SN-4711")));
            // The box is cleared first, so the serial shown after Retrieve can only have come from
            // the device.
            Part<TextBox>(screen, "textBoxSerialNumber").Text = "";
            Click(screen, "retrieve_Body");
            Assert.True(Until(() => Part<TextBox>(screen, "textBoxSerialNumber").Text.Trim() == "SN-4711"));
        }
    }
}
