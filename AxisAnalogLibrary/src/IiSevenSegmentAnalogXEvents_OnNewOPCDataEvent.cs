/*
 * Carries only the index passed to OnNewOPCData; unlike the before-event, it holds no data.
 */
namespace AxisAnalogLibrary
{
    using System.Windows.Forms;

    public class IiSevenSegmentAnalogXEvents_OnNewOPCDataEvent
    {
        public int index;

        public IiSevenSegmentAnalogXEvents_OnNewOPCDataEvent(int index)
        {
            this.index = index;
        }
    }
}
