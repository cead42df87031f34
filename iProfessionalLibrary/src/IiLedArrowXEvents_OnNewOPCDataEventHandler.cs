/*
 * Delegate matching OnNewOPCData, receiving only the item Index by value.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    public delegate void IiLedArrowXEvents_OnNewOPCDataEventHandler([In()] int Index);
}
