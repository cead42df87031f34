/*
 * Message carrying the progress bar settings of a DTM progress report.
 */
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Presentation.Messages
{
	public interface IDtmProgressMessage : IGuiMessage
	{
		GuiBarProgressItemSettings ProgressSettings { get; }
	}
}
