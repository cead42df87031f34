/*
 * Lets new iPipeX() create iPipeXClass, exposed through this interface extending IiPipeX.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComImport()]
    [Guid("D49634FF-7F38-4699-B0A5-053EA8966E9D")]
    [CoClass(typeof(iPipeXClass))]
    public interface iPipeX : IiPipeX
    {
    }
}
