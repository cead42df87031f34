/*
 * Hidden, COM-invisible event interface; its ComEventInterface attribute ties IiLedMatrixXEvents
 * to a named event provider class.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComEventInterface(typeof(IiLedMatrixXEvents), typeof(IiLedMatrixXEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IiLedMatrixXEvents_Event
    {
    }
}
