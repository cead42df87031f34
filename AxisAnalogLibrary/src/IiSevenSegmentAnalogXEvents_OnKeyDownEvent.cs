/*
 * Carries key and shift for OnKeyDown; the multicaster copies back any key a handler overwrites.
 */
namespace AxisAnalogLibrary
{
    using System.Windows.Forms;

    public class IiSevenSegmentAnalogXEvents_OnKeyDownEvent
    {
        public short key;
        public short shift;

        public IiSevenSegmentAnalogXEvents_OnKeyDownEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }
}
