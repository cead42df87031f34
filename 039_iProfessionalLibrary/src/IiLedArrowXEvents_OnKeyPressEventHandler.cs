namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public delegate void IiLedArrowXEvents_OnKeyPressEventHandler([In(), Out()] ref short Key);
}
