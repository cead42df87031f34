/*
 * Delegate matching OnNewOPCData, which receives only an int Index.
 */
using System;
using System.Runtime.InteropServices;

namespace iProfessionalLibrary
{
  [ComVisible(false)]
  public delegate void IiRotationDisplayXEvents_OnNewOPCDataEventHandler([In] int Index);
}
