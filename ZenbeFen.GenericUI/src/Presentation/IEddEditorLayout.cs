/*
 * Layout hints an editor gives its container: whether it spans several lines, its preferred
 * minimum and maximum widths, and whether layout updates are allowed.
 */
using System;
using System.Windows.Forms;
namespace ZenbeFen.GenericUI.Presentation
{
    public interface IEddEditorLayout
    {
        bool MultiLine { get; }
        event EventHandler MultiLineChanged;
        
        int PreferredMinWidth { get; set; }
        int PreferredMaxWidth { get; set; }
        
        bool CanUpdateLayout { get; set; }
    }
}
