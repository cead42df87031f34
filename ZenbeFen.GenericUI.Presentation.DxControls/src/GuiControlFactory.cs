using System;

using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Logic;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.DxControls.Skins;
using CoDIA.Infrastructure.Logging;
using DevExpress.LookAndFeel;

namespace ZenbeFen.GenericUI.Presentation.DxControls {
    /// <summary>
    /// Creates the DevExpress-based implementation of every GUI part. Members marked virtual can be
    /// replaced by a derived factory.
    /// </summary>
    public class GuiControlFactory : IGuiControlFactory {
        /// <summary>
        /// Constructor.
        /// </summary>
        public GuiControlFactory() {
            // Registration must happen before the skin name is assigned, because the skin comes
            // from the embedded skin assembly.
            SkinManager.RegisterSkins();
            UserLookAndFeel.Default.SkinName = SkinManager.RegularSkinName;
        }

        /// <summary>
        /// Factory method for the identification area.
        /// </summary>
        public IDtmIdentificationArea CreateDtmIdentificationArea() {
            return new DtmIdentificationArea();
        }

        /// <summary>
        /// Factory method for the tabbed navigation area.
        /// </summary>
        public IDtmTabbedNavigationArea CreateDtmTabbedNavigationArea() {
            return new DtmTabbedNavigationArea();
        }

        /// <summary>
        /// Factory method for the tabbed navigation area tab page.
        /// </summary>
        public IDtmTabbedNavigationAreaTabPage CreateDtmTabbedNavigationAreaTabPage() {
            return new DtmTabbedNavigationAreaTabPage();
        }

        /// <summary>
        /// Factory method for the identification area logo button.
        /// </summary>
        public IDtmIdentificationAreaPictureBox CreateDtmIdentificationAreaPictureBox() {
            return new DtmIdentificationAreaPictureBox();
        }

        /// <summary>
        /// Factory method for the toolbar.
        /// </summary>
        public virtual IDtmToolBar CreateDtmToolBar() {
            return new DtmToolBar();
        }

        /// <summary>
        /// Factory method for the panel which contains the navigation tree.
        /// </summary>
        public IDtmNavigationArea CreateDtmNavigationArea() {
            return new DtmNavigationArea();
        }

        /// <summary>
        /// Factory method for the control which shows the navigation nodes.
        /// </summary>
        public IDtmNavigationTree CreateDtmNavigationTree() {
            return new DtmNavigationTree();
        }

        /// <summary>
        /// Factory method for the region at the bottom of the window, used for displaying a selected node's associated GUI
        /// and for displaying information about the selected node, like path, alias and commands.
        /// </summary>
        public IDtmDisplayArea CreateDtmDisplayArea() {
            return new DtmDisplayArea();
        }

        /// <summary>
        /// Factory method for the action area, at the bottom of the application window.
        /// </summary>
        public virtual IDtmActionArea CreateDtmActionArea() {
            return new DtmActionArea();
        }

        /// <summary>
        /// Factory method for the status bar, at the bottom of the application window.
        /// </summary>
        public virtual IDtmStatusBar CreateDtmStatusBar() {
            return new DtmStatusBar();
        }

        /// <summary>
        /// Presents an Unknown Value string.
        /// </summary>
        public IEddVariableUnknownValuePresenter CreateEddUnknownValuePresenter() {
            return new EddUnknownValuePresenter();
        }

        /// <summary>
        /// Factory method for the text box.
        /// </summary>
        public virtual IEddVariableTextValueEditor CreateEddTextBox() {
            return new EddTextBox();
        }

        /// <summary>
        /// Factory method for the combo box, used for presenting EDD enumeration elements.
        /// </summary>
        public virtual IEddVariableEnumeratedValueEditor CreateEddComboBox() {
            return new EddComboBox();
        }

        /// <summary>
        /// Factory method for the check list box, used for presenting EDD bit enumeration elements.
        /// </summary>
        public virtual IEddVariableBitEnumeratedValueEditor CreateEddCheckListBox() {
            return new EddCheckListBox();
        }

        /// <summary>
        /// Factory method for the variable value editor plugin.
        /// </summary>
        public IEddVariableValueEditorPlugin CreateEddVariableValueEditorPlugin() {
            return new EddVariableValueEditorPlugin();
        }

        /// <summary>
        /// Creates a picture box.
        /// </summary>
        public IEddImagePictureBox CreateEddImagePictureBox() {
            return new EddImagePictureBox();
        }

        /// <summary>
        /// Factory method for the chart control, used for displaying the EDD Chart linear data.
        /// </summary>
        public IEddChartControl CreateEddChartControl() {
            return new EddChartControl();
        }

