/*
 * Wraps one integer index passed to the constructor, stored in a public field without validation.
 */
namespace AxiPlotLibrary
{
    public class IiPlotXEvents_OnLostFocusDataViewEvent
    {
        public int index;

        public IiPlotXEvents_OnLostFocusDataViewEvent(int index)
        {
            this.index = index;
        }
    }
}
