/*
 * Wraps a raw image byte array, stored by reference as given, as an attribute value; null data
 * reads as an empty Base64 string and a length of zero.
 */
using Types;
using System;

namespace DeviceDriver
{
	public class CAttrValueImageData : Types.IAttrValueImageData
    {
		private byte[] _ImageData;

		public CAttrValueImageData(byte[] imageData)
		{
            _ImageData = imageData;
		}

		public virtual ValueType GetValueAnyType()
		{
			// The any-type value is the hash of the Base64 text, so null data hashes the empty
			// string.
			return GetValueString().GetHashCode();
		}

		public virtual string GetValueString()
		{
			string imageDataAsBase64 = string.Empty;
			if (_ImageData != null)
			{
                imageDataAsBase64 = Convert.ToBase64String(_ImageData);
			}
			return imageDataAsBase64;
		}

        public virtual byte[] GetValue()
		{
			return _ImageData;
		}

		/*!	Returns length of the image data in bytes.
		 */
		public virtual int GetLength()
		{
			int imageDataLen = 0;
			if (_ImageData != null)
			{
				imageDataLen = _ImageData.Length;
			}
			return imageDataLen;
		}
    }
}
