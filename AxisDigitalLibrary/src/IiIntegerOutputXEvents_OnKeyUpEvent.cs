/*
 * Stores a short key code and a short shift value in public fields that the constructor assigns.
 */
namespace AxisDigitalLibrary
{
    public class IiIntegerOutputXEvents_OnKeyUpEvent
    {
        public short key;
        public short shift;
        
        public IiIntegerOutputXEvents_OnKeyUpEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }
}
