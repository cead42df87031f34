/*
 * Presentation component that exposes its method button as Button.
 */
namespace ZenbeFen.GenericUI.Presentation.Components
{
	public interface IEddMethodPresentationComponent : IEddPresentationComponent
	{
		IEddMethodButton Button { get; }
	}
}
