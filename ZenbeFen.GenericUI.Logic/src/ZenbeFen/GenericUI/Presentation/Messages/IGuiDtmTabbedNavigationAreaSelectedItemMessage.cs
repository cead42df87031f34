/*
 * Reports the item selected in the tabbed navigation area.
 */
using ZenbeFen.GenericUI.Presentation.Components;

namespace ZenbeFen.GenericUI.Presentation.Messages
{
	public interface IGuiDtmTabbedNavigationAreaSelectedItemMessage : IGuiMessage
	{
		IEddManagedItem SelectedItem { get; }
	}
}
