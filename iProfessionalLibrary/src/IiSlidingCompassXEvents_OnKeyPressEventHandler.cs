/*
 * Delegate for OnKeyPress; the handler may rewrite Key through the ref.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IiSlidingCompassXEvents_OnKeyPressEventHandler([In, Out] ref short Key);
}
