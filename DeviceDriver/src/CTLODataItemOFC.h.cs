/*
 * Declares status enums for refresh and method state; the method status has no member with value
 * 1.
 */
using Types;

namespace DeviceDriver
{
    public enum CTLODataItemOFCRefreshStatus
    {
        Initialized  = 0,
        TriggeredOnce = 1,
        Running = 2
    }

    public enum CTLODataItemOFCMethodStatus
    {
        Idle = 0,
        Running = 2
    }
}
