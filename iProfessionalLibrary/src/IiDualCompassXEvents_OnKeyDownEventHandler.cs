/*
 * Declares a key handler signature whose Key is passed by reference, so a handler may change it.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IiDualCompassXEvents_OnKeyDownEventHandler([In, Out] ref short Key, [In] short Shift);
}
