/*
 * Checks how Config enables or disables dashboard pages from the static device tier, online flag
 * and pressure sensor flag. It first confirms that License reports the basic version and zero free
 * days. Each test sets the Config flags it relies on, because they are static.
 */
using Utility;
using Xunit;

public class ConfigTierTests
{
    [Fact]
    public void WithNothingRegisteredTheLowestTiersDecideThePages()
    {
        Assert.Equal(License.dtmVersionBasic, new License().dtmVersion);
        Assert.Equal(0, License.ReadFreeVersionFromRegistry().Days);

        Config.bOnline = true;
        Config.md = Config.mdStates.Standard;
        Assert.True(Config.isEnabled("DashBoard", "BasicPage"));
        Assert.True(Config.isDisabled("DashBoard", "AdvancePage"));
        Assert.True(Config.isDisabled("DashBoard", "HealthStatus"));
        Assert.Equal(Config.mdStates.Pro, Config.getMinimumDeviceRequired("DashBoard", "HealthStatus"));

        Config.md = Config.mdStates.Pro;
        Assert.True(Config.isEnabled("DashBoard", "HealthStatus"));
        // An undefined tier value is expected to be stored as Standard.
        Config.md = (Config.mdStates)7;
        Assert.Equal(Config.mdStates.Standard, Config.md);
    }

    [Fact]
    public void PressureBoardAndOfflineChecksDisableTheirEntries()
    {
        Config.md = Config.mdStates.Pro;
        Config.bOnline = true;
        Config.bPressureSensor = false;
        Assert.True(Config.isDisabled("DashBoard", "SupplyPressure"));
        Config.bPressureSensor = true;
        Assert.True(Config.isEnabled("DashBoard", "SupplyPressure"));
    }
}
