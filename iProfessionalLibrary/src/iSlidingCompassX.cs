/*
 * Lets new iSlidingCompassX() create an iSlidingCompassXClass object, exposed through this
 * interface extending IiSlidingCompassX.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComImport()]
    [Guid("4C568066-0B08-433D-AAA2-37897F110134")]
    [CoClass(typeof(iSlidingCompassXClass))]
    public interface iSlidingCompassX : IiSlidingCompassX
    {
    }
}
