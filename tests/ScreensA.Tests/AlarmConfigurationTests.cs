using AxVSFlex8L;
using SDKTYPELIBLib;
using Xunit;
using static ScreenDevice;

public class AlarmConfigurationTests
{
    private static ScreenDevice Masks()
    {
        ScreenDevice device = new ScreenDevice();
        device.Indexes[0x7E1] = new byte[] { 0x00 };
        foreach (uint index in new uint[] { 0x7E3, 0x90B, 0x874, 0x87C, 0x876 })
            device.Indexes[index] = new byte[] { 0xFF };
        return device;
    }

    private static int Row(AxVSFlexGrid grid, string code)
    {
        for (int row = 0; row < grid.Rows; row++)
            if (grid.get_TextMatrix(row, 0) == code) return row;
        return -1;
    }

    [Fact]
    public void DisablingAnAlarmWritesItsMaskBack()
    {
        ScreenDevice device = Masks();
        using (AlarmConfiguration.AlarmConfiguration screen = new AlarmConfiguration.AlarmConfiguration())
        {
            ((ISDKModule)screen).Initialize("MenuAlarmConfiguration", 1, "AccessType=Online", device);
            device.Host("MenuAlarmConfiguration");
            AxVSFlexGrid grid = Part<AxVSFlexGrid>(screen, "axVSFlexGridAlarmList");
            int deviation = Row(grid, "8");
            Assert.Equal("ISENABLED", grid.get_TextMatrix(deviation, 2));
            Assert.Equal("Position Deviation Alarm", grid.get_TextMatrix(deviation, 1));

            grid.set_IsSelected(deviation, true);
            Click(screen, "btnDisable");
            Assert.Equal("ISDISABLED", grid.get_TextMatrix(deviation, 2));
            Click(screen, "Apply");

            Assert.Equal(new uint[] { 0x7E1, 0x7E3, 0x90B, 0x874, 0x87C, 0x876 }, device.FmsWrites);
            Assert.Equal(new byte[] { 0x7F }, device.Indexes[0x7E3]);
            Assert.Equal(new byte[] { 0x00 }, device.Indexes[0x7E1]);
            Assert.Equal("ISDISABLED", grid.get_TextMatrix(Row(grid, "8"), 2));
            Click(screen, "btnBack");
            Assert.Equal(new[] { "Host:MenuAlarm" }, device.Navigations());
        }
    }

    [Fact]
    public void AGroupTheDeviceDidNotAnswerIsNotWritten()
    {
        ScreenDevice device = Masks();
        device.Indexes.Remove(0x90B);
        using (AlarmConfiguration.AlarmConfiguration screen = new AlarmConfiguration.AlarmConfiguration())
        {
            ((ISDKModule)screen).Initialize("MenuAlarmConfiguration", 1, "AccessType=Online", device);
            AxVSFlexGrid grid = Part<AxVSFlexGrid>(screen, "axVSFlexGridAlarmList");
            Assert.Equal(-1, Row(grid, "20"));

            Click(screen, "Apply");
            Assert.Equal(new uint[] { 0x7E1, 0x7E3, 0x874, 0x87C, 0x876 }, device.FmsWrites);
        }
    }
}
