/*
 * Method button: an embedded element and button with its own tooltip.
 */
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Presentation
{
	public interface IEddMethodButton : IEddEmbeddedPresentationElement, IGuiButton
	{
		string ToolTip { get; set; }
	}
}
