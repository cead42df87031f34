/*
 * Stores a short key code and a short shift value in public fields that the constructor fills.
 */
namespace AxisDigitalLibrary
{
    public class IiIntegerOutputXEvents_OnKeyDownEvent
    {
        public short key;
        public short shift;
        
        public IiIntegerOutputXEvents_OnKeyDownEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }
}
