/*
 * Exercises the actuator health and control health screens. Most tests open them through
 * FromTheStart against the positioner; one hosts ControlHealth directly on a prepared
 * ScreenDevice. Tests retrieve values, check that the disabled panel is in front of the enabled
 * one, change limits and press Apply. They then poll the positioner's indexes with
 * FromTheStart.Wait until the written bytes appear. The non-public setBlockMode method is called
 * by name through Call, and the resulting block mode write is checked at index 2005.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using AxisDigitalLibrary;
using SDKTYPELIBLib;
using Xunit;
using static ScreenDevice;

public class HealthPageTests
{
    /// <summary>
    /// In WinForms, a lower child index in the parent's Controls collection is nearer the front of
    /// the z-order, so a smaller index means front covers back. The comparison only has meaning
    /// when both controls share a parent.
    /// </summary>
    private static bool InFront(Control front, Control back)
    {
        return front.Parent.Controls.GetChildIndex(front) < back.Parent.Controls.GetChildIndex(back);
    }

    [Fact]
    public void ActuatorHealthFromTheStartShowsThePositionersLimitsAndAppliesThem()
    {
        using (FromTheStart start = new FromTheStart())
        {
            ActuatorHealth.ActuatorHealth screen = start.Open<ActuatorHealth.ActuatorHealth>(104);
            Click(screen, "btnRetrieve");
            // The leak text reaching 0.050 is the sign that Retrieve has finished filling the
            // screen.
            Assert.True(FromTheStart.Wait(() => Part<TextBox>(screen, "textBoxActualLeak").Text == "0.050"));
            Assert.True(InFront(Part<Panel>(screen, "panelDisablePage"), Part<Panel>(screen, "panelEnablePage")));
            Assert.Equal(60m, Part<NumericUpDown>(screen, "numericAirHighWarn").Value);
            Assert.Equal(1.5m, Part<NumericUpDown>(screen, "numericRatioLowAlarm").Value);

            Part<NumericUpDown>(screen, "numericAirLowWarn").Value = 45m;
            Click(screen, "btnApply");
            // Apply is awaited until both leading bytes of 2369 hold the new value; index 2368 is
            // then compared in full.
            Assert.True(FromTheStart.Wait(() => start.Value(2369)[0] == 0x42 && start.Value(2369)[1] == 0x34));
            Assert.Equal(new byte[] { 0x42, 0x70, 0x00, 0x00 }, start.Value(2368));
        }
    }

    [Fact]
    public void ActuatorHealthFromTheStartKeepsEnteredLimitsInsideTheirRange()
    {
        using (FromTheStart start = new FromTheStart())
        {
            ActuatorHealth.ActuatorHealth screen = start.Open<ActuatorHealth.ActuatorHealth>(104);
            Click(screen, "btnRetrieve");
            // Waiting for the maximum and the current ratio value ensures the ranges from the
            // positioner are in place before the test types anything.
            Assert.True(FromTheStart.Wait(() => Part<NumericUpDown>(screen, "numericLeakAlarm").Maximum == 1m && Part<NumericUpDown>(screen, "numericRatioHighAlarm").Value == 2m));

            // Entries are typed as Text, and 5 lies above the leak alarm maximum of 1 that was
            // awaited above.
            Part<NumericUpDown>(screen, "numericLeakAlarm").Text = "5";
            Part<NumericUpDown>(screen, "numericRatioHighAlarm").Text = "1";
            Click(screen, "btnApply");
            // The wait ends once the first byte of 2329 is no longer 0x40, that is, once Apply has
            // written there.
            Assert.True(FromTheStart.Wait(() => start.Value(2329)[0] != 0x40));
            Assert.Equal(new byte[] { 0x3F, 0xC0, 0x00, 0x00 }, start.Value(2329));
            Assert.Equal(new byte[] { 0x3F, 0x80, 0x00, 0x00 }, start.Value(2354));
        }
    }

    [Fact]
    public void ActuatorHealthFromTheStartWritesTheBlockModeToThePositioner()
    {
        using (FromTheStart start = new FromTheStart())
        {
            ActuatorHealth.ActuatorHealth screen = start.Open<ActuatorHealth.ActuatorHealth>(104);
            // setBlockMode is non-public, so Call invokes it by name with the mode 128u. The
            // positioner's index 2005 should then start with 0x01.
            Call(screen, "setBlockMode", 128u);
            Assert.True(FromTheStart.Wait(() => start.Value(2005)[0] == 0x01));
        }
    }

    /// <summary>
    /// Builds a device for hosting ControlHealth directly. Both named variables exist with null
    /// values, and indexes 2020, 2050 and 2051 start with fixed four-byte values.
    /// </summary>
    private static ScreenDevice Control()
    {
        ScreenDevice device = new ScreenDevice();
        device.Values["XDTB_MAIN[0].PARAM.POS_DEVIATION_TIME"] = null;
        device.Values["XDTB_MAIN[0].PARAM.POS_DEADBAND"] = null;
        device.Indexes[2020] = new byte[] { 0x3F, 0xA0, 0x00, 0x00 };
        device.Indexes[2050] = new byte[] { 0x40, 0x20, 0x00, 0x00 };
        device.Indexes[2051] = new byte[] { 0x41, 0xF0, 0x00, 0x00 };
        return device;
    }

    [Fact]
    public void ControlHealthAtTheLowestTierShowsTheLicenceRequirements()
    {
        ScreenDevice device = Control();
        using (ControlHealth.ControlHealth screen = new ControlHealth.ControlHealth())
        {
            ((ISDKModule)screen).Initialize("MenuControlHealth", 1, "AccessType=Online", device);
            device.Host("MenuControlHealth");

            Assert.True(InFront(Part<Panel>(screen, "panelDisablePage"), Part<Panel>(screen, "panelEnablePage")));
            Assert.Equal(CheckState.Checked, Part<CheckedListBox>(screen, "checkedListBoxDTMCurrentVersion").GetItemCheckState(0));
            // At the lowest tier the screen must not read index 2020 at all.
            Assert.DoesNotContain(2020u, device.Reads);
            Click(screen, "btnLicenseManagement");
            // The licence button is expected to request exactly one navigation, to the licence
            // upgrade page.
            Assert.Equal(new[] { "Host:MenuConfigurationOnline/MenuLicenseUpgradeManagementOnline" }, device.Navigations());
        }
    }

    [Fact]
    public void ControlHealthFromTheStartPollsThePositionersDeviationAndAppliesTheDeadband()
    {
        using (FromTheStart start = new FromTheStart())
        {
            ControlHealth.ControlHealth screen = start.Open<ControlHealth.ControlHealth>(105);
            Assert.True(InFront(Part<Panel>(screen, "panelDisablePage"), Part<Panel>(screen, "panelEnablePage")));
            start.Positioner.SetValue(2015, 0, new byte[] { 0x42, 0x48, 0x66, 0x66 });
            // After the positioner's index 2015 is set, read transactions are started by name for
            // 2050, 2051 and 2020.
            Call(screen, "startReadTransaction", 2050u);
            Call(screen, "startReadTransaction", 2051u);
            Call(screen, "startReadTransaction", 2020u);

            // Index 2020 is stored most significant byte first. Reversing its four bytes lets
            // BitConverter, which reads in the machine's byte order (little-endian on Windows),
            // build the float. ToString then formats it the way the text box is compared.
            Func<string> deviation = () => BitConverter.ToSingle(new[] { start.Value(2020)[3], start.Value(2020)[2], start.Value(2020)[1], start.Value(2020)[0] }, 0).ToString();
            Assert.True(FromTheStart.Wait(() => Part<NumericUpDown>(screen, "numericUpDownTime").Value == 20m && Part<TextBox>(screen, "textBox_Deviation").Text == deviation()));
            // The deviation is expected to be below one, so its text starts with "0.".
            Assert.StartsWith("0.", deviation());
            Assert.Equal(2.5m, Part<NumericUpDown>(screen, "numericUpDownDeadBand").Value);

            Part<NumericUpDown>(screen, "numericUpDownDeadBand").Value = 3.5m;
            Click(screen, "btnApply");
            // The deadband write is awaited through the second byte of 2050; 2051 is then checked
            // in full.
            Assert.True(FromTheStart.Wait(() => start.Value(2050)[1] == 0x60));
            Assert.Equal(new byte[] { 0x41, 0xA0, 0x00, 0x00 }, start.Value(2051));
        }
    }

    [Fact]
    public void ControlHealthFromTheStartWritesTheBlockModeToThePositioner()
    {
        using (FromTheStart start = new FromTheStart())
        {
            ControlHealth.ControlHealth screen = start.Open<ControlHealth.ControlHealth>(105);
            Call(screen, "setBlockMode", 128u);
            Assert.True(FromTheStart.Wait(() => start.Value(2005)[0] == 0x01));
        }
    }

}
