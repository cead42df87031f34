/*
 * Carries the key for OnKeyPress; a key changed by a handler is copied back.
 */
namespace AxisAnalogLibrary
{
    using System.Windows.Forms;

    public class IiSevenSegmentAnalogXEvents_OnKeyPressEvent
    {
        public short key;

        public IiSevenSegmentAnalogXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }
}
