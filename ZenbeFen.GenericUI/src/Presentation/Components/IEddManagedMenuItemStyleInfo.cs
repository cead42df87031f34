/*
 * Read-only flags for a menu item's style and whether it contains pages.
 */
namespace ZenbeFen.GenericUI.Presentation.Components
{
	public interface IEddManagedMenuItemStyleInfo
	{
		bool IsDialogStyle { get; }
		bool IsWindowStyle { get; }
		bool IsPageStyle { get; }
		bool IsWizardStyle { get; }
		bool ContainsPages { get; }
	}
}
