/*
 * Publishes a format string taken from either a string-id attribute (through GetValue) or a plain
 * string parameter (through GetValueString). Initial updates target the supplied module, later
 * ones use the broadcast overload. Values of any other type are ignored.
 */
using Types;

namespace SydaTec.DDSDK1Manager
{
    /// <summary>
    /// Auto Generated code for menu
    /// </summary>
    public class CSDKAttrObserverFormatString : SDKAttrObserver {

        public CSDKAttrObserverFormatString() : base() {
            
        }

        protected override void OnInitialUpdate(ModuleInfoType ModuleData, Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline) {
            // Checked first, and the return means a value implementing both interfaces is
            // published only once.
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
        /// Needs no null check; it is reached only after the type test.
        /// </summary>
        private object CalculateUpdate(IAttrValueStringId idString) {
            return idString.GetValue();
        }
    }
}
