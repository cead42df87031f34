/*
 * Lets new iSlidingScaleX() create an iSlidingScaleXClass object, exposed through this interface
 * extending IiSlidingScaleX.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComImport()]
    [Guid("57408B52-305D-4BAF-8A08-2D0F50E9A992")]
    [CoClass(typeof(iSlidingScaleXClass))]
    public interface iSlidingScaleX : IiSlidingScaleX
    {
    }
}
