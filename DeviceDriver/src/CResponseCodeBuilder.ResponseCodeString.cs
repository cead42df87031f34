using System;

namespace DeviceDriver
{
	public unsafe partial class CResponseCodeBuilder
	{
		/// <summary>
		/// The configured text of the response code, null when there is none. The text stays valid until the next call.
		/// </summary>
		public sbyte* GetResponseCodeString(uint responseCode)
		{
			string text = _ResponseCodeConfigurationLoader.GetResponseCodeString(responseCode);
			if (text == null)
			{
				return null;
			}
			_LastResponseCodeString = new CStringWrapper(text);
			return _LastResponseCodeString.c_str();
		}
	}
}
