/*
 * Imported COM interface whose CoClass attribute makes new iLedArrowX() create an iLedArrowXClass.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComImport()]
    [Guid("C2557642-8194-11D3-85C2-00105AC8B715")]
    [CoClass(typeof(iLedArrowXClass))]
    public interface iLedArrowX : IiLedArrowX
    {
    }
}
