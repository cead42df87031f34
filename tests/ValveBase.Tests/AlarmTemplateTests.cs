/*
 * Starts AlarmTemplate through ISDKModule.Initialize against a FakeSdkManager, then checks the
 * screen's controls and the static Config and AlarmTemplate tables. Device sets up the DD variable
 * values and FMS index replies. Each test starts the screen online or offline. Results that may
 * arrive through observer callbacks are awaited by polling while the message queue is pumped.
 * Config, statusBits and enable are static, so they keep their values from one test to the next.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;
using AxisAnalogLibrary;
using AxisDigitalLibrary;
using SDKTYPELIBLib;
using StatusBits;
using Utility;
using ValveSightModules;
using Xunit;

public class AlarmTemplateTests
{
    /// <summary>
    /// A new fake holding the values each screen test starts from: tag, mode and blink code
    /// variables read by name, plus one-byte replies for the three FMS indexes read on online
    /// start. Tests overwrite these entries to change what the screen reads.
    /// </summary>
    private static FakeSdkManager Device()
    {
        FakeSdkManager device = new FakeSdkManager();
        device.Values["tag"] = "PV-101";
        device.Values["XDTB_MAIN[0].PARAM.MODE_BLK.ACTUAL"] = (byte)8;
        device.Values["XDTB_MAIN[0].PARAM.BLINK_CODE"] = (byte)40;
        device.Indexes[2313] = new byte[] { 2 };
        device.Indexes[2107] = new byte[] { 0x04 };
        device.Indexes[2169] = new byte[] { 0x00 };
        return device;
    }

    /// <summary>
    /// Looks among the screen's direct Controls by Name. It gives null when the name is absent or
    /// the control is not a T, so a renamed part shows up as a NullReferenceException in the
    /// caller.
    /// </summary>
    private static T Part<T>(Control screen, string name) where T : class
    {
        return screen.Controls[name] as T;
    }

    [Fact]
    public void OnlineStartShowsAlarmAndModeFromTheDevice()
    {
        FakeSdkManager device = Device();
        using (AlarmTemplate screen = new AlarmTemplate())
        {
            ((ISDKModule)screen).Initialize("MenuAlarm", 1, "AccessType=Online", device);

            AxiEditX alarm = Part<AxiEditX>(screen, "axiEditActiveIndicator");
            // Polls for up to 5000 ms and pumps window messages on each try, so work the screen
            // queues can finish. With blink code 40, the expected text is "40 - Supply Pressure
            // Low Alarm".
            Assert.True(SpinWait.SpinUntil(() => { Application.DoEvents(); return alarm.Value == "40 - Supply Pressure Low Alarm"; }, 5000));
            Assert.Equal("Auto", screen.XducerMode);
            Assert.Equal("PV-101", screen.DeviceTagID);
            Assert.True(Config.bOnline);
            // Online start attaches the screen itself as the fake's communication client.
            Assert.Same(screen, device.Client);
            Assert.Equal(Color.Red.ToArgb(), Part<AxiLedRoundX>(screen, "ledActiveIndicator").ActiveColor.ToArgb());
            Assert.Equal("Transducer Block Mode", Part<Label>(screen, "labelTB").Text);

            // Button.OnClick is protected, so reflection raises the help button's Click without
            // showing the form. If the handler reaches the fake's MessageBox, that call throws and
            // fails the test with the message text.
            typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen.btnHelp, new object[] { EventArgs.Empty });
        }
    }

    [Fact]
    public void FmsReadsOfMdControlConfigAndConfigurationStatusSetTheHardware()
    {
        FakeSdkManager device = Device();
        using (AlarmTemplate screen = new AlarmTemplate())
        {
            ((ISDKModule)screen).Initialize("MenuAlarm", 1, "AccessType=Online", device);

            // Each index is read once, in this order; an index absent from the fake's replies
            // would throw.
            Assert.Equal(new uint[] { 2313, 2107, 2169 }, device.Reads);
            // With replies 2, 0x04 and 0x00, the expected result is the Advanced tier, no double
            // acting and no pressure sensor. Supply pressure low and friction high are then
            // hardware-disabled, while position deviation stays enabled.
            Assert.Equal(Config.mdStates.Advanced, Config.md);
            Assert.False(Config.bDoubleActing);
            Assert.False(Config.bPressureSensor);
            Assert.False(AlarmTemplate.statusBits[StatusBit.PRESSURE_STATUS, StatusBit.psSUPPLY_PRESSURE_LOW_ALARM].hardwareEnable);
            Assert.False(AlarmTemplate.statusBits[StatusBit.MECHANICAL_STATUS, StatusBit.msFRICTION_HIGH_ALARM].hardwareEnable);
            Assert.True(AlarmTemplate.statusBits[StatusBit.POSITIONER_STATUS, StatusBit.psPOSITION_DEVIATION_ALARM].hardwareEnable);

            // A second Initialize reads the indexes again, so these new replies show that the
            // static settings are recomputed. Reply 3 gives the Pro version text, and 0x00 and
            // 0x80 turn double acting, the pressure sensor and friction high on.
            device.Indexes[2313] = new byte[] { 3 };
            device.Indexes[2107] = new byte[] { 0x00 };
            device.Indexes[2169] = new byte[] { 0x80 };
            ((ISDKModule)screen).Initialize("MenuAlarm", 1, "AccessType=Online", device);

            Assert.Equal("MD Pro Diagnostic", screen.GetDeviceVersion());
            Assert.True(Config.bDoubleActing);
            Assert.True(Config.bPressureSensor);
            Assert.True(AlarmTemplate.statusBits[StatusBit.MECHANICAL_STATUS, StatusBit.msFRICTION_HIGH_ALARM].hardwareEnable);
        }
    }

    [Fact]
    public void OfflineStartShowsOfflineUntilTheDeviceComesOnline()
    {
        FakeSdkManager device = Device();
        using (AlarmTemplate screen = new AlarmTemplate())
        {
            ((ISDKModule)screen).Initialize("MenuAlarm", 1, "AccessType=Offline", device);

            Assert.True(SpinWait.SpinUntil(() => { Application.DoEvents(); return Part<AxiEditX>(screen, "axiEditActiveIndicator").Value == "Offline"; }, 5000));
            Assert.False(Config.bOnline);
            // Offline start makes no FMS reads, attaches no client and asks for no PublicAccess
            // IDs.
            Assert.Empty(device.Reads);
            Assert.Null(device.Client);
            Assert.DoesNotContain(enumSDKAccessType.SDKACCESS_PublicAccess, device.Accesses);

            // Going offline disables every observer the fake created. Coming back online
            // re-enables them, and in the fake that pushes each variable's current value again. If
            // no observers existed, both Assert.All checks pass trivially.
            screen.OnConnectionStatusChange("H1", enumSDKConnectionState.SDKConnectionState_Offline);
            Assert.All(device.Observers, o => Assert.False(o.Enabled));
            screen.OnConnectionStatusChange("H1", enumSDKConnectionState.SDKConnectionState_Online);
            Assert.True(Config.bOnline);
            Assert.All(device.Observers, o => Assert.True(o.Enabled));
        }
    }

    [Fact]
    public void StatusAndMaskBytesSetTheirBitsThroughTheObservers()
    {
        FakeSdkManager device = Device();
        // Status 0x05 sets two bits and mask 0xFB clears one. The test checks one bit that is set
        // and enabled, one that is set but masked, and one that is clear.
        device.Values["XDTB_MAIN[0].PARAM.POSITIONER_STATUS"] = (byte)0x05;
        device.Values["XDTB_MAIN[0].PARAM.POSITIONER_MASKING"] = (byte)0xFB;
        using (AlarmTemplate screen = new AlarmTemplate())
        {
            ((ISDKModule)screen).Initialize("MenuAlarm", 1, "AccessType=Online", device);

            // Waits until the masking byte has reached the static enable table before the
            // individual StatusBit entries are inspected.
            Assert.True(SpinWait.SpinUntil(() => { Application.DoEvents(); return AlarmTemplate.enable[StatusBit.POSITIONER_STATUS] == 0xFB; }, 5000));
            StatusBit deviation = AlarmTemplate.statusBits[StatusBit.POSITIONER_STATUS, StatusBit.psPOSITION_DEVIATION_ALARM];
            StatusBit lower = AlarmTemplate.statusBits[StatusBit.POSITIONER_STATUS, StatusBit.psSOFT_STOP_LOWER_LIMIT];
            StatusBit upper = AlarmTemplate.statusBits[StatusBit.POSITIONER_STATUS, StatusBit.psSOFT_STOP_UPPER_LIMIT];
            Assert.True(deviation.state && deviation.enable);
            Assert.True(lower.state);
            Assert.False(lower.enable);
            Assert.False(upper.state);
            Assert.Equal("Position Deviation Alarm", deviation.errorText);
        }
    }

    [Fact]
    public void BitOrderAndTheActuatorTablesTranslateDeviceCodes()
    {
        // The expected values match a bit reversal within one byte: 0x01 (bit 0) becomes 0x80 (bit
        // 7), and 0x30 (bits 4, 5) becomes 0x0C (bits 3, 2).
        Assert.Equal(0x80, AlarmTemplate.SetBitOrder(0x01));
        Assert.Equal(0x0C, AlarmTemplate.SetBitOrder(0x30));
        Assert.Equal(113, AlarmTemplate.Calculate_Act_Area(3));
        Assert.Equal(0, AlarmTemplate.Calculate_Act_Area(200));
        // The model and manufacturer lookups are instance methods, so the screen is built but
        // never initialized.
        using (AlarmTemplate screen = new AlarmTemplate())
        {
            Assert.Equal("Kammer 37", screen.getActuatorModel(12));
            Assert.Equal("Automax", screen.GetActManufacturer(3));
        }
    }
}
