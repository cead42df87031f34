/*
 * Read-only view of a recorded toolbar press, implemented by GuiToolbarAction; only FunctionId and
 * ModuleId have setters, so consumers may reassign just those two.
 */
using System.Drawing;

namespace ZenbeFen.GenericUI.GenericInterfaces.Common
{
    public interface IGuiToolbarAction
    {
        string ActionDefinition { get; }
        int FunctionId { get; set; }
        string ModuleId { get; set; }
        string RootMenu { get; }
        string CurrentlyDisplayedMenu { get; }
        string ToolbarName { get; }
        string PressedToolbarItem { get; }
        bool IsOnline { get; }
        Bitmap Screenshot { get; }
    }
}
