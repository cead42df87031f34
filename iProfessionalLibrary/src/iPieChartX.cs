/*
 * Lets new iPieChartX() create iPieChartXClass, exposed through this interface extending
 * IiPieChartX.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;


    [ComImport()]
    [Guid("B7261F60-D336-11D3-85C2-00A0CC3A58C9")]
    [CoClass(typeof(iPieChartXClass))]
    public interface iPieChartX : IiPieChartX
    {
    }
}
