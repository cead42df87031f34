/*
 * Parameterless delegate type for handlers of the OnDblClick event.
 */
using System.Runtime.InteropServices;

namespace isDigitalLibrary
{
    [ComVisible(false)]
    public delegate void IiIntegerOutputXEvents_OnDblClickEventHandler();
}
