/*
 * Keeps the items of a DTM status bar in step with the device state that DtmBridge.DtmInfo
 * exposes. The class wraps an IDtmStatusBar control and forwards the control's name, events, flags
 * and item collection to it. On initialization it creates the bar items, subscribes to DtmInfo
 * events and fills each item from the current state. Each event handler first checks that the
 * bridge is neither null nor disposed, then reads the current value from DtmInfo and passes it to
 * a matching Update method, which picks glyph, text and tooltip from the resource manager.
 * Progress settings arrive two ways: through the ProgressBarSettingsChanged event and through
 * IDtmProgressMessage messages routed by ReceiveMessage.
 */
namespace ZenbeFen.GenericUI.Logic.Controls
{
    using System;
    using System.Drawing;
    using System.Threading;
    using CoDIA.Infrastructure.DesignByContract;
    using ZenbeFen.GenericUI;
    using ZenbeFen.GenericUI.Data;
    using ZenbeFen.GenericUI.Core;
    using ZenbeFen.GenericUI.Logic;
    using ZenbeFen.GenericUI.Data.Resources;
    using ZenbeFen.GenericUI.Presentation;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.DtmDataTypes;
    using ZenbeFen.GenericUI.Presentation.Messages;
    using ZenbeFen.GenericUI.Presentation.Controls;
    using ZenbeFen.GenericUI.Logic.Components;

    /// <summary>
    /// DtmStatusBar logic layer.
    /// </summary>
    public class DtmStatusBarLogic : GuiInteractiveDataComponent, IDtmStatusBar
    {
        #region Constructor (1)

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="control">The control.</param>
        public DtmStatusBarLogic(IDtmStatusBar control)
        {
            // The control must not be null, because every forwarding member and InteractionClient
            // dereference it without checking again.
            DbC.RequireParameterNotNull(this, control);

            // Stored once in a readonly field, so the wrapped control cannot change for the
            // lifetime of this object.
            this._Control = control;

            // The item fields stay null until InitializeBarItems runs during OnInitialized. Every
            // Update method except UpdateProgressBarItem requires that step to have happened
            // first.
            this._ConnectionStateBarItem = null;
            this._CommunicationInProgressBarItem = null;
            this._DataSourceBarItem = null;
            this._SecondDataSourceBarItem = null;
            this._DatasetStateBarItem = null;
            this._DeviceDirectChangesBarItem = null;
            this._DirectEditModeBarItem = null;
            this._DeviceDiagnosisStatusBarItem = null;
            this._UserRoleBarItem = null;
            this._ProgressBarItem = null;
        }

        #endregion

        #region IGuiDataComponent Members (1)

        /// <summary>
        /// Process the received message.
        /// </summary>
        /// <param name="message"><see cref="IGuiMessage"/> to be processed.</param>
        public override void ReceiveMessage(IGuiMessage message)
        {
            // Messages whose Source is the wrapped control, which InteractionClient returns, are
            // ignored completely: they are neither handled here nor passed to the base class.
            if (!object.ReferenceEquals(message.Source, this.InteractionClient))
            {
                // Progress messages are handled only here and never reach the base class. Every
                // other message goes to base.ReceiveMessage.
                if (message is IDtmProgressMessage)
                {
                    this.OnDtmProgressMessage(message as IDtmProgressMessage);
                }
                else
                {
                    base.ReceiveMessage(message);
                }
            }
        } // ReceiveMessage(message)

        #endregion

        #region IGuiControl and IGuiBarControl Members (8)

        /// <summary>
        /// Gets or sets the name of the control.
        /// </summary>
        public string Name
        {
            // Straight pass-through to the wrapped control; this class keeps no copy of the name.
            get
            {
                return this.Control.Name;
            }
            set
            {
                this.Control.Name = value;
            }
        }

        /// <summary>
        /// Occurs when the control is clicked.
        /// </summary>
        public event EventHandler Click
        {
            // Handlers are attached to the control's own Click event, so this class keeps no
            // handler list of its own.
            add
            {
                this.Control.Click += value;
            }
            remove
            {
                this.Control.Click -= value;
            }
        }

        /// <summary>
        /// Gets or sets whether the control is enabled.
        /// </summary>
        public bool Enabled
        {
            // Enabled is read from and written to the control directly, with no local state.
            get
            {
                return this.Control.Enabled;
            }
            set
            {
                this.Control.Enabled = value;
            }
        }

        /// <summary>
        /// Occurs when the enabled state changes.
        /// </summary>
        public event EventHandler EnabledChanged
        {
            // Subscriptions go straight to the control's EnabledChanged event.
            add
            {
                this.Control.EnabledChanged += value;
            }
            remove
            {
                this.Control.EnabledChanged -= value;
            }
        }

        /// <summary>
        /// Gets or sets whether the control is visible.
        /// </summary>
        public bool Visible
        {
            // Visibility of the whole bar belongs to the control; the individual item visibility
            // set elsewhere is separate from this.
            get
            {
                return this.Control.Visible;
            }
            set
            {
                this.Control.Visible = value;
            }
        }

