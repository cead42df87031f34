/*
 * Holds one image path string and returns it as text, as Windows-1252 bytes, as its character
 * count or as a hash code.
 */
using System;
using System.Text;
using Types;

namespace DeviceDriver
{
    public class CAttrValueImagePath : IAttrValueImagePath
    {
        private string _strValue;

        public CAttrValueImagePath(string strValue)
        {
            _strValue = strValue;
        }

        public virtual ValueType GetValueAnyType()
        {
            // The hash is an int boxed as ValueType, so different paths can give the same value.
            return GetValueString().GetHashCode();
        }

        public virtual string GetValueString()
        {
            return _strValue;
        }

        public virtual byte[] GetValue()
        {
            // Code page 1252 uses one byte per character, so the array length matches GetLength.
            return Encoding.GetEncoding(1252).GetBytes(_strValue);
        }

        public virtual int GetLength()
        {
            return _strValue.Length;
        }
    }
}
