/*
 * Keeps a duration as an EddDuration and exposes it as a boxed packed integer, its decimal text,
 * six bytes, or a whole-day count plus the milliseconds left over. SetValueParts rebuilds the
 * duration from those same two parts.
 */
using System;
using ZenbeFen.EddDataTypes;
using SDKFFPROTOCOLLib;
using Types;


namespace DeviceDriver
{

public partial class CAttrValueDuration:IParamValueDuration
{
	public unsafe CAttrValueDuration(EVAL_VAR_VALUE* var_value)
	{
		SetValueInternal(var_value);
	}


	public virtual ValueType GetValueAnyType()
	{
		return (ValueType)_Duration.ToUInt64();
	}


	public virtual String GetValueString()
	{
		return _Duration.ToUInt64().ToString();
	}

	public virtual Byte[] GetValueBytes()
	{
		UInt64 packedValue = _Duration.ToUInt64();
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

	public virtual void GetValueParts(ref UInt32 numberOfMillisecondsSinceMidnight, ref UInt16 numberOfDays)
	{
		TimeSpan tsInMidnightOld;

		TimeSpan tsOld = _Duration.Value;
		numberOfDays = (UInt16)tsOld.Days;
		// Subtracting the whole days leaves the part below one day, so 1 day 2 h gives
		// numberOfDays 1 and 7,200,000 ms.
		tsInMidnightOld = TimeSpan.FromDays(tsOld.Days);

		tsOld = tsOld.Subtract(tsInMidnightOld);
		numberOfMillisecondsSinceMidnight = (UInt32)tsOld.TotalMilliseconds;
	}

	public virtual void SetValueParts(UInt32 numberOfMillisecondsSinceMidnight, UInt16 numberOfDays)
	{
		_Duration = new EddDuration(numberOfDays, numberOfMillisecondsSinceMidnight);
	}

	private EddDuration _Duration;
}

} // namespace DeviceDriver
