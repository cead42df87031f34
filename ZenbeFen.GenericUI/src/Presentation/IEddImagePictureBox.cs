/*
 * Picture box usable as an embedded EDD presentation element, with an option to show a hand
 * cursor.
 */
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Presentation
{
	public interface IEddImagePictureBox : IGuiPictureBox, IEddEmbeddedPresentationElement
    {
        bool UseHandCursor { get; set; }
    }
}
