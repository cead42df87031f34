/*
 * Imported COM interface whose CoClass attribute makes new iLCDMatrixX() create an
 * iLCDMatrixXClass.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComImport()]
    [Guid("BF7CB54D-22BF-4D33-80AD-78AEF5F1627E")]
    [CoClass(typeof(iLCDMatrixXClass))]
    public interface iLCDMatrixX : IiLCDMatrixX
    {
    }
}
