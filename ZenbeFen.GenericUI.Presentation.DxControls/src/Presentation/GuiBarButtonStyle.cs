/*
 * Bar button styles; Check is another name for TrueFalse.
 */
namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public enum GuiBarButtonStyle
	{
		Normal,
		TrueFalse,
		Check = TrueFalse,
	}
}
