/*
 * Message with visibility flags for the navigation area and its toolbar button.
 */
namespace ZenbeFen.GenericUI.Presentation.Messages
{
	public interface IGuiDtmNavigationAreaToggleVisibilityMessage : IGuiMessage
	{
		bool NavigationAreaVisible { get; }
		bool NavigationAreaToolBarButtonVisible { get; }
	}
}
