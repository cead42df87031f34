/*
 * Carries index and data for OnBeforeNewOPCData; the multicaster copies data back, so handlers may
 * replace it.
 */
namespace AxisAnalogLibrary
{
    using System.Windows.Forms;

    public class IiSevenSegmentAnalogXEvents_OnBeforeNewOPCDataEvent
    {
        public int index;
        public object data;

        public IiSevenSegmentAnalogXEvents_OnBeforeNewOPCDataEvent(int index, object data)
        {
            this.index = index;
            this.data = data;
        }
    }
}
