/*
 * Exposes horizontal waveform data, which carries only Y values, through the SDK waveform
 * interfaces. The Y list is built once in the constructor, and NumberOfPoints is its count. Null
 * data gives an empty list, so NumberOfPoints is 0 and YValues never returns null.
 */
namespace SydaTec.DDSDK1Manager
{
    public class SDKDDWaveFormHorizontalData : 
        SDKTYPELIBLib.ISDKDDWaveFormHorizontalData,
        SDKTYPELIBLib.ISDKDDWaveFormData
    {
        private readonly SDKSingleValueList _YValues;

        public SDKDDWaveFormHorizontalData(Types.IAttrValueWaveFormHorizontalData data)
        {
            if (data != null)
            {
                this._YValues = new SDKSingleValueList(data.GetYValues());
            }
            else
            {
                this._YValues = new SDKSingleValueList();
            }
        }

        //
        // SDKDDWaveFormData
        //
        public int NumberOfPoints
        {
            get
            {
                return this._YValues.Count;
            }
        }

        public SDKTYPELIBLib.ISDKSingleValueList YValues
        {
            get
            {
                return this._YValues;
            }
        }
    }
}
