/*
 * Handler for OnKeyPress; Key is 16-bit and passed by reference so it can be rewritten.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IiTankXEvents_OnKeyPressEventHandler([In, Out, MarshalAs(UnmanagedType.I2)] ref short Key);
}
