/*
 * Splitter positions accepted by IGuiSplitter.SetPosition; only None is defined.
 */
namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public enum GuiSplitterPosition
	{
		None,
	}
}
