/*
 * Factory through which the generic UI obtains its controls, so a GUI library plugs in by
 * implementing this one interface. Its creation methods cover DTM frame areas, EDD value editors
 * and presenters, charts, graphs and grids, method and edit-display buttons and forms, menu
 * containers, a plugin host, plain controls and page navigators. No method takes arguments, so
 * every control is configured after it is returned, for example through the Initialize methods on
 * forms and plugin hosts.
 */
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Presentation
{
	public interface IGuiControlFactory
	{
        /// <summary>
        /// Frame-level areas of the DTM window: identification, tabbed and tree navigation,
        /// toolbar, display, action and status areas.
        /// </summary>
        IDtmIdentificationArea CreateDtmIdentificationArea();
        IDtmTabbedNavigationArea CreateDtmTabbedNavigationArea();
        IDtmTabbedNavigationAreaTabPage CreateDtmTabbedNavigationAreaTabPage();
		IDtmIdentificationAreaPictureBox CreateDtmIdentificationAreaPictureBox();
        IDtmToolBar CreateDtmToolBar();
        IDtmNavigationArea CreateDtmNavigationArea();
        IDtmNavigationTree CreateDtmNavigationTree();
        IDtmDisplayArea CreateDtmDisplayArea();
        IDtmActionArea CreateDtmActionArea();
        IDtmStatusBar CreateDtmStatusBar();


        /// <summary>
        /// Presenters and editors for EDD variables: a presenter for unknown values, a text box for
        /// string, numeric and date values, a combo box for enumerated values, a check list for
        /// bit-enumerated values, and a plugin-based editor.
        /// </summary>
        IEddVariableUnknownValuePresenter CreateEddUnknownValuePresenter();
        IEddVariableTextValueEditor CreateEddTextBox();
        IEddVariableEnumeratedValueEditor CreateEddComboBox();
        IEddVariableBitEnumeratedValueEditor CreateEddCheckListBox();
        IEddVariableValueEditorPlugin CreateEddVariableValueEditorPlugin();
        IEddImagePictureBox CreateEddImagePictureBox();
		IEddChartControl CreateEddChartControl();
		IEddGraphControl CreateEddGraphControl();
		IEddGridControl CreateEddGridControl();
        /// <summary>
        /// Buttons and the forms they pair with, for methods and for edit displays; the forms are
        /// set up afterwards through their Initialize methods.
        /// </summary>
        IEddMethodButton CreateEddMethodButton();
        IEddMethodForm CreateEddMethodForm();
        IEddEditDisplayButton CreateEddEditDisplayButton();
        IEddEditDisplayForm CreateEddEditDisplayForm();
        /// <summary>
        /// Containers that lay out EDD menus: bar, button, group box, panel, tab control and tab
        /// page.
        /// </summary>
        IEddMenuBarControl CreateEddMenuBarControl();
        IEddMenuButton CreateEddMenuButton();
        IEddMenuGroupBox CreateEddMenuGroupBox();
        IEddMenuPanel CreateEddMenuPanel();
        IEddMenuTabControl CreateEddMenuTabControl();
        IEddMenuTabPage CreateEddMenuTabPage();
		IEddStaticText CreateEddStaticText();

        /// <summary>
        /// Host for plugin controls, bound later to a bridge, a plugin object and a plugin name
        /// through its Initialize method.
        /// </summary>
        IGuiPluginHost CreatePluginHost();

		/// <summary>
		/// Plain GUI controls that are not tied to an EDD element type.
		/// </summary>
		IGuiPanel CreatePanel();
		IGuiSplitter CreateSplitter();
		IGuiButton CreateButton();
		IGuiPictureBox CreatePictureBox();
		IGuiLabel CreateLabel();

        /// <summary>
        /// Both methods return the same navigator type, so tab pages and wizard pages are navigated
        /// through one interface.
        /// </summary>
        IGuiTabControlPagesNavigator CreateTabControlPagesNavigator();
        IGuiTabControlPagesNavigator CreateWizardPagesNavigator();
        IDtmOnlineProtector CreateDtmOnlineProtector();
    }
}
