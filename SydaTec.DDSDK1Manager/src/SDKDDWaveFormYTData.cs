/*
 * Exposes a Y-over-time waveform through the SDK interfaces as a start value, a step value and a
 * list of Y samples. The start and step values are resolved once in the constructor. Each one is
 * either a plain value or a reference to a parameter value; a reference to any other object type
 * is replaced by null. The point count is the number of Y samples, and null data gives null start
 * and step values with an empty Y list.
 */
using System;


namespace SydaTec.DDSDK1Manager
{
    public class SDKDDWaveFormYTData : 
        SDKTYPELIBLib.ISDKDDWaveFormYTData,
        SDKTYPELIBLib.ISDKDDWaveFormData
    {
        private readonly object _XInitial;
        private readonly object _XIncrement;
        private readonly SDKSingleValueList _YValues;

        public SDKDDWaveFormYTData(Types.IAttrValueWaveFormYTData data)
        {
            if (data != null)
            {
                bool sdkValue;

                // The resolver returns either a plain value or an SDKDDObjectReference. The out
                // flag is checked together with the type test before the result is cast.
                this._XInitial = SDKAttrObserverSingleValue.GetSingleValueOrReference(data.GetXInitial(), out sdkValue);
                // The value is kept when it is not a reference, or when it refers to
                // eSDKDD_ParValue. A reference to any other object type is dropped, so XInitial
                // reads as null.
                if (sdkValue && (this._XInitial is SDKDDObjectReference)
                    &&
                    (((SDKDDObjectReference)this._XInitial).Type != SDKTYPELIBLib.enumSDKDDObjectType.eSDKDD_ParValue)
                    )
                {
                    this._XInitial = null;
                }

                // The out flag is reused from the XInitial step, and this call overwrites it
                // before it is tested again.
                this._XIncrement = SDKAttrObserverSingleValue.GetSingleValueOrReference(data.GetXIncrement(), out sdkValue);
                // The same rule as for XInitial applies: only plain values and eSDKDD_ParValue
                // references survive; anything else becomes null.
                if (sdkValue && (this._XIncrement is SDKDDObjectReference)
                    &&
                    (((SDKDDObjectReference)this._XIncrement).Type != SDKTYPELIBLib.enumSDKDDObjectType.eSDKDD_ParValue)
                    )
                {
                    this._XIncrement = null;
                }

                this._YValues = new SDKSingleValueList(data.GetYValues());
            }
            else
            {
                this._XInitial = null;
                this._XIncrement = null;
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

        public object XInitial
        {
            get
            {
                return this._XInitial;
            }
        }

        public object XIncrement
        {
            get
            {
                return this._XIncrement;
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
