/*
 * Publishes the edit format string of an attribute. A string-id value is read with GetValue, and a
 * plain string parameter is read with GetValueString. The initial update goes to the given module,
 * later updates are broadcast, and any other value type publishes nothing.
 */
using Types;

namespace SydaTec.DDSDK1Manager
{
    /// <summary>
    /// Auto Generated code for menu
    /// </summary>
    public class CSDKAttrObserverEditFormatString : SDKAttrObserver {
        public CSDKAttrObserverEditFormatString() : base() {
            
        }

        protected override void OnInitialUpdate(ModuleInfoType ModuleData, Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline) {
            // The return keeps a value that implements both interfaces from being published twice.
            if (newValue is IAttrValueStringId) {
                object sEditFormatString = this.CalculateUpdate((IAttrValueStringId)newValue);
                this.Update(ModuleData, sEditFormatString);
                return;
            }

            if (newValue is IParamValueString) {
                object sEditFormatString = ((IParamValueString)newValue).GetValueString();
                this.Update(ModuleData, sEditFormatString);
            }
        }

        public override void OnUpdate(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline) {
            if (newValue is IAttrValueStringId) {
                object sEditFormatString = this.CalculateUpdate((IAttrValueStringId)newValue);
                this.Update(sEditFormatString);
                return;
            }

            if (newValue is IParamValueString)
            {
                object sEditFormatString = ((IParamValueString)newValue).GetValueString();
                this.Update(sEditFormatString);
            }
        }

        /// <summary>
        /// Takes no null check; both callers pass a value that has already passed the type test.
        /// </summary>
        private object CalculateUpdate(IAttrValueStringId idString) {
            return idString.GetValue();
        }
    }
}
