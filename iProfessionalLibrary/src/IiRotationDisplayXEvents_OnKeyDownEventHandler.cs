/*
 * Delegate matching OnKeyDown; ref Key lets a handler alter the key.
 */
using System.Runtime.InteropServices;

namespace iProfessionalLibrary
{
  [ComVisible(false)]
  public delegate void IiRotationDisplayXEvents_OnKeyDownEventHandler([In, Out] ref short Key, [In] short Shift);
}
