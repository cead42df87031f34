/*
 * A menu control that is also a button.
 */
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Presentation
{
	public interface IEddMenuButton : IEddMenuControl, IGuiButton
	{
	}
}
