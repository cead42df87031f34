/*
 * A control that takes child controls through AddControl.
 */
namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public interface IGuiContainer : IGuiControl
	{
		void AddControl(IGuiControl control);
	}
}
