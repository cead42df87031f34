/*
 * Graph control marker over IEddPresentationElement.
 */
namespace ZenbeFen.GenericUI.Presentation
{
	public interface IEddGraphControl : IEddPresentationElement
	{
	}
}
