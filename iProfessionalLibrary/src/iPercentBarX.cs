/*
 * Lets new iPercentBarX() create iPercentBarXClass, exposed through this interface extending
 * IiPercentBarX.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComImport()]
    [Guid("DB219F80-D34E-11D3-85C2-00A0CC3A58C9")]
    [CoClass(typeof(iPercentBarXClass))]
    public interface iPercentBarX : IiPercentBarX
    {
    }
}
