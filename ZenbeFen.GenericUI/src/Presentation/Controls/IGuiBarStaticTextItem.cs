/*
 * Bar item showing text and a glyph; SetBestWidth sizes it from the candidate texts it may show.
 */
using System.Drawing;

namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public interface IGuiBarStaticTextItem : IGuiBarItem
	{
		string Text { get; set; }
		Image Glyph { get; set; }
		string Tooltip { get; set; }
		bool TextVisible { get; set; }
		void SetBestWidth(string[] possibleValues);
	}
}
