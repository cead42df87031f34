/*
 * Presentation component that reports its size as an IEddSize.
 */
namespace ZenbeFen.GenericUI.Presentation.Components
{
	public interface IEddSizablePresentationComponent : IEddPresentationComponent
	{
		ZenbeFen.GenericUI.EddDataTypes.IEddSize Size { get; }
	}
}
