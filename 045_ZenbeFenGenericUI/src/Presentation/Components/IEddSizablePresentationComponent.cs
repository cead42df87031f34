namespace ZenbeFen.GenericUI.Presentation.Components
{
	public interface IEddSizablePresentationComponent : IEddPresentationComponent
	{
	}
}
