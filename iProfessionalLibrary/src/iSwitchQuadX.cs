/*
 * Lets new iSwitchQuadX() create iSwitchQuadXClass, exposed through this interface extending
 * IiSwitchQuadX.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComImport()]
    [Guid("C2626F20-D294-11D3-85C2-00A0CC3A58C9")]
    [CoClass(typeof(iSwitchQuadXClass))]
    public interface iSwitchQuadX : IiSwitchQuadX
    {
    }
}
