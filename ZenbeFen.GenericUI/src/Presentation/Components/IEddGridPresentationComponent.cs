/*
 * Presentation component whose Grid property returns its IEddGridControl.
 */
namespace ZenbeFen.GenericUI.Presentation.Components
{
	public interface IEddGridPresentationComponent : IEddPresentationComponent
	{
		IEddGridControl Grid { get; }
	}
}
