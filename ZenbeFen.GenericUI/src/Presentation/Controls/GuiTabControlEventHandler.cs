/*
 * Delegate types for tab-control events, one plain and one with cancellable arguments.
 */
namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public delegate void GuiTabControlEventHandler(object sender, GuiTabControlEventArgs e);

	public delegate void GuiTabControlCancelEventHandler(object sender, GuiTabControlCancelEventArgs e);
}
