/*
 * Holds an integer index and an untyped data object, possibly null, in public fields that the
 * constructor sets.
 */
namespace AxisDigitalLibrary
{
    public class IiIntegerOutputXEvents_OnBeforeNewOPCDataEvent
    {
        public int index;
        public object data;
        
        public IiIntegerOutputXEvents_OnBeforeNewOPCDataEvent(int index, object data)
        {
            this.index = index;
            this.data = data;
        }
    }
}
