/*
 * Presentation component that exposes its edit/display button as Button.
 */
namespace ZenbeFen.GenericUI.Presentation.Components
{
	public interface IEddEditDisplayPresentationComponent : IEddPresentationComponent
	{
		IEddEditDisplayButton Button { get; }
	}
}
