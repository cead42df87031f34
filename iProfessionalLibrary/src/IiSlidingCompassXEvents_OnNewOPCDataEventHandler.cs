/*
 * Delegate for OnNewOPCData, which passes only the index of the changed item.
 */
namespace iProfessionalLibrary
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IiSlidingCompassXEvents_OnNewOPCDataEventHandler([In] int Index);
}
