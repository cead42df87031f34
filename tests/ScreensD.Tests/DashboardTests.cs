/*
 * Tests the dashboard against a ScreenDevice seeded with live values. One test checks the readings
 * shown, a setpoint written out of service, and navigation to valve health. The other checks that
 * an out-of-range entry, or any entry after a switch to mode 0x08, writes nothing. Later updates
 * are pushed straight through the screen's observer callback.
 */
using System.Reflection;
using System.Windows.Forms;
using AxisAnalogLibrary;
using SDKTYPELIBLib;
using Xunit;
using static ScreenDevice;

public class DashboardTests
{
    /// <summary>
    /// The setpoint variable the screen writes when Enter is pressed.
    /// </summary>
    private const string Command = "XDTB_MAIN[0].PARAM.FINAL_VALUE.VALUE";

    /// <summary>
    /// Seeds position 42.5, setpoint 40, alert limits 10 to 90 and node address 20. The two
    /// user-interface values differ, so the screen marks them.
    /// </summary>
    private static ScreenDevice Valve(byte mode)
    {
        ScreenDevice device = new ScreenDevice();
        device.Values["XDTB_MAIN[0].PARAM.MODE_BLK.ACTUAL"] = mode;
        device.Values["XDTB_MAIN[0].PARAM.FINAL_POSITION_VALUE.VALUE"] = 42.5f;
        device.Values[Command] = 40f;
        device.Values["XDTB_MAIN[0].PARAM.POS_ALERT_HI"] = 90f;
        device.Values["XDTB_MAIN[0].PARAM.POS_ALERT_LO"] = 10f;
        device.Values["XDTB_MAIN[0].PARAM.PRESSURE_SUPPLY"] = 80f;
        device.Values["XDTB_MAIN[0].PARAM.PRESSURE_UNITS"] = (byte)6;
        // The unit choices the screen reads through the QDDN_ITEMS attribute, keyed as
        // "name/attribute".
        device.Values["XDTB_MAIN[0].PARAM.PRESSURE_UNITS/" + enumSDKStdAttributeObserver.QDDN_ITEMS] = new[] { "6:psi", "7:bar" };
        device.Values["__DDC_ADDONS.0.NODE_ADDRESS"] = (ushort)20;
        device.Values["XDTB_TECH[0].PARAM.USER_INTERFACE_INSTANT"] = (ushort)0x01;
        device.Values["XDTB_TECH[0].PARAM.USER_INTERFACE_ACTIVE"] = (ushort)0x00;
        return device;
    }

    /// <summary>
    /// Sets the text and raises OnKeyPress with a carriage return, as pressing Enter in the box
    /// would.
    /// </summary>
    private static void Enter(Control screen, string text)
    {
        TextBox box = Part<TextBox>(screen, "axiAnalogDisplayXCommand");
        box.Text = text;
        typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyPressEventArgs('\r') });
    }

    [Fact]
    public void DashboardShowsTheLiveValuesAndWritesTheSetpointOutOfService()
    {
        ScreenDevice device = Valve(0x80);
        using (Dashboard.Dashboard screen = new Dashboard.Dashboard())
        {
            ((ISDKModule)screen).Initialize("MenuDashboard", 1, "AccessType=Online", device);
            device.Host("MenuDashboard");
            ((ISDKObserverCallback)screen).Update(12, 87.456f);

            Assert.Equal("42.5", Part<TextBox>(screen, "axiAnalogDisplayXPosition").Text);
            Assert.Equal("40", Part<TextBox>(screen, "axiAnalogDisplayXCommand").Text);
            // Handle 12 is the one the screen routes to supply pressure, and 87.456 is shown to
            // two decimals.
            Assert.Equal("87.46", Part<TextBox>(screen, "textBoxPressureSupply").Text);
            // Mode 0x80 shows as OOS.
            Assert.Equal("OOS", Part<AxiEditX>(screen, "axiEditXXducerMode").Value);
            // Node address 20 is shown in decimal and in hex, as 0x14.
            Assert.Equal("20/0x14", Part<AxiEditX>(screen, "axiEditXNodeAddress").Value);
            Assert.Equal("X", Part<AxiEditX>(screen, "axiEditDipSwitchedDiffer").Value);
            AxiLinearGaugeX gauge = Part<AxiLinearGaugeX>(screen, "axiLinearGaugeXFinalValue");
            // The gauge limits come from the position alerts.
            Assert.Equal(90, gauge.CurrentMax);
            Assert.Equal(10, gauge.CurrentMin);

            Enter(screen, "55");
            // Out of service, 55 is written once and the gauge moves to it.
            Assert.Equal(new[] { Command + "=55" }, device.MenuWrites);
            Assert.Equal(55, gauge.Position);

            Click(screen, "buttonValveHealth");
            Assert.Equal(new[] { "Host:MenuHealth/MenuValveHealth" }, device.Navigations());
        }
    }

    [Fact]
    public void DashboardRefusesASetpointOutOfRangeOrInService()
    {
        ScreenDevice device = Valve(0x80);
        using (Dashboard.Dashboard screen = new Dashboard.Dashboard())
        {
            ((ISDKModule)screen).Initialize("MenuDashboard", 1, "AccessType=Online", device);
            // 150 is refused while the block is out of service. Handle 0 then brings mode 0x08, so
            // 55 is refused as well.
            Enter(screen, "150");
            ((ISDKObserverCallback)screen).Update(0, (byte)0x08);
            Enter(screen, "55");
            Assert.Empty(device.MenuWrites);
            // The gauge keeps the seeded setpoint of 40.
            Assert.Equal(40, Part<AxiLinearGaugeX>(screen, "axiLinearGaugeXFinalValue").Position);
        }
    }
}
