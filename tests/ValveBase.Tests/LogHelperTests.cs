/*
 * Sets up log4net through LogHelper, writes one AlarmLog entry, and checks that the appender's
 * file is AlarmLog.log in TEMP and exists.
 */
using System.IO;
using log4net;
using Xunit;

public class LogHelperTests
{
    [Fact]
    public void LogsGoToTheTempFolder()
    {
        LogHelper.Helper.setUpLogging();
        LogManager.GetLogger("AlarmLog").Info("alarm raised");

        string file = LogHelper.Helper.findAppender("AlarmLog");
        Assert.Equal(Path.Combine(System.Environment.GetEnvironmentVariable("TEMP"), "AlarmLog.log"), file);
        Assert.True(File.Exists(file));
    }
}
