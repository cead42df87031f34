/*
 * Keeps an ordered list of references and answers each item's name, TLO id and kind by index,
 * delegating to the stored CAttrValueReference. Derived classes add items through the protected
 * AddItem.
 */
using System;
using System.Collections;
using Types;
using DeviceDriverAccess;

namespace DeviceDriver
{

public class CAttrValueReferenceListItems:IAttrValueReferenceList
{
	public CAttrValueReferenceListItems()
	{
		_References = new ArrayList();
	}

	protected void AddItem(CAttrValueReference item)
	{
		_References.Add(item);
	}


	public virtual String GetItemAttribute_Name(UInt16 ItemNo)
	{
		// Items can only enter as CAttrValueReference, so the cast does not yield null; an index
		// past the count throws ArgumentOutOfRangeException.
		return (_References[ItemNo] as CAttrValueReference).GetName();
	}

	public virtual Int16 GetItemAttribute_TLOId(UInt16 ItemNo)
	{
		return (_References[ItemNo] as CAttrValueReference).GetTLOId();
	}

	public virtual tListItemFlags GetItem_Flags(UInt16 ItemNo, IDeviceDriver me, eOnOfflineIdx Status)
	{
		// Every item is reported available, whatever arguments are passed.
		return tListItemFlags.ItemAvailable;
	}

	public virtual eTLOKind GetItemAttribute_Kind(UInt16 ItemNo)
	{
		return (_References[ItemNo] as CAttrValueReference).GetKind();
	}

	public virtual UInt16 GetItemCount()
	{
		return (UInt16)_References.Count;
	}

	private ArrayList _References;
}

} // namespace DeviceDriver
