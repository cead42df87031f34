/*
 * Drives the basic local interface screen, opened with function id 115 through FromTheStart,
 * against its positioner. Controls are read by name through Part and buttons are pressed through
 * Click. Each test first waits for the positioner's values to reach the switches. It then changes
 * switches, presses Apply or Retrieve, and checks the bytes the positioner holds afterwards at
 * indexes 2184 and 2107.
 */
using System.Windows.Forms;
using AxisDigitalLibrary;
using SDKTYPELIBLib;
using Xunit;
using static ScreenDevice;

public class BasicLocalInterfaceTests
{
    [Fact]
    public void SwitchesFromThePositionerAreShownFromTheStartAndAToggledSwitchIsApplied()
    {
        using (FromTheStart start = new FromTheStart())
        {
            BasicLocalInterface.BasicLocalInterface screen = start.Open<BasicLocalInterface.BasicLocalInterface>(115);
            // The switch and a non-empty gain box are awaited together, so the following checks
            // don't run before the screen has been filled.
            Assert.True(FromTheStart.Wait(() => Part<AxiSwitchToggleX>(screen, "axiSwitch_On_Off").Active && Part<TextBox>(screen, "textBoxGainPhysical").Text != ""));
            Assert.False(Part<AxiSwitchToggleX>(screen, "physicalAutoTune").Active);
            Assert.False(Part<AxiSwitchToggleX>(screen, "softwareAutoTune").Active);
            Assert.True(Part<AxiSwitchToggleX>(screen, "softwareAirAction").Active);

            Part<AxiSwitchToggleX>(screen, "softwareAutoTune").Active = true;
            Part<AxiSwitchToggleX>(screen, "axiSwitch_On_Off").Active = false;
            Click(screen, "buttonApply");

            // The write is awaited by polling the first byte of 2184 until it is 0x00; only then
            // are the full two bytes compared.
            Assert.True(FromTheStart.Wait(() => start.Value(2184)[0] == 0x00));
            Assert.Equal(new byte[] { 0x00, 0xA0 }, start.Value(2184));
            // With the on/off switch turned off, every byte of index 2107 is expected to be zero.
            Assert.Equal(new byte[] { 0x00, 0x00, 0x00, 0x00 }, start.Value(2107));
        }
    }

    [Fact]
    public void ApplyKeepsTheOtherBitsOfThePositionersControlConfig()
    {
        using (FromTheStart start = new FromTheStart())
        {
            BasicLocalInterface.BasicLocalInterface screen = start.Open<BasicLocalInterface.BasicLocalInterface>(115);
            Assert.True(FromTheStart.Wait(() => Part<AxiSwitchToggleX>(screen, "axiSwitch_On_Off").Active));
            // The positioner's value at 2107 is changed without the screen knowing. Retrieve has
            // to reread it, and the switch turning off shows that the new value has arrived.
            start.Positioner.SetValue(2107, 0, new byte[] { 0x04, 0x40, 0x00, 0x00 });
            Click(screen, "buttonRetrieve");
            Assert.True(FromTheStart.Wait(() => !Part<AxiSwitchToggleX>(screen, "axiSwitch_On_Off").Active));

            Part<AxiSwitchToggleX>(screen, "axiSwitch_On_Off").Active = true;
            Click(screen, "buttonApply");
            // Turning the switch on sets bit 0x80 of the first byte and keeps the rest: 0x04 |
            // 0x80 = 0x84, and the second byte stays 0x40.
            Assert.True(FromTheStart.Wait(() => start.Value(2107)[0] == 0x84));
            Assert.Equal(new byte[] { 0x84, 0x40, 0x00, 0x00 }, start.Value(2107));
        }
    }
}
