/*
 * Parameterless delegate matching OnDblClick, hidden from COM by ComVisible(false).
 */
using System.Runtime.InteropServices;

namespace iProfessionalLibrary
{
  [ComVisible(false)]
  public delegate void IiRotationDisplayXEvents_OnDblClickEventHandler();
}
