/*
 * Maps a DD scaling attribute to the SDK scaling enumeration and pushes it to observers: the
 * initial update goes to the given module, later updates through the plain Update. Values that are
 * not IAttrValueScaling are ignored, and no update is sent for them.
 */
using ZenbeFen.JobManager;
using ZenbeFen.Tracer;

using SDKTYPELIBLib;

using Types;

namespace SydaTec.DDSDK1Manager
{
    public class SDKAttrObserverScaling : SDKAttrObserver
    {
        public SDKAttrObserverScaling()
        {
        }

        protected override void OnInitialUpdate(SDKAttrObserver.ModuleInfoType ModuleData,
            Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags,
            Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
        {
            if (newValue is Types.IAttrValueScaling)
            {
                object o = this.CalculateUpdate((Types.IAttrValueScaling)newValue);
                Update(ModuleData, o);
            }
        }

        public override void OnUpdate(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags,
            Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
        {
            if (newValue is Types.IAttrValueScaling)
            {
                object o = this.CalculateUpdate((Types.IAttrValueScaling)newValue);
                Update(o);
            }
        }

        /// <summary>
        /// Transformation of value of DD to value of SDK
        /// </summary>
        /// <param name="scaling">Value of DD</param>
        /// <returns>Value which can be used in SDK</returns>
        
        private object CalculateUpdate(Types.IAttrValueScaling scaling)
        {
            // Stays null for a null input or for an eScaling value other than linear or nonlinear;
            // the callers still push that null.
            object value = null;

            if(scaling!=null)
            {
                switch(scaling.GetValue())
                {
                    case Types.eScaling.eScaling_Linear:
                        value = enumSDKDDScaling.SDKDD_SCALING_LINEAR;
                        break;
                    case Types.eScaling.eScaling_NonLinear:
                        value = enumSDKDDScaling.SDKDD_SCALING_NONLINEAR;
                        break;
                    default:
                        break;
                }
            }

            return value;
        }
    }
}
