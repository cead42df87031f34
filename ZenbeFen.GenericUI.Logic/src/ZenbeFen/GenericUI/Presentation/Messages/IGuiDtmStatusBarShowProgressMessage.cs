/*
 * Carries the progress item settings for the status bar to show.
 */
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Presentation.Messages
{
	public interface IGuiDtmStatusBarShowProgressMessage : IGuiMessage
	{
		GuiBarProgressItemSettings Settings { get; }
	}
}
