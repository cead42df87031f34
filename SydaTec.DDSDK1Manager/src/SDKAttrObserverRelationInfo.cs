/*
 * Turns relation-info attribute values into SDKDDRelationInfo objects and pushes them to
 * observers: the initial update goes to the given module, a later update goes through the plain
 * Update. Values of any other type are ignored, and no update is sent for them.
 */
using ZenbeFen.JobManager;
using ZenbeFen.Tracer;
using SDKTYPELIBLib;

namespace SydaTec.DDSDK1Manager
{
    public class SDKAttrObserverRelationInfo : SDKAttrObserver
    {

        public SDKAttrObserverRelationInfo()
        {
        }

        protected override void OnInitialUpdate(SDKAttrObserver.ModuleInfoType ModuleData, Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
        {
            if (newValue is Types.IAttrValueRelationInfo)
            {
                object o = this.CalculateUpdate((Types.IAttrValueRelationInfo)newValue);
                Update(ModuleData, o);
            }
        }

        public override void OnUpdate(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
        {
            if (newValue is Types.IAttrValueRelationInfo)
            {
                object o = this.CalculateUpdate((Types.IAttrValueRelationInfo)newValue);
                Update(o);
            }
        }

        /// <summary>
        /// A new wrapper is built on each call, so every update hands out a separate object.
        /// </summary>
        private object CalculateUpdate(Types.IAttrValueRelationInfo relationInfo)
        {
            return new SDKDDRelationInfo(relationInfo);
        }
    }
}
