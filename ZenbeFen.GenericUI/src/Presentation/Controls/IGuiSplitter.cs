/*
 * A splitter tied to a related control and positioned by SetPosition.
 */
namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public interface IGuiSplitter : IGuiControl
	{
		IGuiControl RelatedControl { get; set; }
		void SetPosition(GuiSplitterPosition position);
	}
}
