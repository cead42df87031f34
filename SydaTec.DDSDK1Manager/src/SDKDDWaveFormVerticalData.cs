/*
 * Exposes vertical waveform data, which carries only X values, through the SDK waveform
 * interfaces. The X list is built once in the constructor, and NumberOfPoints is its count. Null
 * data gives an empty list, so NumberOfPoints is 0 and XValues never returns null.
 */
namespace SydaTec.DDSDK1Manager
{
    public class SDKDDWaveFormVerticalData :
        SDKTYPELIBLib.ISDKDDWaveFormVerticalData,
        SDKTYPELIBLib.ISDKDDWaveFormData
    {
        private readonly SDKSingleValueList _XValues;

        public SDKDDWaveFormVerticalData(Types.IAttrValueWaveFormVerticalData data)
        {
            if (data != null)
            {
                this._XValues = new SDKSingleValueList(data.GetXValues());
            }
            else
            {
                this._XValues = new SDKSingleValueList();
            }
        }

        //
        // SDKDDWaveFormData
        //
        public int NumberOfPoints
        {
            get
            {
                return this._XValues.Count;
            }
        }

        public SDKTYPELIBLib.ISDKSingleValueList XValues
        {
            get
            {
                return this._XValues;
            }
        }
    }
}
