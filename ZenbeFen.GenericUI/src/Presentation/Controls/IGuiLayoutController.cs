/*
 * Layout controller with a request method and a PerformLayout event.
 */
using System;

namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public interface IGuiLayoutController
	{
		event EventHandler PerformLayout;
		void RequestLayoutUpdate();
	}
}
