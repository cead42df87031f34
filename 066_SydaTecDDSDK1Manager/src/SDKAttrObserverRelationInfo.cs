using ZenbeFen.JobManager;
using ZenbeFen.Tracer;
using SDKTYPELIBLib;

namespace SydaTec.DDSDK1Manager
{
    /// <summary>
    /// Wraps a relation-info attribute into an SDKDDRelationInfo for observers.
    /// </summary>
    public class SDKAttrObserverRelationInfo : SDKAttrObserver
    {

        public SDKAttrObserverRelationInfo()
        {
        }

        protected override void OnInitialUpdate(SDKAttrObserver.ModuleInfoType ModuleData, DeviceDriverAccess.Types.IAttributeValueBase newValue, DeviceDriverAccess.Types.tAttributeFlags byFlags, DeviceDriverAccess.Types.tParamFlags enFlags, int iAttributeId, DeviceDriverAccess.Types.eOnOfflineIdx bOnline)
        {
            // Values of any other attribute type are ignored, and no update is sent.
            if (newValue is DeviceDriverAccess.Types.IAttrValueRelationInfo)
            {
                object o = this.CalculateUpdate((DeviceDriverAccess.Types.IAttrValueRelationInfo)newValue);
                Update(ModuleData, o);
            }
        }

        public override void OnUpdate(DeviceDriverAccess.Types.IAttributeValueBase newValue, DeviceDriverAccess.Types.tAttributeFlags byFlags, DeviceDriverAccess.Types.tParamFlags enFlags, int iAttributeId, DeviceDriverAccess.Types.eOnOfflineIdx bOnline)
        {
            if (newValue is DeviceDriverAccess.Types.IAttrValueRelationInfo)
            {
                object o = this.CalculateUpdate((DeviceDriverAccess.Types.IAttrValueRelationInfo)newValue);
                Update(o);
            }
        }

        private object CalculateUpdate(DeviceDriverAccess.Types.IAttrValueRelationInfo relationInfo)
        {
            // A new wrapper is created on every update.
            object value = new SDKDDRelationInfo(relationInfo);
            return value;
        }
    }
}
