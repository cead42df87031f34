/*
 * Hidden, COM-invisible event interface; its ComEventInterface attribute ties
 * IiAngularLogGaugeXEvents to a named event provider class.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComEventInterface(typeof(IiAngularLogGaugeXEvents), typeof(IiAngularLogGaugeXEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IiAngularLogGaugeXEvents_Event
    {
    }
}
