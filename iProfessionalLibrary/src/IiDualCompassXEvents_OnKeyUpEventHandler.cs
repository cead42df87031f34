/*
 * Declares a key handler signature with an in/out Key and an input-only Shift.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IiDualCompassXEvents_OnKeyUpEventHandler([In, Out] ref short Key, [In] short Shift);
}
