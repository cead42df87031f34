/*
 * Holds an index, a double value and a label string, all stored unchanged by the constructor; a
 * null label is kept without any check.
 */
namespace AxiPlotLibrary
{
    public class IiPlotXEvents_OnYAxisCustomizeLabelEvent
    {
        public int index;
        public double value;
        public string aLabel;

        public IiPlotXEvents_OnYAxisCustomizeLabelEvent(int index, double value, string aLabel)
        {
            this.index = index;
            this.value = value;
            this.aLabel = aLabel;
        }
    }
}
