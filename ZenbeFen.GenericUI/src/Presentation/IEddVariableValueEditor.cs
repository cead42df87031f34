using System;
using System.Windows.Forms;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Presentation
{
    /// <summary>
    /// Interface used to represent a diagnostic variable
    /// with a variable editor, which can update the value in addition to showing the value.
    /// </summary>
    public interface IEddVariableValueEditor : IGuiControl, IEddEditorLayout
    {
        /// <summary>
        /// The edited value is untyped; its actual type depends on the editor kind.
        /// </summary>
        object Value { get; set; }
        event EventHandler ValueChanged;

        /// <summary>
        /// Raised when an edit is committed or discarded, as opposed to ValueChanged.
        /// </summary>
        event EventHandler AcceptValueChanges;
        event EventHandler CancelValueChanges;

        bool EditorFocused { get; }
        event EventHandler EditorFocusedChanged;

        bool ReadOnly { get; set; }
        event EventHandler ReadOnlyChanged;

        /// <summary>
        /// Separate from ReadOnly; each one is set on its own.
        /// </summary>
        bool BrowseOnly { get; set; }

        /// <summary>
        /// When true, losing focus commits the edit.
        /// </summary>
        bool AcceptValueOnLostFocus { get; set; }

        void ShowStaticHint(string hint);
        /// <summary>
        /// Flags that the editor is currently showing an invalid value.
        /// </summary>
        bool ShowingWrongValue { get; set; }
    }
}
