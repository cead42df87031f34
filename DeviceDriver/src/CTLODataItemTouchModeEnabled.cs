/*
 * A generic variable data item named "__DDC_TouchModeEnabled". Its SetValue override keeps the
 * attribute index, online/offline index and callback but passes null to the base instead of the
 * given value.
 */
using SDKTYPELIBLib;


namespace DeviceDriver
{
    public class CTLODataItemTouchModeEnabled : CTLODataItemGeneric
    {
        public CTLODataItemTouchModeEnabled(CDeviceDriver deviceDriver)
            :
            base(deviceDriver, "__DDC_TouchModeEnabled", Types.eTLOKind.TLO_VARIABLE)
        {
        }

        public override void SetValue(short attributeIndex, Types.eOnOfflineIdx enOnOffline, object value, Types.tSetValueCallBack pCallback)
        {
            base.SetValue(attributeIndex, enOnOffline, null, pCallback);
        }
    };
}
