/*
 * Stages of a tab change, from Selecting through Deselected.
 */
namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public enum GuiTabControlAction
	{
		Selecting,
		Selected,
		Deselecting,
		Deselected,
	}
}
