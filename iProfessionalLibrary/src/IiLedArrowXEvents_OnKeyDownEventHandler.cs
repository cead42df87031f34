/*
 * Delegate matching OnKeyDown, with Key passed by reference and Shift by value.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    public delegate void IiLedArrowXEvents_OnKeyDownEventHandler([In(), Out()] ref short Key, [In()] short Shift);
}
