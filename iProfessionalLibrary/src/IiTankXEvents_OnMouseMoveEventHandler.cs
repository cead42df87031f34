/*
 * Handler for OnMouseMove; unlike the down and up handlers it takes no Button.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IiTankXEvents_OnMouseMoveEventHandler([In] short Shift, [In] int X, [In] int Y);
}
