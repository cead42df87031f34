/*
 * Holds an unsigned 32-bit index with its display text. The text is either supplied by the caller
 * or produced by Convert.ToString of the number.
 */
using System;
using Types;

namespace DeviceDriver
{
	public class CAttrValueIndex4:IAttrValueIndex4
	{
		public CAttrValueIndex4(UInt32 dwValue, String strValue)
		{
			_dwValue = dwValue;
			_strValue = strValue;
		}
        

		public CAttrValueIndex4(UInt32 dwValue)
		{
			_dwValue = dwValue;
			_strValue = System.Convert.ToString(dwValue);
		}

		public CAttrValueIndex4(System.Object value)
		{
			// Convert.ToUInt32 accepts any convertible object and throws OverflowException for
			// negative or too-large numbers. The text is built from the converted number, so the
			// string "007" ends up as "7".
			UInt32 tval = Convert.ToUInt32(value);
			_dwValue = tval;
			_strValue = System.Convert.ToString(tval);
		}
    

		public virtual ValueType GetValueAnyType()
		{
			return (ValueType)_dwValue;
		}


		public virtual String GetValueString()
		{
			return _strValue;
		}

		public virtual UInt32 GetValue()
		{
			return _dwValue;
		}

		private String _strValue;
		private UInt32 _dwValue;

	}
}
