/*
 * A receiver fills the settable Items with the tool bar's current items.
 */
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Presentation.Messages
{
	public interface IGuiDtmToolBarGetItemsMessage : IGuiMessage
	{
		GuiBarItemCollection Items { get; set; }
	}
}
