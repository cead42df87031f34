/*
 * Holds a single integer index passed to the constructor, kept in a public field with no range
 * check.
 */
namespace AxiPlotLibrary
{
    public class IiPlotXEvents_OnGotFocusChannelEvent
    {
        public int index;

        public IiPlotXEvents_OnGotFocusChannelEvent(int index)
        {
            this.index = index;
        }
    }
}
