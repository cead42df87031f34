namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void IiLedArrowXEvents_OnBeforeNewOPCDataEventHandler([In()] int Index, [In(), Out(), MarshalAs(UnmanagedType.Struct)] ref object Data);
}
