/*
 * Holds one integer index from the constructor in a public field that stays writable.
 */
namespace AxiPlotLibrary
{
    public class IiPlotXEvents_OnLostFocusYAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnLostFocusYAxisEvent(int index)
        {
            this.index = index;
        }
    }
}
