/*
 * Extends the reference list with an identifier for each item, kept in a list parallel to the
 * inherited references. The two-argument AddItem appends to both lists, so an identifier and its
 * reference share one index.
 */
using System;
using System.Collections;
using Types;

namespace DeviceDriver
{

public class CAttrValueNamedMembers:CAttrValueReferenceListItems,IAttrValueNamedMembers
{
	public CAttrValueNamedMembers()
	{
		_Identifiers = new ArrayList();
	}

	public void AddItem(String identifier, CAttrValueReference item)
	{
		_Identifiers.Add(identifier);
		AddItem(item);
	}

	[Obsolete("This function is obsolete, please use the 'GetItemAttribute_Identifier' function instead.")]
	public virtual String GetItemAttribute_Qualifier(UInt16 ItemNo)
	{
		// Forwards to GetItemAttribute_Identifier and returns the same string.
		return GetItemAttribute_Identifier(ItemNo);
	}

	public virtual String GetItemAttribute_Identifier(UInt16 ItemNo)
	{
		return _Identifiers[(Int32)ItemNo] as String;
	}
	
	/// <summary>
	/// Label and help are reported as 0 for every item.
	/// </summary>
	public virtual Int32 GetItemAttribute_Label(UInt16 ItemNo)
	{
		return 0;
	}

	public virtual Int32 GetItemAttribute_Help(UInt16 ItemNo)
	{
		return 0;
	}

	private ArrayList _Identifiers;
}

} // namespace DeviceDriver
