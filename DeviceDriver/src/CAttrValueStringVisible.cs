/*
 * Holds a visible string as a byte array, taken as given or encoded from text as ASCII. It returns
 * the raw array, its byte count, or the text decoded back from ASCII.
 */
using System;
using Types;
using System.Text;

namespace DeviceDriver
{
	public class CAttrValueStringVisible:IParamValueStringVisible
	{
		public CAttrValueStringVisible(Byte[] abValue)
		{
			// Keeps the caller's array itself, and GetValue returns that same array, so changes on
			// either side are shared.
			_value = abValue;
		}
        

		public CAttrValueStringVisible(String strValue)
		{
			_value = System.Text.ASCIIEncoding.ASCII.GetBytes(strValue);
		}


		public virtual ValueType GetValueAnyType()
		{
			return (ValueType)GetValueString().GetHashCode();
		}


		public virtual String GetValueString()
		{
			// Bytes above 0x7F decode as '?', so text built from such bytes differs from what was
			// stored.
			return System.Text.ASCIIEncoding.ASCII.GetString(_value);
		}

		public virtual Byte[] GetValue()
		{
			return _value;
		}

		public virtual Int32 GetLength()
		{
			return _value.Length;
		}
		

		Byte[] _value;
	}
}
