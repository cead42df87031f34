/*
 * Keeps a time value as an EddTime and exposes it as a boxed packed integer, its decimal text, six
 * bytes, or a day count plus milliseconds since midnight. GetValueParts unpacks the packed integer
 * directly, and SetValueParts builds a new EddTime from the same two parts.
 */
using System;
using ZenbeFen.EddDataTypes;
using SDKFFPROTOCOLLib;
using Types;


namespace DeviceDriver
{

public partial class CAttrValueTime:IParamValueTime
{
	public unsafe CAttrValueTime(EVAL_VAR_VALUE* var_value)
	{
		SetValueInternal(var_value);
	}


	public virtual ValueType GetValueAnyType()
	{
		return (ValueType)_Time.ToUInt64();
	}


	public virtual String GetValueString()
	{
		return _Time.ToUInt64().ToString();
	}

	public virtual DateTime GetTimeValue()
	{
		DateTime value = _Time.Value;
		return value;
	}

	public virtual Byte[] GetValueBytes()
	{
		UInt64 packedValue = _Time.ToUInt64();
		Byte[] bytes = new Byte[6];
		bytes.Initialize();

		// Only the low 48 bits are emitted, most significant byte first.
		bytes[0] = (Byte)(packedValue >> 40 & 255);
		bytes[1] = (Byte)(packedValue >> 32 & 255);
		bytes[2] = (Byte)(packedValue >> 24 & 255);
		bytes[3] = (Byte)(packedValue >> 16 & 255);
		bytes[4] = (Byte)(packedValue >> 8 & 255);
		bytes[5] = (Byte)(packedValue & 255);

		return bytes;
	}

	public virtual void GetValueParts(ref UInt32 msSinceMidnight, ref UInt16 numOfDaysSince1stJan84)
	{
		UInt64 value = _Time.ToUInt64();
		// The low 16 bits are the day count and the next 28 bits (mask 0x0FFFFFFF) are the
		// milliseconds, so packed (1000 << 16) | 10 gives 10 days and 1000 ms.
		numOfDaysSince1stJan84 = (UInt16)value;
		msSinceMidnight = unchecked((UInt32)((value >> 16) & 268435455));
	}

	public virtual void SetValueParts(UInt32 msSinceMidnight, UInt16 numOfDaysSince1stJan84)
	{
		// With unchecked, values above Int32.MaxValue keep their bit pattern as a negative number
		// instead of throwing.
		_Time = new EddTime(numOfDaysSince1stJan84, unchecked((Int32)msSinceMidnight));
	}

	private EddTime _Time;
}

} // namespace DeviceDriver
