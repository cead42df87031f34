/*
 * State shared by bar items: name, enabled, visible and group start.
 */
namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public interface IGuiBarItem
	{
		string Name { get; set; }
		bool Enabled { get; set; }
		bool Visible { get; set; }
		bool BeginGroup { get; set; }
	}
}
