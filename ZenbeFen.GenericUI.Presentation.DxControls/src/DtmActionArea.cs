/*
 * Panel that shows the action buttons held by a DtmActionAreaLogic in one right-to-left row. The
 * logic object, created in the constructor, handles the bridge, initialization and messages, and
 * the interface members here only forward to it. Whenever it raises ActionButtonsChanged, the flow
 * panel is emptied and refilled from ActionButtons, and each button gets the shared minimum size
 * and margin. Disposing the panel disposes the logic.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Logic.Controls;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.Messages;
using ZenbeFen.GenericUI.Core;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Presentation.DxControls.Controls;

namespace ZenbeFen.GenericUI.Presentation.DxControls {
    public class DtmActionArea : GuiPanel, IDtmActionArea {

        #region Fields

        /// <summary>
        /// Created with a reference to this panel, never replaced, and disposed in Dispose.
        /// </summary>
        private readonly DtmActionAreaLogic _ControlLogic;

        /// <summary>
        /// Fills the panel, and the action buttons are its only children.
        /// </summary>
        private GuiFlowLayoutPanel _LayoutContainer;

        #endregion Fields

        public DtmActionArea(): base() {
            _ControlLogic = new DtmActionAreaLogic(this);
            _ControlLogic.ActionButtonsChanged += OnActionButtonsChanged;

            InitializeComponent();
        }

        #region Override implementation

        /// <summary>
        /// The logic is disposed only on explicit disposal, not from a finalizer, and before the
        /// base panel releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && _ControlLogic != null) {
                _ControlLogic.Dispose();
            }
            
            base.Dispose(disposing);
        }

        #endregion

        #region IGuiDataControl Members

        public IDtmBridge DtmBridge {
            get {
                return ControlLogic.DtmBridge;
            }
        }

        public void Initialize(IDtmBridge dtmBridge) {
            ControlLogic.Initialize(dtmBridge);
        }

        public bool IsInitialized {
            get {
                return ControlLogic.IsInitialized;
            }
        }

        /// <summary>
        /// Handlers are passed straight through to the logic's Initialized event.
        /// </summary>
        public event EventHandler Initialized {
            add { ControlLogic.Initialized += value; }
            remove { ControlLogic.Initialized -= value; }
        }

        #endregion

        #region IGuiInteractionClient Members

        public void SendMessage(IGuiMessage message) {
            ControlLogic.SendMessage(message);
        }

        public void ReceiveMessage(IGuiMessage message) {
            ControlLogic.ReceiveMessage(message);
        }

        public void Initialize(IGuiInteractionManager manager) {
            ControlLogic.Initialize(manager);
        }

        #endregion

        #region Internal properties and methods

        protected DtmActionAreaLogic ControlLogic {
            get {
                return _ControlLogic;
            }
        }

        protected FlowLayoutPanel LayoutContainer {
            get {
                return _LayoutContainer;
            }
        }

        #endregion Internal properties and methods

        #region Event handlers

        /// <summary>
        /// The outer suspend, resumed in finally, makes the flow panel lay out once after all
        /// buttons are added, even if adding one throws. The inner clear resumes with false, so
        /// removing the old buttons triggers no layout. The cast throws for any button that is not
        /// a Control.
        /// </summary>
        private void OnActionButtonsChanged(object sender, EventArgs e) {
            LayoutContainer.SuspendLayout();

            try {
                LayoutContainer.SuspendLayout();
                LayoutContainer.Controls.Clear();
                LayoutContainer.ResumeLayout(false);

                // With right-to-left flow, the first button in ActionButtons sits at the right
                // edge and later ones extend leftward without wrapping.
                foreach (IGuiButton button in ControlLogic.ActionButtons) {
                    DbC.Assert(this, button is Control, "The ControlLogic.ActionButtons contains a button that couldn't be casted to the System.Windows.Forms.Control type.");

                    Control buttonUiElement = (Control)button;

                    LayoutContainer.Controls.Add(buttonUiElement);

                    // Set after adding and under the button's own suspend, so the button lays out
                    // once with both values.
                    buttonUiElement.SuspendLayout();
                    buttonUiElement.MinimumSize = _ButtonMinSize;
                    buttonUiElement.Margin = _ButtonMargin;
                    buttonUiElement.ResumeLayout();
                }
            }
            finally {
                LayoutContainer.ResumeLayout();
            }
        }

        #endregion

        #region Private methods and properties

        #region UI initialization

        /// <summary>
        /// Width 75 is the minimum width, and a height of 0 sets no minimum height.
        /// </summary>
        private static readonly Size _ButtonMinSize = new Size(75, 0);
        private static readonly Padding _ButtonMargin = new Padding(6, 3, 6, 3);

        /// <summary>
        /// Docks the flow panel to fill this panel, with 4 pixels of top and bottom padding and a
        /// single right-to-left row. Both layouts are suspended so all settings apply in one pass.
        /// </summary>
        private void InitializeComponent() {
            _LayoutContainer = new GuiFlowLayoutPanel();

            SuspendLayout();
            _LayoutContainer.SuspendLayout();

            // 
            // layoutContainer
            // 
            _LayoutContainer.Dock = DockStyle.Fill;
            _LayoutContainer.Padding = new Padding(0, 4, 0, 4);
            _LayoutContainer.FlowDirection = FlowDirection.RightToLeft;
            _LayoutContainer.WrapContents = false;
            _LayoutContainer.Name = "DtmActionAreaLayoutContainer";
            // 
            // DtmActionArea
            // 
            this.BorderStyle = BorderStyles.Default;
            this.Controls.Add(_LayoutContainer);
            this.Name = "DtmActionArea";

            _LayoutContainer.ResumeLayout();
            ResumeLayout();
        }

        #endregion UI initialization
#region IGuiControl Members

/// <summary>
/// The explicit IGuiControl members forward to the control's own Name, Enabled, Visible and events,
/// so interface callers see the same state as direct callers.
/// </summary>
string IGuiControl.Name {
get { return base.Name; }
set { base.Name = value; }
}

bool IGuiControl.Enabled {
get { return base.Enabled; }
set { base.Enabled = value; }
}

bool IGuiControl.Visible {
get { return base.Visible; }
set { base.Visible = value; }
}

event EventHandler IGuiControl.Click {
add { base.Click += value; }
remove { base.Click -= value; }
}

event EventHandler IGuiControl.EnabledChanged {
add { base.EnabledChanged += value; }
remove { base.EnabledChanged -= value; }
}

event EventHandler IGuiControl.VisibleChanged {
add { base.VisibleChanged += value; }
remove { base.VisibleChanged -= value; }
}

#endregion

#region IDisposedProperty Members

/// <summary>
/// Reports the control's own disposed state.
/// </summary>
bool ZenbeFen.GenericUI.Core.IDisposedProperty.IsDisposed {
get { return base.IsDisposed; }
}

#endregion

        #endregion Private methods and properties
    }
}
