/*
 * Lets new iObjectCanvasX() create an iObjectCanvasXClass object, exposed through this interface
 * extending IiObjectCanvasX.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComImport()]
    [Guid("546FE960-B229-11D3-85C2-00105AC8B715")]
    [CoClass(typeof(iObjectCanvasXClass))]
    public interface iObjectCanvasX : IiObjectCanvasX
    {
    }
}
