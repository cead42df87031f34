/*
 * Marker over IEddManagedEntityItem for grid items, with nothing added.
 */
namespace ZenbeFen.GenericUI.Presentation.Components
{
	public interface IEddManagedGridItem : IEddManagedEntityItem
	{
	}
}
