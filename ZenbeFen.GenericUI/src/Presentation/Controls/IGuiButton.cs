/*
 * A control with text, a text-change event and an auto-size switch.
 */
using System;

namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public interface IGuiButton : IGuiControl
	{
		string Text { get; set; }
		event EventHandler TextChanged;
		bool AutoSize { get; set; }
	}
}
