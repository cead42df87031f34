/*
 * Delegate matching OnBeforeNewOPCData; a handler may replace Data, a ref VARIANT.
 */
using System;
using System.Runtime.InteropServices;

namespace iProfessionalLibrary
{
  [ComVisible(false)]
  public delegate void IiRotationDisplayXEvents_OnBeforeNewOPCDataEventHandler([In] int Index, [Out, In, MarshalAs(UnmanagedType.Struct)] ref object Data);
}
