/*
 * Wraps a date held as an EddDate and hands it out as a boxed packed integer, its decimal text, a
 * DateTime, three bytes or separate day, month and year parts. SetValueParts replaces the stored
 * date, and every getter reads the current one.
 */
using System;
using ZenbeFen.EddDataTypes;
using SDKFFPROTOCOLLib;
using Types;


namespace DeviceDriver
{

public partial class CAttrValueDate:IParamValueDate
{
	public unsafe CAttrValueDate(EVAL_VAR_VALUE* var_value)
	{
		SetValueInternal(var_value);
	}

	public virtual ValueType GetValueAnyType()
	{
		return (ValueType)_Date.ToUInt32();
	}


	public virtual String GetValueString()
	{
		return _Date.ToUInt32().ToString();
	}

	public virtual DateTime GetDateValue()
	{
		return _Date.Value;
    }

	public virtual Byte[] GetValueBytes()
	{
		// The low three bytes of the packed value are emitted high first, so packed 0x05037C gives
		// {0x05, 0x03, 0x7C}, the same order GetValueParts reads as day, month and year.
		UInt32 packedValue = _Date.ToUInt32();
		Byte[] bytes = new Byte[3];
		bytes.Initialize();

		bytes[0] = (Byte)(packedValue >> 16 & 255);
		bytes[1] = (Byte)(packedValue >> 8 & 255);
		bytes[2] = (Byte)(packedValue & 255);

		return bytes;
	}

	public virtual void GetValueParts(ref Byte byDayOfMonth, ref Byte byMonth, ref Byte byYearSince1900)
	{
		UInt32 packedValue = _Date.ToUInt32();
		byDayOfMonth = (Byte)(packedValue >> 16 & 255);
		byMonth = (Byte)(packedValue >> 8 & 255);
		byYearSince1900 = (Byte)(packedValue & 255);
	}

	public virtual void SetValueParts(Byte byDayOfMonth, Byte byMonth, Byte byYearSince1900)
	{
		// EddDate takes the year first, the reverse of this method's parameter order.
		_Date = new EddDate(byYearSince1900, byMonth, byDayOfMonth);
	}

	private EddDate _Date;
}

} // namespace DeviceDriver
