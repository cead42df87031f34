/*
 * Answers, for a TLO id, the attribute ids of each range item's maximum and minimum, together with
 * the item count.
 */
using System;
using Types;
using DeviceDriverAccess;


namespace DeviceDriver
{
public partial class CAttrValueRange:IAttrValueRange
{
	public unsafe CAttrValueRange(Int16 tloID, VMVar* var, eOnOfflineIdx enOnOffline)
	{
		InitializeInternal(tloID, var, enOnOffline);
	}

	public virtual Int32 GetMaximumAttributeId(UInt16 ItemNo)
	{
		// The TLO id fills the upper 16 bits, the item number is cut to 13 bits and the fixed
		// pattern 0xA000 (maximum) or 0xC000 (minimum) is ORed in. TLO 5 with item 2 gives
		// 0x0005A002 here and 0x0005C002 below, while item 0x2001 is masked down to 1.
		return (_TLOId << 16) | ((ItemNo & 0x1FFF) | 0xA000);
	}

	public virtual Int32 GetMinimumAttributeId(UInt16 ItemNo)
	{
		return (_TLOId << 16) | ((ItemNo & 0x1FFF) | 0xC000);
	}

	public virtual tListItemFlags GetItem_Flags(UInt16 ItemNo, IDeviceDriver me, eOnOfflineIdx Status)
	{
		return tListItemFlags.ItemAvailable;
	}

	public virtual UInt16 GetItemCount()
	{
		return (UInt16)_nSize;
	}

	private Int16 _TLOId;
	private Int32 _nSize;
}

} // namespace DeviceDriver
