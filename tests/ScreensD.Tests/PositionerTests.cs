/*
 * Runs the signature, dashboard and curve screens inside PositionerFrame with the simulated
 * positioner, setting device values before opening and reading back what the screens write. Floats
 * on the device are big-endian, so the two Float helpers convert both ways. BlockMode reads the
 * screen's private mode field, which the tests wait on before acting and after a run.
 */
using System;
using System.Windows.Forms;
using AxiPlotLibrary;
using Xunit;
using static PositionerFrame;
using static ScreenDevice;

// The signature tests, the dashboard setpoint and the characterization run from the start against
// the simulated positioner: actuator of 46 in2, spring 8 to 20 psi, friction 1.5 psi, 1 in stroke.
public class PositionerTests
{
    /// <summary>
    /// Big-endian encoding for SetValue: 46 becomes 0x42, 0x38, 0, 0.
    /// </summary>
    private static byte[] Float(float value)
    {
        byte[] bytes = BitConverter.GetBytes(value);
        Array.Reverse(bytes);
        return bytes;
    }

    /// <summary>
    /// Reverses the given array in place before decoding, so the bytes passed in are changed.
    /// </summary>
    private static float Float(byte[] bytes)
    {
        Array.Reverse(bytes);
        return BitConverter.ToSingle(bytes, 0);
    }

    /// <summary>
    /// Throws if the screen has no _blockMode field, and the cast needs that field to be a byte.
    /// </summary>
    private static byte BlockMode(Control screen)
    {
        return (byte)screen.GetType().GetField("_blockMode", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(screen);
    }

    [Fact]
    public void RampTestRunsBothWaysOnThePositionerAndGivesItsThrustAndFriction()
    {
        using (PositionerFrame frame = new PositionerFrame(0x80))
        {
            // The actuator size is set before opening, so the screen's first read shows 46.00.
            frame.Channel.Device.SetValue(2095, 0, Float(46));
            Control screen = frame.Open(123);
            Assert.True(Until(() => Part<Control>(screen, "txtActuatorSize").Text == "46.00" && BlockMode(screen) == 0x80));
            Part<NumericUpDown>(screen, "SigStartTextBox").Value = 10;
            Part<NumericUpDown>(screen, "SigStopTextBox").Value = 90;
            Part<NumericUpDown>(screen, "TextBoxDuration").Value = 20;
            Part<CheckBox>(screen, "cbBiDirectional").Checked = true;
            Click(screen, "StartButton");
            // The run is done when the second byte of 2101 reads 2 and Start is enabled again.
            Assert.True(Until(() => frame.Read(2101)[1] == 2 && Part<Button>(screen, "StartButton").Enabled));

            // Opening 46 in2 x (8 to 20 psi + 1.5 psi) over 18 to 82 %, closing 2 x 69 lbf less.
            AxiXYPlotX plot = Part<AxiXYPlotX>(screen, "axiXYPlotX1");
            // At 18 %, (8 + 12 × 0.18 + 1.5) × 46 ≈ 536 lbf, and at 82 %, (8 + 12 × 0.82 + 1.5) ×
            // 46 ≈ 890 lbf.
            Assert.InRange(plot.get_Channel(21).GetYMin(), 530, 545);
            Assert.InRange(plot.get_Channel(21).GetYMax(), 885, 900);
            // Channel 20 stays near 1.5 × 46 = 69 lbf. The spring set checked next is 8 + 1.5 =
            // 9.50 and 20 + 1.5 = 21.50 psi.
            Assert.InRange(plot.get_Channel(20).GetYMin(), 68, 71);
            Assert.InRange(plot.get_Channel(20).GetYMax(), 68, 71);
            // The spring set fits the opening thrust line, friction included, out to 0 and 100 %.
            Assert.Equal(new[] { "9.50", "21.50" }, new[] { Part<Control>(screen, "txtSpringInitial").Text, Part<Control>(screen, "txtSpringFinal").Text });
        }
    }

    [Fact]
    public void StepTestRunsOnThePositionerAndRecordsTheValveFollowingTheStep()
    {
        using (PositionerFrame frame = new PositionerFrame(0x08))
        {
            // The sample time is set before opening, and the wait below confirms the screen read
            // it.
            frame.Channel.Device.SetValue(2059, 0, Float(2));
            Control screen = frame.Open(121);
            Assert.True(Until(() => BlockMode(screen) == 0x08 && Part<NumericUpDown>(screen, "SampleTimeTextBox").Value == 2));
            Part<NumericUpDown>(screen, "SigStartTextBox").Value = 30;
            Part<NumericUpDown>(screen, "SigStopTextBox").Value = 70;
            Part<NumericUpDown>(screen, "SampleTimeTextBox").Value = 3;
            Click(screen, "StartButton");
            AxiPlotX plot = Part<AxiPlotX>(screen, "axiPlotX1");
            // The run ends with 256 samples.
            Assert.True(Until(() => plot.get_Channel(0).Count == 256));

            // Channel 1 is the step command: 30 at the first sample and 70 at the last.
            Assert.Equal(new[] { 30.0, 70.0 }, new[] { plot.get_Channel(1).get_DataY(0), plot.get_Channel(1).get_DataY(255) });
            // Channel 0 must be within 0.05 of 69.8 at the end, because precision 1 compares to
            // one decimal place.
            Assert.Equal(69.8, plot.get_Channel(0).get_DataY(255), 1);
            // The test expects the block at 0x80 after the run, although it started at 0x08.
            Assert.True(Until(() => BlockMode(screen) == 0x80));
        }
    }

    [Fact]
    public void DashboardSetpointMovesTheValveOutOfService()
    {
        using (PositionerFrame frame = new PositionerFrame(0x80))
        {
            Control screen = frame.Open(129);
            TextBox command = Part<TextBox>(screen, "axiAnalogDisplayXCommand");
            // The simulated valve starts at 50 %, out of service.
            Assert.True(Until(() => Part<TextBox>(screen, "axiAnalogDisplayXPosition").Text == "50" && Part<AxisAnalogLibrary.AxiEditX>(screen, "axiEditXXducerMode").Value == "OOS"));
            command.Text = "70";
            typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(command, new object[] { new KeyPressEventArgs('\r') });

            // The position in 2014 moves toward 70, while 2015 holds the written setpoint exactly.
            Assert.True(Until(() => Float(frame.Read(2014)) > 69.7));
            Assert.Equal(70, Float(frame.Read(2015)));
        }
    }

    [Fact]
    public void CustomCurveChosenIsWrittenToThePositioner()
    {
        using (PositionerFrame frame = new PositionerFrame(0x08))
        {
            Control screen = frame.Open(130);
            DataGridView grid = Part<DataGridView>(screen, "dataGridCurve");
            // Row 1 holding 5 is waited on as the sign that the curve has been read.
            Assert.True(Until(() => Convert.ToSingle(grid.Rows[1].Cells[1].Value) == 5));
            Part<CheckBox>(screen, "checkBoxLinear").Checked = false;
            Part<ComboBox>(screen, "comboBoxCurve").SelectedIndex = 2;
            grid.Rows[10].Cells[1].Value = "62";
            // Curve index 2 goes to the device as 3 in 2052.
            Click(screen, "btnApply");

            Assert.True(Until(() => frame.Read(2052)[0] == 3));
            // Grid row 10 is subindex 11, and subindex 0 returns the whole record.
            Assert.Equal(62, Float(frame.Read(2053, 11)));
            // The whole record is 21 four-byte values.
            Assert.Equal(21 * 4, frame.Read(2053).Length);
        }
    }
}
