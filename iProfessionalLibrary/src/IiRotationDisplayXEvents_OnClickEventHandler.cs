/*
 * Parameterless delegate matching OnClick, hidden from COM by ComVisible(false).
 */
using System.Runtime.InteropServices;

namespace iProfessionalLibrary
{
  [ComVisible(false)]
  public delegate void IiRotationDisplayXEvents_OnClickEventHandler();
}
