/*
 * Specializes the media observer so that it reacts only to XY waveform values, converting them
 * with the inherited waveform CalculateUpdate. The initial update goes to the module and later
 * updates are broadcast. Image values and other waveform kinds, which the base class would
 * publish, are ignored here.
 */
using Types;

namespace SydaTec.DDSDK1Manager
{
    /// <summary>
    /// Auto Generated code for menu
    /// </summary>
    public class SDKAttrObserverKeyPoints : CSDKAttrObserverData {
        public SDKAttrObserverKeyPoints() : base() 
        {
        }

        protected override void OnInitialUpdate(ModuleInfoType ModuleData, Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline) {
            if (newValue is IAttrValueWaveFormXYData) {
                // The cast to IAttrValueWaveFormData selects the protected virtual waveform
                // overload, since the image overloads are private to the base class, and that
                // overload wraps the value as SDKDDWaveFormXYData.
                object sKeyPoints = this.CalculateUpdate((IAttrValueWaveFormData)(IAttrValueWaveFormXYData)newValue);
                this.Update(ModuleData, sKeyPoints);
            }
        }

        public override void OnUpdate(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline) {
            if (newValue is IAttrValueWaveFormXYData) {
                object sKeyPoints = this.CalculateUpdate((IAttrValueWaveFormData)(IAttrValueWaveFormXYData)newValue);
                this.Update(sKeyPoints);
            }
        }
    }
}
