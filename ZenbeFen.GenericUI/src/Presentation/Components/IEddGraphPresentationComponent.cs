/*
 * Presentation component that exposes its graph control through Graph.
 */
namespace ZenbeFen.GenericUI.Presentation.Components
{
	public interface IEddGraphPresentationComponent : IEddPresentationComponent
	{
		IEddGraphControl Graph { get; }
	}
}
