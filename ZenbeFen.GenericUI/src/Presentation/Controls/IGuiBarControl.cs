/*
 * A control holding a collection of bar items and its bar behaviour flags.
 */
namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public interface IGuiBarControl : IGuiControl
	{
		GuiBarBehaviour BarBehaviour { get; }
		GuiBarItemCollection Items { get; }
	}
}