        /// <summary>
        /// Occurs when the visibility changes.
        /// </summary>
        public event EventHandler VisibleChanged
        {
            // Subscriptions go straight to the control's VisibleChanged event.
            add
            {
                this.Control.VisibleChanged += value;
            }
            remove
            {
                this.Control.VisibleChanged -= value;
            }
        }

        /// <summary>
        /// Gets the bar behaviour.
        /// </summary>
        public GuiBarBehaviour BarBehaviour
        {
            get
            {
                // Read-only pass-through; this class never changes the bar behaviour.
                return this.Control.BarBehaviour;
            }
        }

        /// <summary>
        /// Gets the bar items.
        /// </summary>
        public GuiBarItemCollection Items
        {
            get
            {
                // This is the same collection that InitializeBarItems uses both to create items
                // and to add them.
                return this.Control.Items;
            }
        }

        #endregion

        #region Protected Properties (2)

        /// <summary>
        /// Get <see cref="IGuiInteractionClient"/> of this object.
        /// </summary>
        protected override IGuiInteractionClient InteractionClient
        {
            get
            {
                // The control acts as the interaction client, and ReceiveMessage compares
                // message.Source against this value.
                return this.Control;
            }
        }

        /// <summary>
        /// Gets the gui element for the IDtmStatusBar (custom interface).
        /// </summary>    
        protected IDtmStatusBar Control
        {
            get
            {
                // Returns the readonly field set in the constructor, so it is never null once
                // construction has succeeded.
                return this._Control;
            }
        }

        #endregion

        #region Protected Methods (11)

        /// <summary>
        /// Handles the OnInitialized event.
        /// </summary>
        protected override void OnInitialized()
        {
            // InitializeComponent runs before base.OnInitialized. It creates the items, subscribes
            // to the DtmInfo events and seeds the current values, and when the configuration asks
            // for a fixed size it sizes the connection item to its widest caption. All of this is
            // therefore done before the base class raises its load handling.
            this.InitializeComponent();

            // Allow to register at event load.
            base.OnInitialized();
        }

        /// <summary>
        /// This method is invoked on initialization. 
        /// It creates and adds the implementation specific controls.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.InitializeBarItems();

            // Register for DtmInfo events.
            this.DtmBridge.DtmInfo.CommunicationProgress += this.OnCommunicationProgress;
            this.DtmBridge.DtmInfo.ConnectionStateChanged += this.OnConnectionStateChanged;
            this.DtmBridge.DtmInfo.ConnectionStateUpdate += this.OnConnectionStateUpdate;
            this.DtmBridge.DtmInfo.DatasetStateChanged += this.OnDatasetStateChanged;
            this.DtmBridge.DtmInfo.DataSourceChanged += this.OnDataSourceChanged;
            this.DtmBridge.DtmInfo.DiagnosisStatusChanged += this.OnDiagnosisStatusChanged;
            this.DtmBridge.DtmInfo.DirectChangesOnDeviceChanged += this.OnDirectChangesOnDeviceChanged;
            this.DtmBridge.DtmInfo.UserChanged += this.OnUserChanged;

            this.DtmBridge.DtmInfo.ProgressBarSettingsChanged += this.OnProgressBarSettingsChanged;

            // Initialize values.
            this.UpdateConnectionStateBarItem(this.DtmBridge.DtmInfo.ConnectionState);
            this.UpdateDatasetStateBarItem(this.DtmBridge.DtmInfo.DatasetState);
            this.UpdateDataSourceBarItem(this.DtmBridge.DtmInfo.DataSource);
            this.UpdateDeviceDiagnosisStatusBarItem(this.DtmBridge.DtmInfo.DiagnosisStatus);
            this.UpdateDeviceDirectChangesBarItem(this.DtmBridge.DtmInfo.DirectChangesOnDevice);
            this.UpdateUserRoleBarItem(this.DtmBridge.DtmInfo.User);

            // Set best width, if requested.
            if (this.DtmBridge.GuiConfiguration.PresentationSettings.StatusBarConnectionStateFixedSize)
            {
                string[] possibleTexts = new String[]
                {
                    this.DtmBridge.ResourceManager.GetString(GuiResources.DtmConnectionState.ConnectingCaption),
                    this.DtmBridge.ResourceManager.GetString(GuiResources.DtmConnectionState.ConnectedCaption),
                    this.DtmBridge.ResourceManager.GetString(GuiResources.DtmConnectionState.DisconnectingCaption),
                    this.DtmBridge.ResourceManager.GetString(GuiResources.DtmConnectionState.DisconnectedCaption),
                    this.DtmBridge.ResourceManager.GetString(GuiResources.DtmConnectionState.DisconnectedDisturbedCaption),
                };

                this._ConnectionStateBarItem.SetBestWidth(possibleTexts);
            }
        } // InitializeComponent()

