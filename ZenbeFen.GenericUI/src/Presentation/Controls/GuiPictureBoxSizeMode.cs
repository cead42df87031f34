/*
 * Picture box sizing modes, read and set through IGuiPictureBox.SizeMode.
 */
namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public enum GuiPictureBoxSizeMode
	{
		Normal,
		StretchImage,
		AutoSize,
		CenterImage,
		Zoom,
	}
}
