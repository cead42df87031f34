/*
 * Drives the actuator calibration screen against a ValveDevice in mode 128, presses its buttons
 * through reflection and checks what reaches the device through MenuWrites, FmsWrites and Reads.
 * Each test builds the screen and calls Initialize as the host would, then works the screen. The
 * full run hosts the screen and goes through buttonNext before checking that Start is enabled. The
 * abort test clicks Start straight after Initialize and checks that no initials are written.
 */
using System;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1Report;
using SDKTYPELIBLib;
using Xunit;
using static ValveDevice;

public class ActuatorCalibrationTests
{
    private static ValveDevice Device()
    {
        // Mode 128 (0x80) lets the screen start a calibration, while mode 8 keeps Start off, as
        // StrokeCalibrationTests shows.
        ValveDevice device = new ValveDevice(128);
        // Raw values the screen retrieves: the first three become list positions, 2040 holds 45 as
        // a big-endian float, and 2210 and 2214 hold 300 and 310 as 16-bit counts. Any other index
        // reads as 32 zero bytes.
        device.Indexes[2089] = new byte[] { 1 };
        device.Indexes[2094] = new byte[] { 14 };
        device.Indexes[2063] = new byte[] { 7 };
        device.Indexes[2040] = Float(45);
        device.Indexes[2210] = Int16(300);
        device.Indexes[2214] = Int16(310);
        return device;
    }

    [Fact]
    public void SetupShowsTheActuatorAndApplyWritesIt()
    {
        ValveDevice device = Device();
        using (ActuatorCalibration.ActuatorCalibration screen = new ActuatorCalibration.ActuatorCalibration())
        {
            ((ISDKModule)screen).Initialize("MenuActuatorStrokeFriction", 1, "AccessType=Online", device);
            Click(screen, "buttonRetrieve");
            // Retrieve maps the raw values to list positions: manufacturer 1 to index 1, size 14
            // to index 2 and units 7 to index 1.
            Assert.Equal(1, Part<ComboBox>(screen, "comboBoxManufacturer").SelectedIndex);
            Assert.Equal(2, Part<ComboBox>(screen, "comboBoxActModel").SelectedIndex);
            Assert.Equal(1, Part<ComboBox>(screen, "comboBoxActPressUnits").SelectedIndex);

            // Only the units are changed before Apply, so the other two writes must carry the
            // retrieved values unchanged.
            Part<ComboBox>(screen, "comboBoxActPressUnits").SelectedIndex = 0;
            // Apply writes the manufacturer and size as retrieved, and sends units index 0 as 6.
            Click(screen, "buttonApply");
            Assert.Equal(new[] { "XDTB_MAIN[0].PARAM.ACT_MAN_ID=1", "XDTB_MAIN[0].PARAM.ACT_SIZE=14", "XDTB_MAIN[0].PARAM.PRESSURE_UNITS=6" }, device.MenuWrites);

            device.MenuWrites.Clear();
            // Manufacturer index 7 makes Apply send 99 and size 105, and only the first two writes
            // are checked.
            Part<ComboBox>(screen, "comboBoxManufacturer").SelectedIndex = 7;
            Click(screen, "buttonApply");
            Assert.Equal(new[] { "XDTB_MAIN[0].PARAM.ACT_MAN_ID=99", "XDTB_MAIN[0].PARAM.ACT_SIZE=105" }, device.MenuWrites.GetRange(0, 2));
        }
    }

    [Fact]
    public void PollingStartsAgainWhenTheConnectionComesBack()
    {
        ValveDevice device = Device();
        using (ActuatorCalibration.ActuatorCalibration screen = new ActuatorCalibration.ActuatorCalibration())
        {
            ((ISDKModule)screen).Initialize("MenuActuatorStrokeFriction", 1, "AccessType=Online", device);
            // The screen must restart polling when the connection comes back.
            screen.OnConnectionStatusChange("H1", enumSDKConnectionState.CCB_CONN_STAT_DISCONNECTED);
            // Reads is cleared first, so a read of 2210 can only come from the restarted poll,
            // which Wait must see within 20 s.
            device.Reads.Clear();

            screen.OnConnectionStatusChange("H1", enumSDKConnectionState.CCB_CONN_STAT_CONNECTED);
            Assert.True(Wait(() => device.Reads.Contains(2210)));
        }
    }