        /// <summary>
        /// Create the status bar items.
        /// </summary>
        protected virtual void InitializeBarItems()
        {
            // Each item is created through the Items factory under a fixed name. The items are
            // only added to the bar in the single AddRange call at the end of this method.
            this._ConnectionStateBarItem = this.Items.CreateStaticTextItem("ConnectionStateBarItem");
            // The empty glyph is a placeholder until UpdateConnectionStateBarItem sets one for the
            // actual state.
            this._ConnectionStateBarItem.Glyph = this.DtmBridge.ResourceManager.GetImage(GuiResources.Images.Common.Empty);
            // Only the connection state and user role items turn text display on; the other items
            // show their state through glyph and tooltip.
            this._ConnectionStateBarItem.TextVisible = true;

            this._CommunicationInProgressBarItem = this.Items.CreateStaticTextItem("CommunicationInProgressBarItem");
            this._CommunicationInProgressBarItem.Glyph = this.DtmBridge.ResourceManager.GetImage(GuiResources.Images.Common.Empty);
            this._CommunicationInProgressBarItem.Tooltip = this.DtmBridge.ResourceManager.GetString(GuiResources.DtmStatusBarItems.CommunicationInProgress);
            // Every item after the first except SecondDataSourceBarItem begins a new group, so the
            // two data source items sit together in one group.
            this._CommunicationInProgressBarItem.BeginGroup = true;

            // Starting at true makes the first toggle show CommunicationInProgress1.
            this._CommunicationInProgressIconSwitch = true;

            this._DataSourceBarItem = this.Items.CreateStaticTextItem("DataSourceItem");
            this._DataSourceBarItem.Glyph = this.DtmBridge.ResourceManager.GetImage(GuiResources.Images.Common.Empty);
            this._DataSourceBarItem.BeginGroup = true;

            this._SecondDataSourceBarItem = this.Items.CreateStaticTextItem("SecondDataSourceItem");
            // Hidden at first; UpdateDataSourceBarItem shows it only when the source type is
            // DatasetAndDevice.
            this._SecondDataSourceBarItem.Visible = false;

            this._DatasetStateBarItem = this.Items.CreateStaticTextItem("DatasetStateItem");
            this._DatasetStateBarItem.Glyph = this.DtmBridge.ResourceManager.GetImage(GuiResources.Images.Common.Empty);
            this._DatasetStateBarItem.BeginGroup = true;

            this._DeviceDirectChangesBarItem = this.Items.CreateStaticTextItem("DeviceDirectChangesBarItem");
            this._DeviceDirectChangesBarItem.Glyph = this.DtmBridge.ResourceManager.GetImage(GuiResources.Images.Common.Empty);
            this._DeviceDirectChangesBarItem.BeginGroup = true;

            this._DirectEditModeBarItem = this.Items.CreateStaticTextItem("DirectEditModeBarItem");
            // The edit mode glyph and tooltip are set once from the configuration at creation
            // time. No handler in this class updates this item again.
            if (this.DtmBridge.GuiConfiguration.DtmSettings.EditMode == DtmEditMode.DirectMode)
            {
                this._DirectEditModeBarItem.Glyph = this.DtmBridge.ResourceManager.GetImage(GuiResources.Images.DtmDeviceState.DirectMode);
                this._DirectEditModeBarItem.Tooltip = this.DtmBridge.ResourceManager.GetString(GuiResources.DtmDeviceState.DirectMode);
            }
            else
            {
                this._DirectEditModeBarItem.Glyph = this.DtmBridge.ResourceManager.GetImage(GuiResources.Images.Common.Empty);
            }
            this._DirectEditModeBarItem.BeginGroup = true;

            this._DeviceDiagnosisStatusBarItem = this.Items.CreateStaticTextItem("DeviceDiagnosisStatusBarItem");
            this._DeviceDiagnosisStatusBarItem.Glyph = this.DtmBridge.ResourceManager.GetImage(GuiResources.Images.Common.Empty);
            this._DeviceDiagnosisStatusBarItem.BeginGroup = true;

            this._UserRoleBarItem = this.Items.CreateStaticTextItem("UserRoleBarItem");
            // Starts with just the label; UpdateUserRoleBarItem later adds a space and the user
            // name or role after it.
            this._UserRoleBarItem.Text = this.DtmBridge.ResourceManager.GetString(GuiResources.DtmStatusBarItems.UserRole);
            this._UserRoleBarItem.TextVisible = true;
            this._UserRoleBarItem.BeginGroup = true;

            // The progress item starts hidden. After this, it is changed only through
            // ApplySettings in UpdateProgressBarItem.
            this._ProgressBarItem = this.Items.CreateProgressItem("ProgressBarItem");
            this._ProgressBarItem.BeginGroup = true;
            this._ProgressBarItem.Visible = false;

            // Items are added in this order, with the two data source items next to each other and
            // the progress item last.
            this.Items.AddRange(new IGuiBarItem[] {
                                                      this._ConnectionStateBarItem,
                                                      this._CommunicationInProgressBarItem,
                                                      this._DataSourceBarItem,
                                                      this._SecondDataSourceBarItem,
                                                      this._DatasetStateBarItem,
                                                      this._DeviceDirectChangesBarItem,
                                                      this._DirectEditModeBarItem,
                                                      this._DeviceDiagnosisStatusBarItem,
                                                      this._UserRoleBarItem,
                                                      this._ProgressBarItem,
                                                  });
        } // InitializeBarItems()

