/*
 * Lets new iValveX() create iValveXClass, exposed through this interface extending IiValveX.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComImport()]
    [Guid("6F20EE5F-0C32-4519-9780-D244281E1537")]
    [CoClass(typeof(iValveXClass))]
    public interface iValveX : IiValveX
    {
    }
}
