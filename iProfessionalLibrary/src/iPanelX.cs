/*
 * Lets new iPanelX() create iPanelXClass, exposed through this interface extending IiPanelX.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComImport()]
    [Guid("7F158680-C5A1-11D3-85C2-00A0CC3A58C9")]
    [CoClass(typeof(iPanelXClass))]
    public interface iPanelX : IiPanelX
    {
    }
}
