/*
 * Carries the shift state and the x and y position for OnMouseMove; the multicaster reads nothing
 * back from it.
 */
namespace AxisAnalogLibrary
{
    using System.Windows.Forms;

    public class IiSevenSegmentAnalogXEvents_OnMouseMoveEvent
    {
        public short shift;
        public int x;
        public int y;

        public IiSevenSegmentAnalogXEvents_OnMouseMoveEvent(short shift, int x, int y)
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
