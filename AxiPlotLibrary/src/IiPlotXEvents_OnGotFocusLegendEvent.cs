/*
 * Stores one integer index given to the constructor, exposed as a public field that stays
 * writable.
 */
namespace AxiPlotLibrary
{
    public class IiPlotXEvents_OnGotFocusLegendEvent
    {
        public int index;

        public IiPlotXEvents_OnGotFocusLegendEvent(int index)
        {
            this.index = index;
        }
    }
}
