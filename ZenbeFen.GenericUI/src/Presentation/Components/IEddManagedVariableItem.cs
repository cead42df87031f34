/*
 * Managed entity item marker for variables, declaring nothing new.
 */
namespace ZenbeFen.GenericUI.Presentation.Components
{
	public interface IEddManagedVariableItem : IEddManagedEntityItem
	{
	}
}
