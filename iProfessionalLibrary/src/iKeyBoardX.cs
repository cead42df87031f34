/*
 * Imported COM interface whose CoClass attribute makes new iKeyBoardX() create an iKeyBoardXClass.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComImport()]
    [Guid("47D0EB56-80BB-4AB6-B45D-613D2CA93DAE")]
    [CoClass(typeof(iKeyBoardXClass))]
    public interface iKeyBoardX : IiKeyBoardX
    {
    }
}
