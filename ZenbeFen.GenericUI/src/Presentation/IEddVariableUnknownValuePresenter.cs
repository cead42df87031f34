/*
 * A control that also serves as a variable value editor.
 */
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Presentation
{
	public interface IEddVariableUnknownValuePresenter : IGuiControl, IEddVariableValueEditor
	{
	}
}
