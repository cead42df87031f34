/*
 * Tests the configuration wizard hosted on a ValveDevice prepared by Device(). Its indexes hold a
 * padded serial number, manufacturer and model selections, and two float soft limits. Retrieve and
 * Apply buttons are pressed by name, and written values are read back from device.MenuWrites as
 * variable=value strings. The tests cover the valve body and its printed report, the DIP switch
 * and local interface bits, the control config written by two Apply buttons, and the order of the
 * soft limits.
 */
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AxisDigitalLibrary;
using SDKTYPELIBLib;
using Xunit;
using static ValveDevice;

public class ConfigurationWizardTests
{
    private static ValveDevice Device()
    {
        ValveDevice device = new ValveDevice(128);
        // The serial is padded with trailing spaces; the screen is expected to show it trimmed as
        // SN-4471.
        device.Indexes[2084] = Encoding.ASCII.GetBytes("SN-4471         ");
        device.Indexes[2070] = new byte[] { 1 };
        device.Indexes[2072] = new byte[] { 3 };
        device.Indexes[2035] = Float(95);
        device.Indexes[2036] = Float(5);
        return device;
    }

    [Fact]
    public void RetrieveShowsTheValveBodyAndApplyWritesItBack()
    {
        ValveDevice device = Device();
        using (ConfigurationWizard.ConfigurationWizard screen = new ConfigurationWizard.ConfigurationWizard())
        {
            ((ISDKModule)screen).Initialize("MenuConfigurationWizard", 1, "AccessType=Online", device);
            device.Host("MenuConfigurationWizard");
            // Hosting the screen is expected to read 67 distinct indexes; repeated reads of one
            // index count once.
            Assert.Equal(67, device.Reads.Distinct().Count());
            Click(screen, "retrieve_Body");
            Assert.Equal("SN-4471", Part<TextBox>(screen, "textBoxSerialNumber").Text);
            Assert.Equal(1, Part<ComboBox>(screen, "comboBoxValveManufacturer").SelectedIndex);
            Assert.Equal(3, Part<ComboBox>(screen, "comboBoxValveModel").SelectedIndex);

            // Leading and trailing spaces are typed here; the write asserted below carries SN-5000
            // without them.
            Part<TextBox>(screen, "textBoxSerialNumber").Text = " SN-5000 ";
            Click(screen, "apply_Body");
            Assert.Contains("XDTB_MAIN[0].PARAM.VALVE_MAN_ID=1", device.MenuWrites);
            Assert.Contains("XDTB_MAIN[0].PARAM.VALVE_TYPE=3", device.MenuWrites);
            Assert.Contains("XDTB_MAIN[0].PARAM.VALVE_SN=SN-5000", device.MenuWrites);

            Click(screen, "buttonPrint");
            C1.Win.C1Report.C1Report report = (C1.Win.C1Report.C1Report)Field(screen, "c1Report1");
            // The report's serial field is polled until it is set. It shows the device's SN-4471
            // rather than the edited text.
            Assert.True(Wait(() => report.Fields["SerialValue"]?.Text == "SN-4471"));
            Assert.Equal("95", report.Fields["SLHighSetpointValue1"].Text);
            // The print button is awaited until it is enabled again after the report has run.
            Assert.True(Wait(() => Part<Button>(screen, "buttonPrint").Enabled));
        }
    }