        /// <summary>
        /// Update the status of the ConnectionState item.
        /// </summary>
        /// <param name="state">Current <see cref="DtmConnectionState"/> to be displayed.</param>
        protected void UpdateConnectionStateBarItem(DtmConnectionState state)
        {
            // The bridge is required because every case reads the resource manager.
            DbC.RequireMemberNotNull(this, this.DtmBridge); // Own member.

            // Each known state sets glyph, caption and tooltip together. For example, Connected
            // loads the Connected image, ConnectedCaption and ConnectedTooltip, while None shows
            // the empty image and clears both text and tooltip.
            switch (state)
            {
                case DtmConnectionState.None:
                    this._ConnectionStateBarItem.Glyph = this.DtmBridge.ResourceManager.GetImage(GuiResources.Images.Common.Empty);
                    this._ConnectionStateBarItem.Text = string.Empty;
                    this._ConnectionStateBarItem.Tooltip = string.Empty;
                    break;
                case DtmConnectionState.Connecting:
                    this._ConnectionStateBarItem.Glyph = this.DtmBridge.ResourceManager.GetImage(GuiResources.Images.DtmConnectionState.Connecting);
                    this._ConnectionStateBarItem.Text = this.DtmBridge.ResourceManager.GetString(GuiResources.DtmConnectionState.ConnectingCaption);
                    this._ConnectionStateBarItem.Tooltip = this.DtmBridge.ResourceManager.GetString(GuiResources.DtmConnectionState.ConnectingTooltip);
                    break;
                case DtmConnectionState.Connected:
                    this._ConnectionStateBarItem.Glyph = this.DtmBridge.ResourceManager.GetImage(GuiResources.Images.DtmConnectionState.Connected);
                    this._ConnectionStateBarItem.Text = this.DtmBridge.ResourceManager.GetString(GuiResources.DtmConnectionState.ConnectedCaption);
                    this._ConnectionStateBarItem.Tooltip = this.DtmBridge.ResourceManager.GetString(GuiResources.DtmConnectionState.ConnectedTooltip);
                    break;
                case DtmConnectionState.Disconnecting:
                    this._ConnectionStateBarItem.Glyph = this.DtmBridge.ResourceManager.GetImage(GuiResources.Images.DtmConnectionState.Disconnecting);
                    this._ConnectionStateBarItem.Text = this.DtmBridge.ResourceManager.GetString(GuiResources.DtmConnectionState.DisconnectingCaption);
                    this._ConnectionStateBarItem.Tooltip = this.DtmBridge.ResourceManager.GetString(GuiResources.DtmConnectionState.DisconnectingTooltip);
                    break;
                case DtmConnectionState.Disconnected:
                    this._ConnectionStateBarItem.Glyph = this.DtmBridge.ResourceManager.GetImage(GuiResources.Images.DtmConnectionState.Disconnected);
                    this._ConnectionStateBarItem.Text = this.DtmBridge.ResourceManager.GetString(GuiResources.DtmConnectionState.DisconnectedCaption);
                    this._ConnectionStateBarItem.Tooltip = this.DtmBridge.ResourceManager.GetString(GuiResources.DtmConnectionState.DisconnectedTooltip);
                    break;
                case DtmConnectionState.DisconnectedDisturbed:
                    this._ConnectionStateBarItem.Glyph = this.DtmBridge.ResourceManager.GetImage(GuiResources.Images.DtmConnectionState.DisconnectedDisturbed);
                    this._ConnectionStateBarItem.Text = this.DtmBridge.ResourceManager.GetString(GuiResources.DtmConnectionState.DisconnectedDisturbedCaption);
                    this._ConnectionStateBarItem.Tooltip = this.DtmBridge.ResourceManager.GetString(GuiResources.DtmConnectionState.DisconnectedDisturbedTooltip);
                    break;
                default:
                    // An unknown state is reported through DbC.Fail, formatted with the current
                    // thread culture, and the item keeps whatever it showed before.
                    DbC.Fail(this, string.Format(Thread.CurrentThread.CurrentCulture, "The DtmConnectionState value is unknown: {0}.", state));
                    break;
            }
        } // UpdateConnectionStateBarItem()

        /// <summary>
        /// Toggles the communication in progress icon.
        /// The communication in progress icon blinks while communication is going on.
        /// </summary>
        protected void ToggleCommunicationInProgressBarItemIcon()
        {
            // Alternates the two icons. With the switch true, the icon becomes
            // CommunicationInProgress1 and the switch turns false; the next call then shows
            // CommunicationInProgress2 and sets the switch back to true.
            this._CommunicationInProgressBarItem.Glyph = this.DtmBridge.ResourceManager.GetImage(
                (this._CommunicationInProgressIconSwitch) ?
                    GuiResources.Images.DtmStatusBarItems.CommunicationInProgress1 :
                    GuiResources.Images.DtmStatusBarItems.CommunicationInProgress2);

            // Flipped after the glyph is set, so the field always holds the choice for the next
            // call.
            this._CommunicationInProgressIconSwitch = !this._CommunicationInProgressIconSwitch;
        } // ToggleCommunicationInProgressBarItemIcon()

