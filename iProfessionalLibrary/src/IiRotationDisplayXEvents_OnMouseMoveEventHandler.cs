/*
 * Delegate with OnMouseMove's parameters: shift state, X and Y, no button.
 */
using System.Runtime.InteropServices;

namespace iProfessionalLibrary
{
  [ComVisible(false)]
  public delegate void IiRotationDisplayXEvents_OnMouseMoveEventHandler([In] short Shift, [In] int X, [In] int Y);
}
