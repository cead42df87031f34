/*
 * Delegate for OnBeforeNewOPCData; Data is a by-reference VARIANT the handler may replace.
 */
using System.Runtime.InteropServices;

namespace isDigitalLibrary
{
    [ComVisible(false)]
    public delegate void IiIntegerOutputXEvents_OnBeforeNewOPCDataEventHandler([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);
}
