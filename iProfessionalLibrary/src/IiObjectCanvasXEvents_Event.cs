/*
 * Hidden, COM-invisible event interface; its ComEventInterface attribute ties
 * IiObjectCanvasXEvents to a named event provider class.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComEventInterface(typeof(IiObjectCanvasXEvents), typeof(IiObjectCanvasXEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IiObjectCanvasXEvents_Event
    {
    }
}
