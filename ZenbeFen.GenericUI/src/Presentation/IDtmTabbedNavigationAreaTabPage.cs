/*
 * Tab page in the tabbed navigation area that combines menu-control and tab-page behaviour and is
 * tied to the managed menu item it represents.
 */
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Presentation
{
    public interface IDtmTabbedNavigationAreaTabPage : IEddMenuControl, IGuiTabPage
    {
        IEddManagedMenuItem RepresentedMenuItem { get; set; }
    }
}
