/*
 * Bar item marker for sub-menus, with no members of its own.
 */
namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public interface IGuiBarSubMenuItem : IGuiBarItem
	{
	}
}
