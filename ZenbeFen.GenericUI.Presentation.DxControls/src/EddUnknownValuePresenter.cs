/*
 * Shows a variable's value in a read-only DevExpress text box whose text editor and buttons are
 * hidden, and sizes its width to fit that value. Setting Value writes EditValue, whose change
 * handler raises ValueChanged and then recalculates the width. UpdateLayout combines the measured
 * text width with PreferredMinWidth and PreferredMaxWidth, and BrowseOnly switches focusability
 * and border, which also changes that width rule. Editing-related events accept no handlers and
 * most editing-related setters do nothing, since the value can never be edited here.
 */
using System.Windows.Forms;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Data;
using ZenbeFen.GenericUI.Logic;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.DxControls.Controls;
using System;
using System.Drawing;
using CoDIA.Infrastructure.Logging;
using DevExpress.XtraEditors.Controls;

namespace ZenbeFen.GenericUI.Presentation.DxControls {
    public class EddUnknownValuePresenter : GuiTextBox, IEddVariableUnknownValuePresenter {
        /// <summary>
        /// Zero means no upper bound: UpdateLayout applies the maximum only when it is positive.
        /// </summary>
        private int _PreferredMaxWidth;
        private int _PreferredMinWidth;
        /// <summary>
        /// When false, UpdateLayout returns without resizing; switching it back to true resizes at
        /// once.
        /// </summary>
        private bool _CanUpdateLayout;

        public EddUnknownValuePresenter() {
            _PreferredMaxWidth = 0;
            _PreferredMinWidth = 0;
            _CanUpdateLayout = true;
            InitializeComponent();
        }


        /// <summary>
        /// Hides the editor part and every button so only the transparent, read-only text shows;
        /// AutoSize is off so UpdateLayout alone decides the width.
        /// </summary>
        private void InitializeComponent() {
            SuspendLayout();
            Properties.BeginUpdate();
            Properties.ReadOnly = true;
            Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            Properties.Appearance.BackColor = Color.Transparent;
            Properties.Appearance.Options.UseBackColor = true;
            foreach (EditorButton aButton in Properties.Buttons) {
                if (aButton != null) {
                    aButton.Enabled = false;
                    aButton.Visible = false;
                }
            }
            Properties.EndUpdate();
            this.AutoSize = false;
            ResumeLayout();
        }


        /// <summary>
        /// ValueChanged fires before the base handler, and the width is recalculated last so it
        /// fits the new text.
        /// </summary>
        protected override void OnEditValueChanged() {
            OnValueChanged();
            base.OnEditValueChanged();
            this.UpdateLayout();
        }


        #region IEddVariableValueEditor Members

        public object Value {
            get {
                return EditValue;
            }
            set {
                EditValue = value;
            }
        }

        public event EventHandler ValueChanged;

        /// <summary>
        /// The accessors drop every handler, so subscribers to this and the other empty events
        /// below are never called.
        /// </summary>
        public event EventHandler AcceptValueChanges {
            add { }
            remove { }
        }

        public event EventHandler CancelValueChanges {
            add { }
            remove { }
        }
        public bool EditorFocused {
            get {
                return this.Focused || this.ContainsFocus;
            }
        }
        public event EventHandler EditorFocusedChanged {
            add { }
            remove { }
        }

        /// <summary>
        /// Always reports read-only; assignments have no effect.
        /// </summary>
        public bool ReadOnly {
            get {
                return true;
            }
            set {
            }
        }
        public event EventHandler ReadOnlyChanged {
            add { }
            remove { }
        }

