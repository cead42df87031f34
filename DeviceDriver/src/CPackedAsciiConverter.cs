using System;

namespace DeviceDriver
{
	public class CPackedAsciiConverter
	{
		private CPackedAsciiConverter()
		{
		}


		unsafe static public bool HexToBin(string hexString, void* p, UInt32 size)
		{
			// The hex string must have exactly two digits per output byte. For example, size 3
			// needs 6 characters.
			if (hexString.Length != ((int)size << 1))
			{
				return false;
			}

			sbyte v;
			sbyte n;


			// convert the managed hex string into an unmanaged string for easier converting
			CStringWrapper hexString_c = new CStringWrapper(hexString);

			sbyte* szHexString = hexString_c.c_str();

			uint i;
			for (i = 0; i < size; i++)
			{
				v = szHexString[i << 1];
				n = szHexString[(i << 1) + 1];


				// Only uppercase digits 0-9 and A-F are accepted. A bad pair stops the loop, so i
				// stays below size and the method returns false.
				if ((((v < '0') || (v > '9')) && ((v < 'A') || (v > 'F'))) || (((n < '0') || (n > '9')) && ((n < 'A') || (n > 'F'))))
				{
					break;
				}

				if (v < 'A')
				{
					v -= (sbyte)'0';
				}
				else
				{
					// Subtracting 'A' minus 10 maps 'A' to 10 and 'F' to 15.
					v -= (sbyte)('A' - 10);
				}


				if (n < 'A')
				{
					n -= (sbyte)'0';
				}
				else
				{
					n -= (sbyte)('A' - 10);
				}


				((sbyte*)p)[i] = (sbyte)((v << 4) | n);
			}


			// the garbage collector must not dispose of the unmanaged string wrapper
			GC.KeepAlive(hexString_c);
			// The result is true only when every byte was converted. On failure the bytes already
			// written stay in the buffer.
			return (i == size);
		}
	}
}
