/*
 * Marker over IEddManagedEntityItem for image items; it adds nothing.
 */
namespace ZenbeFen.GenericUI.Presentation.Components
{
	public interface IEddManagedImageItem : IEddManagedEntityItem
	{
	}
}
