/*
 * Builds a header strip that places a left logo, the current content's menu control and a right
 * logo in the three columns of one table layout panel, with an optional colored bar above them.
 * The data side is handled by a DtmIdentificationAreaLogic: every public interface member forwards
 * to it, and this class reacts to its Initialized, ContentChanging and ContentChanged events.
 * Logos are created lazily once a DtmBridge is present. Controls are not added to the panel where
 * they are created; each change requests a layout update, and the layout controller's
 * PerformLayout callback adds whatever is not yet a child of the panel. After each placement,
 * image change or resize, UpdateLogoImagesVisibility shows, hides, sizes or moves the logos so
 * they fit beside the menu.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Configuration;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Logic.Controls;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.DxControls.Controls;
using ZenbeFen.GenericUI.Presentation.Messages;
using ZenbeFen.GenericUI.Core;

namespace ZenbeFen.GenericUI.Presentation.DxControls
{
    public class DtmIdentificationArea : GuiUserControl, IDtmIdentificationArea
    {
        #region Data members
        /// <summary>
        /// Created in the constructor and never replaced; it holds content, bridge and
        /// initialization state for this control.
        /// </summary>
        private readonly DtmIdentificationAreaLogic _ControlLogic;
        /// <summary>
        /// Stays null until LogoLeftSideInternal first runs, and is set back to null on disposal,
        /// so null checks elsewhere mean "no left logo yet".
        /// </summary>
        private DtmIdentificationAreaPictureBox _LogoLeftSide;
        /// <summary>
        /// Same lifecycle as the left logo, created by LogoRightSideInternal.
        /// </summary>
        private DtmIdentificationAreaPictureBox _LogoRightSide;
        /// <summary>
        /// Holds the configured link once the right logo exists; Dispose uses a non-empty value to
        /// know that the Click handler was attached.
        /// </summary>
        private string _LogoRightSideLink;
        /// <summary>
        /// Read from configuration in OnControlLogicInitialized; ChangedByManufacturer adds a top
        /// row for the colored bar and shifts the logos and menu down one row.
        /// </summary>
        private IdentificationAreaStyle _IdentificationAreaStyle;
        /// <summary>
        /// Column 0 holds the left logo, column 1 the menu control and column 2 the right logo.
        /// </summary>
        private GuiTableLayoutPanel _ZeroLayoutContainer;
        private readonly LayoutController _LayoutController;
        private readonly ControlStyleHelper _ControlStyleHelper;
        /// <summary>
        /// Created at most once, in OnLayoutControllerPerformLayout, and only for the
        /// ChangedByManufacturer style.
        /// </summary>
        private GuiLabel _CyanLine;
        #endregion
        #region Constructors

        public DtmIdentificationArea()
            : base()
        {
            Text = "DtmIdentificationArea";
            // The control itself is marked not selectable, so it does not take focus.
            SetStyle(ControlStyles.Selectable, false);
            // Must run before the LayoutController is constructed, because that constructor
            // receives _ZeroLayoutContainer, which this call creates.
            InitializeComponentLayout();
            _ControlStyleHelper = new ControlStyleHelper(this);
            _LayoutController = new LayoutController(_ZeroLayoutContainer, this);
            _LayoutController.IsEmbedded = false;
            _LayoutController.UseConsumerSynchronizingObject = false;
            // All adding of logos, menu and bar to the panel happens in this handler, triggered by
            // the RequestLayoutUpdate calls elsewhere.
            _LayoutController.PerformLayout += OnLayoutControllerPerformLayout;
            _ControlLogic = new DtmIdentificationAreaLogic(this);
            // Subscribed in the constructor, so these handlers are attached before any handler
            // added through the public Initialized or ContentChanged events.
            _ControlLogic.ContentChanging += OnControlLogicContentChanging;
            _ControlLogic.ContentChanged += OnControlLogicContentChanged;
            _ControlLogic.Initialized += OnControlLogicInitialized;
            // Starts empty so that Dispose finds no Click subscription to remove when the right
            // logo was never created.
            _LogoRightSideLink = string.Empty;
        }
        #endregion
        #region IDisposable Members

        /// <summary>
        /// Removes each handler this class attached in the constructor and in the lazy logo
        /// getters, then disposes the owned controls and nulls their fields so later null checks
        /// see them as absent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_LayoutController != null)
                    _LayoutController.PerformLayout -= OnLayoutControllerPerformLayout;
                if (_ControlLogic != null)
                {
                    _ControlLogic.ContentChanging -= OnControlLogicContentChanging;
                    _ControlLogic.ContentChanged -= OnControlLogicContentChanged;
                    _ControlLogic.Initialized -= OnControlLogicInitialized;
                    _ControlLogic.Dispose();
                }
                if (_ZeroLayoutContainer != null)
                {
                    _ZeroLayoutContainer.Dispose();
                    _ZeroLayoutContainer = null;
                }
                if (_CyanLine != null)
                {
                    _CyanLine.Dispose();
                    _CyanLine = null;
                }
                if (_LogoRightSide != null)
                {
                    // Mirrors the condition under which LogoRightSideInternal attached the Click
                    // handler.
                    if (_LogoRightSideLink != string.Empty)
                        _LogoRightSide.Click -= OnLogoRightSide_Click;
                    _LogoRightSide.ImageChanged -= OnLogoImageChanged;
                    _LogoRightSide.Dispose();
                    _LogoRightSide = null;
                }
                if (_LogoLeftSide != null)
                {
                    _LogoLeftSide.ImageChanged -= OnLogoImageChanged;
                    _LogoLeftSide.Dispose();
                    _LogoLeftSide = null;
                }
            }
            base.Dispose(disposing);
        }

        #endregion
        #region IGuiDataControl Members

        /// <summary>
        /// The lazy logo getters require this to be non-null, so logos can only be created after
        /// the bridge has been supplied through Initialize.
        /// </summary>
        public IDtmBridge DtmBridge
        {
            get { return ControlLogic.DtmBridge; }
        }

        public void Initialize(IDtmBridge dtmBridge)
        {
            ControlLogic.Initialize(dtmBridge);
        }

        public bool IsInitialized
        {
            get { return ControlLogic.IsInitialized; }
        }

        /// <summary>
        /// Handlers are added to the logic's event directly; OnControlLogicInitialized was attached
        /// in the constructor, ahead of any added here.
        /// </summary>
        public event EventHandler Initialized
        {
            add { ControlLogic.Initialized += value; }
            remove { ControlLogic.Initialized -= value; }
        }

        #endregion
        #region IGuiInteractiveDataControl Members

        public void SendMessage(IGuiMessage message)
        {
            ControlLogic.SendMessage(message);
        }

        public void ReceiveMessage(IGuiMessage message)
        {
            ControlLogic.ReceiveMessage(message);
        }

        public void Initialize(IGuiInteractionManager manager)
        {
            ControlLogic.Initialize(manager);
        }

        #endregion
        #region IDtmIdentificationArea Members

        /// <summary>
        /// Content switches are followed through the logic's ContentChanging and ContentChanged
        /// events, whose handlers below remove the old menu control and arrange placement of the
        /// new one.
        /// </summary>
        public IEddManagedMenuItem Content
        {
            get { return ControlLogic.Content; }
            set { ControlLogic.Content = value; }
        }

        public event EventHandler ContentChanged
        {
            add { ControlLogic.ContentChanged += value; }
            remove { ControlLogic.ContentChanged -= value; }
        }

        public void SetContentByName(string contentMenuName, EddDataTypes.EddAccessType accessType)
        {
            ControlLogic.SetContentByName(contentMenuName, accessType);
        }

        /// <summary>
        /// First access creates the logo, which needs DtmBridge and requests a layout pass that
        /// adds it to the panel.
        /// </summary>
        public IDtmIdentificationAreaPictureBox LogoLeftSide
        {
            get { return LogoLeftSideInternal; }
        }

        public IDtmIdentificationAreaPictureBox LogoRightSide
        {
            get { return LogoRightSideInternal; }
        }

        #endregion
        #region IGuiControl Members - mapped from base class GuiUserControl

        /// <summary>
        /// The explicit IGuiControl members map straight onto the inherited Control members.
        /// </summary>
        string IGuiControl.Name
        {
            get { return base.Name; }
            set { base.Name = value; }
        }

        bool IGuiControl.Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        bool IGuiControl.Visible
        {
            get { return base.Visible; }
            set { base.Visible = value; }
        }

        event EventHandler IGuiControl.Click
        {
            add { Click += value; }
            remove { Click -= value; }
        }

        event EventHandler IGuiControl.EnabledChanged
        {
            add { EnabledChanged += value; }
            remove { EnabledChanged -= value; }
        }

        event EventHandler IGuiControl.VisibleChanged
        {
            add { VisibleChanged += value; }
            remove { VisibleChanged -= value; }
        }

        #endregion
        #region IDisposedProperty Members - mapped from base class GuiUserControl

        /// <summary>
        /// Maps the interface's disposal flag onto the inherited Control.IsDisposed.
        /// </summary>
        bool IDisposedProperty.IsDisposed
        {
            get { return base.IsDisposed; }
        }

        #endregion
        #region protected members

        protected DtmIdentificationAreaLogic ControlLogic
        {
            get { return _ControlLogic; }
        }

        protected TableLayoutPanel ZeroLayoutContainer
        {
            get { return _ZeroLayoutContainer; }
        }

        /// <summary>
        /// On first access this obtains a picture box from the bridge's factory, asserts that it is
        /// a DtmIdentificationAreaPictureBox, configures it with no margins, an autosized control
        /// and a clipped, right-aligned image, hooks ImageChanged and requests a layout pass that
        /// puts it in column 0.
        /// </summary>
        protected DtmIdentificationAreaPictureBox LogoLeftSideInternal
        {
            get
            {
                if (_LogoLeftSide == null)
                {
                    DbC.RequireMemberNotNull(this, this.DtmBridge);

                    _LogoLeftSide = DtmBridge.GuiControlFactory.CreateDtmIdentificationAreaPictureBox()
                        as DtmIdentificationAreaPictureBox;
                    DbC.Assert(this, _LogoLeftSide != null,
                               "The GuiControlFactory.CreateDtmIdentificationAreaPictureBox method returns a Control that couldn't be casted to the DtmIdentificationAreaPictureBox type.");
                    _LogoLeftSide.Name = "LogoLeftSide";
                    _LogoLeftSide.VisibleDynamic = DtmBridge.GuiConfiguration.PresentationSettings.IdentificationAreaLogosDynamicVisible;
                    _LogoLeftSide.Margin = Padding.Empty;
                    _LogoLeftSide.Padding = Padding.Empty;
                    // BeginUpdate and EndUpdate group the editor property changes into one update.
                    _LogoLeftSide.Properties.BeginUpdate();
                    _LogoLeftSide.SizeMode = GuiPictureBoxSizeMode.AutoSize;
                    _LogoLeftSide.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Clip;
                    _LogoLeftSide.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleRight;
                    _LogoLeftSide.Properties.EndUpdate();
                    // An image change alters the width used by UpdateLogoImagesVisibility, so it
                    // triggers a recomputation.
                    _LogoLeftSide.ImageChanged += OnLogoImageChanged;
                    _LayoutController.RequestLayoutUpdate();
                }

                return _LogoLeftSide;
            }
        }

        /// <summary>
        /// Same creation steps as the left logo, but the image is stretched, the control is
        /// anchored top-right and it goes into column 2; its Left is set later in
        /// UpdateLogoImagesVisibility.
        /// </summary>
        protected DtmIdentificationAreaPictureBox LogoRightSideInternal
        {
            get
            {
                if (_LogoRightSide == null)
                {
                    DbC.RequireMemberNotNull(this, this.DtmBridge);

                    _LogoRightSide = DtmBridge.GuiControlFactory.CreateDtmIdentificationAreaPictureBox()
                        as DtmIdentificationAreaPictureBox;
                    DbC.Assert(this, _LogoRightSide != null,
                               "The GuiControlFactory.CreateDtmIdentificationAreaPictureBox method returns a Control that couldn't be casted to the DtmIdentificationAreaPictureBox type.");
                    _LogoRightSide.Name = "LogoRightSide";
                    _LogoRightSide.VisibleDynamic = DtmBridge.GuiConfiguration.
                        PresentationSettings.IdentificationAreaLogosDynamicVisible;
                    _LogoRightSide.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                    _LogoRightSide.Margin = Padding.Empty;
                    _LogoRightSide.Padding = Padding.Empty;
                    _LogoRightSide.SizeMode = GuiPictureBoxSizeMode.StretchImage;
                    _LogoRightSide.ImageChanged += OnLogoImageChanged;

                    // The Click handler is attached only when a link is configured, and the stored
                    // value lets Dispose remove it under the same condition.
                    _LogoRightSideLink = DtmBridge.GuiConfiguration.PresentationSettings.IdentificationAreaRightImageLink;
                    if (_LogoRightSideLink != string.Empty)
                        _LogoRightSide.Click += OnLogoRightSide_Click;

                    _LayoutController.RequestLayoutUpdate();
                }

                return _LogoRightSide;
            }
        }

        /// <summary>
        /// Works only when at least one logo already has a parent, which happens once a layout pass
        /// has placed it, and does nothing while this control is disposing or disposed.
        /// </summary>
        protected virtual void UpdateLogoImagesVisibility()
        {
            if (!Disposing && !IsDisposed)
            {
                bool hasLeftLogo = _LogoLeftSide != null && _LogoLeftSide.Parent != null;
                bool hasRightLogo = _LogoRightSide != null && _LogoRightSide.Parent != null;
                if (hasLeftLogo || hasRightLogo)
                {
                    Control currentMenuControl = GetContentMenuControl();
                    bool hasMenuControl = currentMenuControl != null;
                    bool hasLeftImage = hasLeftLogo && this._LogoLeftSide.Image != null;
                    bool hasRightImage = hasRightLogo && this._LogoRightSide.Image != null;
                    // A logo without an image counts as zero width, so it never hides the other
                    // logo.
                    Size leftImageSize = hasLeftImage ? LogoLeftSideInternal.Image.Size : Size.Empty;
                    Size rightImageSize = hasRightImage ? LogoRightSideInternal.Image.Size : Size.Empty;
                    // Without a menu control the menu width is 0 and the logos can use the whole
                    // available width.
                    int menuImageWidth = 0;
                    if (hasMenuControl)
                    {
                        menuImageWidth = currentMenuControl.Width;
                        menuImageWidth += currentMenuControl.Margin.Horizontal;
                    }

                    // The available width is the smallest of the panel, this control and a live
                    // parent, so a parent narrower than this control still limits the logos.
                    int availWidth = Math.Min(ZeroLayoutContainer.ClientSize.Width, this.ClientSize.Width);
                    if (this.Parent != null && !this.Parent.IsDisposed)
                        availWidth = Math.Min(availWidth, this.Parent.ClientSize.Width);
                    // Example: availWidth 800 and a menu 300 wide with a horizontal margin of 6
                    // leave widthWithoutMenu 494.
                    int widthWithoutMenu = availWidth - menuImageWidth;
                    bool enoughSpaceToLeftImage = true;
                    // This flag decides the right logo's visibility: a dynamic right logo is shown
                    // only if both widths fit, so 200 + 250 = 450 <= 494 shows it and 300 + 250 =
                    // 550 hides it; a non-dynamic right logo keeps the flag true.
                    if (hasRightLogo && this.LogoRightSide.VisibleDynamic)
                        enoughSpaceToLeftImage = leftImageSize.Width + rightImageSize.Width <= widthWithoutMenu;
                    bool enoughSpaceToRightImage = true;
                    // This flag decides the left logo's visibility: a dynamic left logo is shown
                    // only if its own width fits, so 300 <= 494 keeps it; a non-dynamic one stays
                    // visible, and a width over the limit is cut down, so 600 becomes 494.
                    if (hasLeftLogo)
                    {
                        if (this.LogoLeftSide.VisibleDynamic)
                            enoughSpaceToRightImage = leftImageSize.Width <= widthWithoutMenu;
                        else if (leftImageSize.Width > widthWithoutMenu)
                            leftImageSize = new Size(widthWithoutMenu, leftImageSize.Height);
                    }

                    // Suspending groups the changes below into one layout pass, and the finally
                    // block resumes it even if a step throws.
                    _ZeroLayoutContainer.SuspendLayout();
                    try
                    {
                        if (hasRightLogo)
                        {
                            // When the left logo fits, the right logo is moved flush to the right
                            // edge of the available width, e.g. 800 - 250 = 550.
                            this.LogoRightSide.Visible = enoughSpaceToLeftImage;
                            if (enoughSpaceToRightImage)
                            {
                                var ctrl = LogoRightSide as Control;
                                if (ctrl != null)
                                    ctrl.Left = availWidth - rightImageSize.Width;
                            }
                        }
                        if (hasLeftLogo)
                        {
                            LogoLeftSideInternal.SuspendLayout();
                            // Setting MinimumSize and MaximumSize to the same value pins the left
                            // logo to the image size or to the cut-down width; the comparison
                            // skips setting an unchanged size.
                            if (LogoLeftSideInternal.MinimumSize != leftImageSize)
                            {
                                LogoLeftSideInternal.MinimumSize = leftImageSize;
                                LogoLeftSideInternal.MaximumSize = leftImageSize;
                            }
                            this.LogoLeftSide.Visible = enoughSpaceToRightImage;
                            LogoLeftSideInternal.ResumeLayout();
                        }
                    }
                    finally
                    {
                        _ZeroLayoutContainer.ResumeLayout();
                    }
                }
            }
        }

        #endregion
        #region private members

        /// <summary>
        /// Adds to the panel only the controls that exist and are not yet its children, so repeated
        /// passes do not add anything twice, then recomputes logo visibility.
        /// </summary>
        private void OnLayoutControllerPerformLayout(object sender, EventArgs e)
        {
            bool hasLeftLogo = _LogoLeftSide != null;
            bool leftLogoAdded = hasLeftLogo && _LogoLeftSide.Parent == _ZeroLayoutContainer;
            bool hasRightLogo = _LogoRightSide != null;
            bool rightLogoAdded = hasRightLogo && _LogoRightSide.Parent == _ZeroLayoutContainer;
            Control currentMenuControl = GetContentMenuControl();
            bool hasMenuControl = currentMenuControl != null;
            bool menuControlAdded = hasMenuControl && currentMenuControl.Parent == _ZeroLayoutContainer;

            bool addLeftLogo = hasLeftLogo && !leftLogoAdded;
            bool addRightLogo = hasRightLogo && !rightLogoAdded;
            bool addMenu = hasMenuControl && !menuControlAdded;
            // The style is set in OnControlLogicInitialized, which also inserts the 17-pixel top
            // row that the 14-pixel bar docks into.
            bool createCyanBar = _CyanLine == null && _IdentificationAreaStyle == IdentificationAreaStyle.ChangedByManufacturer;
            // Passed as the row argument of Controls.Add: row 1 when the colored bar takes row 0,
            // otherwise row 0.
            int columnShift = 0;
            if (_IdentificationAreaStyle == IdentificationAreaStyle.ChangedByManufacturer)
                columnShift = 1;

            if (createCyanBar)
            {
                _CyanLine = new GuiLabel();
                _CyanLine.Text = "";
                _CyanLine.AutoSize = false;
                _CyanLine.Margin = Padding.Empty;
                _CyanLine.Padding = Padding.Empty;
                _CyanLine.Height = 14;
                _CyanLine.BackColor = System.Drawing.Color.FromArgb(0, 153, 255);
                _CyanLine.Dock = DockStyle.Top;
                _ZeroLayoutContainer.Controls.Add(_CyanLine, 0, 0);
                _ZeroLayoutContainer.SetColumnSpan(_CyanLine, 3); // because we have 3 columns
            }

            if (addLeftLogo)
                ZeroLayoutContainer.Controls.Add(_LogoLeftSide, 0, columnShift);
            if (addRightLogo)
                ZeroLayoutContainer.Controls.Add(_LogoRightSide, 2, columnShift);
            if (addMenu)
            {
                // Menu controls implementing IEddMenuControl get AutoSize switched on before being
                // placed in the autosized middle column.
                var eddMenuControl = currentMenuControl as IEddMenuControl;
                if (eddMenuControl != null)
                    eddMenuControl.AutoSize = true;
                ZeroLayoutContainer.Controls.Add(currentMenuControl, 1, columnShift);
                // The menu's width is part of widthWithoutMenu, so its resizes re-run the
                // visibility check; OnControlLogicContentChanging removes this subscription.
                currentMenuControl.SizeChanged += OnMenuControlOrThisSizeChanged;
            }

            UpdateLogoImagesVisibility();
        }

        /// <summary>
        /// Returns the menu control only when content, its presentation, the bridge and its
        /// DtmUserInterface are all present and none of them or the control is disposed or
        /// disposing; otherwise null, which callers treat as no menu.
        /// </summary>
        private Control GetContentMenuControl()
        {
            if (Content != null && !Content.IsDisposed &&
                this.ControlLogic.ContentPresentation != null && !this.ControlLogic.ContentPresentation.IsDisposed &&
                this.DtmBridge != null && !this.DtmBridge.IsDisposed &&
                this.DtmBridge.DtmUserInterface != null)
            {
                var result = this.ControlLogic.ContentPresentation.MenuControl as Control;
                if (result != null && !result.IsDisposed && !result.Disposing)
                    return result;
            }
            return null;
        }

        /// <summary>
        /// Runs before the content switches: unsubscribes from the old presentation, removes the
        /// old menu control's SizeChanged handler and takes it out of the panel, so the next layout
        /// pass only sees the new menu.
        /// </summary>
        private void OnControlLogicContentChanging(object sender, EventArgs e)
        {
            if (Content != null)
            {
                // Relies on ContentPresentation being non-null whenever Content is non-null.
                ControlLogic.ContentPresentation.LayoutChanged -= OnContentPresentationLayoutChanged;
                ControlLogic.ContentPresentation.LayoutControllerChanged -= OnContentPresentationLayoutControllerChanged;
                Control currentMenuControl = GetContentMenuControl();
                if (currentMenuControl != null)
                {
                    currentMenuControl.SizeChanged -= OnMenuControlOrThisSizeChanged;
                    currentMenuControl.Parent = null;
                }
            }
        }

        /// <summary>
        /// Subscribes to the new presentation, then calls both handlers once directly so a menu
        /// control that already exists is linked and placed without waiting for the presentation to
        /// raise an event.
        /// </summary>
        private void OnControlLogicContentChanged(object sender, EventArgs e)
        {
            if (Content != null && this.DtmBridge != null && !this.DtmBridge.IsDisposed &&
                this.DtmBridge.DtmUserInterface != null)
            {
                ControlLogic.ContentPresentation.LayoutChanged += OnContentPresentationLayoutChanged;
                ControlLogic.ContentPresentation.LayoutControllerChanged += OnContentPresentationLayoutControllerChanged;
                // The menu panel is linked to this layout controller first, then the
                // layout-changed handler requests the pass that adds it.
                OnContentPresentationLayoutControllerChanged(ControlLogic.ContentPresentation, EventArgs.Empty);
                OnContentPresentationLayoutChanged(ControlLogic.ContentPresentation, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Works only for a menu control not yet in the panel: an EddMenuPanel is linked to this
        /// layout controller, and a layout pass is requested that adds it to the middle column.
        /// </summary>
        private void OnContentPresentationLayoutChanged(object sender, EventArgs e)
        {
            Control currentMenuControl = GetContentMenuControl();
            if (currentMenuControl != null && currentMenuControl.Parent != _ZeroLayoutContainer)
            {
                var menu = currentMenuControl as EddMenuPanel;
                if (menu != null)
                    menu.SetParentLayoutController(_LayoutController);
                _LayoutController.RequestLayoutUpdate();
            }
        }

        /// <summary>
        /// Links the current menu control to this layout controller when it is an EddMenuPanel;
        /// other menu control types are left as they are.
        /// </summary>
        private void OnContentPresentationLayoutControllerChanged(object sender, EventArgs e)
        {
            Control menuControl = GetContentMenuControl();
            var menu = menuControl as EddMenuPanel;
            if (menu != null)
                menu.SetParentLayoutController(_LayoutController);
        }

        /// <summary>
        /// Sets up the panel with three autosized columns and one autosized row;
        /// OnControlLogicInitialized may later add a top row above it.
        /// </summary>
        private void InitializeComponentLayout()
        {
            _ZeroLayoutContainer = new GuiTableLayoutPanel();
            this.SuspendLayout();
            this._ZeroLayoutContainer.SuspendLayout();
            // 
            // _ZeroLayoutContainer
            // 
            this._ZeroLayoutContainer.Name = "ZeroLayoutContainer";
            this._ZeroLayoutContainer.Dock = DockStyle.Fill;
            this._ZeroLayoutContainer.Margin = Padding.Empty;
            this._ZeroLayoutContainer.Padding = Padding.Empty;
            this._ZeroLayoutContainer.ColumnCount = 3;
            this._ZeroLayoutContainer.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this._ZeroLayoutContainer.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this._ZeroLayoutContainer.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this._ZeroLayoutContainer.RowCount = 1;
            this._ZeroLayoutContainer.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            // 
            // DtmIdentificationArea
            // 
            this.Controls.Add(this._ZeroLayoutContainer);
            // Resizing this control changes the available width, so it re-runs the visibility
            // check with the same handler as menu resizes.
            this.SizeChanged += OnMenuControlOrThisSizeChanged;
            // ResumeLayout(false) resumes layout without forcing an immediate layout pass.
            this._ZeroLayoutContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void OnLogoImageChanged(object sender, EventArgs e)
        {
            UpdateLogoImagesVisibility();
        }

        private void OnMenuControlOrThisSizeChanged(object sender, EventArgs e)
        {
            UpdateLogoImagesVisibility();
        }

        /// <summary>
        /// After initialization, applies the configured back and fore colors with the skin style
        /// disabled and stores the configured style.
        /// </summary>
        private void OnControlLogicInitialized(object sender, EventArgs e)
        {
            ControlStyleHelper.DisableSkinStyle(this);
            this.BackColor = DtmBridge.GuiConfiguration.PresentationSettings.IdentificationAreaBackColor;
            this.ForeColor = DtmBridge.GuiConfiguration.PresentationSettings.IdentificationAreaForeColor;
            _IdentificationAreaStyle = DtmBridge.GuiConfiguration.PresentationSettings.IdentificationAreaStyle;
        	if (DtmBridge.GuiConfiguration.PresentationSettings.IdentificationAreaStyle == IdentificationAreaStyle.ChangedByManufacturer)
        	{
				//1. Create the temporary storage
                var tempStorage = new RowStyle[_ZeroLayoutContainer.RowStyles.Count];
                // 2. copy the styles to  the temporary storage
                for (var count = 0; count < tempStorage.Length; count++)
                {
                    tempStorage[count] = _ZeroLayoutContainer.RowStyles[count];
                }
                // 3. Add a single row to the layout panel to accomodate the cyanbar and change the row styles.
                _ZeroLayoutContainer.RowCount++;
                // The existing row styles are cleared and re-added after the new Absolute 17
                // style, so that style applies to row 0, where the bar goes, and the original
                // styles follow it.
                _ZeroLayoutContainer.RowStyles.Clear();
                _ZeroLayoutContainer.RowStyles.Add(new RowStyle(SizeType.Absolute, 17));
                // 4. Add the styles back
                for (var count = 0; count < tempStorage.Length; count++)
                {
                    _ZeroLayoutContainer.RowStyles.Add(tempStorage[count]);
                }
        		// 5. The actual creation of the cyanbar takes place in OnLayoutControllerPerformLayout
			}
        }

        #endregion

        /// <summary>
        /// Starts the configured link with Process.Start only when the bridge's
        /// PrivateDialogsAllowed is true; otherwise the click does nothing.
        /// </summary>
        private void OnLogoRightSide_Click(object sender, EventArgs e)
        {
            if (DtmBridge.PrivateDialogsAllowed)
                Process.Start(this._LogoRightSideLink);
        }
    }
}
