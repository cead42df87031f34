/*
 * Lets new iTimersX() create iTimersXClass, exposed through this interface extending IiTimersX.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComImport()]
    [Guid("E5F63BB4-D2A6-11D3-85C2-00A0CC3A58C9")]
    [CoClass(typeof(iTimersXClass))]
    public interface iTimersX : IiTimersX
    {
    }
}
