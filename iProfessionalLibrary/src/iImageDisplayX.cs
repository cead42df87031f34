/*
 * Imported COM interface whose CoClass attribute makes new iImageDisplayX() create an
 * iImageDisplayXClass instance.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComImport()]
    [Guid("88E44EB1-B1F4-4118-97C3-D9E6FDFB70EB")]
    [CoClass(typeof(iImageDisplayXClass))]
    public interface iImageDisplayX : IiImageDisplayX
    {
    }
}
