/*
 * Hidden, COM-invisible event interface; its ComEventInterface attribute ties
 * IiThreadTimersXEvents to a named event provider class.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComEventInterface(typeof(IiThreadTimersXEvents), typeof(IiThreadTimersXEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IiThreadTimersXEvents_Event
    {
    }
}
