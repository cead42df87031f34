/*
 * Lets new iPipeJointX() create iPipeJointXClass, exposed through this interface extending
 * IiPipeJointX.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComImport()]
    [Guid("90CF0EF4-91B4-4FA0-9342-B0FB9C17A47E")]
    [CoClass(typeof(iPipeJointXClass))]
    public interface iPipeJointX : IiPipeJointX
    {
    }
}
