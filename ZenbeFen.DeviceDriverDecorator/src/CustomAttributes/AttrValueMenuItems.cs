using System;
using DeviceDriver;
using DeviceDriverAccess;
using Types;

namespace ZenbeFen.DeviceDriverDecorator.CustomAttributes
{
	/// <summary>
	/// The item list of a custom menu, toolbar or button: TLO names, or the row and column break
	/// markers. Kinds are looked up through the decorator, so items may be custom or DD TLOs.
	/// </summary>
	public class AttrValueMenuItems : AttrValueBase, IAttrValueMenuItems
	{
		public static readonly string _RowbreakMenuItemIdentifier = "__DDC__ROWBREAK";
		public static readonly string _ColumnbreakMenuItemIdentifier = "__DDC__COLUMNBREAK";

		private string[] _Items;
		private CDeviceDriver _Decorator;

		public AttrValueMenuItems(string[] items, CDeviceDriver decorator)
		{
			_Items = items;
			_Decorator = decorator;
		}

		public ushort GetItemCount()
		{
			return (ushort)_Items.Length;
		}

		public string GetItemAttribute_Name(ushort ItemNo)
		{
			return _Items[ItemNo];
		}

		public eTLOKind GetItemAttribute_Kind(ushort ItemNo)
		{
			string name = _Items[ItemNo];
			if (name == _RowbreakMenuItemIdentifier || name == _ColumnbreakMenuItemIdentifier)
			{
				return eTLOKind.TLO_NONE;
			}
			short tloId = _Decorator.GetTLOId(name);
			return tloId == 0 ? eTLOKind.TLO_NONE : _Decorator.GetTLOKind(tloId);
		}

		public eMenuItemQualifier GetItemAttribute_Qualifier(ushort ItemNo)
		{
			return eMenuItemQualifier.eNone;
		}

		public tListItemFlags GetItem_Flags(ushort ItemNo, IDeviceDriver me, eOnOfflineIdx Status)
		{
			return tListItemFlags.ItemAvailable;
		}
	}
}
