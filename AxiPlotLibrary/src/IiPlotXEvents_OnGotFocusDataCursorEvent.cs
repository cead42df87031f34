/*
 * Holds one integer index from the constructor in a public field; any value is accepted, including
 * negatives.
 */
namespace AxiPlotLibrary
{
    public class IiPlotXEvents_OnGotFocusDataCursorEvent
    {
        public int index;

        public IiPlotXEvents_OnGotFocusDataCursorEvent(int index)
        {
            this.index = index;
        }
    }
}
