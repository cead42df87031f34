/*
 * Hosts a single DevExpress bar inside a user control and sets it up as a main menu, side bar or
 * status bar, according to the behaviour passed to the constructor. The constructor builds the
 * manager, the dock controls and the bar, and docks the bar at the top or bottom. It also ties the
 * control's minimum height to the matching dock control's height through that control's
 * HandleCreated and SizeChanged events. When the host's handle is created, the nested
 * GuiBarManager activates itself only if the focused window shares the host form's creation
 * thread. Items are created lazily through an overridable factory, and the nested bar class
 * reports a fixed height that depends on touch mode.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Presentation.Controls;
using CoDIA.Infrastructure.DesignByContract;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Utils;
using DevExpress.XtraEditors.Container;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    [ToolboxItem(false)]
    public class GuiBarControl : GuiUserControl, IGuiBarControl
    {
        private IContainer components;

        private GuiBarManager _BarManager;
        private BarDockControl _BarDockControlTop;
        private BarDockControl _BarDockControlBottom;
        private BarDockControl _BarDockControlLeft;
        private BarDockControl _BarDockControlRight;
        private GuiTouchableBarControl _Bar;
        /// <summary>
        /// Fixed for the control's lifetime; it chooses the docking side and the manager role in
        /// the constructor.
        /// </summary>
        private readonly GuiBarBehaviour _BarBehaviour;
        private GuiBarControlItemCollection _Items;
        private GuiToolTipController _BarTooltipController;

        /// <summary>
        /// The parameterless form defaults to side-bar behaviour.
        /// </summary>
        public GuiBarControl()
            : this(GuiBarBehaviour.SideBar)
        {
        }

        public GuiBarControl(GuiBarBehaviour barBehaviour)
        {
            // Keeps the host control itself from being a focus target.
            SetStyle(ControlStyles.Selectable, false);

            _Items = null; // Will be initialized on demand

            _BarBehaviour = barBehaviour;

            SuspendLayout(); // Suspend main control layout
            try
            {
                InitializeComponent();

                _BarManager.BeginUpdate(); // Suspend bar manager updates
                try
                {
                    BarDockControl dockControl = null;

                    // MainMenu and SideBar both dock at the top, but only MainMenu is registered
                    // as the manager's main menu; StatusBar docks at the bottom and is registered
                    // as the status bar.
                    switch (barBehaviour)
                    {
                        case GuiBarBehaviour.MainMenu:
                            _Bar.CanDockStyle = BarCanDockStyle.Top;
                            _Bar.DockStyle = BarDockStyle.Top;
                            _BarManager.MainMenu = _Bar;
                            dockControl = _BarDockControlTop;
                            break;

                        case GuiBarBehaviour.SideBar:
                            _Bar.CanDockStyle = BarCanDockStyle.Top;
                            _Bar.DockStyle = BarDockStyle.Top;
                            dockControl = _BarDockControlTop;
                            break;

                        case GuiBarBehaviour.StatusBar:
                            _Bar.CanDockStyle = BarCanDockStyle.Bottom;
                            _Bar.DockStyle = BarDockStyle.Bottom;
                            _BarManager.StatusBar = _Bar;
                            dockControl = _BarDockControlBottom;
                            break;

                        default:
                            // If DbC.Fail returns, dockControl stays null, so no height tracking
                            // is set up.
                            DbC.Fail(this, string.Format("The 'barBehaviour' argument contains unknown value: {0}.", barBehaviour));
                            break;
                    }

                    if (dockControl != null)
                    {
                        // Both handlers copy the dock control's height into MinimumSize, so the
                        // host never shrinks below its bar.
                        dockControl.HandleCreated += OnBarDockControlHandleCreated;
                        dockControl.SizeChanged += OnBarDockControlSizeChanged;

                        OnBarDockControlSizeChanged(dockControl, EventArgs.Empty); // Synchronize size
                    }
                }
                finally
                {
                    _BarManager.EndUpdate(); // Resume bar manager update
                }
            }
            finally
            {
                ResumeLayout(); // Resume main control layout
            }

            // NOTE: Required by software-rendered toolbars; otherwise, rendering is paralyzed at view-open
            BarManager.ForceInitialize(); // Forces BarManager to be initialized immediately
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns the bar manager and the tooltip controller, so
            // disposing it releases both.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Called when toolbar(s) must be activated
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);

            if (_BarManager != null)
            {
                _BarManager.ForceManagerActivation();
            }
        }

        /// <summary>
        /// Manager settings are applied between BeginInit and EndInit, so the manager takes them in
        /// as one initialization, and all toolbar customization UI is turned off.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            _BarManager = new GuiBarManager(components);
            _Bar = new GuiTouchableBarControl();
            _BarDockControlTop = new BarDockControl();
            _BarDockControlBottom = new BarDockControl();
            _BarDockControlLeft = new BarDockControl();
            _BarDockControlRight = new BarDockControl();
            _BarTooltipController = new GuiToolTipController(components);
            ((ISupportInitialize)(BarManager)).BeginInit();
            SuspendLayout();
            // 
            // _BarTooltipController
            // 
            _BarTooltipController.ToolTipType = ToolTipType.SuperTip;
            // 
            // _BarManager
            // 
            _BarManager.AllowCustomization = false;
            _BarManager.AllowMoveBarOnToolbar = false;
            _BarManager.AllowQuickCustomization = false;
            _BarManager.AllowShowToolbarsPopup = false;
            _BarManager.Bars.AddRange(new Bar[] { _Bar });
            _BarManager.DockControls.Add(_BarDockControlTop);
            _BarManager.DockControls.Add(_BarDockControlBottom);
            _BarManager.DockControls.Add(_BarDockControlLeft);
            _BarManager.DockControls.Add(_BarDockControlRight);
            _BarManager.Form = this;
            _BarManager.ShowFullMenus = true;
            _BarManager.ShowFullMenusAfterDelay = false;
            _BarManager.ToolTipController = _BarTooltipController;
            // 
            // _Bar
            // 
            _Bar.BarName = "Bar";
            _Bar.CanDockStyle = BarCanDockStyle.Top;
            _Bar.DockCol = 0;
            _Bar.DockRow = 0;
            _Bar.DockStyle = BarDockStyle.Top;
            _Bar.OptionsBar.AllowQuickCustomization = false;
            _Bar.OptionsBar.DisableClose = true;
            _Bar.OptionsBar.DisableCustomization = true;
            _Bar.OptionsBar.DrawDragBorder = false;
            _Bar.OptionsBar.UseWholeRow = true;
            _Bar.Text = "Bar";
            // 
            // GuiBarControl
            // 
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Controls.Add(_BarDockControlLeft);
            Controls.Add(_BarDockControlRight);
            Controls.Add(_BarDockControlBottom);
            Controls.Add(_BarDockControlTop);
            Name = "GuiBarControl";
            Size = new System.Drawing.Size(800, 30);
            ((ISupportInitialize)(BarManager)).EndInit();
            ResumeLayout();
        }

        #region IGuiBarControl Members

        public GuiBarBehaviour BarBehaviour
        {
            get { return _BarBehaviour; }
        }

        public GuiBarItemCollection Items
        {
            get { return ItemsInternal; }
        }

        #endregion

        protected internal BarManager BarManager
        {
            get { return _BarManager; }
        }

        protected internal GuiTouchableBarControl Bar
        {
            get { return _Bar; }
        }

        /// <summary>
        /// Created on first read through CreateItemCollection; the Ensure check rejects an override
        /// that returns null.
        /// </summary>
        protected GuiBarControlItemCollection ItemsInternal
        {
            get
            {
                if (_Items == null)
                {
                    _Items = CreateItemCollection();
                    DbC.Ensure(this, _Items != null, "Failed to initialize the Items collection.");
                }
                return _Items;
            }
        }

        /// <summary>
        /// Override point for derived bars that need their own collection type.
        /// </summary>
        protected virtual GuiBarControlItemCollection CreateItemCollection()
        {
            return new GuiBarControlItemCollection(this);
        }

        /// <summary>
        /// The base bar has no bridge and returns null; derived controls may supply one.
        /// </summary>
        protected internal virtual IDtmBridge GetDtmBridge()
        {
            return null;
        }

        private void OnBarDockControlHandleCreated(object sender, EventArgs e)
        {
            // NOTE: Ensure minimum height once the handle has been created
            OnBarDockControlSizeChanged(sender, e);
        }

        /// <summary>
        /// Only BarDockControl senders are handled, and the width stays unconstrained. A dock
        /// height of 26 gives a MinimumSize of 0×26, and an equal height skips the assignment.
        /// </summary>
        private void OnBarDockControlSizeChanged(object sender, EventArgs e)
        {
            BarDockControl dockControl = sender as BarDockControl;
            if (dockControl != null)
            {
                if (MinimumSize.Height != dockControl.Height)
                {
                    MinimumSize = new System.Drawing.Size(0, dockControl.Height);
                }
            }
        }

        #region IGuiControl Members

        /// <summary>
        /// Explicit IGuiControl members forward to the inherited Control members of the same name.
        /// </summary>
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

        event System.EventHandler IGuiControl.Click
        {
            add { Click += value; }
            remove { Click -= value; }
        }

        event System.EventHandler IGuiControl.EnabledChanged
        {
            add { EnabledChanged += value; }
            remove { EnabledChanged -= value; }
        }

        event System.EventHandler IGuiControl.VisibleChanged
        {
            add { VisibleChanged += value; }
            remove { VisibleChanged -= value; }
        }

        bool IDisposedProperty.IsDisposed
        {
            get { return base.IsDisposed; }
        }

        #endregion

        public class GuiBarManager : BarManager
        {
            public GuiBarManager()
                : base() 
            {
            }

            /// <summary>
            /// Adding itself to the container makes the owner's component disposal dispose the
            /// manager too.
            /// </summary>
            public GuiBarManager(IContainer container) : this()
            {
                container.Add(this);
            }

            // Called when toolbar(s) must be activated
            internal void ForceManagerActivation()
            {
                // Activation is skipped while the host form is null or has no window handle yet.
                Control barManagerForm = Form;
                if (barManagerForm != null && barManagerForm.IsHandleCreated)
                {
                    if (Type.GetType("Mono.Runtime") != null)
                    {
                        // Mono has no user32, and its Windows Forms runs every window on one thread.
                        if (System.Windows.Forms.Form.ActiveForm != null)
                            Activate();
                        return;
                    }

                    // NOTE: Check whether something has already been focused; otherwise, do nothing if no widget has been focused.
                    IntPtr focusedHandle = GuiUnsafeNativeMethods.GetFocus();

                    // Check whether any control has been already focused
                    if (focusedHandle != IntPtr.Zero)
                    {
                        // FromHandle yields null for a focused window that is not a Windows Forms
                        // control, and then nothing is activated.
                        Control focusedControl = Control.FromHandle(focusedHandle);
                        if (focusedControl != null && focusedControl.IsHandleCreated)
                        {
                            // Get control windows creation thread IDs
                            int focusedControlThreadId = GuiSafeNativeMethods.GetControlCreateThreadId(focusedControl);
                            int formThreadId = GuiSafeNativeMethods.GetControlCreateThreadId(barManagerForm);

                            // Check whether views belong to the same thread
                            if (formThreadId == focusedControlThreadId)
                            {
                                // Activate runs only when both windows were created on the same
                                // thread, so focus held by another thread's window does not
                                // trigger activation.
                                Activate();
                            }
                        }
                    }
                }
            }

            // Forces underlying edit item initialization so that tooltips can be used
            internal void ForceEditItemInitialization(GuiBarComboBoxItem item)
            {
                if (item != null)
                {
                    // Builds the editor info from the item's appearance, its current value and the
                    // links' paint style, with empty bounds.
                    UpdateEditorInfoArgs args = new UpdateEditorInfoArgs(false, System.Drawing.Rectangle.Empty, item.Edit.Appearance, item.EditValue, PaintStyle.LinksLookAndFeel);
                    EditorHelper.UpdateEditor(item.Edit, args);
                }
            }
        }

        /// <summary>
        /// Bar whose CalcSize reports a fixed height chosen by touch mode.
        /// </summary>
        public class GuiTouchableBarControl : Bar, IDockableObject
        {
            private const int TouchModeEnabledHeight = 42;
            private const int TouchModeDisabledHeight = 26;   

            public bool TouchModeEnabled { get { return _TouchModeEnabled; }  set { _TouchModeEnabled = value; } }
            public bool _TouchModeEnabled;

            /// <summary>
            /// The base bar control still computes its size for the width, but that result is
            /// discarded: for width 300, touch mode on returns 300×42 and off returns 300×26.
            /// </summary>
            public System.Drawing.Size CalcSize(int width)
            {
                base.BarControl.CalcSize(width);
                return new System.Drawing.Size(width, (TouchModeEnabled ? TouchModeEnabledHeight : TouchModeDisabledHeight));
            }
        }
    }
}
