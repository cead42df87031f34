#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;

using ZenbeFen.GenericUI.Configuration.Common;
using ZenbeFen.GenericUI.Presentation.DxControls.Controls;

using CoDIA.Infrastructure.Logging;

using DevExpress.Utils;

#endregion


namespace ZenbeFen.GenericUI.Presentation.DxControls
{
    /// <summary>
    /// Provides a implementation for the <see cref="GuiCheckListBox"/> control to be used
    /// as editor in a Edd tool's control.
    /// </summary>
    public class EddCheckListBox : GuiCheckListBox, IEddVariableBitEnumeratedValueEditor
    {
        #region Private Constants

        private const Int32 WM_KEYDOWN = 0x0100;
        private const Int32 WM_KEYUP = 0x0101;
        private const Int32 WM_CHAR = 0x0102;

        private const Int32 CARRIAGE_RETURN_CHAR = 13;
        private const Int32 ESCAPE_CHAR = 27;

        #endregion


        #region Private Fields

        private readonly ControlFocusHelper _EditorFocusHelper;

        private bool _AcceptValueOnLostFocus;
        private GuiToolTipControllerHint _StaticHint;

        #endregion


        #region Initialization And Disposing

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public EddCheckListBox()
        {
            // The helper tracks the focus state of this control. Losing focus is what fires the
            // accept or cancel in OnEditorFocusChanged.
            this._EditorFocusHelper = new ControlFocusHelper(this);
            this._EditorFocusHelper.ControlFocusedChanged += this.OnEditorFocusChanged;

            // By default, leaving the editor cancels the edit rather than accepting it.
            this._AcceptValueOnLostFocus = false;
            this._StaticHint = null;
        }


        /// <summary>
        /// Closes all loaded resources and prepares the object for reclaiming by the GC.
        /// </summary>
        /// <param name="disposing">
        /// Determines is the Object.Dispose was called uot of the GC call to 
        /// finalize method.
        /// </param>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                // Disposing the focus helper stops focus-change callbacks from reaching this
                // control once it is disposed.
                if (this._EditorFocusHelper != null)
                    this._EditorFocusHelper.Dispose();

                // The hint is hidden before it is disposed, so no bubble is left on screen once
                // the editor is gone. The field is cleared so a later ShowStaticHint builds a new
                // one.
                if (this._StaticHint != null)
                {
                    this._StaticHint.HideHint();

                    this._StaticHint.Dispose();
                    this._StaticHint = null;
                }
            }

