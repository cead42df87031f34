/*
 * Holds image data as a string. Byte input is Base64-encoded, so bytes 0x01 0x02 0x03 give "AQID",
 * and a null or empty array gives null.
 */
using System;

using SDKTYPELIBLib;

namespace SydaTec.DDSDK1Manager
{
	public class SDKDDImageData : ISDKDDImageData
	{
		private readonly string _RawImageData;

		public SDKDDImageData(string rawImageData)
		{
			_RawImageData = rawImageData;
		}

		public SDKDDImageData(byte[] rawImageData)
		{
			if (rawImageData != null && rawImageData.Length > 0)
				_RawImageData = Convert.ToBase64String(rawImageData);
			else
				_RawImageData = null;
		}

		#region ISDKDDImageData Members

		public string RawImageData
		{
			get { return _RawImageData; }
		}

		#endregion
	}
}