        /// <summary>
        /// Update the status of the DataSource item.
        /// </summary>
        /// <param name="dataSourceInfo">Current <see cref="IDtmDataSourceInfo"/> to be displayed.</param>
        protected void UpdateDataSourceBarItem(IDtmDataSourceInfo dataSourceInfo)
        {
            // Both the info object and the bridge are required, since the method reads the info's
            // state and type and looks up resources.
            DbC.RequireParameterNotNull(this, dataSourceInfo);
            DbC.RequireMemberNotNull(this, this.DtmBridge); // Own member.

            // Each lock is a bit flag tested with a mask. A DataSourceState that contains both
            // DatasetLock and DeviceLock makes both booleans true, and any other bits are ignored.
            bool datasetLocked = ((dataSourceInfo.DataSourceState & DtmDataSourceState.DatasetLock) == DtmDataSourceState.DatasetLock);
            bool deviceLocked = ((dataSourceInfo.DataSourceState & DtmDataSourceState.DeviceLock) == DtmDataSourceState.DeviceLock);

            // With DatasetAndDevice the first item shows the dataset and the second item shows the
            // device, each with its own locked or unlocked glyph and tooltip.
            if (dataSourceInfo.DataSourceType == DtmDataSourceType.DatasetAndDevice)
            {
                this._DataSourceBarItem.Glyph = this.DtmBridge.ResourceManager.GetImage((datasetLocked) ? GuiResources.Images.DtmDataSource.DatasetLocked : GuiResources.Images.DtmDataSource.Dataset);
                this._DataSourceBarItem.Tooltip = this.DtmBridge.ResourceManager.GetString((datasetLocked) ? GuiResources.DtmDataSource.DatasetLocked : GuiResources.DtmDataSource.Dataset);
                this._SecondDataSourceBarItem.Glyph = this.DtmBridge.ResourceManager.GetImage((deviceLocked) ? GuiResources.Images.DtmDataSource.DeviceLocked : GuiResources.Images.DtmDataSource.Device);
                this._SecondDataSourceBarItem.Tooltip = this.DtmBridge.ResourceManager.GetString((deviceLocked) ? GuiResources.DtmDataSource.DeviceLocked : GuiResources.DtmDataSource.Device);
                this._SecondDataSourceBarItem.Visible = true;
            }
            else
            {
                // For any other type the second item is hidden. Dataset shows the dataset on the
                // first item, and every other type value shows the device there.
                this._SecondDataSourceBarItem.Visible = false;
                if (dataSourceInfo.DataSourceType == DtmDataSourceType.Dataset)
                {
                    this._DataSourceBarItem.Glyph = this.DtmBridge.ResourceManager.GetImage((datasetLocked) ? GuiResources.Images.DtmDataSource.DatasetLocked : GuiResources.Images.DtmDataSource.Dataset);
                    this._DataSourceBarItem.Tooltip = this.DtmBridge.ResourceManager.GetString((datasetLocked) ? GuiResources.DtmDataSource.DatasetLocked : GuiResources.DtmDataSource.Dataset);
                }
                else
                {
                    this._DataSourceBarItem.Glyph = this.DtmBridge.ResourceManager.GetImage((deviceLocked) ? GuiResources.Images.DtmDataSource.DeviceLocked : GuiResources.Images.DtmDataSource.Device);
                    this._DataSourceBarItem.Tooltip = this.DtmBridge.ResourceManager.GetString((deviceLocked) ? GuiResources.DtmDataSource.DeviceLocked : GuiResources.DtmDataSource.Device);
                }
            }
        } // UpdateDataSourceBarItem()

