/*
 * Auto-size styles for static bar text; TextBounds equals ContentsWidth.
 */
namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public enum GuiBarStaticTexAutoSizeStyle
	{
		None,
		ContentsWidth,
		Spring,
		TextBounds = ContentsWidth,
	}
}
