/*
 * Starts the EDD user interface inside a shown form against a fake SDK manager that holds a
 * two-level menu. The tests then check the controls it lays out, the root menu in the navigation
 * tree, and the lock shown when there is no connection. Each test builds its own device and form
 * and disposes both.
 */
using System.Linq;
using System.Windows.Forms;
using SDKTYPELIBLib;
using Xunit;
using ZenbeFen.GenericUI.Logic.Components;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.iDTM_FF_EddUI_JALTELIN_ME_001;

public class EddUserInterfaceTests
{
    /// <summary>
    /// Sets up a root menu labelled Device with one item row naming process_menu as a cascade menu,
    /// plus process_menu itself with a label; the root name must match the RootMenu init string
    /// used in Start.
    /// </summary>
    private static FakeSdkManager Device()
    {
        FakeSdkManager sdk = new FakeSdkManager();
        sdk.Add("device_root_menu",
            enumSDKStdAttributeObserver.SDK_STD_OBSV_LABEL, "Device",
            enumSDKStdAttributeObserver.SDK_STD_OBSV_MENU_ITEMS, new object[,] { { "process_menu", 0, (int)enumSDKDDMenuItemType.SDKDDMI_CASCADE_MENU } });
        sdk.Add("process_menu", enumSDKStdAttributeObserver.SDK_STD_OBSV_LABEL, "Process");
        return sdk;
    }

    /// <summary>
    /// Docks the interface in the form and shows the form before addressing it as an SDK module. It
    /// then reports the connection state and language before calling Initialize with the root menu
    /// and the SDK manager. The connection state defaults to connected.
    /// </summary>
    private static DtmUserInterface Start(Form form, FakeSdkManager sdk, enumSDKConnectionState state = enumSDKConnectionState.SDKCS_CONNECTED)
    {
        DtmUserInterface ui = new DtmUserInterface();
        ui.Dock = DockStyle.Fill;
        form.Controls.Add(ui);
        form.Show();
        ((ISDKModule)ui).OnConnectionStatusChange("FF", state);
        ((ISDKModule)ui).OnLanguageIDChange("en");
        ((ISDKModule)ui).Initialize("EddUi", 1, "RootMenu=device_root_menu", sdk);
        // Handles window messages queued during start-up before the tests look at the controls.
        Application.DoEvents();
        return ui;
    }

    [Fact]
    public void UserInterfaceIsLaidOutWithItsAreasFromTheLayout()
    {
        using (Form form = new Form())
        using (DtmUserInterface ui = Start(form, Device()))
        {
            Assert.IsAssignableFrom<IDtmIdentificationArea>(ui.Controls["DtmIdentificationArea"]);
            Assert.IsAssignableFrom<IDtmToolBar>(ui.Controls["DtmToolBar"]);
            Assert.IsAssignableFrom<IDtmNavigationArea>(ui.Controls["DtmNavigationArea"]);
            Assert.IsAssignableFrom<IDtmDisplayArea>(ui.Controls["DtmDisplayArea"]);
            Assert.IsAssignableFrom<IDtmActionArea>(ui.Controls["DtmActionArea"]);
            Assert.IsAssignableFrom<IDtmStatusBar>(ui.Controls["DtmStatusBar"]);
            Assert.Equal(DockStyle.Left, ui.Controls["DtmNavigationAreaSplitter"].Dock);
        }
    }

    [Fact]
    public void ModuleStartedLike066ShowsTheRootMenuInTheNavigationTree()
    {
        FakeSdkManager sdk = Device();
        using (Form form = new Form())
        using (DtmUserInterface ui = Start(form, sdk))
        {
            IEddManagedMenuItem root = ui.DtmRootMenuManager.RootMenuItem;
            Assert.Equal("device_root_menu", ((EddManagedMenuItem)root).Entity.EntityRef.EntityName);
            // The single child item comes from the menu items attribute of the root menu.
            Assert.Equal("process_menu", ((EddManagedMenuItem)Assert.Single(root.ChildItems)).Entity.EntityRef.EntityName);

            IDtmNavigationArea navigation = (IDtmNavigationArea)ui.Controls["DtmNavigationArea"];
            IDtmNavigationTree tree = Assert.Single(navigation.NavigationTrees);
            Assert.Same(root, tree.RootItem);
        }
    }

    [Fact]
    public void WithoutConnectionTheInterfaceIsLockedUnderTheNoConnectionImage()
    {
        using (Form form = new Form())
        using (DtmUserInterface ui = Start(form, Device(), enumSDKConnectionState.SDKCS_DISCONNECTED))
        {
            IDtmOnlineProtector protector = Assert.Single(ui.Controls.OfType<IDtmOnlineProtector>());
            Assert.IsAssignableFrom<System.Drawing.Image>(protector.Content);
            // A disconnected start leaves the interface at lock level 1, with an image as the
            // protector's content.
            Assert.Equal(1, ui.GuiLockLevel);
        }
    }
}
