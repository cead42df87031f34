/*
 * The four sides on which tabs can be placed.
 */
namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public enum GuiTabAlignment
	{
		Top,
		Bottom,
		Left,
		Right,
	}
}
