/*
 * Delegate for OnKeyDown; Key is by ref, and Shift is input only.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IiSlidingCompassXEvents_OnKeyDownEventHandler([In, Out] ref short Key, [In] short Shift);
}
