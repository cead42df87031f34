/*
 * Wraps a string as a packed-ASCII parameter value, giving it back as text, as code page 1252
 * bytes, as a boxed hash code or as a character count.
 */
using System;
using System.Text;
using Types;

namespace DeviceDriver
{
    /// <summary>
    /// Summary description for CAttrValueStringPackedAscii.
    /// </summary>
    public class CAttrValueStringPackedAscii : IParamValueStringPackedAscii
    {
        String _strValue;

        public CAttrValueStringPackedAscii(String strValue)
        {
            _strValue = strValue;
        }

        public virtual ValueType GetValueAnyType()
        {
            // The generic value is the string's hash code boxed as a ValueType, not the text
            // itself.
            return (ValueType)(GetValueString().GetHashCode());
        }

        public virtual String GetValueString()
        {
            return _strValue;
        }

        public virtual byte[] GetValue()
        {
            return (Encoding.GetEncoding(1252).GetBytes(_strValue));
        }

        public virtual int GetLength()
        {
            // Counts characters rather than bytes, and a null value reports 0.
            return _strValue == null ? 0 : _strValue.Length;
        }
    }
}
