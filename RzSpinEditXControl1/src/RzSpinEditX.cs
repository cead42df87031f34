/*
 * Declares RzSpinEditX as a ComImport interface whose new creates RzSpinEditXClass, with events
 * wired through its provider.
 */
namespace RzSpinEditXControl1
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("E240F659-E6DE-4967-860D-CB4958C005C5"), CoClass(typeof(RzSpinEditXClass))]
    public interface RzSpinEditX : IRzSpinEditX, IRzSpinEditXEvents_Event
    {
    }

    [ComEventInterface(typeof(IRzSpinEditXEvents), typeof(IRzSpinEditXEvents_EventProvider))]
    public interface IRzSpinEditXEvents_Event
    {
    }
}
