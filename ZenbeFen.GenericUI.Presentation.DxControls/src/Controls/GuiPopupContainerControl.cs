/*
 * Adapts a DevExpress popup container panel to the generic UI interfaces. AddControl puts WinForms
 * children into its Controls collection. The explicit IGuiControl and IDisposedProperty members
 * forward the name, the enabled and visible state, the click and change events, and the disposed
 * flag to the inherited control. It is built with an empty default size and grow-and-shrink
 * auto-sizing, so its size comes from its children, and UpdateByCaption keeps the caption out of
 * that size.
 */
namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls {
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;

    using CoDIA.Infrastructure.DesignByContract;

    using ZenbeFen.GenericUI.Core;
    using ZenbeFen.GenericUI.Presentation.Components;
    using ZenbeFen.GenericUI.Presentation.Controls;

    public class GuiPopupContainerControl : PopupContainerControl,
    IGuiPanel {
        #region Object Life Cycle
        public GuiPopupContainerControl() {
            InitializeComponent();
        }
        #endregion
        #region Overriden Protected Methods
        /// <summary>
        /// An empty default means the panel starts at zero size, so with GrowAndShrink auto-sizing
        /// only its children decide how large it becomes.
        /// </summary>
        protected override Size DefaultSize {
            get { return Size.Empty; }
        }
        /// <summary>
        /// Returns the given size, so the caption never adds to the panel's size.
        /// </summary>
        protected override Size UpdateByCaption(Size sz) {
            return sz;
        }
        #endregion
        #region IGuiContainer
        public void AddControl(IGuiControl control) {
            #region Contract
            // The argument must be a WinForms Control, because only those can join the Controls
            // collection; a null argument also fails the check, since "is" yields false for null.
            DbC.Require(this,
                        control is Control,
                        string.Format(GuiHelper.RequireWinFormsControlInheritanceErrorFormat,
                                      "'control' argument"));
            #endregion Contract
            Controls.Add(control as Control);
        }
        #endregion
        #region IGuiControl
        /// <summary>
        ///  Visual and non-visual properties
        /// </summary>
        string IGuiControl.Name {
            get { return Name; }
            set { Name = value; }
        }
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
        #endregion
        #region IDisposedProperty
        bool IDisposedProperty.IsDisposed {
            get { return IsDisposed; }
        }
        #endregion
        #region Private Initializations
        /// <summary>
        /// Layout is suspended while the name, text and auto-size settings change, so they take
        /// effect in one pass at ResumeLayout.
        /// </summary>
        private void InitializeComponent() {
            SuspendLayout();
            Name = "GuiPopupContainerControl";
            Text = "GuiPopupContainerControl";

            this.SetAutoSizeMode(AutoSizeMode.GrowAndShrink);
            AutoSize = true;

            ResumeLayout();
        }
        #endregion Private Initializations
    }
}
