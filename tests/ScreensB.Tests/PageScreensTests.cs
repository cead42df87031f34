using System;
using System.Threading;
using System.Windows.Forms;
using SDKTYPELIBLib;
using ValveSightModules;
using Xunit;

public class PageScreensTests
{
    // Each page SydaTec.DDSDK1Manager starts from its SDKConf entry: the header shows the device, and at the lowest
    // tier a page behind a licence gate stays disabled.
    [Theory]
    [InlineData(typeof(FrictionToleranceSettings.FrictionToleranceSettings), false)]
    [InlineData(typeof(GALNOZO.GALNOZO), false)]
    [InlineData(typeof(LicenseUpgrade.LicenseUpgrade), true)]
    [InlineData(typeof(PartialStroke.PartialStroke), false)]
    [InlineData(typeof(PositionerHealth.PositionerHealth), false)]
    [InlineData(typeof(ValveHealth.ValveHealth), false)]
    public void OnlineStartShowsTheDeviceAndGatesThePageByTier(Type page, bool enabledAtLowestTier)
    {
        FakeHost host = new FakeHost();
        using (AlarmTemplate screen = (AlarmTemplate)Activator.CreateInstance(page))
        {
            ((ISDKModule)screen).Initialize(page.Name, 1, "AccessType=Online", host);

            Assert.True(SpinWait.SpinUntil(() => { Application.DoEvents(); return screen.XducerMode == "Auto" && screen.DeviceTagID == "PV-101"; }, 5000));
            Assert.Equal(new uint[] { 2313, 2107, 2169 }, host.Reads);
            Assert.Equal(enabledAtLowestTier, screen.Enabled);
        }
    }
}
