/*
 * Picture box for the identification area, adding a VisibleDynamic flag.
 */
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Presentation
{
    public interface IDtmIdentificationAreaPictureBox : IGuiPictureBox
    {
        bool VisibleDynamic { get; set; }
    }
}
