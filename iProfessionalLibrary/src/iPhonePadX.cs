/*
 * Lets new iPhonePadX() create iPhonePadXClass, exposed through this interface extending
 * IiPhonePadX.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComImport()]
    [Guid("FFD7A116-19B4-4A43-9DB2-48FB134AF74B")]
    [CoClass(typeof(iPhonePadXClass))]
    public interface iPhonePadX : IiPhonePadX
    {
    }
}
