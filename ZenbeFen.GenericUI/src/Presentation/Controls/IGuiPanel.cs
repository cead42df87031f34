/*
 * Panel container marker, adding nothing to IGuiContainer.
 */
namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public interface IGuiPanel : IGuiContainer
	{
	}
}
