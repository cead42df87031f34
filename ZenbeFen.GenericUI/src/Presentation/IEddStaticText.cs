/*
 * Label for static EDD text with a settable preferred minimum width, like the width hint on
 * editors.
 */
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;
using System.Windows.Forms;

namespace ZenbeFen.GenericUI.Presentation
{
    public interface IEddStaticText : IGuiLabel
    {
        int PreferredMinWidth { get; set; }
    }
}
