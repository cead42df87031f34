using System;
using SDKFFPROTOCOLLib;
using DeviceDriverAccess;


namespace DeviceDriver
{
/// <summary>
/// The CTLODataItemProxy class replaces the original CTLODataItem objects. The 
/// proxy class can be configured to modify the behaviour of the original data item. 
/// </summary>
public partial class CTLODataItemProxy:CTLODataItem
{
	public CTLODataItem GetOriginalDataItem()
	{
		return _OriginalDataItem;
	}

	public override String ToString()
	{
		// The format string opens a parenthesis and never closes it, so the text ends right after
		// the id.
		return String.Format("Proxy Parameter \"{0}\" (TLO-Id: {1}", _strTLOName, _TLOId);
	}
	

	/// <summary>
	/// Holds the data item this proxy stands for; it is null until it is set.
	/// </summary>
	protected CTLODataItem _OriginalDataItem = null;

	public enum ProxyType
	{
		None				= 0,
		BitEnumWithMask 	= 1,
	}
	protected ProxyType _ProxyType = ProxyType.None;
	protected Boolean _InitializedOnline = false;
	protected Boolean _InitializedOffline = false;
	/// <summary>
	/// This mask only has meaning when the proxy type is BitEnumWithMask.
	/// </summary>
	protected UInt32 _SingleBitMask = 0;

}

} // namespace DeviceDriver
