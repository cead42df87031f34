/*
 * Delegate for OnBeforeUserChange, with writable NewValue and CanChange passed by reference.
 */
using System.Runtime.InteropServices;

namespace isDigitalLibrary
{
    [ComVisible(false)]
    public delegate void IiIntegerOutputXEvents_OnBeforeUserChangeEventHandler([In] int OldValue, [In, Out] ref int NewValue, [In, Out] ref bool CanChange);
}
