/*
 * Presentation component whose StaticText returns its static-text element.
 */
namespace ZenbeFen.GenericUI.Presentation.Components
{
	public interface IEddStaticTextPresentationComponent : IEddPresentationComponent
	{
		IEddStaticText StaticText { get; }
	}
}
