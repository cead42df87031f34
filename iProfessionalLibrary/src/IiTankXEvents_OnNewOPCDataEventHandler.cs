/*
 * Handler for OnNewOPCData, receiving only the item Index and no value.
 */
namespace iProfessionalLibrary
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IiTankXEvents_OnNewOPCDataEventHandler([In] int Index);
}
