/*
 * A label with text, tooltip and auto-size, plus an optional link that raises LinkClicked.
 */
using System;

namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public interface IGuiLabel : IGuiControl
	{
		string Text { get; set; }
		event EventHandler TextChanged;
		string ToolTip { get; set; }
		bool LinkEnabled { get; set; }
		event EventHandler LinkClicked;
		bool AutoSize { get; set; }
	}
}
