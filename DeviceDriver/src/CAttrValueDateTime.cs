/*
 * Keeps a date and time as an EddDateTime plus a separate daylight-saving flag, and exposes it as
 * a boxed packed integer, its decimal text, a DateTime, seven bytes or individual parts.
 * GetValueParts splits the DateTime field by field and SetValueParts rebuilds it the same way. The
 * flag is stored beside the EddDateTime rather than inside it, so GetValueParts returns whatever
 * was last stored in it.
 */
using System;
using ZenbeFen.EddDataTypes;
using SDKFFPROTOCOLLib;
using Types;


namespace DeviceDriver
{

public partial class CAttrValueDateTime:IParamValueDateTime
{
	public unsafe CAttrValueDateTime(EVAL_VAR_VALUE* var_value)
	{
		SetValueInternal(var_value);
	}
	

	public virtual ValueType GetValueAnyType()
	{
		return (ValueType)_DateTime.ToUInt64();
	}


	public virtual String GetValueString()
	{
		return _DateTime.ToUInt64().ToString();
	}

	public virtual DateTime GetDateAndTimeValue()
	{
		DateTime value = _DateTime.Value;
		return value;
	}

	public unsafe virtual Byte[] GetValueBytes()
	{
		// Bytes 0 to 6 take bits 48 down to 0 of the packed value, most significant first, and
		// anything above bit 55 is not emitted.
		UInt64 packedValue = _DateTime.ToUInt64();
		Byte[] bytes = new Byte[7];
		bytes.Initialize();

		bytes[0] = (Byte)(packedValue >> 48 & 255);
		bytes[1] = (Byte)(packedValue >> 40 & 255);
		bytes[2] = (Byte)(packedValue >> 32 & 255);
		bytes[3] = (Byte)(packedValue >> 24 & 255);
		bytes[4] = (Byte)(packedValue >> 16 & 255);
		bytes[5] = (Byte)(packedValue >> 8 & 255);
		bytes[6] = (Byte)(packedValue & 255);

		return bytes;
	}

	public unsafe virtual void GetValueParts(ref UInt16 millisec, ref Byte minute, ref Byte hour, ref Byte dayOfWeek, 
		ref Byte dayOfMonth, ref Byte month, ref Byte yearSince1900, ref Boolean dst)
	{
		DateTime dtOld = _DateTime.Value;
		// Seconds are folded into the millisecond field, so 12 s 345 ms gives 12345.
		millisec = (UInt16)(dtOld.Second*1000 + dtOld.Millisecond);
		minute = (Byte)dtOld.Minute;
		hour = (Byte)dtOld.Hour;

		// Maps the .NET weekday order, which starts on Sunday, to 1 for Monday through 7 for
		// Sunday.
		switch(dtOld.DayOfWeek)
		{
			case(DayOfWeek.Sunday):
				dayOfWeek = 7;
				break;
			case(DayOfWeek.Monday):
				dayOfWeek = 1;
				break;
			case(DayOfWeek.Tuesday):
				dayOfWeek = 2;
				break;
			case(DayOfWeek.Wednesday):
				dayOfWeek = 3;
				break;
			case(DayOfWeek.Thursday):
				dayOfWeek = 4;
				break;
			case(DayOfWeek.Friday):
				dayOfWeek = 5;
				break;
			case(DayOfWeek.Saturday):
				dayOfWeek = 6;
				break;
		}
		dayOfMonth = (Byte)dtOld.Day;
		month = (Byte)dtOld.Month;
		// Truncating the year to a byte and adding 148 gives (year - 1900) mod 256, because 2048
		// is a multiple of 256; for 2024, 232 + 148 = 380, which becomes 124.
		yearSince1900 = (Byte)((Byte)dtOld.Year+148);
		dst = _DaylightSavingTime;
	}

	public unsafe virtual void SetValueParts(UInt16 millisec, Byte minute, Byte hour, Byte dayOfWeek, 
		Byte dayOfMonth, Byte month, Byte yearSince1900, Boolean dst)
	{
		EddVariableValueFormatSettings Settings=EddVariableValueFormatSettings.Default; 
		// millisec is split back into whole seconds and the remaining milliseconds, so 12345
		// becomes 12 s and 345 ms. dayOfWeek is not passed on, so the weekday follows from the
		// date itself.
		_DateTime = new EddDateTime(yearSince1900, month, dayOfMonth, hour, minute, (Byte)(millisec/1000), millisec%1000, Settings);
		_DaylightSavingTime = dst;
	}

	private EddDateTime _DateTime;
	private Boolean _DaylightSavingTime;
}

} // namespace DeviceDriver