        /// <summary>
        /// Update the status of the DatasetState item.
        /// </summary>
        /// <param name="state">Current <see cref="DtmDatasetState"/> to be displayed.</param>
        protected void UpdateDatasetStateBarItem(DtmDatasetState state)
        {
            // The bridge is required because the cases load images and strings from it.
            DbC.RequireMemberNotNull(this, this.DtmBridge); // Own member.

            // None clears glyph, text and tooltip. The two Modified states set only glyph and
            // tooltip, so text left by an earlier call stays as it was.
            switch (state)
            {
                case DtmDatasetState.None:
                    this._DatasetStateBarItem.Glyph = this.DtmBridge.ResourceManager.GetImage(GuiResources.Images.Common.Empty);
                    this._DatasetStateBarItem.Text = string.Empty;
                    this._DatasetStateBarItem.Tooltip = string.Empty;
                    break;
                case DtmDatasetState.ValidModified:
                    this._DatasetStateBarItem.Glyph = this.DtmBridge.ResourceManager.GetImage(GuiResources.Images.DtmDatasetState.ValidModified);
                    this._DatasetStateBarItem.Tooltip = this.DtmBridge.ResourceManager.GetString(GuiResources.DtmDatasetState.ValidModified);
                    break;
                case DtmDatasetState.InvalidModified:
                    this._DatasetStateBarItem.Glyph = this.DtmBridge.ResourceManager.GetImage(GuiResources.Images.DtmDatasetState.InvalidModified);
                    this._DatasetStateBarItem.Tooltip = this.DtmBridge.ResourceManager.GetString(GuiResources.DtmDatasetState.InvalidModified);
                    break;
                default:
                    // A null format provider makes string.Format use the current culture. The item
                    // is left unchanged after the failure report.
                    DbC.Fail(this, string.Format(null, "The DtmDatasetState value is unknown: {0}.", state));
                    break;
            }
        } // UpdateDatasetStateBarItem()

        /// <summary>
        /// Update the status of the DeviceDiagnosisStatus item.
        /// </summary>
        /// <param name="diagnosisStatus">Current <see cref="DeviceDiagnosisStatus"/> to be displayed.</param>
        protected void UpdateDeviceDiagnosisStatusBarItem(DeviceDiagnosisStatus diagnosisStatus)
        {
            DbC.RequireMemberNotNull(this, this.DtmBridge); // Own member.

            // There is no clearing case here: each of the six known statuses sets a glyph and
            // tooltip, and any other value fails while the previous glyph stays.
            switch (diagnosisStatus)
            {
                case DeviceDiagnosisStatus.Failure:
                    this._DeviceDiagnosisStatusBarItem.Glyph = this.DtmBridge.ResourceManager.GetImage(GuiResources.Images.DeviceDiagnosisStatus.Failure);
                    this._DeviceDiagnosisStatusBarItem.Tooltip = this.DtmBridge.ResourceManager.GetString(GuiResources.DeviceDiagnosisStatus.Failure);
                    break;
                case DeviceDiagnosisStatus.FunctionalCheck:
                    this._DeviceDiagnosisStatusBarItem.Glyph = this.DtmBridge.ResourceManager.GetImage(GuiResources.Images.DeviceDiagnosisStatus.FunctionalCheck);
                    this._DeviceDiagnosisStatusBarItem.Tooltip = this.DtmBridge.ResourceManager.GetString(GuiResources.DeviceDiagnosisStatus.FunctionalCheck);
                    break;
                case DeviceDiagnosisStatus.OffSpecification:
                    this._DeviceDiagnosisStatusBarItem.Glyph = this.DtmBridge.ResourceManager.GetImage(GuiResources.Images.DeviceDiagnosisStatus.OffSpecification);
                    this._DeviceDiagnosisStatusBarItem.Tooltip = this.DtmBridge.ResourceManager.GetString(GuiResources.DeviceDiagnosisStatus.OffSpecification);
                    break;
                case DeviceDiagnosisStatus.MaintenanceRequired:
                    this._DeviceDiagnosisStatusBarItem.Glyph = this.DtmBridge.ResourceManager.GetImage(GuiResources.Images.DeviceDiagnosisStatus.MaintenanceRequired);
                    this._DeviceDiagnosisStatusBarItem.Tooltip = this.DtmBridge.ResourceManager.GetString(GuiResources.DeviceDiagnosisStatus.MaintenanceRequired);
                    break;
                case DeviceDiagnosisStatus.OutputSignalValid:
                    this._DeviceDiagnosisStatusBarItem.Glyph = this.DtmBridge.ResourceManager.GetImage(GuiResources.Images.DeviceDiagnosisStatus.OutputSignalValid);
                    this._DeviceDiagnosisStatusBarItem.Tooltip = this.DtmBridge.ResourceManager.GetString(GuiResources.DeviceDiagnosisStatus.OutputSignalValid);
                    break;
                case DeviceDiagnosisStatus.DiagnosisDeactivated:
                    this._DeviceDiagnosisStatusBarItem.Glyph = this.DtmBridge.ResourceManager.GetImage(GuiResources.Images.DeviceDiagnosisStatus.DiagnosisDeactivated);
                    this._DeviceDiagnosisStatusBarItem.Tooltip = this.DtmBridge.ResourceManager.GetString(GuiResources.DeviceDiagnosisStatus.DiagnosisDeactivated);
                    break;
                default:
                    DbC.Fail(this, string.Format(null, "The DeviceDiagnosisStatus value is unknown: {0}.", diagnosisStatus));
                    break;
            }
        } // UpdateDeviceDiagnosisStatusBarItem()

