/*
 * A container form that raises Closed.
 */
using System;

namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public interface IGuiForm : IGuiContainer
	{
		event EventHandler Closed;
	}
}
