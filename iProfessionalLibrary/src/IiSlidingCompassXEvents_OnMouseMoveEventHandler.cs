/*
 * Delegate for OnMouseMove, which carries Shift and position but no Button.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IiSlidingCompassXEvents_OnMouseMoveEventHandler([In] short Shift, [In] int X, [In] int Y);
}
