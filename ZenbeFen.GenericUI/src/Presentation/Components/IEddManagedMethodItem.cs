/*
 * Managed entity item marker for methods, declaring no members.
 */
namespace ZenbeFen.GenericUI.Presentation.Components
{
	public interface IEddManagedMethodItem : IEddManagedEntityItem
	{
	}
}
