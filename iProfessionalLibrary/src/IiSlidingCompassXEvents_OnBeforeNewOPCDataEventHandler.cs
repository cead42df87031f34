/*
 * Delegate matching OnBeforeNewOPCData; Data is by ref so handlers can replace the value.
 */
namespace iProfessionalLibrary
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IiSlidingCompassXEvents_OnBeforeNewOPCDataEventHandler([In] int Index, [MarshalAs(UnmanagedType.Struct), Out, In] ref object Data);
}
