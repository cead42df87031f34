/*
 * Stores a single integer index from the constructor, exposed through a public, writable field.
 */
namespace AxiPlotLibrary
{
    public class IiPlotXEvents_OnLostFocusLegendEvent
    {
        public int index;

        public IiPlotXEvents_OnLostFocusLegendEvent(int index)
        {
            this.index = index;
        }
    }
}
