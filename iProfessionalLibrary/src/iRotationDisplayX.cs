/*
 * Lets new iRotationDisplayX() create an iRotationDisplayXClass object, exposed through this
 * interface extending IiRotationDisplayX.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComImport()]
    [Guid("0E39CE80-DCE4-11D3-85C3-00A0CC3A58C9")]
    [CoClass(typeof(iRotationDisplayXClass))]
    public interface iRotationDisplayX : IiRotationDisplayX
    {
    }
}