    [Fact]
    public void DipSwitchesAndLocalInterfaceFollowTheDeviceAndToggledOnesAreApplied()
    {
        ValveDevice device = Device();
        // The user interface values and the control config are given as ushort variables, and
        // index 2107 as a single byte, so the switches start from known bits.
        device.Values["XDTB_TECH[0].PARAM.USER_INTERFACE_INSTANT"] = (ushort)0x0101;
        device.Values["XDTB_TECH[0].PARAM.USER_INTERFACE_ACTIVE"] = (ushort)0x0502;
        device.Values["XDTB_MAIN[0].PARAM.CONTROL_CONFIG"] = (ushort)0x2A;
        device.Indexes[2107] = new byte[] { 0x54 };
        using (ConfigurationWizard.ConfigurationWizard screen = new ConfigurationWizard.ConfigurationWizard())
        {
            ((ISDKModule)screen).Initialize("MenuConfigurationWizard", 1, "AccessType=Online", device);

            Assert.False(Part<AxiSwitchToggleX>(screen, "physicalAirAction").Active);
            Assert.True(Part<AxiSwitchToggleX>(screen, "physicalCharSet").Active);
            Assert.Equal("G", Part<TextBox>(screen, "textBoxGainPhysical").Text);
            Assert.True(Part<AxiSwitchToggleX>(screen, "softwareAutoTune").Active);
            Assert.False(Part<AxiSwitchToggleX>(screen, "softwareCharSet").Active);
            device.Set("XDTB_MAIN[0].PARAM.ACT_AREA", 69f);
            Assert.False(Part<AxiSwitchToggleX>(screen, "axiSwitch_On_Off").Active);

            Part<AxiSwitchToggleX>(screen, "softwareAutoTune").Active = false;
            Part<AxiSwitchToggleX>(screen, "axiSwitch_On_Off").Active = true;
            Click(screen, "apply_DS");
            // Exactly two writes are expected, in this order. 1286 is 0x0506, the old 0x0502 with
            // bit 0x04 added. 43 is 0x2B, the old 0x2A with bit 0x01 added. Switches that were
            // left alone cause no other write.
            Assert.Equal(new[] { "XDTB_TECH[0].PARAM.USER_INTERFACE_ACTIVE=1286", "XDTB_MAIN[0].PARAM.CONTROL_CONFIG=43" }, device.MenuWrites);
        }
    }

    [Fact]
    public void ApplyKeepsTheOtherBytesOfTheControlConfig()
    {
        ValveDevice device = Device();
        device.Indexes[2107] = new byte[] { 0x04, 0x40, 0x00, 0x00 };
        using (ConfigurationWizard.ConfigurationWizard screen = new ConfigurationWizard.ConfigurationWizard())
        {
            ((ISDKModule)screen).Initialize("MenuConfigurationWizard", 1, "AccessType=Online", device);
            Assert.Equal(0, Part<ComboBox>(screen, "comboBoxActuationType").SelectedIndex);

            Part<AxiSwitchToggleX>(screen, "axiSwitch_On_Off").Active = true;
            Click(screen, "apply_DS");
            Click(screen, "apply_ActuatorInfo");
            // Both Apply buttons write CONTROL_CONFIG. 545 (0x221) and 544 (0x220) share every bit
            // except 0x001.
            Assert.Contains("XDTB_MAIN[0].PARAM.CONTROL_CONFIG=545", device.MenuWrites);
            Assert.Contains("XDTB_MAIN[0].PARAM.CONTROL_CONFIG=544", device.MenuWrites);
        }
    }

    [Fact]
    public void ASoftLowLimitAboveTheHighOneIsPulledDownBeforeItIsWritten()
    {
        ValveDevice device = Device();
        using (ConfigurationWizard.ConfigurationWizard screen = new ConfigurationWizard.ConfigurationWizard())
        {
            ((ISDKModule)screen).Initialize("MenuConfigurationWizard", 1, "AccessType=Online", device);
            // The low limit 5 comes from index 2036, set in Device().
            Assert.Equal(5m, Part<NumericUpDown>(screen, "numericUpDownSoftLimitsLow").Value);

            // 98 lies above the high limit of 95 read from index 2035.
            Part<NumericUpDown>(screen, "numericUpDownSoftLimitsLow").Value = 98m;
            Click(screen, "apply_SoftLimits");
            // The high limit is written first. The low one goes out lowered to 95, equal to the
            // high one.
            Assert.Equal(new[] { "XDTB_MAIN[0].PARAM.STOP_HI_POS=95", "XDTB_MAIN[0].PARAM.STOP_LO_POS=95" }, device.MenuWrites);
        }
    }
}
