/*
 * A picture box with image, tooltip, border and a size mode that raises SizeModeChanged.
 */
using System;
using System.Drawing;

namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public interface IGuiPictureBox : IGuiControl
	{
		Image Image { get; set; }
		string ToolTip { get; set; }
		bool DrawBorder { get; set; }
		GuiPictureBoxSizeMode SizeMode { get; set; }
		event EventHandler SizeModeChanged;
	}
}