        public bool BrowseOnly {
            get {
                return !Properties.AllowFocused;
            }
            set {
                // BrowseOnly is the inverse of AllowFocused, so equality here means the requested
                // state differs from the current one and work is needed.
                if (Properties.AllowFocused == value) {
                    SuspendLayout();
                    try {
                        BeginUpdate();
                        try {
                            Properties.AllowFocused = !value;
                            // Browse-only removes the border and stops the control from taking
                            // focus.
                            Properties.BorderStyle = value ? BorderStyles.NoBorder : BorderStyles.Default;
                            SetStyle(System.Windows.Forms.ControlStyles.Selectable, !value);
                        }
                        finally {
                            EndUpdate();
                        }
                        // Browse-only changes the width rule, so the width is recalculated while
                        // layout is still suspended.
                        UpdateLayout();
                    }
                    finally {
                        ResumeLayout();
                    }
                }
            }
        }

        public bool AcceptValueOnLostFocus {
            get {
                return false;
            }
            set {
            }
        }

        public void ShowStaticHint(string hint) {
        }

        public bool ShowingWrongValue {
            get {
                return false;
            }
            set {
                LogDevelop.NotImplementedPass(this, "The wrong value highlighting is not supported.");
            }
        }
        #endregion

        #region IEddEditorLayout Members

        public virtual bool MultiLine {
            get {
                return false;
            }
        }

        public int PreferredMinWidth {
            get {
                return _PreferredMinWidth;
            }
            set {
                _PreferredMinWidth = value;
                this.UpdateLayout();
            }
        }
        public int PreferredMaxWidth {
            get {
                return _PreferredMaxWidth;
            }
            set {
                if (_PreferredMaxWidth != value) {
                    _PreferredMaxWidth = value;
                    // A height of zero leaves the height unlimited, so only the width is capped.
                    this.MaximumSize = new Size(value, 0);
                    this.UpdateLayout();
                }
            }
        }

        public bool CanUpdateLayout {
            get {
                return _CanUpdateLayout;
            }
            set {
                if (_CanUpdateLayout != value) {
                    _CanUpdateLayout = value;
                    UpdateLayout();
                }
            }
        }

        public event EventHandler MultiLineChanged {
            add { }
            remove { }
        }



        #endregion

        /// <summary>
        /// Worked example: best width 80 plus horizontal padding 4 gives 84; when not browse-only,
        /// with PreferredMinWidth 50 and FontHeight 13, that grows to 110, then PreferredMaxWidth
        /// 100 caps it at 100. Browse-only keeps 84 and ignores both preferred widths.
        /// </summary>
        protected virtual void UpdateLayout() {
            if (this.CanUpdateLayout) {
                int newWidth;
                Size aBestSize = CalcBestSize();
                newWidth = aBestSize.Width + Padding.Horizontal;
                if (!this.BrowseOnly) {
                    if (newWidth > this.PreferredMinWidth) {
                        newWidth += FontHeight * 2; // + extra space for possible horizontal scrolling
                    } else {
                        // Text narrower than the preferred minimum takes that minimum, without the
                        // extra scrolling space.
                        newWidth = this.PreferredMinWidth;
                    }
                    if (this.PreferredMaxWidth > 0) {
                        newWidth = Math.Min(newWidth, this.PreferredMaxWidth);
                    }
                }
                // The minimum width is pinned to the same value so a container cannot shrink the
                // control below it; each assignment is skipped when already equal to avoid
                // needless layout passes.
                if ((this.MinimumSize.Width != newWidth) || (this.Width != newWidth)) {
                    this.SuspendLayout();
                    try {
                        if (this.MinimumSize.Width != newWidth) {
                            this.MinimumSize = new Size(newWidth, this.MinimumSize.Height);
                        }
                        if (this.Width != newWidth) {
                            this.Width = newWidth;
                        }
                    } finally {
                        this.ResumeLayout();
                    }
                }
            }
        }

        /// <summary>
        /// Raises ValueChanged with empty event data; nothing happens when there are no
        /// subscribers.
        /// </summary>
        protected virtual void OnValueChanged() {
            if (this.ValueChanged != null) {
                this.ValueChanged(this, EventArgs.Empty);
            }
        }
    }
}
