/*
 * Carries the root menu item of a DTM.
 */
using ZenbeFen.GenericUI.Presentation.Components;

namespace ZenbeFen.GenericUI.Presentation.Messages
{
	public interface IGuiDtmRootMenuMessage : IGuiMessage
	{
		IEddManagedMenuItem RootMenuItem { get; }
	}
}
