/*
 * Delegate matching OnBeforeNewOPCData, including the in/out VARIANT Data, hidden from COM by
 * ComVisible(false).
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    public delegate void IiLedArrowXEvents_OnBeforeNewOPCDataEventHandler([In()] int Index, [In(), Out(), MarshalAs(UnmanagedType.Struct)] ref object Data);
}
