/*
 * Turns a DevExpress scrollable control into a panel for the generic UI. It cannot be selected,
 * starts with scrolling off and no margin or padding, and auto-sizes with grow-and-shrink.
 * OnLayout adds the sizing that makes it follow a single auto-sized child. AddControl and the
 * explicit interface members forward to the inherited WinForms control.
 */
namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls {
    using System;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;

    using CoDIA.Infrastructure.DesignByContract;

    using ZenbeFen.GenericUI.Core;
    using ZenbeFen.GenericUI.Presentation.Components;
    using ZenbeFen.GenericUI.Presentation.Controls;

    public class GuiScrollableControl : XtraScrollableControl,
    IGuiContainer {
        #region Construction and Destruction
        public GuiScrollableControl() {
            // Clearing the Selectable style keeps the panel itself from being selected as a focus
            // target.
            SetStyle(ControlStyles.Selectable, false);

            InitializeComponent();
        }
        #endregion Construction and Destruction
        #region ScrollableControl to emulate Panel behaviopr
        private void InitializeComponent() {
            SuspendLayout();

            Text = "GuiScrollableControl";
            Name = "GuiScrollableControl";
            AutoScroll = false;
            Margin = Padding.Empty;
            Padding = Padding.Empty;

            this.SetAutoSizeMode(AutoSizeMode.GrowAndShrink);
            AutoSize = true;

            ResumeLayout();
        }

        /// <summary>
        /// When the layout event names a control and auto-sizing is on, a change to that control's
        /// preferred size, bounds or parent resizes this control to fit it. This happens only when
        /// that control is the sole child, sits directly inside this control and auto-sizes itself.
        /// For example, a child preferring 200x50 with Padding of 4 on every side gives 208x58,
        /// which LayoutUtils.UnionSizes then combines with MinimumSize. Events that name no
        /// affected control go straight to the base layout.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent) {
            if (levent.AffectedControl != null) {
                if (AutoSize) {
                    if (levent.AffectedProperty == "PreferredSize" ||
                        levent.AffectedProperty == "Bounds" ||
                        levent.AffectedProperty == "Parent") {
                        var control = levent.AffectedControl;
                        if (control.AutoSize &&
                            control.Parent == this &&
                            Controls.Count == 1) {
                            var sz = control.PreferredSize;

                            var newSize = LayoutUtils.UnionSizes(sz + Padding.Size,
                                                                 MinimumSize);

                            Size = newSize;
                        }
                    }
                }

                // With AutoScroll on and an affected control, the base layout runs twice for this
                // event: once here and again below.
                if (AutoScroll) {
                    // In addition to it's normal work OnLayout(...) also updates scroll bars
                    // The bug in Win.Forms is that for AutoSize ScrollableControls
                    // The default DockPaddingJoinScrollbarsAttribute.Default attribute should be
                    // DockPaddingJoinScrollbarsAttribute.Ignore (as if it's usage inside of constructor)
                    base.OnLayout(levent);
                }
            }

            base.OnLayout(levent);
        }
        #endregion ScrollableControl to emulate Panel behaviopr
        #region IGuiContainer
        public void AddControl(IGuiControl control) {
            #region Contract
            DbC.Require(this,
                        control is Control,
                        string.Format(GuiHelper.RequireWinFormsControlInheritanceErrorFormat,
                                      "'control' argument"));
            #endregion Contract
            Controls.Add(control as Control);

        }
        #endregion IGuiContainer
        #region IGuiControl
        /// <summary>
        ///  Visual and non-visual properties
        /// </summary>
        string IGuiControl.Name {
            get { return Name; }
            set { Name = value; }
        }
        /// <summary>
        /// Each explicit member passes straight through to the inherited Control member of the same
        /// name, so interface callers and WinForms callers see the same state and handlers.
        /// </summary>
        bool IGuiControl.Enabled {
            get { return Enabled; }
            set { Enabled = value; }
        }
        bool IGuiControl.Visible {
            get { return Visible; }
            set { Visible = value; }
        }
        /// <summary>
        /// Visual and non-visual events
        /// </summary>
        event EventHandler IGuiControl.Click {
            add { Click += value; }
            remove { Click -= value; }
        }
        event EventHandler IGuiControl.EnabledChanged {
            add { EnabledChanged += value; }
            remove { EnabledChanged -= value; }
        }
        event EventHandler IGuiControl.VisibleChanged {
            add { VisibleChanged += value; }
            remove { VisibleChanged -= value; }
        }
        #endregion IGuiControl
        #region IDisposedProperty
        bool IDisposedProperty.IsDisposed {
            get { return IsDisposed; }
        }
        #endregion
    }
}
