using System;
using ZenbeFen.GenericUI.Logic;
using ZenbeFen.GenericUI.GenericInterfaces;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.GenericUI.Presentation.DxControls {
    /// <summary>
    /// Forwards every editor member to the hosted plug-in control when that control implements
    /// IEddVariableValueEditor; otherwise it falls back to fixed defaults.
    /// </summary>
    public class EddVariableValueEditorPlugin : DtmPluginHost, IEddVariableValueEditorPlugin {

        #region IEddVariableValueEditor Members

        /// <summary>
        /// This is re-evaluated on every access, so a plug-in control set later takes effect;
        /// handlers added before that are not forwarded.
        /// </summary>
        public bool PluginControlSupportsEditorInterface {
            get {
                return this.EditorPluginControl != null;
            }
        }

        public object Value {
            get {
                if (this.PluginControlSupportsEditorInterface) {
                    return this.EditorPluginControl.Value;
                } else {
                    // With no editor interface the value reads as null, and writes are dropped.
                    return null;
                }
            }
            set {
                if (this.PluginControlSupportsEditorInterface) {
                    this.EditorPluginControl.Value = value;
                }
            }
        }

        /// <summary>
        /// Occurs at an actual change of value (equal values are not reported).
        /// </summary>
        public event EventHandler ValueChanged {
            add {
                if (this.PluginControlSupportsEditorInterface) {
                    this.EditorPluginControl.ValueChanged += value;
                }
            }
            remove {
                if (this.PluginControlSupportsEditorInterface) {
                    this.EditorPluginControl.ValueChanged -= value;
                }
            }
        }

        /// <summary>
        /// Occurs when the new value is ready, but is not transferred to the variable yet - the variable value is not ready yet.
        /// </summary>
        public event EventHandler AcceptValueChanges {
            add {
                if (this.PluginControlSupportsEditorInterface) {
                    this.EditorPluginControl.AcceptValueChanges += value;
                }
            }
            remove {
                if (this.PluginControlSupportsEditorInterface) {
                    this.EditorPluginControl.AcceptValueChanges -= value;
                }
            }
        }

        /// <summary>
        /// The user wants to escape the editor's changes, probably pressed the Esc key.
        /// </summary>
        public event EventHandler CancelValueChanges {
            add {
                if (this.PluginControlSupportsEditorInterface) {
                    this.EditorPluginControl.CancelValueChanges += value;
                }
            }
            remove {
                if (this.PluginControlSupportsEditorInterface) {
                    this.EditorPluginControl.CancelValueChanges -= value;
                }
            }
        }

        /// <summary>
        /// Gets whether the current editor has focus.
        /// </summary>
        public bool EditorFocused {
            get {
                if (this.PluginControlSupportsEditorInterface) {
                    return this.EditorPluginControl.EditorFocused;
                } else {
                    // Without an editor interface, focus is judged from the host control itself.
                    return this.Focused || ContainsFocus;
                }
            }
        }

        /// <summary>
        /// Fires when the user takes or looses the focus of the editor.
        /// </summary>
        public event EventHandler EditorFocusedChanged {
            add {
                if (this.PluginControlSupportsEditorInterface) {
                    this.EditorPluginControl.EditorFocusedChanged += value;
                }
            }
            remove {
                if (this.PluginControlSupportsEditorInterface) {
                    this.EditorPluginControl.EditorFocusedChanged -= value;
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the editor value is displayed grayed-out. The user cannot change the value then.
        /// </summary>
        public bool ReadOnly {
            get {
                return (this.PluginControlSupportsEditorInterface) && (this.EditorPluginControl.ReadOnly);
            }
            set {
                if (this.PluginControlSupportsEditorInterface) {
                    this.EditorPluginControl.ReadOnly = value;
                }
            }
        }

        /// <summary>
        /// Reports a change of the ReadOnly state.
        /// </summary>
        public event EventHandler ReadOnlyChanged {
            add {
                if (this.PluginControlSupportsEditorInterface) {
                    this.EditorPluginControl.ReadOnlyChanged += value;
                }
            }
            remove {
                if (this.PluginControlSupportsEditorInterface) {
                    this.EditorPluginControl.ReadOnlyChanged -= value;
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the editor value can be changed by the user or not.
        /// </summary>
        public bool BrowseOnly {
            get {
                return (this.PluginControlSupportsEditorInterface) && (this.EditorPluginControl.BrowseOnly);
            }
            set {
                if (this.PluginControlSupportsEditorInterface) {
                    this.EditorPluginControl.BrowseOnly = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the editor should immediately propagate the new value to the variable or not.
        /// </summary>
        public bool AcceptValueOnLostFocus {
            get {
                return (this.PluginControlSupportsEditorInterface) && (this.EditorPluginControl.AcceptValueOnLostFocus);
            }
            set {
                if (this.PluginControlSupportsEditorInterface) {
                    this.EditorPluginControl.AcceptValueOnLostFocus = value;
                }
            }
        }

        /// <summary>
        /// Highlights the actual editor content as wrong, e.g. having wrong format, being out of range etc.
        /// </summary>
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

        /// <summary>
        /// Gets whether the editor allows multi-line text. Only relevant for text edits.
        /// </summary>
        public bool MultiLine {
            get {
                // Defaults to true when there is no editor interface, so the layout owner does not
                // constrain the host to a single line.
                return (!this.PluginControlSupportsEditorInterface) || (this.EditorPluginControl.MultiLine);
            }
        }

        /// <summary>
        /// Reports changes to the multiline setting.
        /// </summary>
        public event EventHandler MultiLineChanged {
            add {
                if (this.PluginControlSupportsEditorInterface) {
                    this.EditorPluginControl.MultiLineChanged += value;
                }
            }
            remove {
                if (this.PluginControlSupportsEditorInterface) {
                    this.EditorPluginControl.MultiLineChanged -= value;
                }
            }
        }

        /// <summary>
        /// Gets or sets a minimum width suitable for the editor unless the layout owner has more restrictions.
        /// </summary>
        public int PreferredMinWidth {
            get {
                if (this.PluginControlSupportsEditorInterface) {
                    return this.EditorPluginControl.PreferredMinWidth;
                }
                return 0;
            }
            set {
                if (this.PluginControlSupportsEditorInterface) {
                    this.EditorPluginControl.PreferredMinWidth = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets a maximum width suitable for the editor regardless of rest of the GUI.
        /// </summary>
        public int PreferredMaxWidth {
            get {
                if (this.PluginControlSupportsEditorInterface) {
                    return this.EditorPluginControl.PreferredMaxWidth;
                }
                return 0;
            }
            set {
                if (this.PluginControlSupportsEditorInterface) {
                    this.EditorPluginControl.PreferredMaxWidth = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the layout should be suspended or not.
        /// </summary>
        public bool CanUpdateLayout {
            get {
                // Defaults to true when there is no editor interface, so layout is never reported
                // as suspended.
                return (!this.PluginControlSupportsEditorInterface) || (this.EditorPluginControl.CanUpdateLayout);
            }
            set {
                if (this.PluginControlSupportsEditorInterface) {
                    this.EditorPluginControl.CanUpdateLayout = value;
                }
            }
        }

        #endregion

        /// <summary>
        /// Shows a text to be displayed if the editor is empty.
        /// </summary>
        public void ShowStaticHint(string hint) {
            if (this.PluginControlSupportsEditorInterface) {
                this.EditorPluginControl.ShowStaticHint(hint);
            }
        }

        /// <summary>
        /// Important: the guaranteed cast to IEddVariableValueEditor must be done in derived classes where the actual value editor control is available!
        /// </summary>
        protected IEddVariableValueEditor EditorPluginControl {
            get {
                return this.PluginControl as IEddVariableValueEditor;
            }
        }

    }
}
