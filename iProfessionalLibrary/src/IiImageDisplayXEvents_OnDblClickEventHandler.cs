/*
 * Declares a parameterless handler signature, not exposed to COM type export.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IiImageDisplayXEvents_OnDblClickEventHandler();
}
