/*
 * Holds a single integer index in a public field that the constructor assigns.
 */
namespace AxisDigitalLibrary
{
    public class IiIntegerOutputXEvents_OnNewOPCDataEvent
    {
        public int index;
        
        public IiIntegerOutputXEvents_OnNewOPCDataEvent(int index)
        {
            this.index = index;
        }
    }
}
