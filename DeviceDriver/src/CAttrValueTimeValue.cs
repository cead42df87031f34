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
		// The stored count is in units of 1/32 ms. One unit is 312.5 ticks, so halving and
		// multiplying by 625 converts it. Halving first drops an odd unit; for example, 3 units
		// give 625 ticks, not 937.
		msTimeSpan_value = new TimeSpan(System.Convert.ToInt64(_TimeValue.Value) / 2 * 625);
				
		return msTimeSpan_value;
	}

	public virtual ValueType GetValueAnyType()
	{
		return _TimeValue.Value;
	}


	public virtual String GetValueString()
	{
		return System.Convert.ToInt64(_TimeValue.Value).ToString();
	}

	public virtual Byte[] GetValueBytes()
	{
		// All 8 bytes are written, high byte first.
		Int64 int64 = System.Convert.ToInt64(_TimeValue.Value);
		Byte[] byte8 = new Byte[8];
		byte8.Initialize();
		byte8[0] = (Byte)(int64 >> 56 & 255);
		byte8[1] = (Byte)(int64 >> 48 & 255);
		byte8[2] = (Byte)(int64 >> 40 & 255);
		byte8[3] = (Byte)(int64 >> 32 & 255);
		byte8[4] = (Byte)(int64 >> 24 & 255);
		byte8[5] = (Byte)(int64 >> 16 & 255);
		byte8[6] = (Byte)(int64 >> 8 & 255);
		byte8[7] = (Byte)(int64 & 255);
		return byte8;
	}

	/// <summary>
	/// This is the raw count in 1/32 ms units, with no conversion.
	/// </summary>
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
