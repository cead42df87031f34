/*
 * Lets new iSpectrumDisplayX() create an iSpectrumDisplayXClass object, exposed through this
 * interface extending IiSpectrumDisplayX.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComImport()]
    [Guid("C96BECF5-72F6-44A0-95E4-BB8E65C85B57")]
    [CoClass(typeof(iSpectrumDisplayXClass))]
    public interface iSpectrumDisplayX : IiSpectrumDisplayX
    {
    }
}
