namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void IiLedArrowXEvents_OnKeyUpEventHandler([In(), Out()] ref short Key, [In()] short Shift);
}
