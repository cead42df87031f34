/*
 * Carries a collection of bar items to add to the tool bar.
 */
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Presentation.Messages
{
	public interface IGuiDtmToolBarAddItemsMessage : IGuiMessage
	{
		GuiBarItemCollection Items { get; }
	}
}
