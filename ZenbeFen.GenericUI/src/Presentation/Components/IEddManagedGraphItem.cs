/*
 * Marks a managed entity item as a graph; no members are added.
 */
namespace ZenbeFen.GenericUI.Presentation.Components
{
	public interface IEddManagedGraphItem : IEddManagedEntityItem
	{
	}
}
