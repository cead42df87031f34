/*
 * Handler for OnKeyUp; Key is a 16-bit in/out value, while Shift is input only.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IiTankXEvents_OnKeyUpEventHandler([In, Out, MarshalAs(UnmanagedType.I2)] ref short Key, [In] short Shift);
}
