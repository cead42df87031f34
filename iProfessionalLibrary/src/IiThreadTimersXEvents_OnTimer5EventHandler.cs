/*
 * Parameterless handler signature for OnTimer5, kept out of COM export.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IiThreadTimersXEvents_OnTimer5EventHandler();
}
