/*
 * Handler signature for OnBeforeNewOPCData; the ref Data lets the handler replace the VARIANT
 * value.
 */
namespace iProfessionalLibrary
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IiTankXEvents_OnBeforeNewOPCDataEventHandler([In] int Index, [In, MarshalAs(UnmanagedType.Struct), Out] ref object Data);
}
