/*
 * Keeps one integer index passed in at construction, held in a public field callers may change.
 */
namespace AxiPlotLibrary
{
    public class IiPlotXEvents_OnGotFocusYAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnGotFocusYAxisEvent(int index)
        {
            this.index = index;
        }
    }
}
