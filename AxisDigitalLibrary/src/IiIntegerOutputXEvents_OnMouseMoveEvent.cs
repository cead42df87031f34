/*
 * Records a shift value and integer x and y coordinates in public fields that the constructor
 * assigns; unlike the down and up events, it has no button.
 */
namespace AxisDigitalLibrary
{
    public class IiIntegerOutputXEvents_OnMouseMoveEvent
    {
        public short shift;
        public int x;
        public int y;
        
        public IiIntegerOutputXEvents_OnMouseMoveEvent(short shift, int x, int y)
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
