/*
 * Static-text managed item; it extends IEddManagedItem, so it has no Entity.
 */
namespace ZenbeFen.GenericUI.Presentation.Components
{
	public interface IEddManagedStaticTextItem : IEddManagedItem
	{
	}
}
