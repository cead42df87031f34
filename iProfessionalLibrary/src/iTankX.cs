/*
 * Lets new iTankX() create iTankXClass, exposed through this interface extending IiTankX.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComImport()]
    [Guid("E158C93A-1897-45A4-A328-33DDDD3BFF29")]
    [CoClass(typeof(iTankXClass))]
    public interface iTankX : IiTankX
    {
    }
}
