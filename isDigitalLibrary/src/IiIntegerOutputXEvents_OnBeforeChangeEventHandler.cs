/*
 * Delegate for OnBeforeChange; by-reference NewValue and CanChange flow back to the caller.
 */
using System.Runtime.InteropServices;

namespace isDigitalLibrary
{
    [ComVisible(false)]
    public delegate void IiIntegerOutputXEvents_OnBeforeChangeEventHandler([In] int OldValue, [In, Out] ref int NewValue, [In, Out] ref bool CanChange);
}
