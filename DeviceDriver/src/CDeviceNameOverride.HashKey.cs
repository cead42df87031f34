/*
 * Builds a device type key as zero-padded uppercase hex: for example, 0x1E6 and 0x12 give
 * 0001E6-0012.
 */
using System;

namespace DeviceDriver
{
	public partial class CDeviceNameOverride
	{
		string BuildDeviceTypeHashKey(UInt32 manufacturerId, UInt32 deviceTypeId)
		{
			return String.Format("{0:X6}-{1:X4}", manufacturerId, deviceTypeId);
		}
	}
}
