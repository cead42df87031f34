using System;

namespace DeviceDriver
{

public partial class CTLODataItemProxy
{
	public CTLODataItemProxy(CTLODataItem originalDataItem, String proxyTLOName)
		: base(originalDataItem.GetDeviceDriver(), proxyTLOName, originalDataItem.getTLOKind())
	{
		_OriginalDataItem = originalDataItem;
	}

	/// <summary>
	/// Makes the proxy stand for the bits of <paramref name="bitMask"/> of the original bit enumeration.
	/// </summary>
	public void SetSingleBitReference(Types.eOnOfflineIdx enOnOffline, UInt32 bitMask, Boolean showTLONames)
	{
		_ProxyType = ProxyType.BitEnumWithMask;
		_SingleBitMask = bitMask;
		if (enOnOffline == Types.eOnOfflineIdx.enOnOfflineOnline)
			_InitializedOnline = true;
		else
			_InitializedOffline = true;
	}

	/// <summary>
	/// The attributes are the original item's.
	/// </summary>
	public override Types.IAttributeValueBase getAttribute(short attributeIndex, Types.eOnOfflineIdx enOnOffline, ref Types.tAttributeFlags attrFlags)
	{
		return _OriginalDataItem.getAttribute(attributeIndex, enOnOffline, ref attrFlags);
	}
}

} // namespace DeviceDriver
