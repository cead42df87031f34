/*
 * Lets new iMotorX() create iMotorXClass, exposed through this interface extending IiMotorX.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComImport()]
    [Guid("66C9B2A0-EC96-4E0A-B111-B34B48D28A9B")]
    [CoClass(typeof(iMotorXClass))]
    public interface iMotorX : IiMotorX
    {
    }
}
