/*
 * Bar item whose progress display is configured through ApplySettings.
 */
namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public interface IGuiBarProgressItem : IGuiBarItem
	{
		void ApplySettings(GuiBarProgressItemSettings settings);
	}
}
