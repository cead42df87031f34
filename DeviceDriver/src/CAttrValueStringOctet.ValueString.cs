/*
 * Shows the octet string as a single hex number with a 0x prefix and two upper-case digits per
 * byte.
 */
using System;
using Types;
using System.Text;

namespace DeviceDriver
{

public partial class CAttrValueStringOctet
{
	public virtual String GetValueString()
	{
		StringBuilder str = new StringBuilder("0x");
		// An empty string gives "0x0", and {0x0A, 0xFF} gives "0x0AFF".
		if(0 == _value.Length)
		{
			str.Append("0");
		}
		else
		{
			for(Int32 i = 0; i < _value.Length; ++i)
			{
				str.Append(String.Format("{0:X2}", _value[i]));
			}
		}
		return str.ToString();
	}
}

} // namespace DeviceDriver
