/*
 * Each partial class fills its value from an interpreter EVAL_VAR_VALUE. The date, date-time,
 * duration and time values use the unsigned field, the time value uses the signed field, and the
 * bit string copies the string's bytes.
 */
using System;
using System.Collections;
using ZenbeFen.EddDataTypes;
using Types;

namespace DeviceDriver
{

public partial class CAttrValueDate
{
	private unsafe void SetValueInternal(EVAL_VAR_VALUE* var_value)
	{
		// The cast keeps only the low 32 bits of the unsigned value for the date.
		_Date = new EddDate((UInt32)var_value->val.u);
	}
}

public partial class CAttrValueDateTime
{
	private unsafe void SetValueInternal(EVAL_VAR_VALUE* var_value)
	{
		_DateTime = new EddDateTime(var_value->val.u, EddVariableValueFormatSettings.Default);
		// A value from the interpreter never marks daylight saving time.
		_DaylightSavingTime = false;
	}
}

public partial class CAttrValueDuration
{
	private unsafe void SetValueInternal(EVAL_VAR_VALUE* var_value)
	{
		_Duration = new EddDuration(var_value->val.u);
	}
}

public partial class CAttrValueTime
{
	private unsafe void SetValueInternal(EVAL_VAR_VALUE* var_value)
	{
		_Time = new EddTime(var_value->val.u);
	}
}

public partial class CAttrValueTimeValue
{
	private unsafe void SetValueInternal(EVAL_VAR_VALUE* var_value)
	{
		_TimeValue = new EddTimeValue(var_value->val.i);
	}
}

public partial class CAttrValueStringBit
{
	/// <summary>
	/// The bit string's bytes in order, bit 0 of byte 0 first.
	/// </summary>
	private unsafe void SetValueInternal(EVAL_VAR_VALUE* var_value)
	{
		// The length comes from the string's len field; a length of 0 gives an empty bit array.
		byte[] bytes = new byte[var_value->val.s.len];
		for (int i = 0; i < bytes.Length; i++)
		{
			bytes[i] = var_value->val.s.str[i];
		}
		// BitArray numbers bits from bit 0 of byte 0, so bytes {0x01, 0x80} set bits 0 and 15.
		_bitArray = new BitArray(bytes);
	}
}

public partial class CAttrValueRange
{
	/// <summary>
	/// A variable has one range per MIN_VALUE/MAX_VALUE pair the interpreter reports for it.
	/// </summary>
	private unsafe void InitializeInternal(Int16 tloID, VMVar* var, eOnOfflineIdx enOnOffline)
	{
		_TLOId = tloID;
		// Only the count is taken here.
		_nSize = var->minMaxCount;
	}
}

} // namespace DeviceDriver
