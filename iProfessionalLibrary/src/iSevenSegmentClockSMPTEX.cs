/*
 * Lets new iSevenSegmentClockSMPTEX() create an iSevenSegmentClockSMPTEXClass object, typed as
 * this interface extending IiSevenSegmentClockSMPTEX.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComImport()]
    [Guid("52BDFCA0-8D27-11D3-85C2-00105AC8B715")]
    [CoClass(typeof(iSevenSegmentClockSMPTEXClass))]
    public interface iSevenSegmentClockSMPTEX : IiSevenSegmentClockSMPTEX
    {
    }
}
