/*
 * Parameterless delegate type for handlers of the OnClick event.
 */
using System.Runtime.InteropServices;

namespace isDigitalLibrary
{
    [ComVisible(false)]
    public delegate void IiIntegerOutputXEvents_OnClickEventHandler();
}
