using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.Presentation.Components;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    public partial class GuiBarDDMenuButtonItem
    {
        /// <summary>
        /// The Image entity of the menu's first image child, or null when it has none.
        /// </summary>
        private IEddImage GetImageEntityFromMenu(IEddManagedMenuItem menu)
        {
            DbC.RequireParameterNotNull(this, menu);

            IEddImage image = null;
            foreach (IEddManagedItem child in menu.ChildItems)
            {
                if (child is IEddManagedImageItem)
                {
                    image = (child as IEddManagedImageItem).Entity as IEddImage;
                    break;
                }
            }
            return image;
        }
    }
}