        /// <summary>
        /// Update the status of the DeviceDirectChanges item.
        /// </summary>
        /// <param name="directChangesAvailable">Current flag to be displayed.</param>
        protected void UpdateDeviceDirectChangesBarItem(bool directChangesAvailable)
        {
            // No bridge check is made here; callers reach this only from InitializeComponent or
            // from a handler that has already guarded the bridge. True shows the DirectChanges
            // glyph and tooltip; false shows the empty glyph and clears the tooltip.
            this._DeviceDirectChangesBarItem.Glyph = this.DtmBridge.ResourceManager.GetImage(
                (directChangesAvailable) ? GuiResources.Images.DtmDeviceState.DirectChanges : GuiResources.Images.Common.Empty);

            // Reset, if not available.
            this._DeviceDirectChangesBarItem.Tooltip = (directChangesAvailable) ? this.DtmBridge.ResourceManager.GetString(GuiResources.DtmDeviceState.DirectChanges) : string.Empty;
        } // UpdateDeviceDirectChangesBarItem()

        /// <summary>
        /// Update the status of the UserRole item.
        /// </summary>
        /// <param name="userInfo">Current <see cref="IDtmUserInfo"/> to be displayed.</param>
        protected void UpdateUserRoleBarItem(IDtmUserInfo userInfo)
        {
            // The user info is required because both UserName and UserRole are read from it.
            DbC.RequireParameterNotNull(this, userInfo);

            // UserName is preferred. When it is null or empty, the name of the UserRole enum value
            // is used instead.
            string userRoleBarItem = userInfo.UserName;
            if (String.IsNullOrEmpty(userRoleBarItem))
            {
                userRoleBarItem = userInfo.UserRole.ToString();
            }

            // The text is rebuilt from the resource label on every call, so repeated updates
            // replace the suffix rather than adding to it, giving label, space, then name or role.
            this._UserRoleBarItem.Text = this.DtmBridge.ResourceManager.GetString(GuiResources.DtmStatusBarItems.UserRole) + " " + userRoleBarItem;
        } // UpdateUserRoleBarItem()

        /// <summary>
        /// Update the status of the ProgressBar item.
        /// </summary>
        /// <param name="settings">Current <see cref="GuiBarProgressItemSettings"/> to be set.</param>
        protected void UpdateProgressBarItem(GuiBarProgressItemSettings settings)
        {
            // Settings are required even on the path where no item exists yet.
            DbC.RequireParameterNotNull(this, settings);

            // This null check lets progress arrive before InitializeBarItems has run, for example
            // as an early message; in that case the settings are simply dropped.
            if (this._ProgressBarItem != null)
            {
                // The item applies the whole settings object itself; this class does not inspect
                // its fields.
                this._ProgressBarItem.ApplySettings(settings);
            }
        } // UpdateProgressBarItem()

        #endregion

        #region Private Methods (11)

        /// <summary>
        /// CommunicationProgress event handler.
        /// The progress communication indicator icon changes between two icons when communication is active.
        /// </summary>
        private void OnCommunicationProgress(object sender, EventArgs e)
        {
            // The handler returns without changing anything when the bridge is missing or
            // disposed, so no resource lookups are made through it.
            if (this.IsDtmBridgeNullOrDisposed())
            {
                return;
            }

            // The icon animates only when RootMenuAccess is None; otherwise it keeps its last
            // glyph.
            if (this.DtmBridge.GuiConfiguration.DtmSettings.RootMenuAccess == EddAccessType.None)
            {
                // Implements the communication in progress animation.
                this.ToggleCommunicationInProgressBarItemIcon();  // Exchanged icon.
            }
        } // OnCommunicationProgress()

        /// <summary>
        /// ConnectionStateChanged event handler.
        /// </summary>
        private void OnConnectionStateChanged(object sender, EventArgs e)
        {
            // Same bridge guard as the other DtmInfo handlers.
            if (IsDtmBridgeNullOrDisposed()) { return; }

            // A change is shown only when RootMenuAccess is None. OnConnectionStateUpdate applies
            // the state regardless of access.
            if (this.DtmBridge.GuiConfiguration.DtmSettings.RootMenuAccess == EddAccessType.None)
            {
                this.UpdateConnectionStateBarItem(this.DtmBridge.DtmInfo.ConnectionState);
            }
        } // OnConnectionStateChanged()

        /// <summary>
        /// ConnectionStateUpdate event handler.
        /// </summary>
        private void OnConnectionStateUpdate(object sender, EventArgs e)
        {
            // Guarded like the other handlers; after that, the current ConnectionState is always
            // applied.
            if (IsDtmBridgeNullOrDisposed()) { return; }

            // No access check. App requested to update display.
            this.UpdateConnectionStateBarItem(this.DtmBridge.DtmInfo.ConnectionState);
        } // OnConnectionStateUpdate()

        /// <summary>
        /// DatasetStateChanged event handler.
        /// </summary>
        private void OnDatasetStateChanged(object sender, EventArgs e)
        {
            // Returns early when the bridge is gone; otherwise re-reads DatasetState from DtmInfo
            // instead of using the event arguments.
            if (IsDtmBridgeNullOrDisposed()) { return; }

            this.UpdateDatasetStateBarItem(this.DtmBridge.DtmInfo.DatasetState);
        } // OnDatasetStateChanged()

