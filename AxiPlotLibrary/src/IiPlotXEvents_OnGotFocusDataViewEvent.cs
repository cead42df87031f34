/*
 * Wraps a single integer index, copied unchanged by the constructor into a public, writable field.
 */
namespace AxiPlotLibrary
{
    public class IiPlotXEvents_OnGotFocusDataViewEvent
    {
        public int index;

        public IiPlotXEvents_OnGotFocusDataViewEvent(int index)
        {
            this.index = index;
        }
    }
}
