using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Presentation
{
	/// <summary>
	/// Area that shows the content of the selected menu item.
	/// </summary>
	public interface IDtmDisplayArea : IGuiDataControl, IGuiInteractionClient
	{
        IEddManagedMenuItem RootItem { get; set; }

        /// <summary>
        /// Read-only here; the area decides whether images are shown.
        /// </summary>
        bool ImagesVisible { get; }

        bool UseTabPagesNavigator { get; set; }

        /// <summary>
        /// If this DisplayArea contains a layout controller instance, it is returned by this method.
        /// This method is useful to register a menu item with this LayoutController
        /// </summary>
        IGuiLayoutController GetLayoutController();
	}
}
