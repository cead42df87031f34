/*
 * Lets new iLedMatrixX() create iLedMatrixXClass, exposed through this interface extending
 * IiLedMatrixX.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComImport()]
    [Guid("A8B345A1-74B5-11D3-85C2-00105AC8B715")]
    [CoClass(typeof(iLedMatrixXClass))]
    public interface iLedMatrixX : IiLedMatrixX
    {
    }
}
