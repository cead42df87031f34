/*
 * Delegate matching OnMouseUp: short Button and Shift, int X and Y, all by value.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    public delegate void IiLedArrowXEvents_OnMouseUpEventHandler([In()] short Button, [In()] short Shift, [In()] int X, [In()] int Y);
}
