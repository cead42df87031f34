/*
 * Repository item that pairs with GuiComboBox through the shared editor type name and
 * EditorClassInfo. It remembers the last editor it created and uses it to apply BestFitPopupForm
 * right away. When the flag is turned on, the popup width is reset to 0. When it is turned off, an
 * existing popup is resized to the editor's width.
 */
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;

using XtraEditors = DevExpress.XtraEditors;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    public class RepositoryItemGuiComboBox : RepositoryItemImageComboBox
    {
        #region Public Methods

        public override BaseEdit CreateEditor()
        {
            var editor = base.CreateEditor();
            // Becomes null if the created editor is not a GuiComboBox; RelatedEditorChanged fires
            // only when the reference changes.
            RelatedEditor = editor as GuiComboBox;

            return editor;
        }

        #endregion

        #region Public Properties

        public override string EditorTypeName
		{
			get { return GuiComboBox._EditorTypeName; }
		}
		
		protected override EditorClassInfo EditorClassInfo
		{
			get { return GuiComboBox._EditorClassInfo; }
		}

        #endregion

        #region Private Fields

        // Value Fields

        private GuiComboBox _RelatedEditor;

        private bool _BestFitPopupForm;

        #endregion

        #region DisposableObject Implementation

        private bool _disposed;

        protected override void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    // The flag is set only for a disposing call; base.Dispose runs on every call.
                    _disposed = true;
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Public Properties

        internal GuiComboBox RelatedEditor
        {
            get { return _RelatedEditor; }
            set
            {
                if (_RelatedEditor != value)
                {
                    _RelatedEditor = value;
                    var eventDelegate = RelatedEditorChanged;
                    if (eventDelegate != null) eventDelegate(this, EventArgs.Empty);
                }
            }
        }

        public bool BestFitPopupForm
        {
            get { return _BestFitPopupForm; }
            set
            {
                if (_BestFitPopupForm != value)
                {
                    _BestFitPopupForm = value;
                    if (RelatedEditor != null)
                    {
                        if (value)
                        {
                            // A popup width of 0 is set when best fit is turned on;
                            // GuiComboBoxPopupForm then keeps the width calculated by the base
                            // class.
                            RelatedEditor.Properties.PopupFormWidth = 0;
                        }
                        else
                        {
                            if (RelatedEditor.PopupFormInternal != null)
                            {
                                // Turning best fit off resizes an existing popup to the editor's
                                // width at once instead of waiting for the next resize.
                                RelatedEditor.PopupFormInternal.OnOwnerEditSizeChanged(RelatedEditor, EventArgs.Empty);
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Internals

        internal event EventHandler RelatedEditorChanged;

        #endregion
    }
}
