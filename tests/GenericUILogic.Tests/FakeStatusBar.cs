/*
 * Provides fakes for the presentation and device state used by the GUI logic tests. FakeStatusBar
 * serves as both status bar and toolbar. Its item collection can build only static text and
 * progress items, both as TextItem, so text written by the logic stays readable through
 * Item(name). FakeDtmInfo reports fixed user and data source values and lets a test drive the
 * connection state, raising ConnectionStateChanged each time. OnlineConfiguration forwards
 * everything to the default configuration except the DTM settings, which it builds with online
 * data access.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using ZenbeFen.GenericUI.Configuration;
using ZenbeFen.GenericUI.DtmDataTypes;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.Messages;

namespace GenericUILogic.Tests
{
    /// <summary>
    /// Test-only status bar and toolbar control whose items keep what the logic writes into them.
    /// </summary>
    internal sealed class FakeStatusBar : Component, IDtmStatusBar, IDtmToolBar
    {
        /// <summary>
        /// Created in the constructor with this control as owner; it is the only place items are
        /// kept.
        /// </summary>
        private readonly BarItems _Items;

        public FakeStatusBar()
        {
            _Items = new BarItems(this);
        }

        public GuiBarBehaviour BarBehaviour { get { return default(GuiBarBehaviour); } }
        public GuiBarItemCollection Items { get { return _Items; } }
        public string Name { get; set; }
        private bool _Enabled = true;

        /// <summary>
        /// Setting raises EnabledChanged every time, even when the value does not change.
        /// </summary>
        public bool Enabled
        {
            get { return _Enabled; }
            set { _Enabled = value; EnabledChanged(this, EventArgs.Empty); }
        }

        /// <summary>
        /// The empty handler lets the setter raise the event when no one has subscribed.
        /// </summary>
        public event EventHandler EnabledChanged = delegate { };
        /// <summary>
        /// Both overloads add nothing, so the bar holds only the items the logic creates itself.
        /// </summary>
        public void AddItemsFromConfiguration() { }
        public void AddItemsFromConfiguration(ZenbeFen.GenericUI.Configuration.Common.Section section) { }
        public bool Visible { get; set; }
        /// <summary>
        /// VisibleChanged and Click drop their subscribers and are never raised.
        /// </summary>
        public event EventHandler VisibleChanged { add { } remove { } }
        public event EventHandler Click { add { } remove { } }
        public bool IsDisposed { get { return false; } }
        public void SendMessage(IGuiMessage message) { }
        public void ReceiveMessage(IGuiMessage message) { }
        public void Initialize(IGuiInteractionManager manager) { }

        /// <summary>
        /// Returns the first item with that name, or null if there is none; the cast assumes every
        /// item is a TextItem, since BarItems creates no other kind.
        /// </summary>
        public TextItem Item(string name)
        {
            foreach (IGuiBarItem item in _Items)
            {
                if (item.Name == name)
                {
                    return (TextItem)item;
                }
            }
            return null;
        }

        /// <summary>
        /// One class serves as both text and progress item; SetBestWidth and ApplySettings do
        /// nothing, so only the plain properties keep what is written.
        /// </summary>
        internal sealed class TextItem : IGuiBarStaticTextItem, IGuiBarProgressItem
        {
            public string Name { get; set; }
            public bool Enabled { get; set; }
            public bool Visible { get; set; }
            public bool BeginGroup { get; set; }
            public string Text { get; set; }
            public Image Glyph { get; set; }
            public string Tooltip { get; set; }
            public bool TextVisible { get; set; }
            public void SetBestWidth(string[] possibleValues) { }
            public void ApplySettings(GuiBarProgressItemSettings settings) { }
        }

        private sealed class BarItems : GuiBarItemCollection
        {
            public BarItems(IGuiBarControl owner) : base(owner) { }

            /// <summary>
            /// Adding the item to the collection is what lets Item(name) find it later.
            /// </summary>
            public override IGuiBarStaticTextItem CreateStaticTextItem(string name)
            {
                TextItem item = new TextItem();
                item.Name = name;
                Add(item);
                return item;
            }

            public override IGuiBarProgressItem CreateProgressItem(string name)
            {
                // A progress item is created as a text item of the same name, and the cast works
                // because TextItem also implements the progress interface.
                return (TextItem)CreateStaticTextItem(name);
            }

            /// <summary>
            /// Every other item kind returns null, and cloning returns no collection.
            /// </summary>
            public override GuiBarItemCollection CloneUnbound() { return null; }
            public override IGuiBarButtonItem CreateButtonItem(string name) { return null; }
            public override IGuiBarButtonItem CreateOpenButtonItem(IEddManagedMenuItem menu, string name, string file, string parameters, IGuiInteractionClient client) { return null; }
            public override IGuiBarButtonItem CreateExecuteButtonItem(IEddManagedMenuItem menu, string name, string file) { return null; }
            public override IGuiBarButtonItem CreateCallModuleButtonItem(IEddManagedMenuItem menu, string name, string file, string parameters, IGuiInteractionClient client) { return null; }
            public override IGuiBarComboBoxItem CreateComboBoxItem(string name) { return null; }
            public override IGuiBarComboBoxItem CreateEddComboBoxItem(string name, string eddVariableName) { return null; }
            public override IGuiBarSubMenuItem CreateSubMenuItem(string name) { return null; }
            public override IDtmToolBarShowHelpItem CreateDtmToolBarShowHelpItem(HelpOrigin helpOrigin) { return null; }
            public override IDtmToolBarToggleDisplayAreaImagesVisibilityItem CreateDtmToolBarToggleDisplayAreaImagesVisibilityItem() { return null; }
            public override IDtmToolBarToggleIdentificationAreaVisibilityItem CreateDtmToolBarToggleIdentificationAreaVisibilityItem() { return null; }
            public override IDtmToolBarToggleNavigationAreaVisibilityItem CreateDtmToolBarToggleNavigationAreaVisibilityItem() { return null; }
        }
    }

    /// <summary>
    /// Test-only device state as the DTM bridge reports it.
    /// </summary>
    internal sealed class FakeDtmInfo : IDtmInfo, IDtmUserInfo, IDtmDataSourceInfo
    {
        /// <summary>
        /// Holds the enum's default value until UpdateConnectionState is called.
        /// </summary>
        private DtmConnectionState _ConnectionState;

        public IDtmUserInfo User { get { return this; } }
        public event EventHandler UserChanged { add { } remove { } }
        public IDtmDataSourceInfo DataSource { get { return this; } }
        public event EventHandler DataSourceChanged { add { } remove { } }
        /// <summary>
        /// The diagnosis status is fixed at a valid output signal, and its change event is never
        /// raised.
        /// </summary>
        public DeviceDiagnosisStatus DiagnosisStatus { get { return DeviceDiagnosisStatus.OutputSignalValid; } }
        public event EventHandler DiagnosisStatusChanged { add { } remove { } }
        public DtmConnectionState ConnectionState { get { return _ConnectionState; } }

        /// <summary>
        /// Changes the state first and then raises the event, so handlers read the new value; a
        /// handler must be attached, since the event is raised without a null check.
        /// </summary>
        public void UpdateConnectionState(DtmConnectionState value)
        {
            _ConnectionState = value;
            ConnectionStateChanged(this, EventArgs.Empty);
        }

        public event EventHandler ConnectionStateChanged;
        /// <summary>
        /// As with every change event here except ConnectionStateChanged, subscriptions are
        /// dropped.
        /// </summary>
        public event EventHandler ConnectionStateUpdate { add { } remove { } }
        public DtmDatasetState DatasetState { get { return DtmDatasetState.Unknown; } }
        public event EventHandler DatasetStateChanged { add { } remove { } }
        public bool DirectChangesOnDevice { get { return false; } }
        public event EventHandler DirectChangesOnDeviceChanged { add { } remove { } }
        public event EventHandler CommunicationProgress { add { } remove { } }
        /// <summary>
        /// An empty progress settings value that never changes.
        /// </summary>
        public GuiBarProgressItemSettings ProgressBarSettings { get { return GuiBarProgressItemSettings.Empty; } }
        public event EventHandler ProgressBarSettingsChanged { add { } remove { } }
        public string GetLanguageId { get { return "en-US"; } }
        public bool TouchModeEnabled { get { return false; } }
        public event EventHandler TouchModeChanged { add { } remove { } }
        /// <summary>
        /// The fixed user is a maintenance user who is not an OEM user.
        /// </summary>
        public DtmUserRole UserRole { get { return DtmUserRole.Maintenance; } }
        public string UserName { get { return "maintenance"; } }
        public bool IsOemUser { get { return false; } }
        public DtmDataSourceType DataSourceType { get { return DtmDataSourceType.Device; } }
        public DtmDataSourceState DataSourceState { get { return DtmDataSourceState.Available; } }
        /// <summary>
        /// Gives 0 only for this same instance and 1 for anything else, so it tells identity, not
        /// order.
        /// </summary>
        public int CompareTo(object obj) { return ReferenceEquals(this, obj) ? 0 : 1; }
    }

    /// <summary>
    /// The default GUI configuration with the root menu opened online.
    /// </summary>
    internal sealed class OnlineConfiguration : IGuiConfiguration
    {
        /// <summary>
        /// Every member except DtmSettings is forwarded to this default instance.
        /// </summary>
        private readonly IGuiConfiguration _Default = DefaultGuiConfiguration.Instance;
        /// <summary>
        /// Uses online data access, block edit mode, direct mode A and the default language id, and
        /// is created once per OnlineConfiguration instance.
        /// </summary>
        private readonly IDtmSettings _DtmSettings = new DtmSettings(null, null, null, ZenbeFen.GenericUI.EddDataTypes.EddAccessType.Online,
            DtmEditMode.BlockMode, DtmDirectEditModeType.DirectModeA, DefaultGuiConfiguration.DefaultLanguageId, null);

        public string ConfigurationDataPath { get { return _Default.ConfigurationDataPath; } }
        public string ConfigurationSchemaFileName { get { return _Default.ConfigurationSchemaFileName; } }
        public string ConfigurationFileName { get { return _Default.ConfigurationFileName; } }
        public string ModulePath { get { return _Default.ModulePath; } }
        public IDtmSettings DtmSettings { get { return _DtmSettings; } }
        public IDtmHelpSettings DtmHelpSettings { get { return _Default.DtmHelpSettings; } }
        public IPresentationSettings PresentationSettings { get { return _Default.PresentationSettings; } }
        public IParameterPresentationSettings ParameterPresentationSettings { get { return _Default.ParameterPresentationSettings; } }
        public string LocateHelpFile(string fileName) { return _Default.LocateHelpFile(fileName); }
    }
}
