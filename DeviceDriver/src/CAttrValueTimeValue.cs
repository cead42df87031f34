/*
 * Keeps a time value as an EddTimeValue holding a single count. It exposes that count as a
 * TimeSpan, the boxed raw value, decimal text, eight big-endian bytes or the raw number, and
 * SetValueParts replaces it.
 */
using System;
using ZenbeFen.EddDataTypes;
using SDKFFPROTOCOLLib;
using Types;


namespace DeviceDriver
{

public partial class CAttrValueTimeValue:IParamValueTimeValue
{
	public unsafe CAttrValueTimeValue(EVAL_VAR_VALUE* var_value)
	{
		SetValueInternal(var_value);
	}

	public virtual TimeSpan GetTimeSpanValue()
	{
		
		TimeSpan msTimeSpan_value = new TimeSpan();
		// One unit is 625/2 ticks, that is 312.5 × 100 ns or 1/32 ms, so 64 gives 20000 ticks (2
		// ms). Halving first keeps the arithmetic in integers, so an odd count drops half a unit:
		// 3 gives 625 ticks.
		msTimeSpan_value = new TimeSpan(System.Convert.ToInt64(_TimeValue.Value) / 2 * 625);
				
		return msTimeSpan_value;
	}

	public virtual ValueType GetValueAnyType()
	{
		// Returns the underlying Value boxed without conversion, while the other getters go
		// through Convert.ToInt64.
		return _TimeValue.Value;
	}


	public virtual String GetValueString()
	{
		return System.Convert.ToInt64(_TimeValue.Value).ToString();
	}

	public virtual Byte[] GetValueBytes()
	{
		// All 64 bits are emitted, most significant first; >> on Int64 is arithmetic, so a
		// negative count fills the upper bytes with 0xFF.
		Int64 packedValue = System.Convert.ToInt64(_TimeValue.Value);
		Byte[] bytes = new Byte[8];
		bytes.Initialize();
		bytes[0] = (Byte)(packedValue >> 56 & 255);
		bytes[1] = (Byte)(packedValue >> 48 & 255);
		bytes[2] = (Byte)(packedValue >> 40 & 255);
		bytes[3] = (Byte)(packedValue >> 32 & 255);
		bytes[4] = (Byte)(packedValue >> 24 & 255);
		bytes[5] = (Byte)(packedValue >> 16 & 255);
		bytes[6] = (Byte)(packedValue >> 8 & 255);
		bytes[7] = (Byte)(packedValue & 255);
		return bytes;
	}

	public virtual void GetValueParts(ref Int64 numberOfMillisecondsDiv32)
	{
		numberOfMillisecondsDiv32 = System.Convert.ToInt64(_TimeValue.Value);
	}

	public virtual void SetValueParts(Int64 numberOfMillisecondsDiv32)
	{
		_TimeValue = new EddTimeValue(System.Convert.ToInt64(numberOfMillisecondsDiv32));
	}

	private EddTimeValue _TimeValue;
}

} // namespace DeviceDriver
