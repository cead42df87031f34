/*
 * Delegate for OnKeyUp; Key is writable by reference, Shift is input only.
 */
using System.Runtime.InteropServices;

namespace isDigitalLibrary
{
    [ComVisible(false)]
    public delegate void IiIntegerOutputXEvents_OnKeyUpEventHandler([In, Out] ref short Key, [In] short Shift);
}
