/*
 * Carries an integer index from the constructor in a public field; no validation is done.
 */
namespace AxiPlotLibrary
{
    public class IiPlotXEvents_OnGotFocusXAxisEvent
    {
        public int index;

        public IiPlotXEvents_OnGotFocusXAxisEvent(int index)
        {
            this.index = index;
        }
    }
}
