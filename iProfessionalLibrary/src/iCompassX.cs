/*
 * Imported COM interface whose CoClass attribute makes new iCompassX() create an iCompassXClass.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComImport()]
    [Guid("60B74EE0-0DFD-11D4-85C4-00A0CC3A58C9")]
    [CoClass(typeof(iCompassXClass))]
    public interface iCompassX : IiCompassX
    {
    }
}
