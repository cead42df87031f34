/*
 * A grid control with a text-change event.
 */
using System;

namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public interface IGuiGrid : IGuiControl
	{
		event EventHandler TextChanged;
	}
}
