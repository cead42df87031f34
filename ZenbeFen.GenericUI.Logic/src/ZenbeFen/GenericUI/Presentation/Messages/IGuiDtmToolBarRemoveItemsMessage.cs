/*
 * Carries the bar items to remove from the tool bar, as an array.
 */
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Presentation.Messages
{
	public interface IGuiDtmToolBarRemoveItemsMessage : IGuiMessage
	{
		IGuiBarItem[] Items { get; }
	}
}
