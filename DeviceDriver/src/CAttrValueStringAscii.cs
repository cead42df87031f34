/*
 * Wraps a string as a parameter value, returning it as text, as a boxed hash code, or as code page
 * 1252 bytes.
 */
namespace DeviceDriver
{
	using Types;

	public class CAttrValueStringAscii : IParamValueStringAscii
	{
		private string _strValue;

		/// <summary>constructor</summary>
		public CAttrValueStringAscii(string strValue)
		{
			this._strValue = strValue;
		}

		/// <see cref="IParamValue::GetValueAnyType" />
		public virtual System.ValueType GetValueAnyType()
		{
			// Yields the string's hash code, so the text cannot be recovered from this value.
			return (System.ValueType)GetValueString().GetHashCode();
		}

		/// <see cref="IParamValueString::GetValueString" />
		public virtual string GetValueString()
		{
			return this._strValue;
		}

		/// <see cref="IParamValueString::GetValue" />
		public virtual byte[] GetValue()
		{
			return System.Text.Encoding.GetEncoding(1252).GetBytes(_strValue);
		}

		/// <see cref="IParamValue::GetLength" />
		public virtual int GetLength()
		{
			// Counts characters, which for text within code page 1252 equals the byte count from
			// GetValue.
			return this._strValue.Length;
		}
	}
}
