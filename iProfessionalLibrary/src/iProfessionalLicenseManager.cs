/*
 * Lets new iProfessionalLicenseManager() create an iProfessionalLicenseManagerClass object, typed
 * as this interface extending IiProfessionalLicenseManager.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComImport()]
    [Guid("6656AE45-09AD-4468-BCDF-D2180A863E9E")]
    [CoClass(typeof(iProfessionalLicenseManagerClass))]
    public interface iProfessionalLicenseManager : IiProfessionalLicenseManager
    {
    }
}
