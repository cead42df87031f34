/*
 * In-place editor used by the grid's popup repository item. It keeps that repository item to reach
 * its popup control, which GuiGrid sets to an EddPopupVariableEditor. It ignores Cancel close
 * requests while that editor is editing, and it builds a GuiPopupContainerForm only when a popup
 * control is set.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    public class GuiGridPopupContainerEditor : PopupContainerEdit
    {
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit _RepositoryItemPopupContainerEdit;

        public GuiGridPopupContainerEditor(DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit)
        {
            _RepositoryItemPopupContainerEdit = repositoryItemPopupContainerEdit;
        }

        protected override void DoClosePopup(PopupCloseMode closeMode)
        {
            // The popup control is read from the repository item on each close, so the check
            // follows whatever editor GuiGrid last assigned.
            EddPopupVariableEditor variableEditor = _RepositoryItemPopupContainerEdit.PopupControl as EddPopupVariableEditor;

            // A close with any other mode always proceeds; a Cancel close proceeds only once the
            // variable editor is no longer editing.
            if (closeMode != PopupCloseMode.Cancel || !variableEditor.IsEditing)
            {
                base.DoClosePopup(closeMode);
            }
        }

        protected override PopupBaseForm CreatePopupForm()
        {
            // With no popup control set, null is returned and no popup form is created.
            if (Properties.PopupControl != null)
            {
                return new GuiPopupContainerForm(this);
            }
            else
            {
                return null;
            }
        }
    }
}
