/*
 * Declares a handler signature taking Key by reference, letting the handler replace the key value.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IiDualCompassXEvents_OnKeyPressEventHandler([In, Out] ref short Key);
}
