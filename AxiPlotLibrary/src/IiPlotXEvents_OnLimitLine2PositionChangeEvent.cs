/*
 * Groups an integer index with an old and a new double value, stored unchanged by the constructor
 * in public fields that remain writable afterwards.
 */
namespace AxiPlotLibrary
{
    public class IiPlotXEvents_OnLimitLine2PositionChangeEvent
    {
        public int index;
        public double oldValue;
        public double newValue;

        public IiPlotXEvents_OnLimitLine2PositionChangeEvent(int index, double oldValue, double newValue)
        {
            this.index = index;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
    }
}
