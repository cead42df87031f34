/*
 * Lets new iLedDiamondX() create iLedDiamondXClass, exposed through this interface extending
 * IiLedDiamondX.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComImport()]
    [Guid("7314B3A0-D28B-11D3-85C2-00A0CC3A58C9")]
    [CoClass(typeof(iLedDiamondXClass))]
    public interface iLedDiamondX : IiLedDiamondX
    {
    }
}
