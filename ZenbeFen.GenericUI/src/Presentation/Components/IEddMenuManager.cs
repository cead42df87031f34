/*
 * Owns the root managed menu item, raises RootMenuItemChanged, and is initialized from a bridge or
 * an interaction manager.
 */
using System;
using ZenbeFen.GenericUI.DtmBridge;

namespace ZenbeFen.GenericUI.Presentation.Components
{
	public interface IEddMenuManager : IDisposable
	{
		void Initialize(IDtmBridge dtmBridge);
		IEddManagedMenuItem RootMenuItem { get; }
		event EventHandler RootMenuItemChanged;
		bool UseLabelOverEditorLayout { get; set; }
		void Initialize(IGuiInteractionManager manager);
	}
}
