/*
 * Holds the old and new integer values and a canChange flag in public fields; the constructor
 * fills each one, and none is read-only afterwards.
 */
namespace AxisDigitalLibrary
{
    public class IiIntegerOutputXEvents_OnBeforeUserChangeEvent
    {
        public int oldValue;
        public int newValue;
        public bool canChange;
        
        public IiIntegerOutputXEvents_OnBeforeUserChangeEvent(int oldValue, int newValue, bool canChange)
        {
            this.oldValue = oldValue;
            this.newValue = newValue;
            this.canChange = canChange;
        }
    }
}
