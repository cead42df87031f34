/*
 * Holds an octet string as a byte array, taken as given or encoded from text as ASCII, and returns
 * the array or its length.
 */
using System;
using Types;
using System.Text;

namespace DeviceDriver
{
	public partial class CAttrValueStringOctet:IParamValueStringOctet
	{
		public CAttrValueStringOctet(Byte[] abValue)
		{
			// Keeps the caller's array itself, and GetValue returns that same array, so changes on
			// either side are shared.
			_value = abValue;
		}


		public CAttrValueStringOctet(String strValue)
		{
			 // ASCII encoding turns characters above 0x7F into '?'.
			 _value = System.Text.ASCIIEncoding.ASCII.GetBytes(strValue);
		}


		public virtual ValueType GetValueAnyType()
		{
			return (ValueType)GetValueString().GetHashCode();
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
