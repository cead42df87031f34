/*
 * Keeps one integer index given at construction in a public field; any value is accepted.
 */
namespace AxiPlotLibrary
{
    public class IiPlotXEvents_OnLostFocusXAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnLostFocusXAxisEvent(int index)
        {
            this.index = index;
        }
    }
}
