/*
 * Delegate matching OnDblClick, which carries no arguments, for managed handlers.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IiSlidingCompassXEvents_OnDblClickEventHandler();
}
