/*
 * Presentation component for a menu: its control, child presentation elements, column count and
 * parent layout container, plus a StyleChanged event.
 */
namespace ZenbeFen.GenericUI.Presentation.Components
{
	public interface IEddMenuPresentationComponent : IEddPresentationComponent
	{
		IEddMenuControl MenuControl { get; }
		IEddPresentationComponent[] PresentationElements { get; }
		bool UseLabelOverEditorLayout { get; }
		bool CanRenderPresentationElements { get; set; }
		int ColumnCount { get; }
		IEddMenuLayout ParentLayoutContainer { get; set; }
		event System.EventHandler StyleChanged;
	}
}
