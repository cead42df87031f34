/*
 * Declares the callback delegates and the value interfaces that driver calls return for TLO
 * attributes. Every value interface derives from the empty IAttributeValueBase, so a caller casts
 * what it receives to the interface that fits the attribute. Single values expose a typed
 * GetValue, lists expose an item count and per-item accessors, and composite values hand out
 * further values or lists. tObserverCallBack is the observer passed to ISimpleObserve, and
 * tSetValueCallBack is passed to ValueMenuItemSetValue.
 */
using System;
using System.Collections;
using DeviceDriverAccess;

namespace Types
{
	/// <summary>
	/// Called with every update of an observed attribute.
	/// </summary>
	public delegate void tObserverCallBack(IAttributeValueBase value, tAttributeFlags attributeFlags, tParamFlags paramFlags, int attributeId, eOnOfflineIdx onOffline);

	/// <summary>
	/// Called when a value written with ValueMenuItemSetValue has been taken over.
	/// </summary>
	public delegate void tSetValueCallBack(IAttributeValueBase value, tParamFlags paramFlags, int attributeId, eOnOfflineIdx onOffline);

	/// <summary>
	/// Passed to MethodMenuItemExecute and to IUploadDownloadHost.SetDatasetModified; it receives
	/// an eMethodExecStatus.
	/// </summary>
	public delegate void tMethodExecCallBack(eMethodExecStatus status);

	/// <summary>
	/// Passed to AnyMenuItemEnterScope and AnyMenuItemExitScope; it receives an eChangeScopeStatus.
	/// </summary>
	public delegate void tChangeScopeCallback(eChangeScopeStatus status);

	/// <summary>
	/// Base of every TLO attribute value.
	/// </summary>
	public interface IAttributeValueBase
	{
	}

	/// <summary>
	/// GetValueAnyType returns the value boxed as a ValueType and GetValueString a text form, so a
	/// caller can read any single value without knowing its exact interface.
	/// </summary>
	public interface IAttrValueSingleValueBase : IAttributeValueBase
	{
		ValueType GetValueAnyType();
		string GetValueString();
	}

	public interface IAttrValueListValueBase : IAttributeValueBase
	{
		/// <summary>
		/// Item flags take the driver and the online or offline index as arguments. GetItemCount
		/// returns a ushort, so a list reports at most 65535 items.
		/// </summary>
		tListItemFlags GetItem_Flags(ushort ItemNo, IDeviceDriver me, eOnOfflineIdx Status);
		ushort GetItemCount();
	}

	/// <summary>
	/// Derives from IAttributeValueBase directly, so it has no GetValueString, though it repeats
	/// GetValueAnyType.
	/// </summary>
	public interface IAttrValueBoolean : IAttributeValueBase
	{
		ValueType GetValueAnyType();
		bool GetValue();
	}

