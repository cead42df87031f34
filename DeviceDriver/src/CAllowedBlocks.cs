namespace DeviceDriver
{
	/// <summary>
	/// Decides from the configured list which FF device blocks the driver handles.
	/// </summary>
	public class CAllowedBlocks
	{
		/// <summary>
		/// constructor
		/// </summary>
		public CAllowedBlocks()
		{
		}

		/// <summary>
		/// The allowed blocks are a list separated by ',' or ';' of block names ("RB", "TB1", "FB2") or block profile
		/// numbers (decimal or "0x" hexadecimal); a block is allowed when its name or profile is in the list.
		/// </summary>
		public static bool IsFFDeviceBlockAllowed(string allowedBlocks, CFFDeviceBlockInfo blockInfo)
		{
			foreach (string entry in allowedBlocks.Split(new char[] { ',', ';' }))
			{
				string allowed = entry.Trim();
				if (allowed.Length == 0)
				{
					continue;
				}
				if (string.Compare(allowed, blockInfo.Name, true) == 0)
				{
					return true;
				}
				ushort profile;
				if (allowed.StartsWith("0x", System.StringComparison.OrdinalIgnoreCase)
					? ushort.TryParse(allowed.Substring(2), System.Globalization.NumberStyles.HexNumber, null, out profile)
					: ushort.TryParse(allowed, out profile))
				{
					if (profile == blockInfo.get_Profile())
					{
						return true;
					}
				}
			}
			return false;
		}
	}
}
