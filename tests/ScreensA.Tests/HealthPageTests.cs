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
    private static ScreenDevice Actuator()
    {
        ScreenDevice device = new ScreenDevice();
        device.Values["XDTB_MAIN[0].PARAM.PRESSURE_SUPPLY"] = 87.456f;
        device.Values["XDTB_MD[0].PARAM.SUPPLY_PRESSURE_HIGH_START_LIMIT"] = 100f;
        device.Values["XDTB_MD[0].PARAM.SUPPLY_PRESSURE_LOW_START_LIMIT"] = 40f;
        device.Values["XDTB_MD[0].PARAM.SUPPLY_PRESSURE_LOW_END_LIMIT"] = 30f;
        device.Values["XDTB_MD[0].PARAM.PNEUMATIC_LEAK"] = 0.0625f;
        device.Values["XDTB_MD[0].PARAM.PNEUMATIC_LEAK_START"] = 0.2f;
        device.Values["XDTB_MD[0].PARAM.PNEUMATIC_LEAK_END"] = 0.5f;
        device.Values["XDTB_MD[0].PARAM.ACTUATOR_RATIO"] = 1.5f;
        device.Values["XDTB_MD[0].PARAM.ACTUATOR_RATIO_HIGH_START_LIMIT"] = 1.2f;
        device.Values["XDTB_MD[0].PARAM.ACTUATOR_RATIO_HIGH_END_LIMIT"] = 2f;
        device.Values["XDTB_MAIN[0].PARAM.PRESSURE_UNITS"] = (byte)6;
        device.Values["XDTB_MAIN[0].PARAM.PRESSURE_UNITS/" + enumSDKStdAttributeObserver.STD_OBSERVER_ATTR_ENUM_TXT] = new[] { "6:psi", "7:bar" };
        device.Values["XDTB_MAIN[0].PARAM.PRESSURE_SUPPLY_CAL_REF"] = 90f;
        device.Values["XDTB_TECH[0].PARAM.PRESSURE_STATUS"] = (byte)0x08;
        device.Values["XDTB_MD[0].PARAM.MECHANICAL_STATUS"] = (byte)0x00;
        return device;
    }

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
            Assert.True(FromTheStart.Wait(() => Part<TextBox>(screen, "textBoxActualLeak").Text == "0.050"));
            Assert.True(InFront(Part<Panel>(screen, "panelDisablePage"), Part<Panel>(screen, "panelEnablePage")));
            Assert.Equal(60m, Part<NumericUpDown>(screen, "numericAirHighWarn").Value);
            Assert.Equal(1.5m, Part<NumericUpDown>(screen, "numericRatioLowAlarm").Value);

            Part<NumericUpDown>(screen, "numericAirLowWarn").Value = 45m;
            Click(screen, "btnApply");
            Assert.True(FromTheStart.Wait(() => start.Value(2369)[0] == 0x42 && start.Value(2369)[1] == 0x34));
            Assert.Equal(new byte[] { 0x42, 0x70, 0x00, 0x00 }, start.Value(2368));
        }
    }

    [Fact]
    public void ActuatorHealthKeepsLimitsInsideTheirRange()
    {
        ScreenDevice device = Actuator();
        device.Values["XDTB_MD[0].PARAM.PNEUMATIC_LEAK_END"] = 150f;
        using (ActuatorHealth.ActuatorHealth screen = new ActuatorHealth.ActuatorHealth())
        {
            ((ISDKModule)screen).Initialize("MenuActuatorHealth", 1, "AccessType=Online", device);
            Click(screen, "btnRetrieve");
            NumericUpDown alarm = Part<NumericUpDown>(screen, "numericLeakAlarm");
            NumericUpDown warning = Part<NumericUpDown>(screen, "numericLeakWarning");
            Assert.Equal(0m, alarm.Value);

            alarm.Value = 0.5m;
            warning.Value = 0.8m;
            Assert.Equal(0.5m, warning.Value);
            alarm.Value = 0.3m;
            Assert.Equal(0.5m, alarm.Value);
        }
    }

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
            Assert.DoesNotContain(2020u, device.Reads);
            Click(screen, "btnLicenseManagement");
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
            Call(screen, "startReadTransaction", 2050u);
            Call(screen, "startReadTransaction", 2051u);
            Call(screen, "startReadTransaction", 2020u);

            Func<string> deviation = () => BitConverter.ToSingle(new[] { start.Value(2020)[3], start.Value(2020)[2], start.Value(2020)[1], start.Value(2020)[0] }, 0).ToString();
            Assert.True(FromTheStart.Wait(() => Part<NumericUpDown>(screen, "numericUpDownTime").Value == 20m && Part<TextBox>(screen, "textBox_Deviation").Text == deviation()));
            Assert.StartsWith("0.", deviation());
            Assert.Equal(2.5m, Part<NumericUpDown>(screen, "numericUpDownDeadBand").Value);

            Part<NumericUpDown>(screen, "numericUpDownDeadBand").Value = 3.5m;
            Click(screen, "btnApply");
            Assert.True(FromTheStart.Wait(() => start.Value(2050)[1] == 0x60));
            Assert.Equal(new byte[] { 0x41, 0xA0, 0x00, 0x00 }, start.Value(2051));
        }
    }

}
