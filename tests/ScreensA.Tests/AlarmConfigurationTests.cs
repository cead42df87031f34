/*
 * Drives the alarm configuration screen two ways. Three tests open it through FromTheStart against
 * the simulated positioner and wait for the grid to fill. One test initializes it directly on a
 * ScreenDevice whose FMS index table is seeded by Masks. Each test selects alarm rows by their
 * code in column 0, clicks Enable and Apply through ScreenDevice.Click, and checks what was
 * written to the device and what the grid reads back.
 */
using System.Windows.Forms;
using AxVSFlex8L;
using SDKTYPELIBLib;
using Xunit;
using static ScreenDevice;

public class AlarmConfigurationTests
{
    /// <summary>
    /// Seeds 0x7E1 with 0x00 and five more indexes with 0xFF; a read of any index missing here
    /// fails in ScreenDevice, so removing one makes that group unanswered.
    /// </summary>
    private static ScreenDevice Masks()
    {
        ScreenDevice device = new ScreenDevice();
        device.Indexes[0x7E1] = new byte[] { 0x00 };
        foreach (uint index in new uint[] { 0x7E3, 0x90B, 0x874, 0x87C, 0x876 })
            device.Indexes[index] = new byte[] { 0xFF };
        return device;
    }

    /// <summary>
    /// Linear scan of column 0 that returns the first row whose text equals the code, or -1 when no
    /// row matches; the header row 0 is scanned too.
    /// </summary>
    private static int Row(AxVSFlexGrid grid, string code)
    {
        for (int row = 0; row < grid.Rows; row++)
            if (grid.get_TextMatrix(row, 0) == code) return row;
        return -1;
    }

    [Fact]
    public void AnAlarmEnabledFromTheStartIsWrittenToThePositionerAndReadBack()
    {
        using (FromTheStart start = new FromTheStart())
        {
            AlarmConfiguration.AlarmConfiguration screen = start.Open<AlarmConfiguration.AlarmConfiguration>(112);
            AxVSFlexGrid grid = Part<AxVSFlexGrid>(screen, "axVSFlexGridAlarmList");
            // Both alarm rows must be present before any row index is used, since the grid fills
            // after the screen opens.
            Assert.True(FromTheStart.Wait(() => Row(grid, "8") >= 0 && Row(grid, "40") >= 0));
            Assert.Equal("ISDISABLED", grid.get_TextMatrix(Row(grid, "8"), 2));

            grid.set_IsSelected(Row(grid, "8"), true);
            Click(screen, "btnEnable");
            Click(screen, "Apply");

            // The write reaches the positioner asynchronously, so byte 0 of 0x7E3 is polled until
            // it becomes 0x80, while 0x7E1 must keep its 0x00.
            Assert.True(FromTheStart.Wait(() => start.Value(0x7E3)[0] == 0x80));
            Assert.Equal(new byte[] { 0x00 }, start.Value(0x7E1));
            // The ISENABLED state appears only after Apply's read-back repopulates the grid, so it
            // is polled rather than asserted once.
            Assert.True(FromTheStart.Wait(() => Row(grid, "8") >= 0 && grid.get_TextMatrix(Row(grid, "8"), 2) == "ISENABLED"));
        }
    }

    [Fact]
    public void TheAlarmsReadAfterApplyReachTheGridOnItsWindowsThread()
    {
        using (FromTheStart start = new FromTheStart())
        {
            AlarmConfiguration.AlarmConfiguration screen = start.Open<AlarmConfiguration.AlarmConfiguration>(112);
            AxVSFlexGrid grid = Part<AxVSFlexGrid>(screen, "axVSFlexGridAlarmList");
            Assert.True(FromTheStart.Wait(() => Row(grid, "8") >= 0 && Row(grid, "40") >= 0));
            // The row count before Apply is the target for the wait below: the read-back is over
            // when the grid has the same number of rows again.
            int rows = grid.Rows;

            // As on Windows, a control's handle may be used on its own thread only: the grid repaints on each call.
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                Click(screen, "Apply");
                Assert.True(FromTheStart.Wait(() => grid.Rows == rows));
            }
            finally
            {
                // The flag is static and applies to the whole process, so it is turned off again
                // even when the wait throws; otherwise it would stay on for the tests that run
                // after this one.
                Control.CheckForIllegalCrossThreadCalls = false;
            }
        }
    }

    [Fact]
    public void ApplyKeepsTheHeaderRowAndLeavesNoAlarmSelected()
    {
        using (FromTheStart start = new FromTheStart())
        {
            AlarmConfiguration.AlarmConfiguration screen = start.Open<AlarmConfiguration.AlarmConfiguration>(112);
            AxVSFlexGrid grid = Part<AxVSFlexGrid>(screen, "axVSFlexGridAlarmList");
            Assert.True(FromTheStart.Wait(() => Row(grid, "8") >= 0 && Row(grid, "40") >= 0));
            // The row count and the header text are captured so that the state after the reload
            // can be compared with the state before Apply.
            int rows = grid.Rows;
            string header = grid.get_TextMatrix(0, 0);

            grid.set_IsSelected(Row(grid, "40"), true);
            Click(screen, "btnEnable");
            Click(screen, "Apply");

            Assert.True(FromTheStart.Wait(() => grid.Rows == rows && grid.get_TextMatrix(Row(grid, "40"), 2) == "ISENABLED"));
            Assert.Equal(header, grid.get_TextMatrix(0, 0));
            // After the reload, exactly one fixed header row and no selected rows are expected.
            Assert.Equal(1, grid.FixedRows);
            Assert.Equal(0, grid.SelectedRows);
        }
    }

    [Fact]
    public void AGroupTheDeviceDidNotAnswerIsNotWritten()
    {
        ScreenDevice device = Masks();
        // Without 0x90B, the read of that group ends with an error status, and its alarm (code 20)
        // is expected to be missing from the grid.
        device.Indexes.Remove(0x90B);
        using (AlarmConfiguration.AlarmConfiguration screen = new AlarmConfiguration.AlarmConfiguration())
        {
            ((ISDKModule)screen).Initialize("MenuAlarmConfiguration", 1, "AccessType=Online", device);
            AxVSFlexGrid grid = Part<AxVSFlexGrid>(screen, "axVSFlexGridAlarmList");
            Assert.Equal(-1, Row(grid, "20"));

            Click(screen, "Apply");
            // The writes are expected in exactly this order, and 0x90B must not appear among them.
            Assert.Equal(new uint[] { 0x7E1, 0x7E3, 0x874, 0x87C, 0x876 }, device.FmsWrites);
        }
    }
}
