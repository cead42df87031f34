/*
 * Base control contract: name, enabled and visible state each with a change event, plus a click
 * event.
 */
using System;

namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public interface IGuiControl : IGuiComponent
	{
		string Name { get; set; }
		bool Enabled { get; set; }
		event EventHandler EnabledChanged;
		bool Visible { get; set; }
		event EventHandler VisibleChanged;
		event EventHandler Click;
	}
}
