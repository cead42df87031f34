/*
 * Delegate for OnKeyPress, whose Key is passed by reference and writable.
 */
using System.Runtime.InteropServices;

namespace isDigitalLibrary
{
    [ComVisible(false)]
    public delegate void IiIntegerOutputXEvents_OnKeyPressEventHandler([In, Out] ref short Key);
}
