/*
 * Declares a handler signature receiving one input-only integer index and returning nothing.
 */
namespace iProfessionalLibrary
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IiDualCompassXEvents_OnNewOPCDataEventHandler([In] int Index);
}
