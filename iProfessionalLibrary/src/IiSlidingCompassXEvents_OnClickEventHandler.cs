/*
 * Delegate matching the argument-free OnClick event for managed handlers.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IiSlidingCompassXEvents_OnClickEventHandler();
}
