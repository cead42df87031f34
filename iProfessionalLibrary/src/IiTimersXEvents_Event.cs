/*
 * Hidden, COM-invisible event interface; ComEventInterface ties IiTimersXEvents to a named event
 * provider class.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComEventInterface(typeof(IiTimersXEvents), typeof(IiTimersXEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IiTimersXEvents_Event
    {
    }
}