	/// <summary>
	/// Suffixes 1 and 2 return sbyte and short, while 3 and 4 both return int, so GetValue alone
	/// does not tell them apart.
	/// </summary>
	public interface IAttrValueSignedInteger1 : IAttrValueSingleValueBase { sbyte GetValue(); }
	public interface IAttrValueSignedInteger2 : IAttrValueSingleValueBase { short GetValue(); }
	public interface IAttrValueSignedInteger3 : IAttrValueSingleValueBase { int GetValue(); }
	public interface IAttrValueSignedInteger4 : IAttrValueSingleValueBase { int GetValue(); }
	/// <summary>
	/// Unsigned, enum, bit-enum and index values follow one pattern: byte, ushort, then uint for
	/// both 3 and 4.
	/// </summary>
	public interface IAttrValueUnsignedInteger1 : IAttrValueSingleValueBase { byte GetValue(); }
	public interface IAttrValueUnsignedInteger2 : IAttrValueSingleValueBase { ushort GetValue(); }
	public interface IAttrValueUnsignedInteger3 : IAttrValueSingleValueBase { uint GetValue(); }
	public interface IAttrValueUnsignedInteger4 : IAttrValueSingleValueBase { uint GetValue(); }
	public interface IAttrValueEnum1 : IAttrValueSingleValueBase { byte GetValue(); }
	public interface IAttrValueEnum2 : IAttrValueSingleValueBase { ushort GetValue(); }
	public interface IAttrValueEnum3 : IAttrValueSingleValueBase { uint GetValue(); }
	public interface IAttrValueEnum4 : IAttrValueSingleValueBase { uint GetValue(); }
	public interface IAttrValueBitEnum1 : IAttrValueSingleValueBase { byte GetValue(); }
	public interface IAttrValueBitEnum2 : IAttrValueSingleValueBase { ushort GetValue(); }
	public interface IAttrValueBitEnum3 : IAttrValueSingleValueBase { uint GetValue(); }
	public interface IAttrValueBitEnum4 : IAttrValueSingleValueBase { uint GetValue(); }
	public interface IAttrValueIndex1 : IAttrValueSingleValueBase { byte GetValue(); }
	public interface IAttrValueIndex2 : IAttrValueSingleValueBase { ushort GetValue(); }
	public interface IAttrValueIndex3 : IAttrValueSingleValueBase { uint GetValue(); }
	public interface IAttrValueIndex4 : IAttrValueSingleValueBase { uint GetValue(); }
	public interface IAttrValueReal4 : IAttrValueSingleValueBase { float GetValue(); }
	public interface IAttrValueReal8 : IAttrValueSingleValueBase { double GetValue(); }
	public interface IAttrValueStringId : IAttrValueSingleValueBase { string GetValue(); }
	public interface IAttrValueHandling : IAttrValueSingleValueBase { eHandling GetValue(); }
	public interface IAttrValueChartType : IAttrValueSingleValueBase { eChartType GetValue(); }
	public interface IAttrValueWaveFormType : IAttrValueSingleValueBase { eWaveFormType GetValue(); }
	public interface IAttrValueScaling : IAttrValueSingleValueBase { eScaling GetValue(); }
	public interface IAttrValueOrientation : IAttrValueSingleValueBase { eOrientation GetValue(); }
	public interface IAttrValueNamedSize : IAttrValueSingleValueBase { eNamedSize GetValue(); }

	public interface IAttrValueLineType : IAttrValueSingleValueBase
	{
		eLineType GetValue();
		int GetDataLineTypeQualifier();
	}

	public interface IAttrValueImagePath : IAttrValueSingleValueBase { }

	public interface IAttrValueImageData : IAttrValueSingleValueBase
	{
		byte[] GetValue();
		int GetLength();
	}

	public interface IAttrValueErrorInfo : IAttributeValueBase
	{
		int GetErrorNumber();
		string GetErrorMessage();
	}

	/// <summary>
	/// Through a reference of this interface type, GetType() binds to this member rather than to
	/// object.GetType.
	/// </summary>
	public interface IAttrVariableType : IAttrValueSingleValueBase
	{
		tParamType GetBaseType();
		Type GetType();
	}

	/// <summary>
	/// Strings come as raw bytes with a separate length; the subinterfaces below add no members, so
	/// only the interface type distinguishes them.
	/// </summary>
	public interface IParamValueString : IAttrValueSingleValueBase
	{
		byte[] GetValue();
		int GetLength();
	}

	public interface IParamValueStringAscii : IParamValueString { }
	public interface IParamValueStringEUC : IParamValueString { }
	public interface IParamValueStringOctet : IParamValueString { }
	public interface IParamValueStringPackedAscii : IParamValueString { }
	public interface IParamValueStringPassword : IParamValueString { }
	public interface IParamValueStringVisible : IParamValueString { }

	public interface IParamValueStringBit : IAttrValueSingleValueBase
	{
		BitArray GetValue();
	}

