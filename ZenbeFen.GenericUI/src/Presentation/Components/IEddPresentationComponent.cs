/*
 * Base presentation component: a data component and interaction client tied to one managed item,
 * with a settable parent and events for layout changes and for a newly assigned layout controller.
 */
using System;
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Presentation.Components
{
	public interface IEddPresentationComponent : IGuiDataComponent, IGuiInteractionClient
	{
		IEddManagedItem ManagedItem { get; }
		IEddPresentationComponent Parent { get; set; }
		event EventHandler LayoutChanged;
		void RequestLayoutChangedEvent();
		void AssignLayoutController(IGuiLayoutController layoutController);
		event EventHandler LayoutControllerChanged;
	}
}
