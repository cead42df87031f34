/*
 * Handler for OnKeyDown; Key is a 16-bit in/out value the handler may change.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IiTankXEvents_OnKeyDownEventHandler([In, Out, MarshalAs(UnmanagedType.I2)] ref short Key, [In] short Shift);
}