	/// <summary>
	/// Date and time values add no members and are read through GetValueString or GetValueAnyType.
	/// </summary>
	public interface IParamValueDate : IAttrValueSingleValueBase { }

	public interface IParamValueDateTime : IAttrValueSingleValueBase { }

	public interface IParamValueDuration : IAttrValueSingleValueBase { }

	public interface IParamValueTime : IAttrValueSingleValueBase { }

	public interface IParamValueTimeValue : IAttrValueSingleValueBase { }

	public interface IAttrValueReference : IAttributeValueBase
	{
		short GetTLOId();
		string GetName();
		eTLOKind GetKind();
	}

	/// <summary>
	/// Items come back as IAttributeValueBase and need a cast, like any single value.
	/// </summary>
	public interface IAttrValueSingleValueList : IAttrValueListValueBase
	{
		IAttributeValueBase GetItem(ushort ItemNo);
	}

	public interface IAttrValueReferenceList : IAttrValueListValueBase
	{
		string GetItemAttribute_Name(ushort ItemNo);
		eTLOKind GetItemAttribute_Kind(ushort ItemNo);
	}

	/// <summary>
	/// Adds an eMenuItemQualifier for each item to its referenced name and kind.
	/// </summary>
	public interface IAttrValueMenuItems : IAttrValueReferenceList
	{
		eMenuItemQualifier GetItemAttribute_Qualifier(ushort ItemNo);
	}

	public interface IAttrValueNamedMembers : IAttrValueReferenceList
	{
		string GetItemAttribute_Qualifier(ushort ItemNo);
		string GetItemAttribute_Identifier(ushort ItemNo);
	}

	/// <summary>
	/// Labels and help are returned as int ids, not text, and item values as ulong.
	/// </summary>
	public interface IAttrValueEnumList : IAttrValueListValueBase
	{
		int GetItem_Help(ushort ItemNo);
		int GetItem_Label(ushort ItemNo);
		ulong GetItem_Value(ushort ItemNo);
	}

	/// <summary>
	/// Each item gives the attribute ids of its minimum and maximum, not the values themselves, so
	/// the bounds must be fetched through those ids.
	/// </summary>
	public interface IAttrValueRange : IAttrValueListValueBase
	{
		int GetMaximumAttributeId(ushort ItemNo);
		int GetMinimumAttributeId(ushort ItemNo);
	}

	/// <summary>
	/// Each vector is a description reference plus a list of values, both taken by the same item
	/// number.
	/// </summary>
	public interface IAttrValueGridVectors : IAttrValueListValueBase
	{
		IAttrValueReference GetVectorDescription(ushort ItemNo);
		IAttrValueSingleValueList GetVector(ushort ItemNo);
	}

	public interface IAttrValueRelationInfo : IAttributeValueBase
	{
		eRelationType GetRelationType();
		IAttrValueReferenceList GetCauseParameterList();
		IAttrValueReferenceList GetAffectedParameterList();
	}

	/// <summary>
	/// Base of the four waveform shapes; a caller casts to YT, XY, horizontal or vertical data.
	/// </summary>
	public interface IAttrValueWaveFormData : IAttributeValueBase { }

	/// <summary>
	/// Gives Y as a list but X only as a start value and an increment.
	/// </summary>
	public interface IAttrValueWaveFormYTData : IAttrValueWaveFormData
	{
		IAttributeValueBase GetXInitial();
		IAttributeValueBase GetXIncrement();
		IAttrValueSingleValueList GetYValues();
	}

	public interface IAttrValueWaveFormXYData : IAttrValueWaveFormData
	{
		IAttrValueSingleValueList GetXValues();
		IAttrValueSingleValueList GetYValues();
	}

	public interface IAttrValueWaveFormHorizontalData : IAttrValueWaveFormData
	{
		IAttrValueSingleValueList GetYValues();
	}

	public interface IAttrValueWaveFormVerticalData : IAttrValueWaveFormData
	{
		IAttrValueSingleValueList GetXValues();
	}
}
