/*
 * Managed entity item for an edit/display entry, adding no members.
 */
namespace ZenbeFen.GenericUI.Presentation.Components
{
	public interface IEddManagedEditDisplayItem : IEddManagedEntityItem
	{
	}
}