        /// <summary>
        /// Creates a GUI graph control.
        /// </summary>
        public IEddGraphControl CreateEddGraphControl() {
            return new EddGraphControl();
        }

        /// <summary>
        /// Factory method for the grid control.
        /// </summary>
        public IEddGridControl CreateEddGridControl() {
            return new EddGridControl();
        }

        /// <summary>
        /// Factory method for the method button.
        /// </summary>
        public IEddMethodButton CreateEddMethodButton() {
            return new EddMethodButton();
        }

        /// <summary>
        /// Factory method for the method form, used for presenting EDD methods.
        /// </summary>
        public virtual IEddMethodForm CreateEddMethodForm() {
            return new EddMethodForm();
        }

        /// <summary>
        /// Factory method for the edit display button.
        /// </summary>
        public IEddEditDisplayButton CreateEddEditDisplayButton() {
            return new EddEditDisplayButton();
        }

        /// <summary>
        /// Factory method for the edit display form, used for presenting EDD edit-display items.
        /// </summary>
        public IEddEditDisplayForm CreateEddEditDisplayForm() {
            return new EddEditDisplayForm();
        }

        /// <summary>
        /// Creates a menu bar control.
        /// </summary>
        public IEddMenuBarControl CreateEddMenuBarControl() {
            // Always throws NotImplementedException, so callers must not request a menu bar from
            // this factory.
            LogDevelop.NotImplementedFail(this, "The CreateEddMenuBarControl method not implemented.");
            throw new NotImplementedException();
        }

        /// <summary>
        /// Creates a menu button.
        /// </summary>
        public IEddMenuButton CreateEddMenuButton() {
            return new EddMenuButton();
        }

        /// <summary>
        /// Creates a menu group box.
        /// </summary>
        public IEddMenuGroupBox CreateEddMenuGroupBox() {
            return new EddMenuGroupBox();
        }

        /// <summary>
        /// Creates a menu panel.
        /// </summary>
        public IEddMenuPanel CreateEddMenuPanel() {
            return new EddMenuPanel();
        }

        /// <summary>
        /// Creates a menu tab control.
        /// </summary>
        public IEddMenuTabControl CreateEddMenuTabControl() {
            return new EddMenuTabControl();
        }

        /// <summary>
        /// Creates a menu tab page.
        /// </summary>
        public IEddMenuTabPage CreateEddMenuTabPage() {
            return new EddMenuTabPage();
        }

        /// <summary>
        /// Factory method for the static text.
        /// </summary>
        public IEddStaticText CreateEddStaticText() {
            return new EddStaticText();
        }

        /// <summary>
        /// Creates the plugin host.
        /// </summary>
        public IGuiPluginHost CreatePluginHost() {
            // Returns the plain host; CreateEddVariableValueEditorPlugin returns the host that
            // forwards editor members.
            return new DtmPluginHost();
        }

        /// <summary>
        /// Creates a panel.
        /// </summary>
        public virtual IGuiPanel CreatePanel() {
            return new Controls.GuiPanel();
        }

        /// <summary>
        /// Creates a splitter.
        /// </summary>
        public virtual IGuiSplitter CreateSplitter() {
            return new Controls.GuiSplitter();
        }

        /// <summary>
        /// Creates a button.
        /// </summary>
        public IGuiButton CreateButton() {
            return new Controls.GuiButton();
        }

        /// <summary>
        /// Creates a picture box.
        /// </summary>
        public virtual IGuiPictureBox CreatePictureBox() {
            return new Controls.GuiPictureBox();
        }

        /// <summary>
        /// Creates a label.
        /// </summary>
        public virtual IGuiLabel CreateLabel() {
            return new Controls.GuiLabel();
        }

        /// <summary>
        /// Creates the tab control's pages navigator '<IGuiTabControlPagesNavigator>' object.
        /// </summary>
        public IGuiTabControlPagesNavigator CreateTabControlPagesNavigator() {
            return new Controls.GuiTabControlPagesNavigator();
        }

        /// <summary>
        /// Creates the wizard's pages navigator '<IGuiTabControlPagesNavigator>' object.
        /// </summary>
        public IGuiTabControlPagesNavigator CreateWizardPagesNavigator() {
            return new Controls.GuiWizardPagesNavigator();
        }

        /// <summary>
        /// Creates an online protection mechanism class, which prevents the parameters of the same DUT from being accessed
        /// simultaneously from multiple instances of the same GUI constellation.
        /// </summary>
        public IDtmOnlineProtector CreateDtmOnlineProtector() {
            return new DtmOnlineProtector();
        }
    }
}
