/*
 * Group box container with switches for its border and caption.
 */
namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public interface IGuiGroupBox : IGuiContainer
	{
		bool DrawBorder { get; set; }
		bool ShowCaption { get; set; }
	}
}
