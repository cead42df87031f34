/*
 * Collects vectors of values, each with a description reference, in two parallel lists. AddItem
 * appends to both, so index n of one always matches index n of the other, and the getters read
 * both by that index.
 */
using System;
using System.Collections;
using DeviceDriverAccess;
using Types;

namespace DeviceDriver
{

public class CAttrValueGridVectors:IAttrValueGridVectors
{
	public CAttrValueGridVectors()
	{
		_Vectors = new ArrayList();
		_VectorDescriptions = new ArrayList();
	}

	public void AddItem(IAttrValueReference vectorDescr, IAttrValueSingleValueList vectorItems)
	{
		_VectorDescriptions.Add(vectorDescr);
		_Vectors.Add(vectorItems);
	}

	public virtual IAttrValueReference GetVectorDescription(UInt16 ItemNo)
	{
		// An index at or past GetItemCount makes ArrayList throw ArgumentOutOfRangeException.
		return _VectorDescriptions[ItemNo] as IAttrValueReference;
	}

	public virtual IAttrValueSingleValueList GetVector(UInt16 ItemNo)
	{
		return _Vectors[ItemNo] as IAttrValueSingleValueList;
	}

	public virtual tListItemFlags GetItem_Flags(UInt16 ItemNo, IDeviceDriver me, eOnOfflineIdx Status)
	{
		// Every item is reported available, whatever arguments are passed.
		return tListItemFlags.ItemAvailable;
	}

	public virtual UInt16 GetItemCount()
	{
		return (UInt16)_Vectors.Count;
	}

	private ArrayList _Vectors;
	private ArrayList _VectorDescriptions;
}

} // namespace DeviceDriver
