/*
 * Pairs one observed attribute id with a flag that TriggerRefreshMethod sets on the first
 * notification for that id. The flag only ever changes from false to true, and
 * TriggerRefreshMethod reads and writes the public fields directly.
 */
using System.Runtime.InteropServices;

namespace DeviceDriver
{
    /********************************/
    /* CTLODataItemOFCRefreshObserverId Class */
    /********************************/
    public class CTLODataItemOFCRefreshObserverId
    {
        public int _attributeId;
        public bool _isTriggered;

        public CTLODataItemOFCRefreshObserverId()
        {
            _attributeId = 0;
            _isTriggered = false;
        }

        public int attributeId
        {
            get
            {
                return _attributeId;
            }

            set
            {
                _attributeId = value;
            }
        }

        public bool isTriggered
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _isTriggered;
            }
        }

        public void setTriggered()
        {
            _isTriggered = true;
        }
    }
}
