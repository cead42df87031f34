/*
 * Bundles an index with an old and a new double value; the constructor copies all three into
 * public, writable fields, with no check relating them.
 */
namespace AxiPlotLibrary
{
    public class IiPlotXEvents_OnLimitLine1PositionChangeEvent
    {
        public int index;
        public double oldValue;
        public double newValue;

        public IiPlotXEvents_OnLimitLine1PositionChangeEvent(int index, double oldValue, double newValue)
        {
            this.index = index;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
    }
}
