/*
 * Publishes whether a parameter counts as available, derived only from the parameter flags and the
 * online or offline index; the attribute value itself is not used.
 */
using SDKTYPELIBLib;

namespace SydaTec.DDSDK1Manager
{
    /// <summary>
    /// Auto Generated code for menu
    /// </summary>
    public class SDKAttrObserverAvailable : SDKAttrObserver {
        public SDKAttrObserverAvailable() : base() 
        {
        }

        protected override void OnInitialUpdate(ModuleInfoType ModuleData, Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline) {
            this.Update(ModuleData, this.CalculateUpdate(enFlags, bOnline));
        }

        public override void OnUpdate(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline) {
            this.Update(this.CalculateUpdate(enFlags, bOnline));
        }

        /// <summary>
        /// Offline is always available. Online requires cSPECIAL_ON_OFFLINE, or cHIDDEN_COND with
        /// neither read nor write access. For example, online flags of cHIDDEN_COND alone give
        /// true, while cHIDDEN_COND together with cACCESS_READ gives false.
        /// </summary>
        private bool CalculateUpdate(Types.tParamFlags enFlags, Types.eOnOfflineIdx bOnline) {
            bool bAvailable = false;
            bAvailable = bOnline == Types.eOnOfflineIdx.cOnOfflineOffline;
            if (!bAvailable) {
                bAvailable = (enFlags & Types.tParamFlags.cSPECIAL_ON_OFFLINE) != 0;
                bAvailable = bAvailable || ((enFlags & Types.tParamFlags.cHIDDEN_COND) != 0
                    && ((enFlags & Types.tParamFlags.cACCESS_READ) == 0)
                    && ((enFlags & Types.tParamFlags.cACCESS_WRITE) == 0));
            }

            return bAvailable;
        }
    }
}
