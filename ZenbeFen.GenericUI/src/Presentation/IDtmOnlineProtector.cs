/*
 * GUI control wrapping arbitrary content, typed as object.
 */
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Presentation
{
    public interface IDtmOnlineProtector : IGuiControl
    {
        object Content { get; set; }
    }
}
