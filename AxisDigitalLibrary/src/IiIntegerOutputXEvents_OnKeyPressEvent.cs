/*
 * Holds one short key value in a public field that the constructor sets.
 */
namespace AxisDigitalLibrary
{
    public class IiIntegerOutputXEvents_OnKeyPressEvent
    {
        public short key;
        
        public IiIntegerOutputXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }
}
