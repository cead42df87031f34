/*
 * Declares a mouse-move handler signature taking Shift and X, Y coordinates, with no Button
 * argument.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IiImageDisplayXEvents_OnMouseMoveEventHandler([In] short Shift, [In] int X, [In] int Y);
}
