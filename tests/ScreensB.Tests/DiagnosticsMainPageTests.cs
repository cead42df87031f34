/*
 * Tests the diagnostics main page on a FakeHost. It checks the mode text and NVRAM count shown
 * after Initialize, which buttons are enabled, the exact DD menu call sequence the mode switch
 * issues, and the navigation paths the buttons send once the hosting GUI has announced itself.
 * Each test starts from the values seeded by Device.
 */
using System.Windows.Forms;
using SDKTYPELIBLib;
using Xunit;

public class DiagnosticsMainPageTests
{
    /// <summary>
    /// Entries with null values exist only so that lookups of those keys find something; the cycle
    /// count is a uint, and the page is expected to show it as "1234".
    /// </summary>
    private static FakeHost Device()
    {
        FakeHost host = new FakeHost();
        host.Values["XDTB_TECH[0].PARAM.NVRAM_WRITE_CYCLES"] = 1234u;
        host.Values["XDTB_TECH[0].HANDCRAFTED_BLOCK_NIVIEW_MENU"] = null;
        host.Values["XDTB_MAIN[0].PARAM.MODE_BLK.TARGET"] = null;
        return host;
    }

    [Fact]
    public void OnlineShowsModeAndNvramSwitchesToOosAndNavigates()
    {
        FakeHost host = Device();
        using (Control screen = new DiagnosticsMainPage.DiagnosticsMainPage())
        {
            ((ISDKModule)screen).Initialize("MenuDiagnosticsOnline", 1, "AccessType=Online", host);

            // With the seeded mode value 8, the page is expected to read "Auto Mode".
            Assert.Equal("Auto Mode", FakeHost.Find<TextBox>(screen, "ModeBlockTextBox").Text);
            Assert.Equal("1234", FakeHost.Find<TextBox>(screen, "NVRAMWriteCyclesTextBox").Text);
            Assert.True(FakeHost.Find<Button>(screen, "buttonSwitchTransducerBlockMode").Enabled);
            // The lowest tier (Basic DTM, Standard device) leaves the licensed tests off.
            Assert.False(FakeHost.Find<Button>(screen, "btnGALNOZOTest").Enabled);
            Assert.False(FakeHost.Find<Button>(screen, "btnTrends").Enabled);
            Assert.False(FakeHost.Find<Button>(screen, "btnPartialStroke").Enabled);

            // From Auto, the switch is expected to run one full menu transaction that writes 128
            // to the target mode, in exactly this order: start, enter, execute, exit, exit menu.
            FakeHost.Click(screen, "buttonSwitchTransducerBlockMode");
            Assert.Equal(new[] {
                "Start XDTB_TECH[0].HANDCRAFTED_BLOCK_NIVIEW_MENU",
                "Enter XDTB_MAIN[0].PARAM.MODE_BLK.TARGET",
                "Execute XDTB_MAIN[0].PARAM.MODE_BLK.TARGET=128",
                "Exit XDTB_MAIN[0].PARAM.MODE_BLK.TARGET",
                "ExitMenu XDTB_TECH[0].HANDCRAFTED_BLOCK_NIVIEW_MENU" }, host.MenuCalls);

            // The screen only knows where to send navigations after this notification, so it comes
            // before the clicks.
            host.AnnounceHostingGui();
            // Clicks go straight to OnClick, so the buttons asserted disabled above still run
            // their handlers, and their navigations are expected too.
            foreach (string button in new[] { "btnStepSignature", "btnRampTestSignature", "btnGALNOZOTest", "btnTrends", "btnPartialStroke" })
            {
                FakeHost.Click(screen, button);
            }
            Assert.Equal(new[] {
                "MenuDiagnosticsOnline/MenuStepTestOnline",
                "MenuDiagnosticsOnline/MenuRampTestOnline",
                "MenuDiagnosticsOnline/MenuGALNOZOOnline",
                "MenuDiagnosticsOnline/MenuTrendsOnline",
                "MenuDiagnosticsOnline/MenuPartialStrokeOnline" }, host.Navigations());
        }
    }

    [Fact]
    public void OutOfServiceSwitchesBackToAutoAndOfflineLocksTheSwitch()
    {
        FakeHost host = Device();
        // 8 | 128 is 136; with both bits set, the page is expected to show "Out Of Service".
        host.Values["XDTB_MAIN[0].PARAM.MODE_BLK.ACTUAL"] = (byte)(8 | 128);
        using (Control screen = new DiagnosticsMainPage.DiagnosticsMainPage())
        {
            ((ISDKModule)screen).Initialize("MenuDiagnosticsOnline", 1, "AccessType=Online", host);
            Assert.Equal("Out Of Service", FakeHost.Find<TextBox>(screen, "ModeBlockTextBox").Text);
            host.Values["XDTB_MAIN[0].PARAM.MODE_BLK.ACTUAL"] = (byte)128;
            ((ISDKObserverCallback)screen).Update(0, (byte)128);
            FakeHost.Click(screen, "buttonSwitchTransducerBlockMode");
            // Contains rather than Equal, because MenuCalls keeps every call made on this host.
            Assert.Contains("Execute XDTB_MAIN[0].PARAM.MODE_BLK.TARGET=8", host.MenuCalls);
        }
        // A second screen reuses the same host offline; no navigation was sent before, so the step
        // test path is the first entry.
        using (Control screen = new DiagnosticsMainPage.DiagnosticsMainPage())
        {
            ((ISDKModule)screen).Initialize("MenuDiagnosticsOffline", 1, "AccessType=Offline", host);
            // Offline, the mode switch is expected to be disabled.
            Assert.False(FakeHost.Find<Button>(screen, "buttonSwitchTransducerBlockMode").Enabled);
            host.AnnounceHostingGui();
            FakeHost.Click(screen, "btnStepSignature");
            Assert.Equal("MenuDiagnosticsOffline/MenuStepTestOffline", host.Navigations()[0]);
        }
    }
}
