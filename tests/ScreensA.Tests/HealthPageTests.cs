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
    public void ActuatorHealthShowsTheDeviceLimitsAndAppliesThem()
    {
        ScreenDevice device = Actuator();
        using (ActuatorHealth.ActuatorHealth screen = new ActuatorHealth.ActuatorHealth())
        {
            ((ISDKModule)screen).Initialize("MenuActuatorHealth", 1, "AccessType=Online", device);
            device.Host("MenuActuatorHealth");

            Assert.True(InFront(Part<Panel>(screen, "panelDisablePage"), Part<Panel>(screen, "panelEnablePage")));
            Assert.Equal(CheckState.Checked, Part<CheckedListBox>(screen, "checkedListBoxDTMCurrentVersion").GetItemCheckState(0));
            Assert.Equal("0.0", Part<TextBox>(screen, "textBoxSupplyValue").Text);

            Click(screen, "btnRetrieve");
            Assert.Equal("87.46", Part<TextBox>(screen, "textBoxSupplyValue").Text);
            Assert.Equal("0.063", Part<TextBox>(screen, "textBoxActualLeak").Text);
            Assert.Equal("1.50", Part<TextBox>(screen, "textBoxRatioValue").Text);
            Assert.Equal(100m, Part<NumericUpDown>(screen, "numericAirHighWarn").Value);
            Assert.Equal(0.5m, Part<NumericUpDown>(screen, "numericLeakAlarm").Value);
            Assert.Equal(1m, Part<NumericUpDown>(screen, "numericLeakAlarm").Maximum);
            Assert.EndsWith("(psi)", Part<GroupBox>(screen, "groupBoxSupply").Text);
            Assert.Equal(Color.Red.ToArgb(), Part<AxiLedRoundX>(screen, "led_Port1").ActiveColor.ToArgb());
            Assert.Equal(Color.Lime.ToArgb(), Part<AxiLedRoundX>(screen, "led_Failsafe").ActiveColor.ToArgb());

            device.Values["XDTB_MD[0].PARAM.PNEUMATIC_LEAK_START"] = 0.3f;
            Click(screen, "btnRetrieve");
            Part<NumericUpDown>(screen, "numericAirLowWarn").Value = 45m;
            Click(screen, "btnApply");
            Assert.Equal(new[] {
                "XDTB_MD[0].PARAM.PNEUMATIC_LEAK_START=0.3",
                "XDTB_MD[0].PARAM.PNEUMATIC_LEAK_END=0.5",
                "XDTB_MD[0].PARAM.SUPPLY_PRESSURE_LOW_END_LIMIT=30",
                "XDTB_MD[0].PARAM.SUPPLY_PRESSURE_LOW_START_LIMIT=45",
                "XDTB_MD[0].PARAM.SUPPLY_PRESSURE_HIGH_START_LIMIT=100",
                "XDTB_MD[0].PARAM.ACTUATOR_RATIO_HIGH_START_LIMIT=1.2",
                "XDTB_MD[0].PARAM.ACTUATOR_RATIO_HIGH_END_LIMIT=2" }, device.MenuWrites);

            Click(screen, "btnBack");
            Click(screen, "btnLicenseManagement");
            Assert.Equal(new[] { "Host:MenuHealth", "Host:MenuConfigurationOnline/MenuLicenseUpgradeManagementOnline" }, device.Navigations());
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
    public void ControlHealthPollsTheDeviationAndAppliesDeadbandAndTime()
    {
        ScreenDevice device = Control();
        using (ControlHealth.ControlHealth screen = new ControlHealth.ControlHealth())
        {
            ((ISDKModule)screen).Initialize("MenuControlHealth", 1, "AccessType=Online", device);
            device.Host("MenuControlHealth");
            Call(screen, "startReadTransaction", 2050u);
            Call(screen, "startReadTransaction", 2051u);
            Call(screen, "startReadTransaction", 2020u);

            Assert.Equal("1.25", Part<TextBox>(screen, "textBox_Deviation").Text);
            Assert.Equal(2.5m, Part<NumericUpDown>(screen, "numericUpDownDeadBand").Value);
            Assert.Equal(30m, Part<NumericUpDown>(screen, "numericUpDownTime").Value);
            device.Indexes[2020] = new byte[] { 0x40, 0x00, 0x00, 0x00 };
            Assert.True(SpinWait.SpinUntil(() => Part<TextBox>(screen, "textBox_Deviation").Text == "2", 3000));

            Part<NumericUpDown>(screen, "numericUpDownDeadBand").Value = 3.5m;
            Click(screen, "btnApply");
            Assert.Equal(new[] { "XDTB_MAIN[0].PARAM.POS_DEVIATION_TIME=30", "XDTB_MAIN[0].PARAM.POS_DEADBAND=3.5" }, device.MenuWrites);
            Click(screen, "btnBack");
            Assert.Equal(new[] { "Host:MenuHealth" }, device.Navigations());
        }
    }
}
