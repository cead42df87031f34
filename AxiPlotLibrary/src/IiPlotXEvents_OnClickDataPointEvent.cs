/*
 * Carries a channel index and a data index, both copied by the constructor into public fields that
 * callers can overwrite.
 */
namespace AxiPlotLibrary
{
    public class IiPlotXEvents_OnClickDataPointEvent
    {
        public int channelIndex;
        public int dataIndex;

        public IiPlotXEvents_OnClickDataPointEvent(int channelIndex, int dataIndex)
        {
            this.channelIndex = channelIndex;
            this.dataIndex = dataIndex;
        }
    }
}
