using System;
using System.Text;
using Types;

namespace DeviceDriver
{
    /// <summary>
    /// Summary description for CAttrValueStringPassword.
    /// </summary>
    public class CAttrValueStringPassword : IParamValueStringPassword
    {
        String _strValue;

        public CAttrValueStringPassword(String strValue)
        {
            _strValue = strValue;
        }

        public virtual ValueType GetValueAnyType()
        {
            // Returns the boxed hash code of the text rather than the text itself. A null value
            // throws here.
            return (ValueType)(GetValueString().GetHashCode());
        }

        public virtual String GetValueString()
        {
            return _strValue;
        }

        public virtual byte[] GetValue()
        {
            // Code page 1252 is single-byte, so the byte count equals the character count, e.g.
            // "abc" gives 3 bytes.
            return (Encoding.GetEncoding(1252).GetBytes(_strValue));
        }

        //--------------------------------------------------------------------//
        //	GetLength - how many bytes does stored string occupy in memory?
        //		- return length of value (in bytes)
        //--------------------------------------------------------------------//
        public virtual int GetLength()
        {
            return _strValue == null ? 0 : _strValue.Length;
        }
    }
}
