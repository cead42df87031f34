/*
 * Hidden, COM-invisible event interface; its ComEventInterface attribute ties
 * IiSwitchRocker3WayXEvents to a named event provider class.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComEventInterface(typeof(IiSwitchRocker3WayXEvents), typeof(IiSwitchRocker3WayXEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IiSwitchRocker3WayXEvents_Event
    {
    }
}
