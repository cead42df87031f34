/*
 * Constructs the item only by passing the device driver and TLO name to the base constructor.
 */
namespace DeviceDriver
{
    public partial class CTLODataItemStRev
    {
        public CTLODataItemStRev(CDeviceDriver deviceDriver, string tloName)
            : base(deviceDriver, tloName)
        {
        }
    }
}
