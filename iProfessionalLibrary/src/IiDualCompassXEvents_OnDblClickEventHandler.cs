/*
 * Declares a parameterless handler signature, kept out of COM type export by ComVisible(false).
 */
namespace iProfessionalLibrary
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IiDualCompassXEvents_OnDblClickEventHandler();
}
