/*
 * Edit/display button: an embedded presentation element that is also a button.
 */
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Presentation
{
	public interface IEddEditDisplayButton : IEddEmbeddedPresentationElement, IGuiButton
	{
	}
}
