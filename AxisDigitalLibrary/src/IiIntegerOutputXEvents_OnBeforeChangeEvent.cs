/*
 * Holds an old and a new integer value and a canChange flag in public fields; the constructor sets
 * all three, and any holder can change them later.
 */
namespace AxisDigitalLibrary
{
    public class IiIntegerOutputXEvents_OnBeforeChangeEvent
    {
        public int oldValue;
        public int newValue;
        public bool canChange;
        
        public IiIntegerOutputXEvents_OnBeforeChangeEvent(int oldValue, int newValue, bool canChange)
        {
            this.oldValue = oldValue;
            this.newValue = newValue;
            this.canChange = canChange;
        }
    }
}
