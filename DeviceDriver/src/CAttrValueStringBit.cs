/*
 * Holds a bit string as a BitArray and shows it as hex text, hands out a copy of the bits, or
 * reports the bit count. The parameterless constructor starts with zero bits.
 */
using System;
using System.Collections;
using SDKFFPROTOCOLLib;
using Types;


namespace DeviceDriver
{

public partial class CAttrValueStringBit:IParamValueStringBit
{
	public unsafe CAttrValueStringBit(EVAL_VAR_VALUE* var_value)
	{
		SetValueInternal(var_value);
	}


	public CAttrValueStringBit()
	{
		_bitArray = new BitArray(0);
	}


	public virtual ValueType GetValueAnyType()
	{
		return (ValueType)GetValueString().GetHashCode();
	}


	public virtual String GetValueString()
	{
		// The bit count is rounded up to whole bytes. BitArray.CopyTo puts bit 0 in the lowest bit
		// of byte 0, so 10 bits with bits 0 and 9 set give bytes 0x01 and 0x02 and the text
		// "0x0102".
		Array bytes = Array.CreateInstance(typeof(Byte), (_bitArray.Length + 7)/8);
		_bitArray.CopyTo(bytes,0);
        
		System.Text.StringBuilder str = new System.Text.StringBuilder("0x");
		if(0 == bytes.Length)
		{
			// An empty bit string yields "0x0".
			str.Append("0");
		}
		else
		{
			for(Int32 i = 0; i < bytes.Length; ++i)
			{
				str.Append(String.Format("{0:X2}", bytes.GetValue(i)));
			}
		}

		return str.ToString().Trim();
	}

	public virtual BitArray GetValue()
	{
		// Returns a copy, so changes made by the caller do not reach the stored bits.
		BitArray copy = new BitArray(_bitArray);
		return copy;
	}

	public virtual Int32 GetLength()
	{
		return _bitArray.Length;
	}

	private BitArray _bitArray;
}

} // namespace DeviceDriver