            base.Dispose(disposing);
        }

        #endregion


        #region Handled Windows Messages

        /// <summary>
        /// Processes the dialog keys to allow the accept\cancel changes to the user.
        /// </summary>
        /// <param name="keyData">The key data.</param>
        /// <returns>
        /// <c>true</c> if the keystroke was processed and consumed by the control; otherwise, <c>false</c> to allow further processing.
        /// </returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            switch (keyData)
            {
                // Returning true consumes Enter, so the form's default button does not also fire
                // when the edit is accepted.
                case Keys.Return:
                    this.OnAcceptValueChanges();
                    return true;

                // Returning true consumes Escape, so the form's cancel button does not also fire
                // when the edit is cancelled.
                case Keys.Escape:
                    this.OnCancelValueChanges();
                    return true;

                default:
                    return base.ProcessDialogKey(keyData);
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.KeyDown"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.KeyEventArgs"/> that contains the event data.</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // A KeyDown that reaches the control without going through dialog-key
                    // processing is sent down the same accept/cancel path. Marking it handled
                    // keeps the base handler from acting on the key again.
                    e.Handled = this.ProcessDialogKey(Keys.Return);
                    break;

                case Keys.Escape:
                    e.Handled = this.ProcessDialogKey(Keys.Escape);
                    break;
            }

            base.OnKeyDown(e);
        }

        /// <summary>
        /// Previews a keyboard message before it is dispatched to the control or container that contains the control.
        /// </summary>
        /// <param name="m">A <see cref="T:System.Windows.Forms.Message"/>, passed by reference, that represents the window message to process.</param>
        /// <returns>
        /// true if the message was processed by the control; otherwise, false.
        /// </returns>
        protected override bool ProcessKeyPreview(ref Message m)
        {
            var handled = false;

            switch (m.Msg)
            {
                case WM_KEYDOWN:
                case WM_KEYUP:
                case WM_CHAR:
                    // WM_KEYDOWN and WM_KEYUP carry the virtual-key code in WParam and WM_CHAR the
                    // character code; Enter and Escape have the same value, 13 or 27, in both, so
                    // one comparison covers all three messages.
                    if (m.WParam.ToInt32() == CARRIAGE_RETURN_CHAR)
                    {
                        // Only the key-down message fires the accept, so one press raises
                        // AcceptValueChanges once. The matching key-up and char messages are still
                        // swallowed, so the list never sees a stray Enter.
                        if (m.Msg == WM_KEYDOWN)
                            this.ProcessDialogKey(Keys.Return);

                        handled = true;
                    }
                    else if (m.WParam.ToInt32() == ESCAPE_CHAR)
                    {
                        // As with Enter, only key-down raises CancelValueChanges; the key-up and
                        // char messages are swallowed too.
                        if (m.Msg == WM_KEYDOWN)
                            this.ProcessDialogKey(Keys.Escape);

                        handled = true;
                    }
                    else
                    {
                        // Every other key goes to the base preview, so typing and navigation in
                        // the list work as usual.
                        handled = base.ProcessKeyPreview(ref m);
                    }

                    break;

                default:
                    handled = base.ProcessKeyPreview(ref m);
                    break;
            }

            return handled;            
        }

        #endregion


        #region Operations

        /// <summary>
        /// Shows the static hint during the editor shown.
        /// </summary>
        /// <param name="hint">The hint to show.
        /// Specify a empty string to hide it.</param>
        public void ShowStaticHint(String hint)
        {
            // Null and empty both hide the hint. Hiding before any hint was shown does nothing,
            // and the hint object is kept for later use.
            if (String.IsNullOrEmpty(hint))
            {
                if (this._StaticHint != null)
                    this._StaticHint.HideHint();
            }
            else
            {
                // The hint is built on first use and then reused, so CalcSize is subscribed only
                // once however often a hint is shown.
                if (this._StaticHint == null)
                {
                    this._StaticHint = new GuiToolTipControllerHint();
                    this._StaticHint.Rounded = true;
                    this._StaticHint.ShowBeak = true;
                    this._StaticHint.ToolTipLocation = ToolTipLocation.TopCenter;

                    this._StaticHint.CalcSize += this.OnStaticHintCalcSize;
                }

                // The position is worked out again on each call, so a control that has moved since
                // the last hint still gets the bubble in the right place.
                this._StaticHint.ShowHint(hint, this.CalcStaticHintPosition());
            }
        }

        #endregion


        #region Interface - IEddVariableBitEnumeratedValueEditor

        #region Properties

        /// <summary>
        /// Gets of sets the value of the editor control.
        /// </summary>
        public Object Value
        {
            get { return this.EditValue; }
            set { this.EditValue = value; }
        }


        /// <summary>
        /// Gets a value indicates is the editor has input focus.
        /// </summary>
        public Boolean EditorFocused
        {
            get { return this.EditorFocusHelper.ControlFocused; }
        }


        /// <summary>
        /// Gets of sets if the editor accept changes on the lost focus events.
        /// </summary>
        public Boolean AcceptValueOnLostFocus
        {
            get { return this._AcceptValueOnLostFocus; }
            set 
            { 
                this._AcceptValueOnLostFocus = value;
            }
        }


        /// <summary>
        /// Gets a value indicates is the editor showing wrong value.
        /// </summary>
        /// <remarks>
        /// Currently not supported.
        /// </remarks>
        public Boolean ShowingWrongValue
        {
            // This always reads false. Setting it only logs, and the value is not stored.
            get { return false; }
            set 
            {
                LogDevelop.NotImplementedPass(this, "The wrong value highlighting is not supported.");
            }
        }


        /// <summary>
        /// Gets of the value indicates is the editor can be extended to multiple lines.
        /// </summary>
        public virtual Boolean MultiLine
        {
            // The check list always reports that it can span several lines.
            get { return true; }
        }


        /// <summary>
        /// Gets or sets the preferred minimum width of the control
        /// </summary>
        public Int32 PreferredMinWidth
        {
            // The width hints are not used. The getters always return 0 and the setters only log.
            get { return 0; }
            set
            {
                LogDevelop.NotImplementedPass(this, "The PreferredMinWidth doesn't used by the EddCheckListBox control.");
            }
        }


        /// <summary>
        /// Gets or sets the preferred maximum width of the control
        /// </summary>
        public Int32 PreferredMaxWidth
        {
            get { return 0; }
            set
            {
                LogDevelop.NotImplementedPass(this, "The PreferredMaxWidth doesn't used by the EddCheckListBox control.");
            }
        }


        /// <summary>
        /// Gets or sets a value indicates control can update its layout.
        /// </summary>
        public Boolean CanUpdateLayout
        {
            // This always reads true. Setting it only logs, and the value is not stored.
            get { return true; }
            set
            {
                LogDevelop.NotImplementedPass(this, "The CanUpdateLayout doesn't used by the EddCheckListBox control.");
            }
        }

        #endregion


        #region Events

        /// <summary>
        /// Ocuurs when the editor's value was changed.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// Occurs when the user has change the value on the editor that
        /// require the accepting changes operation.
        /// </summary>
        public event EventHandler AcceptValueChanges;

        /// <summary>
        /// Occurs when the user has change the value on the editor that
        /// require the canceling changes operation.
        /// </summary>
        public event EventHandler CancelValueChanges;

        /// <summary>
        /// Occurs when the editor view has been changed to MultiLine,
        /// what means it can be extended to multiple lines.
        /// </summary>
        public event EventHandler MultiLineChanged;


        /// <summary>
        /// Ocuurs when the editor focused state has been changed.
        /// </summary>
        public event EventHandler EditorFocusedChanged
        {
            // Subscribers are forwarded straight to the focus helper, so they are called by the
            // same notification that drives the accept-or-cancel on focus loss.
            add { this.EditorFocusHelper.ControlFocusedChanged += value; }
            remove { this.EditorFocusHelper.ControlFocusedChanged -= value; }
        }


        #endregion

        #endregion


        #region Handling Methods

        /// <summary>
        /// Called when the edit value has been changed.
        /// </summary>
        protected override void OnEditValueChanged()
        {
            // ValueChanged is raised before the base handling, so subscribers are told before any
            // base listeners.
            this.OnValueChanged();

            base.OnEditValueChanged();
        }


        /// <summary>
        /// Raises the ValueChanged event.
        /// </summary>
        protected virtual void OnValueChanged()
        {
            if (this.ValueChanged != null)
                this.ValueChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raises the AcceptValueChanges event.
        /// </summary>
        protected virtual void OnAcceptValueChanges()
        {
            if (this.AcceptValueChanges != null)
                this.AcceptValueChanges(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raises the CancelValueChanges event.
        /// </summary>
        protected virtual void OnCancelValueChanges()
        {
            if (this.CancelValueChanges != null)
                this.CancelValueChanges(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raises the MultiLineChanged event.
        /// </summary>
        protected virtual void OnMultiLineChanged()
        {
            if (this.MultiLineChanged != null)
                this.MultiLineChanged(this, EventArgs.Empty);
        }

        #endregion


        #region Event Handlers

        private void OnEditorFocusChanged(Object sender, EventArgs e)
        {
            // Only the loss of focus settles the edit; gaining focus does nothing.
            // AcceptValueOnLostFocus picks whether leaving the editor keeps or drops the pending
            // value.
            if (!this.EditorFocusHelper.ControlFocused)
            {
                if (this.AcceptValueOnLostFocus)
                    this.OnAcceptValueChanges();
                else
                    this.OnCancelValueChanges();
            }
        }


        private void OnStaticHintCalcSize(Object sender, ToolTipControllerCalcSizeEventArgs e)
        {
            // The hint is moved back to the control's top-left corner on every size pass, and
            // auto-hide is turned off, so the bubble stays up until ShowStaticHint is given an
            // empty string or the control is disposed.
            e.Position = this.CalcStaticHintPosition();
            e.ShowInfo.AutoHide = false;            
        }

        #endregion


        #region Utility - Protected Methods

        /// <summary>
        /// Gets a object that encapsulates a focus state of the editor control.
        /// </summary>
        protected ControlFocusHelper EditorFocusHelper
        {
            get { return this._EditorFocusHelper; }
        }

        #endregion

        #region Utility - Others

        private Point CalcStaticHintPosition()
        {
            // The point (0, -2) in client coordinates is converted to the screen. For a control
            // whose client origin is at screen (100, 200) this gives (100, 198), two pixels above
            // the top-left corner, where the top-center beak points.
            return this.PointToScreen(new Point(0, -2));
        }

        #endregion
    }
}
