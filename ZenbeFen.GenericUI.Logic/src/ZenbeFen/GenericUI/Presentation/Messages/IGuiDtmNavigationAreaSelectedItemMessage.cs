/*
 * Reports the selected navigation tree and the item selected in it.
 */
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation;

namespace ZenbeFen.GenericUI.Presentation.Messages
{
	public interface IGuiDtmNavigationAreaSelectedItemMessage : IGuiMessage
	{
		IDtmNavigationTree SelectedNavigationTree { get; }
		IEddManagedItem SelectedItem { get; }
	}
}
