/*
 * Exposes XY waveform data through the SDK waveform interfaces by wrapping the X and Y value lists
 * once at construction. Null data gives two empty lists, so neither property returns null and
 * NumberOfPoints is 0.
 */
namespace SydaTec.DDSDK1Manager
{
    public class SDKDDWaveFormXYData : 
        SDKTYPELIBLib.ISDKDDWaveFormXYData,
        SDKTYPELIBLib.ISDKDDWaveFormData
    {
        private readonly SDKSingleValueList _XValues;
        private readonly SDKSingleValueList _YValues;

        public SDKDDWaveFormXYData(Types.IAttrValueWaveFormXYData data)
        {
            if (data != null)
            {
                this._XValues = new SDKSingleValueList(data.GetXValues());
                this._YValues = new SDKSingleValueList(data.GetYValues());
            }
            else
            {
                this._XValues = new SDKSingleValueList();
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
                // The point count comes from the X list alone; the length of the Y list plays no
                // part in it. For example, 5 X values and 4 Y values report 5 points.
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

        public SDKTYPELIBLib.ISDKSingleValueList YValues
        {
            get
            {
                return this._YValues;
            }
        }
    }
}
