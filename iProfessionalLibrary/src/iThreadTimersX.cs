/*
 * Lets new iThreadTimersX() create an iThreadTimersXClass object, exposed through this interface
 * extending IiThreadTimersX.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComImport()]
    [Guid("3894DC92-104F-4851-BF8B-DE2D8B9F6016")]
    [CoClass(typeof(iThreadTimersXClass))]
    public interface iThreadTimersX : IiThreadTimersX
    {
    }
}
