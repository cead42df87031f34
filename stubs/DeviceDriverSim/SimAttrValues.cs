// Stands in for the attribute value objects of the native DD interpreter: the values of TLO attributes
// (label, help, handling, unit, value, menu items) as the DeviceDriverAccess interfaces describe them.
using System;
using System.Globalization;
using System.Text;
using DeviceDriverAccess;
using Types;

namespace DeviceDriver
{
	internal class SimValue<T> : IAttrValueSingleValueBase
	{
		private readonly T _Value;

		public SimValue(T value)
		{
			_Value = value;
		}

		public T GetValue()
		{
			return _Value;
		}

		public virtual ValueType GetValueAnyType()
		{
			return _Value as ValueType;
		}

		public virtual string GetValueString()
		{
			return System.Convert.ToString(_Value, CultureInfo.InvariantCulture);
		}
	}

	internal class SimUnsignedInteger1 : SimValue<byte>, IAttrValueUnsignedInteger1 { public SimUnsignedInteger1(byte value) : base(value) { } }
	internal class SimUnsignedInteger2 : SimValue<ushort>, IAttrValueUnsignedInteger2 { public SimUnsignedInteger2(ushort value) : base(value) { } }
	internal class SimUnsignedInteger4 : SimValue<uint>, IAttrValueUnsignedInteger4 { public SimUnsignedInteger4(uint value) : base(value) { } }
	internal class SimSignedInteger1 : SimValue<sbyte>, IAttrValueSignedInteger1 { public SimSignedInteger1(sbyte value) : base(value) { } }
	internal class SimSignedInteger2 : SimValue<short>, IAttrValueSignedInteger2 { public SimSignedInteger2(short value) : base(value) { } }
	internal class SimSignedInteger4 : SimValue<int>, IAttrValueSignedInteger4 { public SimSignedInteger4(int value) : base(value) { } }
	internal class SimEnum1 : SimValue<byte>, IAttrValueEnum1 { public SimEnum1(byte value) : base(value) { } }
	internal class SimEnum2 : SimValue<ushort>, IAttrValueEnum2 { public SimEnum2(ushort value) : base(value) { } }
	internal class SimReal4 : SimValue<float>, IAttrValueReal4 { public SimReal4(float value) : base(value) { } }
	internal class SimHandling : SimValue<eHandling>, IAttrValueHandling { public SimHandling(eHandling value) : base(value) { } }

	internal class SimStringId : SimValue<string>, IAttrValueStringId
	{
		public SimStringId(string value) : base(value ?? string.Empty) { }
	}

	internal class SimBoolean : IAttrValueBoolean
	{
		private readonly bool _Value;

		public SimBoolean(bool value)
		{
			_Value = value;
		}

		public bool GetValue()
		{
			return _Value;
		}

		public ValueType GetValueAnyType()
		{
			return _Value;
		}
	}

	internal class SimStringVisible : IParamValueStringVisible
	{
		private readonly byte[] _Bytes;

		public SimStringVisible(string value)
		{
			_Bytes = Encoding.ASCII.GetBytes(value);
		}

		public byte[] GetValue()
		{
			return _Bytes;
		}

		public int GetLength()
		{
			return _Bytes.Length;
		}

		public ValueType GetValueAnyType()
		{
			return null;
		}

		public string GetValueString()
		{
			return Encoding.ASCII.GetString(_Bytes);
		}
	}

	internal class SimMenuItems : IAttrValueMenuItems
	{
		private readonly SimDescription _Description;
		private readonly string[] _Items;

		public SimMenuItems(SimDescription description, string[] items)
		{
			_Description = description;
			_Items = items;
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
			SimTLO tlo = (SimTLO)_Description.TLOsByName[_Items[ItemNo]];
			return tlo == null ? eTLOKind.TLO_NONE : tlo.Kind;
		}

		public eMenuItemQualifier GetItemAttribute_Qualifier(ushort ItemNo)
		{
			return GetItemAttribute_Kind(ItemNo) == eTLOKind.TLO_MENU ? eMenuItemQualifier.eContainsMenu : eMenuItemQualifier.eNone;
		}

		public tListItemFlags GetItem_Flags(ushort ItemNo, IDeviceDriver me, eOnOfflineIdx Status)
		{
			return _Description.TLOsByName.Contains(_Items[ItemNo]) ? tListItemFlags.ItemAvailable : 0;
		}
	}

	internal class SimVariableType : IAttrVariableType
	{
		private readonly string _Type;

		public SimVariableType(string type)
		{
			_Type = type;
		}

		public tParamType GetBaseType()
		{
			switch (_Type)
			{
				case "int8":
				case "int16":
				case "int32": return tParamType.IVT_INTEGER;
				case "float": return tParamType.IVT_FLOATING;
				case "visible": return tParamType.IVT_ASCII;
				default: return tParamType.IVT_UNSIGNED;
			}
		}

		/// <summary>
		/// The value interface the variable's values are handed out as.
		/// </summary>
		Type IAttrVariableType.GetType()
		{
			switch (_Type)
			{
				case "uint8":
				case "bitenum1": return typeof(IAttrValueUnsignedInteger1);
				case "uint16":
				case "bitenum2": return typeof(IAttrValueUnsignedInteger2);
				case "uint32":
				case "bitenum4": return typeof(IAttrValueUnsignedInteger4);
				case "int8": return typeof(IAttrValueSignedInteger1);
				case "int16": return typeof(IAttrValueSignedInteger2);
				case "int32": return typeof(IAttrValueSignedInteger4);
				case "enum1": return typeof(IAttrValueEnum1);
				case "enum2": return typeof(IAttrValueEnum2);
				case "float": return typeof(IAttrValueReal4);
				default: return typeof(IParamValueStringVisible);
			}
		}

		public ValueType GetValueAnyType()
		{
			return null;
		}

		public string GetValueString()
		{
			return _Type;
		}
	}

	/// <summary>
	/// The enumeration of a variable; each item's label is an attribute of its own, the first at
	/// firstLabelId.
	/// </summary>
	internal class SimEnumList : IAttrValueEnumList
	{
		private readonly int _FirstLabelId;
		private readonly ulong[] _Values;

		public SimEnumList(int firstLabelId, ulong[] values)
		{
			_FirstLabelId = firstLabelId;
			_Values = values;
		}

		public ushort GetItemCount()
		{
			return (ushort)_Values.Length;
		}

		public tListItemFlags GetItem_Flags(ushort ItemNo, IDeviceDriver me, eOnOfflineIdx Status)
		{
			return tListItemFlags.ItemAvailable;
		}

		public int GetItem_Help(ushort ItemNo)
		{
			return 0;
		}

		public int GetItem_Label(ushort ItemNo)
		{
			return _FirstLabelId + ItemNo;
		}

		public ulong GetItem_Value(ushort ItemNo)
		{
			return _Values[ItemNo];
		}
	}
}