    [Fact]
    public void CalibrationPollsToTheEndWritesTheInitialsAndReportsTheResults()
    {
        ValveDevice device = Device();
        using (ActuatorCalibration.ActuatorCalibration screen = new ActuatorCalibration.ActuatorCalibration())
        {
            ((ISDKModule)screen).Initialize("MenuActuatorStrokeFriction", 1, "AccessType=Online", device);
            device.Host("MenuActuatorStrokeFriction");
            Click(screen, "buttonNext");
            Assert.True(Part<Button>(screen, "buttonStart").Enabled);

            Part<TextBox>(screen, "textBoxCaliBy").Text = "JD";
            Click(screen, "buttonStart");
            // The supply reference goes out before CALIBRATE=2, because ValveDevice works out the
            // port results from SupplyPsi at the moment CALIBRATE arrives: 45 psi gives a port
            // high of 310 + 25 × 45 = 1435.
            Assert.Equal(new[] { "XDTB_MAIN[0].PARAM.PRESSURE_SUPPLY_CAL_REF=45", "XDTB_MAIN[0].PARAM.CALIBRATE=2" }, device.MenuWrites);
            // The date is already written when the Start click returns, as MM/dd/yy ASCII to 2103.
            Assert.Equal(Encoding.ASCII.GetBytes(DateTime.Now.ToString("MM/dd/yy")), device.FmsWrites[2103]);

            // The wait also covers a read of 2213, one of the results the fake sets when
            // CALIBRATE=2 is written.
            Assert.True(Wait(() => device.FmsWrites.ContainsKey(2104) && device.Reads.Contains(2213)));
            // Initials are padded with spaces to 32 bytes.
            Assert.Equal("JD" + new string(' ', 30), Encoding.ASCII.GetString(device.FmsWrites[2104]));
            Assert.Equal("CALCOMPLETE", Part<TextBox>(screen, "textBoxCalibrationState").Text);

            Click(screen, "buttonPrint");
            C1Report report = (C1Report)Field(screen, "c1Report1");
            Assert.Equal("JD", report.Fields["NewCalBy"].Text);
            // Traced through ValveDevice.Calibrate: spool 51.25 %, stroke 3220 − 820 = 2400
            // counts, port high 1435 and port range 1435 − 310 = 1125. Friction is 120 / 46 × 25 ≈
            // 65.2, stored as 65 and shown as 65.00.
            Assert.Equal("51.25", report.Fields["StrkCalILO"].Text);
            Assert.Equal("2400", report.Fields["StrkCalADRange"].Text);
            Assert.Equal("1435", report.Fields["StrkCalPort1Hi"].Text);
            Assert.Equal("1125", report.Fields["StrkCalPort2Range"].Text);
            Assert.Equal("65.00", report.Fields["StrkCalFricValue"].Text);
        }
    }

    [Fact]
    public void AnAbortedCalibrationWritesNoInitials()
    {
        ValveDevice device = Device();
        using (ActuatorCalibration.ActuatorCalibration screen = new ActuatorCalibration.ActuatorCalibration())
        {
            ((ISDKModule)screen).Initialize("MenuActuatorStrokeFriction", 1, "AccessType=Online", device);
            Click(screen, "buttonStart");
            // Abort is clicked only once the progress bar has moved, so the calibration is under
            // way.
            Assert.True(Wait(() => Part<ProgressBar>(screen, "progressBarCalibrationProgress").Value > 0));

            Click(screen, "buttonAbort");
            Assert.Equal("CALABORT", Part<TextBox>(screen, "textBoxCalibrationState").Text);
            Assert.Equal(0, Part<ProgressBar>(screen, "progressBarCalibrationProgress").Value);
            // Abort writes CALIBRATE=5 twice, after the supply reference and CALIBRATE=2 that
            // Start sends. The fake then reads state 0 from then on.
            Assert.Equal(new[] { "XDTB_MAIN[0].PARAM.CALIBRATE=5", "XDTB_MAIN[0].PARAM.CALIBRATE=5" }, device.MenuWrites.GetRange(2, 2));
            // An aborted run must leave 2104 unwritten.
            Assert.False(device.FmsWrites.ContainsKey(2104));
        }
    }
}
