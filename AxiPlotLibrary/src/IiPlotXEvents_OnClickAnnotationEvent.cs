/*
 * Carries one integer index, set by the constructor and stored in a public, writable field.
 */
namespace AxiPlotLibrary
{
    public class IiPlotXEvents_OnClickAnnotationEvent
    {
        public int index;

        public IiPlotXEvents_OnClickAnnotationEvent(int index)
        {
            this.index = index;
        }
    }
}
