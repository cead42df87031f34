/*
 * Carries one integer index, copied by the constructor into a public field that callers can
 * overwrite.
 */
namespace AxiPlotLibrary
{
    public class IiPlotXEvents_OnLostFocusDataCursorEvent
    {
        public int index;

        public IiPlotXEvents_OnLostFocusDataCursorEvent(int index)
        {
            this.index = index;
        }
    }
}
