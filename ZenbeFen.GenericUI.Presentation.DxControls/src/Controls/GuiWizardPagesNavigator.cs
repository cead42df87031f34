using System;
using System.Windows.Forms;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Logic.Components;
using ZenbeFen.GenericUI.Logic.EddEntities;
using ZenbeFen.GenericUI.Logic.Messages;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    /// <summary>
    /// Implements wizard like navigation buttons that control tab pages
    /// <para>Conditions:
    /// <see cref="IGuiTabControl"/> with only 6 items: first three items are navigation buttons&#32;<see cref="IGuiButton"/>,
    /// four item is page pointer<see cref="IGuiNumericInput"/> and last item is tabPages.
    /// </para>
    /// <para>Page pointer displays number of current active page.</para>
    /// <para>Page pointer also displays number of newly created page,
    /// when user create new page by button Next with CurrentPage == 0.</para>
    /// <para>Usage: <br/>
    /// 1. Initialize <br/>
    /// 2. Bind. To bind <see cref="IGuiTabControl"/> to <see cref="IGuiTabControlPagesNavigator"/>,
    /// <see cref="IGuiTabControl"/> must be item inside <see cref="IGuiComponent"/>.<br/>
    /// </para>
    /// </summary>
    public sealed class GuiWizardPagesNavigator :
        GuiTableLayoutPanel,
        IGuiTabControlPagesNavigator
    {
        /// <summary>
        /// Implemented naive property
        /// </summary>
        private IDtmBridge _DtmBridge;


        /// <summary>
        /// The tab control that is controlled by this navigator
        /// </summary>
        private IGuiTabControl _RelatedTabControl;

        /// <summary>
        /// Implemented naive property
        /// </summary>
        private bool _AutoSwitchVisibility;

        /// <summary>
        /// The wizard "Previous" button
        /// </summary>
        private WizardButton _WizardButtonPrevious;

        /// <summary>
        /// The wizard "Next" button
        /// </summary>
        private WizardButton _WizardButtonNext;

        /// <summary>
        /// The wizard "Abort" button
        /// </summary>
        private WizardButton _WizardButtonAbort;

        /// <summary>
        /// The EDD variable that represents the page number
        /// </summary>
        private EddVariable _PagePointer;

        /// <summary>
        /// Flags that the navigation area is locked
        /// </summary>
        private bool _IsNavigationAreaLocked;

        /// <summary>
        /// Initializes a new instance of the <see cref="GuiWizardPagesNavigator"/> class.
        /// </summary>
        public GuiWizardPagesNavigator()
        {
            _DtmBridge = null;
            _RelatedTabControl = null;

            _WizardButtonPrevious = null;
            _WizardButtonNext = null;
            _WizardButtonAbort = null;

            // By default, visibility follows the bound tab control.
            _AutoSwitchVisibility = true;

            _IsNavigationAreaLocked = false;

            // This must run before the subscriptions below, because the buttons are created there.
            InitializeComponent();

            // Subscribe to events that control locking
            _WizardButtonPrevious.LockedChanged += OnLockedChanged;
            _WizardButtonNext.LockedChanged += OnLockedChanged;
            _WizardButtonAbort.LockedChanged += OnLockedChanged;
        }

        /// <summary>
        /// Seven columns: column 0 takes all spare width and pushes the buttons right. Previous,
        /// Next and Abort sit in auto-sized columns 1, 3 and 5, followed by fixed gaps of 10, 40
        /// and 20 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            ColumnCount = 7;
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            ColumnStyles.Add(new ColumnStyle());
            ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            ColumnStyles.Add(new ColumnStyle());
            ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            ColumnStyles.Add(new ColumnStyle());
            ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            Dock = DockStyle.Bottom;
            Location = new System.Drawing.Point(0, 404);
            Name = "GuiWizardPagesNavigator";
            RowCount = 1;
            RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            Size = new System.Drawing.Size(748, 29);
            TabIndex = 0;

            // Ctreate all controls manually, because component designer cannot resolve the types of controls.
            // This controls must be members for further data that is injected into them
            _WizardButtonPrevious = new WizardButton();
            _WizardButtonNext = new WizardButton();
            _WizardButtonAbort = new WizardButton();

            // Add to the table with index in next order: Next, Abort, Prevoius
            Controls.Add(_WizardButtonAbort, 5, 0);
            Controls.Add(_WizardButtonNext, 3, 0);
            Controls.Add(_WizardButtonPrevious, 1, 0);

            ResumeLayout(false);
            PerformLayout();

        }

        /// <summary>
        /// Gets or sets the automatically switch visibility given that bounded
        /// control becomes visible or invisible.
        /// </summary>
        public bool AutoSwitchVisibility
        {
            get { return _AutoSwitchVisibility; }
            set
            {
                // Visibility is reapplied only when the value actually changes.
                if (_AutoSwitchVisibility != value)
                {
                    _AutoSwitchVisibility = value;
                    UpdateVisibility();
                }
            }
        }

        /// <summary>
        /// Gets the tab&#32;control that is controlled by this
        /// navigator.
        /// </summary>
        public IGuiTabControl RelatedTabControl
        {
            get { return _RelatedTabControl; }
        }

        /// <summary>
        /// Gets the&#32;bridge&#32;to&#32;DTM.
        /// </summary>
        public IDtmBridge DtmBridge
        {
            get { return _DtmBridge; }
        }

        /// <summary>
        /// Bind tab control to page navigator
        /// </summary>
        /// <param name="tabControl">Tab control</param>
        public void Bind(IGuiTabControl tabControl)
        {
            // Binding null releases the current tab control and forces the navigation area to
            // unlock.
            if (tabControl == null)
            {
                UnBind(true);
            }
            else if (tabControl == _RelatedTabControl)
            {
                Log.Debug(this, "Do not rebinding because related tab control is the same");
            }
            else
            {
                // Releases the previous control's subscriptions, buttons and page pointer before
                // the new control is stored. The area is unlocked if the old pointer was not "0".
                UnBind(false);

                _RelatedTabControl = tabControl;

                // Hide tab headers
                _RelatedTabControl.TabHeaderVisible = false;

                // The enabled state mirrors the tab control from the start, and afterwards through
                // EnabledChanged.
                Enabled = _RelatedTabControl.Enabled;

                // Track related component disposition to perform NaviagtionArea unlocking
                _RelatedTabControl.Disposed += OnRelatedTabControlDisposed;

                // Subscribe for events that affects visibility
                _RelatedTabControl.VisibleChanged += OnRelatedTabControlVisibleChanged;
                _RelatedTabControl.EnabledChanged += OnRelatedTabControlEnabledChanged;

                var menuTabControl = _RelatedTabControl as EddMenuTabControl;
                var presentationComponent = menuTabControl == null
                    ? null
                    : (menuTabControl.PresentationComponent as EddMenuPresentationComponent);

                if (presentationComponent == null)
                {
                    Log.Error(this, "Cannot extract menu from tab control.");
                }
                else
                {
                    var guiManagedMenu = presentationComponent.ManagedItem as EddManagedMenuItem;
                    if (guiManagedMenu != null)
                    {
                        var items = guiManagedMenu.ChildItems;

                        if (items != null)
                        {
                            // Only the last four child items are used: Previous, Next, Abort, then
                            // the page pointer. With 6 items these are indices 2, 3, 4 and 5.
                            if (items.Length < 4)
                            {
                                Log.Error(this, "Expected at least 5 items: 3 buttons, page pointer and at least 1 page.");
                            }
                            else
                            {
                                ExtractButton(items, items.Length - 4, _WizardButtonPrevious);
                                ExtractButton(items, items.Length - 3, _WizardButtonNext);
                                ExtractButton(items, items.Length - 2, _WizardButtonAbort);

                                ExtractPagePointer(items, items.Length - 1);
                            }
                        }
                    }
                }
            }

            // Runs on every path, including a repeated bind or a null bind.
            UpdateVisibility();
        }

        /// <summary>
        /// Unbind
        /// </summary>
        /// <param name="forceUnlock">flag to perform forse unlock</param>
        private void UnBind(bool forceUnlock)
        {
            Log.Debug(this, "UnBind() (RelatedTabControl == null) = " + (RelatedTabControl == null));

            if (RelatedTabControl != null)
            {
                RelatedTabControl.Disposed -= OnRelatedTabControlDisposed;

                // Unsubscribe from events that affects visibility
                RelatedTabControl.VisibleChanged -= OnRelatedTabControlVisibleChanged;
                RelatedTabControl.EnabledChanged -= OnRelatedTabControlEnabledChanged;
            }
            // The buttons are unbound even when nothing was bound.
            _WizardButtonPrevious.Bind(null);
            _WizardButtonNext.Bind(null);
            _WizardButtonAbort.Bind(null);

            var needUnlock = false;

            if (_PagePointer != null)
            {
                _PagePointer.VariableValueChanged -= OnPagePointerValueChanged;
                var state = _PagePointer.VariableValue.Convert.ToString();
                // Any pointer value other than "0" means a page is in progress and the area is
                // locked, so it must be released.
                needUnlock = state != "0";
                _PagePointer = null;
            }

            // This must run before _RelatedTabControl is cleared, because UnlockTree needs it to
            // reach the presentation component.
            if (needUnlock || forceUnlock)
            {
                UnlockTree();
            }

            _RelatedTabControl = null;
        }

        /// <summary>
        /// Creates wizard button by extracting information from DTM.
        /// </summary>
        private void ExtractButton(IEddManagedItem[] items, int position, WizardButton button)
        {
            // Items of any other type are skipped and leave the button unbound.
            var itemAsEddVariable = items[position] as EddManagedVariableItem;
            if (itemAsEddVariable == null)
            {
                return;
            }

            var variable = itemAsEddVariable.Entity;
            if (variable == null)
            {
                return;
            }

            // Button labels are shown without a trailing colon.
            variable.EnsureLabelEndsWithColon = false;
            button.Bind(variable);
        }

        /// <summary>
        /// Save the reference to EddVariable that represents page pointer
        /// </summary>
        private void ExtractPagePointer(IEddManagedItem[] items, int position)
        {
            Log.Debug(this, "ExtractPagePointer");

            var itemAsEddVariable = items[position] as EddManagedVariableItem;
            if (itemAsEddVariable == null)
            {
                DbC.Fail(this, "Cannot extract page pointer at position " + position);
                return;
            }

            var pointer = itemAsEddVariable.Entity;
            if (pointer == null)
            {
                DbC.Fail(this, string.Format("Cannot extract page pointer. At position {0} expected type of 'EddVariable'", position));
                return;
            }

            // Extracting the same pointer again keeps its single subscription.
            if (_PagePointer == pointer)
            {
                return;
            }

            // Detaching from the old pointer ensures only one pointer drives the lock state.
            if (_PagePointer != null) _PagePointer.VariableValueChanged -= OnPagePointerValueChanged;

            _PagePointer = pointer;
            _PagePointer.VariableValueChanged += OnPagePointerValueChanged;

            // Applies the pointer's current value at once instead of waiting for its first change.
            OnPagePointerValueChanged(pointer, EventArgs.Empty);
        }

        /// <summary>
        /// Initialize methos must be called first to bind to DTM navigator.
        /// </summary>
        /// <exception cref="PreconditionFailedException"> dtmBridge is null</exception>
        public void Initialize(IDtmBridge dtmBridge)
        {
            // Throws PreconditionFailedException when dtmBridge is null.
            DbC.RequireParameterNotNull(this, dtmBridge);
            _DtmBridge = dtmBridge;
        }

        /// <summary>
        /// Update visibility state.
        /// </summary>
        private void UpdateVisibility()
        {
            if (AutoSwitchVisibility)
            {
                // With auto-switching on and nothing bound, the navigator is hidden. With
                // auto-switching off, Visible is left alone.
                Visible = RelatedTabControl != null ? RelatedTabControl.Visible : false;
            }
        }

        /// <summary>
        /// Unbind navigator when related tab control is dusposed
        /// </summary>
        private void OnRelatedTabControlDisposed(object sender, EventArgs e)
        {
            // Events from a control that is no longer bound are ignored. The handlers below use
            // the same check.
            if (RelatedTabControl == sender)
            {
                // Goes through UnBind(true), so a locked navigation area is released when the tab
                // control goes away.
                Bind(null);
            }
        }

        /// <summary>
        /// Updates visibility when related control requets to change it.
        /// </summary>
        private void OnRelatedTabControlVisibleChanged(object sender, EventArgs e)
        {
            if (RelatedTabControl == sender)
            {
                UpdateVisibility();
            }
        }

        /// <summary>
        /// Updates enabled state when related control requets to change it.
        /// </summary>
        private void OnRelatedTabControlEnabledChanged(object sender, EventArgs e)
        {
            if (RelatedTabControl == sender)
            {
                Enabled = RelatedTabControl.Enabled;
            }
        }

        /// <summary>
        /// This method is called when WizardButton is locked or unlocked.
        /// All buttons must have the same state.
        /// </summary>
        private void OnLockedChanged(object sender, EventArgs e)
        {
            var button = sender as WizardButton;
            DbC.Require(this, button != null, "Expected type of 'WizardButton'");

            // The sender is passed to every button, itself included, so all three end in the same
            // lock state.
            _WizardButtonPrevious.Lock(button);
            _WizardButtonNext.Lock(button);
            _WizardButtonAbort.Lock(button);
        }

        /// <summary>
        /// This method is called when value of page pointer has changed.
        /// That tells us that current page has been changed and that we must lock/unlock.
        /// </summary>
        private void OnPagePointerValueChanged(object sender, EventArgs e)
        {
            var pagePointer = sender as EddVariable;
            if (pagePointer == null)
            {
                DbC.Fail(this, "Expected that sender is type of 'EddVariable'.");
            }

            var value = pagePointer.VariableValue;
            if (_PagePointer == null)
            {
                DbC.Fail(this,"Call of OnPagePointerValueChanged(), but _PagePointer is null.");
                return;
            }

            // PROBLEM: IQ-207 Security settings caused set page pointer with EddValue.NativeValue = null
            if (_PagePointer.VariableValue.NativeValue == null)
            {
                // A null native value leaves the lock state unchanged.
                return;
            }

            var state = _PagePointer.VariableValue.Convert.ToString();

            // "0" is the only unlocked state. Any other text, such as "1" or "2", locks
            // navigation.
            var lockState = state != "0";

            if (_IsNavigationAreaLocked == lockState)
            {
                // Avoid redundant lock / unlock
                return;
            }

            _IsNavigationAreaLocked = lockState;

            if (RelatedTabControl == null)
            {
                return;
            }

            var presentationComponent =
                ((RelatedTabControl as EddMenuTabControl).PresentationComponent as EddMenuPresentationComponent);

            if (presentationComponent == null)
            {
                return;
            }

            var message =
                new GuiDtmNavigationAreaLockMessage(presentationComponent, _IsNavigationAreaLocked);

            // Tells the presentation component whether the navigation area is now locked.
            presentationComponent.SendMessage(message);
        }

        /// <summary>
        /// Send Message to all guiComponent to unlock all sockets when the the last result message has been recieved
        /// </summary>
        private void UnlockTree()
        {
            // An unlock message is sent only when the area is currently flagged as locked.
            if (_IsNavigationAreaLocked == false)
            {
                Log.Debug(this, "Attempt to unlock Navigation Area, that is not locked");
                return;
            }
            if (_RelatedTabControl == null)
            {
                return;
            }

            var presentationComponent =
                ((_RelatedTabControl as EddMenuTabControl).PresentationComponent as EddMenuPresentationComponent);

            if (presentationComponent == null)
            {
                return;
            }
            // The flag is cleared only once a component exists to receive the unlock message.
            // Otherwise it stays set.
            _IsNavigationAreaLocked = false;
            var message = new GuiDtmNavigationAreaLockMessage(presentationComponent, _IsNavigationAreaLocked);

            presentationComponent.SendMessage(message);
        }

        #region IGuiControl explicit implementation

        string IGuiControl.Name
        {
            get { return Name; }
            set { Name = value; }
        }

        bool IGuiControl.Enabled
        {
            get { return Enabled; }
            set { Enabled = value; }
        }

        bool IGuiControl.Visible
        {
            get { return Visible; }
            set { Visible = value; }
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

        bool ZenbeFen.GenericUI.Core.IDisposedProperty.IsDisposed
        {
            get { return IsDisposed; }
        }
        #endregion
    }
}
