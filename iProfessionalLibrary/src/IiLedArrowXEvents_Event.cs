/*
 * Event interface hidden in type libraries and not visible to COM.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IiLedArrowXEvents_Event
    {
    }
}
