/*
 * Bar item marker for combo boxes, adding no members to IGuiBarItem.
 */
namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public interface IGuiBarComboBoxItem : IGuiBarItem
	{
	}
}
