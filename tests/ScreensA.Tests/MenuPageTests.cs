/*
 * Covers the menu pages that only route to other pages, plus the alarm status page. Each screen is
 * initialized on a ScreenDevice under a module id and access type. The device then sends that
 * module a hosting notification from "Host". Buttons are clicked through reflection, and the
 * navigation requests the screen sends are compared in order as "target:path" strings.
 */
using System.Threading;
using AxisAnalogLibrary;
using SDKTYPELIBLib;
using Xunit;
using static ScreenDevice;

public class MenuPageTests
{
    [Fact]
    public void AlarmMainPageSendsItsThreeNavigationsToTheHost()
    {
        ScreenDevice device = new ScreenDevice();
        using (AlarmMainPage.AlarmMainPage screen = new AlarmMainPage.AlarmMainPage())
        {
            ((ISDKModule)screen).Initialize("MenuAlarm", 1, "AccessType=Online", device);
            // Host must follow Initialize, since it looks up the receiver the screen registered
            // under this id; the expected paths then target "Host", the notifying module.
            device.Host("MenuAlarm");
            Click(screen, "btnStatus");
            Click(screen, "btnAnnunciator");
            Click(screen, "btnConfiguration");

            Assert.Equal(new[] { "Host:MenuAlarm/MenuAlarmStatus", "Host:MenuAlarm/MenuAlarmAnnunciators", "Host:MenuAlarm/MenuAlarmConfiguration" }, device.Navigations());
        }
    }

    [Fact]
    public void CalibrationPageSendsItsTwoNavigationsToTheHost()
    {
        ScreenDevice device = new ScreenDevice();
        using (Calibration.Calibration screen = new Calibration.Calibration())
        {
            ((ISDKModule)screen).Initialize("MenuCalibration", 1, "AccessType=Online", device);
            device.Host("MenuCalibration");
            Click(screen, "btnActuator");
            Click(screen, "btnStroke");

            // Order of the expected list follows the click order, since Navigations keeps messages
            // in the order they were sent.
            Assert.Equal(new[] { "Host:MenuCalibration/MenuActuatorStrokeFriction", "Host:MenuCalibration/MenuStroke" }, device.Navigations());
        }
    }

    [Fact]
    public void ConfigurationPageOnlineNavigatesToTheOnlinePages()
    {
        ScreenDevice device = new ScreenDevice();
        using (Configuration.Configuration screen = new Configuration.Configuration())
        {
            ((ISDKModule)screen).Initialize("MenuConfigurationOnline", 1, "AccessType=Online", device);
            device.Host("MenuConfigurationOnline");
            foreach (string button in new[] { "btnChar", "btnLicenseManagement", "btnLicense", "btnConfigurationWizard", "btnBasic" })
            {
                // Online, each button is expected to be enabled before it is clicked; the paths
                // all end in the online variants.
                Assert.True(Part<System.Windows.Forms.Button>(screen, button).Enabled);
                Click(screen, button);
            }

            Assert.Equal(new[] {
                "Host:MenuConfigurationOnline/MenuStrokeCharacterizationOnline",
                "Host:MenuConfigurationOnline/MenuLicenseUpgradeManagementOnline",
                "Host:MenuConfigurationOnline/MenuLicenseUpgrade",
                "Host:MenuConfigurationOnline/MenuConfigurationWizard",
                "Host:MenuConfigurationOnline/MenuBasicLocalInterface" }, device.Navigations());
        }
    }

    [Fact]
    public void ConfigurationPageOfflineDisablesTheOnlineOnlyPages()
    {
        ScreenDevice device = new ScreenDevice();
        using (Configuration.Configuration screen = new Configuration.Configuration())
        {
            ((ISDKModule)screen).Initialize("MenuConfigurationOffline", 1, "AccessType=Offline", device);
            device.Host("MenuConfigurationOffline");

            Assert.False(Part<System.Windows.Forms.Button>(screen, "btnLicense").Enabled);
            Assert.False(Part<System.Windows.Forms.Button>(screen, "btnConfigurationWizard").Enabled);
            Assert.False(Part<System.Windows.Forms.Button>(screen, "btnBasic").Enabled);
            // Only the two buttons that remain enabled are clicked, and their paths switch to the
            // Offline variants.
            Click(screen, "btnChar");
            Click(screen, "btnLicenseManagement");
            Assert.Equal(new[] {
                "Host:MenuConfigurationOffline/MenuStrokeCharacterizationOffline",
                "Host:MenuConfigurationOffline/MenuLicenseUpgradeManagementOffline" }, device.Navigations());
        }
    }

    [Fact]
    public void AlarmStatusPageShowsTheActiveAlarmOfTheDevice()
    {
        ScreenDevice device = new ScreenDevice();
        // Seeds the value the status page observes; the page is expected to show the code with its
        // description text.
        device.Values["XDTB_MAIN[0].PARAM.BLINK_CODE"] = (byte)40;
        using (AlarmStatus.AlarmStatus screen = new AlarmStatus.AlarmStatus())
        {
            ((ISDKModule)screen).Initialize("MenuAlarmStatus", 1, "AccessType=Online", device);

            AxiEditX alarm = Part<AxiEditX>(screen, "axiEditActiveIndicator");
            // The text arrives through the attribute observer, so it is polled rather than
            // asserted right after Initialize.
            Assert.True(FromTheStart.Wait(() => alarm.Value == "40 - Supply Pressure Low Alarm"));
            // Client comes from the base fake; the test expects the screen itself to be recorded
            // there after Initialize.
            Assert.Same(screen, device.Client);
        }
    }
}
