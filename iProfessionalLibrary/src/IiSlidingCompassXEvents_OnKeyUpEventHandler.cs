/*
 * Delegate for OnKeyUp; Key is by ref, and Shift is input only.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IiSlidingCompassXEvents_OnKeyUpEventHandler([In, Out] ref short Key, [In] short Shift);
}
