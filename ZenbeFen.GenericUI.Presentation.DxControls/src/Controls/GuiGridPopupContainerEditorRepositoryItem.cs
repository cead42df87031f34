/*
 * Repository item whose CreateEditor returns a GuiGridPopupContainerEditor bound to this item.
 */
using DevExpress.XtraEditors.Repository;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    public class GuiGridPopupContainerEditorRepositoryItem : RepositoryItemPopupContainerEdit
    {
        public override DevExpress.XtraEditors.BaseEdit CreateEditor()
        {
            return new GuiGridPopupContainerEditor(this);
        }
    }
}
