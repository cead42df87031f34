/*
 * Declares a handler signature taking an integer index and a BSTR display text passed by
 * reference, which the handler may replace.
 */
namespace iProfessionalLibrary
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IiDualCompassXEvents_OnCustomizeTickLabelEventHandler([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string DisplayText);
}
