/*
 * Lets new iSwitchLeverX() create iSwitchLeverXClass, exposed through this interface extending
 * IiSwitchLeverX.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComImport()]
    [Guid("E5F63B80-D2A6-11D3-85C2-00A0CC3A58C9")]
    [CoClass(typeof(iSwitchLeverXClass))]
    public interface iSwitchLeverX : IiSwitchLeverX
    {
    }
}
