/*
 * A bar item that raises Click and shows a glyph, a tooltip and optional text.
 */
using System;
using System.Drawing;

namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public interface IGuiBarButtonItem : IGuiBarItem
	{
		event EventHandler Click;
		Image Glyph { get; set; }
		string Tooltip { get; set; }
		bool TextVisible { get; set; }
		bool RightAlign { get; set; }
	}
}
