/*
 * Records a button, a shift value and integer x and y coordinates in public fields, each assigned
 * from the constructor argument of the same name.
 */
namespace AxisDigitalLibrary
{
    public class IiIntegerOutputXEvents_OnMouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;
        
        public IiIntegerOutputXEvents_OnMouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
