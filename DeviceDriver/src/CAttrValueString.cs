/*
 * Holds a string value and gives it out as text, as bytes in code page 1252, or as its character
 * count.
 */
using System;
using System.Text;
using Types;


namespace DeviceDriver
{

public class CAttrValueString:IParamValueString
{
	public CAttrValueString(String strValueString)
	{
		m_ValueString = strValueString;
	}


	public CAttrValueString(Object value)
	{
		m_ValueString = Convert.ToString(value);
	}


	public virtual ValueType GetValueAnyType()
	{
		// Returns the string's hash code boxed; equal strings give equal numbers, but the text
		// cannot be recovered from it.
		return (ValueType)GetValueString().GetHashCode();
	}

	public virtual String GetValueString()
	{
		return m_ValueString;
	}

	public virtual Byte[] GetValue()
	{
		return System.Text.Encoding.GetEncoding(1252).GetBytes(m_ValueString);
	}

	public virtual Int32 GetLength()
	{
		// Code page 1252 is single-byte, so this character count equals the length of GetValue's
		// array.
		return m_ValueString.Length;
	}


	private String m_ValueString;
}

} // namespace DeviceDriver
