/*
 * Holds a single integer index from the constructor in a public field, with no range check.
 */
namespace AxiPlotLibrary
{
    public class IiPlotXEvents_OnLostFocusChannelEvent
    {
        public int index;

        public IiPlotXEvents_OnLostFocusChannelEvent(int index)
        {
            this.index = index;
        }
    }
}
