/*
 * Parameterless handler signature for the OnClick event, hidden from COM by ComVisible(false).
 */
namespace iProfessionalLibrary
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IiTankXEvents_OnClickEventHandler();
}
