/*
 * A tab page container with text and a text-change event.
 */
using System;

namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public interface IGuiTabPage : IGuiContainer
	{
		string Text { get; set; }
		event EventHandler TextChanged;
	}
}