        /// <summary>
        /// DataSourceChanged event handler.
        /// </summary>
        private void OnDataSourceChanged(object sender, EventArgs e)
        {
            // Reads DataSource from DtmInfo; UpdateDataSourceBarItem requires that value to be
            // non-null.
            if (IsDtmBridgeNullOrDisposed()) { return; }

            this.UpdateDataSourceBarItem(this.DtmBridge.DtmInfo.DataSource);
        } // OnDataSourceChanged()

        /// <summary>
        /// DiagnosisStatusChanged event handler.
        /// </summary>
        private void OnDiagnosisStatusChanged(object sender, EventArgs e)
        {
            // Re-reads DiagnosisStatus from DtmInfo; the event arguments are not used.
            if (IsDtmBridgeNullOrDisposed()) { return; }

            this.UpdateDeviceDiagnosisStatusBarItem(this.DtmBridge.DtmInfo.DiagnosisStatus);
        } // OnDiagnosisStatusChanged()

        /// <summary>
        /// DirectChangesOnDeviceChanged event handler.
        /// </summary>
        private void OnDirectChangesOnDeviceChanged(object sender, EventArgs e)
        {
            // Re-reads DirectChangesOnDevice from DtmInfo and shows or clears the item.
            if (IsDtmBridgeNullOrDisposed()) { return; }

            this.UpdateDeviceDirectChangesBarItem(this.DtmBridge.DtmInfo.DirectChangesOnDevice);
        } // OnDirectChangesOnDeviceChanged()

        /// <summary>
        /// UserChanged event handler.
        /// </summary>
        private void OnUserChanged(object sender, EventArgs e)
        {
            // Reads User from DtmInfo; UpdateUserRoleBarItem requires it to be non-null.
            if (IsDtmBridgeNullOrDisposed()) { return; }

            this.UpdateUserRoleBarItem(this.DtmBridge.DtmInfo.User);
        } // OnUserChanged()

        /// <summary>
        /// Handle the received <see cref="IDtmProgressMessage"/> message.
        /// Update the progress bar.
        /// </summary>
        /// <param name="msg">Received <see cref="IDtmProgressMessage"/> message.</param>
        private void OnDtmProgressMessage(IDtmProgressMessage msg)
        {
            // Unlike the event handlers, this path does not check the bridge, because it uses only
            // the message's own settings.
            DbC.RequireParameterNotNull(this, msg);

            // Uses the same update path as OnProgressBarSettingsChanged, so whichever source comes
            // last decides what the item shows.
            this.UpdateProgressBarItem(msg.ProgressSettings);
        } // OnDtmProgressMessage()

        /// <summary>
        /// ProgressBarSettingsChanged event handler.
        /// </summary>
        private void OnProgressBarSettingsChanged(object sender, EventArgs e)
        {
            // Guarded, then applies the ProgressBarSettings currently held by DtmInfo.
            if (IsDtmBridgeNullOrDisposed()) { return; }

            this.UpdateProgressBarItem(this.DtmBridge.DtmInfo.ProgressBarSettings);
        } // OnProgressBarSettingsChanged()

        /// <summary>
        /// Check wether DtmBridge is null or Disposed.
        /// </summary>
        /// <returns>True if Bridge object null or disposed. False otherwise.</returns>
        private bool IsDtmBridgeNullOrDisposed()
        {
            // The || operator stops after the null test, so the cast is only tried on a non-null
            // bridge. The bridge must implement IDisposedProperty, or the cast throws
            // InvalidCastException.
            return (this.DtmBridge == null || ((IDisposedProperty)this.DtmBridge).IsDisposed);
        } // IsDtmBridgeNullOrDisposed()

        #endregion

        #region Private Fields (12)

        /// <summary>
        /// Gui element.
        /// </summary>
        private readonly IDtmStatusBar _Control;

        /// <summary>
        /// Chooses which of the two communication icons comes next: true means
        /// CommunicationInProgress1.
        /// </summary>
        private bool _CommunicationInProgressIconSwitch;
        /// <summary>
        /// The item fields below are created by InitializeBarItems and stay null until then.
        /// </summary>
        private IGuiBarStaticTextItem _ConnectionStateBarItem;
        private IGuiBarStaticTextItem _CommunicationInProgressBarItem;
        private IGuiBarStaticTextItem _DataSourceBarItem;
        private IGuiBarStaticTextItem _SecondDataSourceBarItem;
        private IGuiBarStaticTextItem _DatasetStateBarItem;
        private IGuiBarStaticTextItem _DeviceDirectChangesBarItem;
        private IGuiBarStaticTextItem _DirectEditModeBarItem;
        private IGuiBarStaticTextItem _DeviceDiagnosisStatusBarItem;
        private IGuiBarStaticTextItem _UserRoleBarItem;
        /// <summary>
        /// The only item of progress type; it receives settings through ApplySettings rather than
        /// glyph and text.
        /// </summary>
        private IGuiBarProgressItem _ProgressBarItem;

        #endregion
    }
}
