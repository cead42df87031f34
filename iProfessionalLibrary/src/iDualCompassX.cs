/*
 * Imported COM interface whose CoClass attribute makes new iDualCompassX() create an
 * iDualCompassXClass.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComImport()]
    [Guid("6D74DF3D-29EF-4132-A231-EBE3101A3F0E")]
    [CoClass(typeof(iDualCompassXClass))]
    public interface iDualCompassX : IiDualCompassX
    {
    }
}
