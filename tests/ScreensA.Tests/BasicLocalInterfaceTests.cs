using System.Windows.Forms;
using AxisDigitalLibrary;
using SDKTYPELIBLib;
using Xunit;
using static ScreenDevice;

public class BasicLocalInterfaceTests
{
    [Fact]
    public void SwitchesFromTheDeviceAreShownAndAToggledSwitchIsApplied()
    {
        ScreenDevice device = new ScreenDevice();
        device.Values["XDTB_TECH[0].PARAM.USER_INTERFACE_ACTIVE"] = null;
        device.Values["XDTB_MAIN[0].PARAM.CONTROL_CONFIG"] = null;
        device.Indexes[2183] = new byte[] { 0x80, 0xA0 };
        device.Indexes[2184] = new byte[] { 0xC0, 0x20 };
        device.Indexes[2107] = new byte[] { 0xD4 };
        using (BasicLocalInterface.BasicLocalInterface screen = new BasicLocalInterface.BasicLocalInterface())
        {
            ((ISDKModule)screen).Initialize("MenuBasicLocalInterface", 1, "AccessType=Online", device);
            device.Host("MenuBasicLocalInterface");

            Assert.False(Part<AxiSwitchToggleX>(screen, "physicalAirAction").Active);
            Assert.True(Part<AxiSwitchToggleX>(screen, "physicalCharSet").Active);
            Assert.Equal("C", Part<TextBox>(screen, "textBoxGainPhysical").Text);
            Assert.False(Part<AxiSwitchToggleX>(screen, "softwareAirAction").Active);
            Assert.False(Part<AxiSwitchToggleX>(screen, "softwareCharSet").Active);
            Assert.True(Part<AxiSwitchToggleX>(screen, "softwareAutoTune").Active);
            Assert.True(Part<AxiSwitchToggleX>(screen, "axiSwitch_On_Off").Active);

            Part<AxiSwitchToggleX>(screen, "softwareAutoTune").Active = false;
            Part<AxiSwitchToggleX>(screen, "axiSwitch_On_Off").Active = false;
            Click(screen, "buttonApply");
            Assert.Equal(new[] { "XDTB_TECH[0].PARAM.USER_INTERFACE_ACTIVE=1031", "XDTB_MAIN[0].PARAM.CONTROL_CONFIG=42" }, device.MenuWrites);

            Click(screen, "btnBack");
            Assert.Equal(new[] { "Host:MenuConfigurationOnline" }, device.Navigations());
        }
    }
}
