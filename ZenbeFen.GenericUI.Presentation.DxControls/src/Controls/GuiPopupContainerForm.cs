/*
 * Hosts generic UI content in the drop-down form of a DevExpress popup container edit and forwards
 * the IGuiForm and IGuiControl members to the inherited form. Two overrides that share a counter
 * and a saved size bracket the showing of the popup. OnBeforeShowPopup suspends layout on its
 * first call and records the client size; ForceCreateHandle, once the base has created the handle,
 * puts that size back and resumes layout. The order matters, because ForceCreateHandle does
 * nothing unless an OnBeforeShowPopup call came before it. CalcFormSize ignores the content and
 * returns a fixed one-pixel size.
 */
namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls {
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Popup;

    using CoDIA.Infrastructure.DesignByContract;

    using ZenbeFen.GenericUI.Core;
    using ZenbeFen.GenericUI.Presentation.Components;
    using ZenbeFen.GenericUI.Presentation.Controls;

    public class GuiPopupContainerForm : PopupContainerForm,
    IGuiForm {
        /// <summary>
        /// Counts the OnBeforeShowPopup calls that ForceCreateHandle has not yet closed; a non-zero
        /// value means this class currently holds layout suspended.
        /// </summary>
        private int _InShowPopupSequence;
        /// <summary>
        /// The client size taken at the latest OnBeforeShowPopup, which ForceCreateHandle puts
        /// back.
        /// </summary>
        private Size _SavedClientSize;

        #region Construction and Destruction
        public GuiPopupContainerForm(PopupContainerEdit ownerEdit)
            : base(ownerEdit) {
            _InShowPopupSequence = 0;
            _SavedClientSize = Size.Empty;
            
            InitializeComponent();
        }
        #endregion
        #region Overriden Protected Methods
        protected override Size DefaultSize {
            get { return Size.Empty; }
        }
        #endregion Overriden Protected Methods
        #region Override Methods
        protected override void OnBeforeShowPopup() {
            // The post-increment compares the old value, so only the first of several calls
            // suspends layout. Two calls move the counter from 0 to 1, which suspends, then from 1
            // to 2, which does not, and this matches the single ResumeLayout in ForceCreateHandle.
            if (_InShowPopupSequence++ == 0) {
                SuspendLayout();
            }
            // Overwritten on every call, so the value from the last call before ForceCreateHandle
            // is the one restored.
            _SavedClientSize = ClientSize;
            
            base.OnBeforeShowPopup();
        }
        /// <summary>
        /// Ignores contentSize and returns the same fixed GuiOnePixelControl.OnePixelSize for every
        /// call.
        /// </summary>
        public override Size CalcFormSize(Size contentSize) {
            return GuiOnePixelControl.OnePixelSize;
        }
        public override void ForceCreateHandle() {
            base.ForceCreateHandle();

            // Resetting the counter to zero pairs one ResumeLayout with however many calls were
            // counted; the saved size is applied while layout is still suspended.
            if (_InShowPopupSequence > 0) {
                _InShowPopupSequence = 0;

                this.ClientSize = _SavedClientSize;
                ResumeLayout();
            }
        }
        #endregion Override Methods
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
        #region Private Initializations
        private void InitializeComponent() {
            SuspendLayout();
            Name = "GuiPopupContainerForm";
            Text = "GuiPopupContainerForm";

            this.SetAutoSizeMode(AutoSizeMode.GrowAndShrink);
            AutoSize = true;

            ResumeLayout();
        }
        #endregion Private Initializations
        #region IGuiForm
        event EventHandler IGuiForm.Closed {
            add { Closed += value; }
            remove { Closed -= value; }
        }
        #endregion IGuiForm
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
    }
}
