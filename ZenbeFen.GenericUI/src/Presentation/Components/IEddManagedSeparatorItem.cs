/*
 * Managed item for a separator, reporting whether it is vertical.
 */
namespace ZenbeFen.GenericUI.Presentation.Components
{
	public interface IEddManagedSeparatorItem : IEddManagedItem
	{
		bool IsVertical { get; }
	}
}
