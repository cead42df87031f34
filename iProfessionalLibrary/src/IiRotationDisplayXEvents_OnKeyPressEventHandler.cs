/*
 * Delegate matching OnKeyPress; ref Key lets a handler alter the key.
 */
using System.Runtime.InteropServices;

namespace iProfessionalLibrary
{
  [ComVisible(false)]
  public delegate void IiRotationDisplayXEvents_OnKeyPressEventHandler([In, Out] ref short Key);
}
