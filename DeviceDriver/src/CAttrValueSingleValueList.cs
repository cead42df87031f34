/*
 * An ordered list of attribute values that are appended by AddItem and read back by index. Every
 * item is reported available.
 */
using System;
using System.Collections;
using DeviceDriverAccess;
using Types;

namespace DeviceDriver
{

public class CAttrValueSingleValueList:IAttrValueSingleValueList
{
	public CAttrValueSingleValueList()
	{
		_Values = new ArrayList();
	}

	public void AddItem(IAttributeValueBase item)
	{
		_Values.Add(item);
	}

	public virtual IAttributeValueBase GetItem(UInt16 ItemNo)
	{
		// An index at or past GetItemCount makes ArrayList throw ArgumentOutOfRangeException.
		return _Values[ItemNo] as IAttributeValueBase;
	}

	public virtual tListItemFlags GetItem_Flags(UInt16 ItemNo, IDeviceDriver me, eOnOfflineIdx Status)
	{
		return tListItemFlags.ItemAvailable;
	}

	public virtual UInt16 GetItemCount()
	{
		return (UInt16)_Values.Count;
	}

	private ArrayList _Values;
}

} // namespace DeviceDriver
