/*
 * Adds no members to IEddPresentationComponent and serves only as a distinct type.
 */
namespace ZenbeFen.GenericUI.Presentation.Components
{
	public interface IEddEntityPresentationComponent : IEddPresentationComponent
	{
	}
}
