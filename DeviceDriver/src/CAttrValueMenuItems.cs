using System;
using System.Collections;
using Types;

namespace DeviceDriver
{

/// <summary>
/// The items of a menu: references with a qualifier each, kept in two parallel lists that share one index.
/// </summary>
public class CAttrValueMenuItems:CAttrValueReferenceListItems,IAttrValueMenuItems
{
	public CAttrValueMenuItems()
	{
		_Qualifiers = new ArrayList();
	}

	public void AddItem(Int32 tloId, String tloName, eTLOKind tloKind)
	{
		AddItem(tloId, tloName, tloKind, eMenuItemQualifier.eNone);
	}

	public void AddItem(Int32 tloId, String tloName, eTLOKind tloKind, eMenuItemQualifier qualifier)
	{
		_Qualifiers.Add(qualifier);
		AddItem(new CAttrValueReference((Int16)tloId, tloName, tloKind));
	}

	public virtual eMenuItemQualifier GetItemAttribute_Qualifier(UInt16 ItemNo)
	{
		return (eMenuItemQualifier)_Qualifiers[(Int32)ItemNo];
	}

	private ArrayList _Qualifiers;
}

} // namespace DeviceDriver
