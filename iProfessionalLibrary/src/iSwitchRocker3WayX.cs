/*
 * Lets new iSwitchRocker3WayX() create an iSwitchRocker3WayXClass object, exposed through this
 * interface extending IiSwitchRocker3WayX.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComImport()]
    [Guid("E5F63B92-D2A6-11D3-85C2-00A0CC3A58C9")]
    [CoClass(typeof(iSwitchRocker3WayXClass))]
    public interface iSwitchRocker3WayX : IiSwitchRocker3WayX
    {
    }
}
