/*
 * Carries key and shift for OnKeyUp; the multicaster copies back any key a handler overwrites.
 */
namespace AxisAnalogLibrary
{
    using System.Windows.Forms;

    public class IiSevenSegmentAnalogXEvents_OnKeyUpEvent
    {
        public short key;
        public short shift;

        public IiSevenSegmentAnalogXEvents_OnKeyUpEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }
}
