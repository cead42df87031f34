/*
 * Tests the health main page hosted directly on a FakeHost with function id 1 and online access.
 * One test checks that the licence panel covers the page, that no worst-health observers are
 * registered and that the licence checklists are ticked. Another pushes values through
 * ISDKObserverCallback to move the gauges and clicks each button to record the host's navigations.
 * The non-public setBlockMode is reached by reflection, and the host's recorded menu calls show
 * the order of the mode write.
 */
using System.Reflection;
using System.Windows.Forms;
using AxisAnalogLibrary;
using SDKTYPELIBLib;
using Xunit;

public class HealthMainPageTests
{
    [Fact]
    public void LowestTierShowsTheLicencePanelInsteadOfTheHealthBars()
    {
        FakeHost host = new FakeHost();
        host.Values["XDTB_MD[0].PARAM.WORST_VALVE_HEALTH"] = 100f;
        using (Control screen = new HealthMainPage.HealthMainPage())
        {
            ((ISDKModule)screen).Initialize("MenuHealth", 1, "AccessType=Online", host);

            Assert.True(screen.Controls.GetChildIndex(FakeHost.Find<Panel>(screen, "panelDisablePage")) < screen.Controls.GetChildIndex(FakeHost.Find<Panel>(screen, "panelEnablePage")));
            // No observer whose name contains WORST may be registered, even though the host holds
            // a worst valve health value.
            Assert.DoesNotContain(host.Observers, o => o.Name.Contains("WORST"));
            Assert.Equal(CheckState.Checked, FakeHost.Find<CheckedListBox>(screen, "checkedListBoxDeviceCurrentVersion").GetItemCheckState(0));
            Assert.Equal(CheckState.Checked, FakeHost.Find<CheckedListBox>(screen, "checkedListBoxDeviceMinimumRequired").GetItemCheckState(2));
            Assert.Equal(CheckState.Checked, FakeHost.Find<CheckedListBox>(screen, "checkedListBoxDTMCurrentVersion").GetItemCheckState(0));
            Assert.Equal(CheckState.Checked, FakeHost.Find<CheckedListBox>(screen, "checkedListBoxDTMMinimumRequired").GetItemCheckState(1));

            // The host is told the GUI is hosted before the button is clicked; the single recorded
            // navigation is the licence upgrade page.
            host.AnnounceHostingGui();
            FakeHost.Click(screen, "btnLicenseManagement");
            Assert.Equal(new[] { "MenuConfigurationOnline/MenuLicenseUpgradeManagementOnline" }, host.Navigations());
        }
    }

    [Fact]
    public void WorstHealthValuesDriveTheBarsAndTheButtonsOpenEachHealthPage()
    {
        FakeHost host = new FakeHost();
        using (Control screen = new HealthMainPage.HealthMainPage())
        {
            ((ISDKModule)screen).Initialize("MenuHealth", 1, "AccessType=Online", host);
            ISDKObserverCallback observers = (ISDKObserverCallback)screen;
            // As the asserts below show, handle 0 drives the valve gauges and handle 1 the
            // actuator gauges. The red gauge follows the value at 100 but stays at 0 for 42.5.
            observers.Update(0, 100f);
            observers.Update(1, 42.5f);

            Assert.Equal(100, FakeHost.Find<AxiLinearGaugeX>(screen, "LinearGauge_WorstValve").Position);
            Assert.Equal(100, FakeHost.Find<AxiLinearGaugeX>(screen, "LinearGauge_WorstValveRed").Position);
            Assert.Equal(42.5, FakeHost.Find<AxiLinearGaugeX>(screen, "LinearGauge_WorstActuator").Position);
            Assert.Equal(0, FakeHost.Find<AxiLinearGaugeX>(screen, "LinearGauge_WorstActuatorRed").Position);

            host.AnnounceHostingGui();
            foreach (string button in new[] { "buttonValve", "buttonPositioner", "buttonActuator", "buttonControl" })
            {
                FakeHost.Click(screen, button);
            }
            // Navigations are recorded in click order, one per button.
            Assert.Equal(new[] { "MenuHealth/MenuValveHealth", "MenuHealth/MenuPositionerHealth", "MenuHealth/MenuActuatorHealth", "MenuHealth/MenuControlHealth" }, host.Navigations());
        }
    }

    [Fact]
    public void SetBlockModeWritesTheTargetModeThroughTheTransducerMenu()
    {
        FakeHost host = new FakeHost();
        // The menu and the target variable are both present on the host, with null values, before
        // the screen starts.
        host.Values["XDTB_MAIN[0].HANDCRAFTED_BLOCK_NIVIEW_MENU"] = null;
        host.Values["XDTB_MAIN[0].PARAM.MODE_BLK.TARGET"] = null;
        using (Control screen = new HealthMainPage.HealthMainPage())
        {
            ((ISDKModule)screen).Initialize("MenuHealth", 1, "AccessType=Online", host);
            // setBlockMode is non-public, so it is looked up with NonPublic instance binding and
            // invoked with 128u.
            screen.GetType().GetMethod("setBlockMode", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { 128u });

            // Only the first five menu calls are compared. The menu is started, the target
            // entered, 128 written, the target left and the menu exited, in that order.
            Assert.Equal(new[] {
                "Start XDTB_MAIN[0].HANDCRAFTED_BLOCK_NIVIEW_MENU",
                "Enter XDTB_MAIN[0].PARAM.MODE_BLK.TARGET",
                "Execute XDTB_MAIN[0].PARAM.MODE_BLK.TARGET=128",
                "Exit XDTB_MAIN[0].PARAM.MODE_BLK.TARGET",
                "ExitMenu XDTB_MAIN[0].HANDCRAFTED_BLOCK_NIVIEW_MENU" }, host.MenuCalls.GetRange(0, 5));
        }
    }
}
