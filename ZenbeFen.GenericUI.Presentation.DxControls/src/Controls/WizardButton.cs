/*
 * Button bound to one EddVariable. Its text follows the variable's label without a trailing colon,
 * its image follows the parameter image, and its visibility follows Validity; it is enabled only
 * when Handling is DataHandlingWrite. A click writes a start value inside BeginEdit/EndEdit and,
 * if anyone listens, raises LockedChanged before and after the write, with the button locked in
 * between. Lock copies another button's lock state into this one, and _IsEnabled keeps the
 * data-driven state apart from Enabled.
 */
using System;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Logic.EddEntities;
using ZenbeFen.GenericUI.Data.EddEntities;
using System.Drawing;
using System.Windows.Forms;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls {
    public sealed class WizardButton : GuiButton {

        /// <summary>
        /// Passed to the current value's converter on click to produce the value written.
        /// </summary>
        private const int c_Start = 0;

        public event EventHandler LockedChanged;

        /// <summary>
        /// True while this button's own click write runs, or while the button copied through Lock
        /// is locked.
        /// </summary>
        private bool _IsLocked;
        /// <summary>
        /// Whether the bound variable allows writing. Enabled can still be false while this is
        /// true, during a lock.
        /// </summary>
        private bool _IsEnabled;
        private EddVariable _DataSourceVariable;

        /// <summary>
        /// The button stays hidden until Bind finds a valid variable. GrowAndShrink auto-sizing
        /// fits the button to its text but never below 110x35, and layout is suspended so these
        /// settings apply in one layout.
        /// </summary>
        public WizardButton() {
            _DataSourceVariable = null;
            _IsEnabled = false;
            _IsLocked = false;

            SuspendLayout();
            SetAutoSizeMode(AutoSizeMode.GrowAndShrink);
            AutoSize = true;
            MinimumSize = new Size(110, 35);
            Margin = new Padding(3, 8, 3, 8);
            Size = new Size(110, 35);
            Visible = false;
            ResumeLayout();

            Click += OnButtonClick;
        }

        /// <summary>
        /// Rebinding the same variable does nothing. The old variable's four events are unhooked
        /// and the button is hidden before the new one is hooked, and passing null only unbinds.
        /// The new variable then sets the text, enabled state, visibility and image at once.
        /// </summary>
        public void Bind(EddVariable eddVariable) {
            if (_DataSourceVariable == eddVariable) {
                return;
            }

            if (_DataSourceVariable != null) {
                _DataSourceVariable.LabelChanged -= OnLabelChanged;
                _DataSourceVariable.HandlingChanged -= OnHandlingChanged;
                _DataSourceVariable.VariableValueChanged -= OnValueChanged;
                _DataSourceVariable.ParameterImageChanged -= OnImageChanged;

                _DataSourceVariable = null;
                Visible = false;
            }

            if (eddVariable == null) {
                return;
            }

            _DataSourceVariable = eddVariable;
            _DataSourceVariable.LabelChanged += OnLabelChanged;

            _DataSourceVariable.HandlingChanged += OnHandlingChanged;
            _DataSourceVariable.VariableValueChanged += OnValueChanged;
            _DataSourceVariable.ParameterImageChanged += OnImageChanged;

            string label = RemoveTrailingColon(_DataSourceVariable.Label);
            this.Text = label;

            _IsEnabled = _DataSourceVariable.Handling == EddHandlingFlags.DataHandlingWrite;
            Enabled = _IsEnabled;
            Visible = _DataSourceVariable.Validity;
            this.Image = _DataSourceVariable.ParameterImage;
        }

        /// <summary>
        /// Enabled is touched only when writing is allowed, so a read-only button stays disabled
        /// either way. For example, if B.Lock(A) runs each time A raises LockedChanged, B is
        /// disabled during A's write and enabled again afterward.
        /// </summary>
        public void Lock(WizardButton button) {
            bool l = button._IsLocked;
            _IsLocked = l;
            if (l) {
                if (_IsEnabled) {
                    Enabled = false;
                }
            }
            else {
                if (_IsEnabled) {
                    Enabled = true;
                }
            }
        }

        /// <summary>
        /// Does nothing when unbound. LockedChanged is read once so that the unlock notification
        /// goes to the same handlers as the lock notification. With no handler, _IsLocked is never
        /// set.
        /// </summary>
        private void OnButtonClick(object sender, EventArgs e) {

            if (_DataSourceVariable != null) {

                EventHandler locked = LockedChanged;
                if (locked != null) {
                    _IsLocked = true;
                    locked(this, EventArgs.Empty);
                }

                _DataSourceVariable.BeginEdit();
                // The current value's own Convert helper turns c_Start into the value that is
                // stored.
                _DataSourceVariable.VariableValue = _DataSourceVariable.VariableValue.Convert.ToNativeValue(c_Start, string.Empty);
                _DataSourceVariable.EndEdit();

                if (locked != null) {
                    _IsLocked = false;
                    locked(this, EventArgs.Empty);
                }

                Focus();
            }
        }

        private void OnLabelChanged(object sender, EventArgs e) {

            if (_DataSourceVariable != null) {
                string label = RemoveTrailingColon(_DataSourceVariable.Label);
                this.Text = label;
            }
        }

        /// <summary>
        /// Equal states return early, and switching to disabled always applies. Switching to
        /// enabled is ignored while the button is locked, which leaves _IsEnabled unchanged.
        /// </summary>
        private void OnHandlingChanged(object sender, EventArgs e) {

            Dump("OnHandlingChanged ()");

            if (_DataSourceVariable == null) {
                return;
            }

            bool newVal = (_DataSourceVariable.Handling == EddHandlingFlags.DataHandlingWrite);

            Dump("OnHandlingChanged() newVal " + newVal);

            if (_IsEnabled == newVal) {
                return;
            }

            if (_IsEnabled == true && newVal == false) { //disable button
                Dump("OnHandlingChanged: switching enable->disable ");

                _IsEnabled = newVal;
                Enabled = _IsEnabled;
            }
            else { //enable button
                if (_IsLocked == false) {
                    Dump("OnHandlingChanged: switching disable->enable ");

                    _IsEnabled = newVal;
                    Enabled = true;
                }
            }
        }

        private void OnValueChanged(object sender, EventArgs e) {

            if (_DataSourceVariable != null) {
                Visible = _DataSourceVariable.Validity;
            }
        }

        /// <summary>
        /// The label is re-read here as well, so text and image are refreshed together.
        /// </summary>
        private void OnImageChanged(object sender, EventArgs e) {
            if (_DataSourceVariable != null) {
                this.Image = _DataSourceVariable.ParameterImage;
                string label = RemoveTrailingColon(_DataSourceVariable.Label);
                this.Text = label;
            }
        }

        /// <summary>
        /// Removes only one trailing colon, so "Speed:" gives "Speed" and "A::" gives "A:". Null
        /// and empty strings are returned unchanged.
        /// </summary>
        private string RemoveTrailingColon(string text) {
            string newStr = text;
            if (text != null && text.Length > 0 && text[text.Length - 1] == ':') {
                newStr = text.Substring(0, text.Length - 1);
            }
            return newStr;
        }

        /// <summary>
        /// The message is formatted only when trace logging is enabled for this object.
        /// </summary>
        private void Dump(string context) {
            if (Log.IsEnabledFor.Trace(this)) {
                string val =  string.Format("Context {0}, State: _IsEnabled = {1}, _IsLocked = {2}", context, _IsEnabled, _IsLocked);
              
                Log.Trace(this, val);
            }
        }

    }
}
