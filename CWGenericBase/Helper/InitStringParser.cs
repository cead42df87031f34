namespace CWGenericBase.Helper
{
	/// <summary>
	/// Reads the "Key=Value|Key=Value" init strings of the DTM's functions.
	/// </summary>
	public static class InitStringParser
	{
		/// <summary>
		/// The value of the key (case ignored), empty when the init string has none.
		/// </summary>
		public static string GetValue(string strInitString, string strKey)
		{
			foreach (string part in (strInitString ?? string.Empty).Split('|'))
			{
				string[] keyValue = part.Split(new char[] { '=' }, 2);
				if (keyValue.Length == 2 && string.Compare(keyValue[0].Trim(), strKey, true) == 0)
				{
					return keyValue[1].Trim();
				}
			}
			return string.Empty;
		}

		public static string GetRootMenuFromInitString(string strInitString)
		{
			return GetValue(strInitString, "RootMenu");
		}
	}
}
