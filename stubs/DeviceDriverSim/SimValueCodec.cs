// Stands in for the value handling of the native DD interpreter: converts variable values between the host's
// types, the FF (big-endian) encoding of the device and the attribute values the driver hands out. A bit string
// (bitenum1, bitenum2, bitenum4) goes over the bus as FF bit strings do: bits 0-7 in the first byte, each byte bit-reversed;
// the host sees it as an unsigned number of its length.
using System;
using System.Globalization;
using System.Text;
using Types;

namespace DeviceDriver
{
	internal static class SimValueCodec
	{
		public static object Convert(SimTLO tlo, object value)
		{
			if (value is string && tlo.Type != "visible")
			{
				string text = ((string)value).Trim();
				value = text.Length == 0 ? "0" : text;
			}
			IFormatProvider invariant = CultureInfo.InvariantCulture;
			switch (tlo.Type)
			{
				case "uint8":
				case "enum1": return System.Convert.ToByte(value, invariant);
				case "uint16":
				case "enum2": return System.Convert.ToUInt16(value, invariant);
				case "uint32":
				case "bitenum1":
				case "bitenum2":
				case "bitenum4": return System.Convert.ToUInt32(value, invariant);
				case "int8": return System.Convert.ToSByte(value, invariant);
				case "int16": return System.Convert.ToInt16(value, invariant);
				case "int32": return System.Convert.ToInt32(value, invariant);
				case "float": return System.Convert.ToSingle(value, invariant);
				case "visible":
					string result = value is byte[] ? Encoding.ASCII.GetString((byte[])value) : System.Convert.ToString(value, invariant);
					return result.TrimEnd(' ', '\0');
			}
			throw new NotSupportedException("Unknown variable type '" + tlo.Type + "' of " + tlo.Name);
		}

		public static byte[] Encode(SimTLO tlo, object value)
		{
			byte[] bytes;
			switch (tlo.Type)
			{
				case "uint8":
				case "enum1": return new byte[] { (byte)value };
				case "int8": return new byte[] { unchecked((byte)(sbyte)value) };
				case "uint16":
				case "enum2": bytes = BitConverter.GetBytes((ushort)value); break;
				case "int16": bytes = BitConverter.GetBytes((short)value); break;
				case "uint32": bytes = BitConverter.GetBytes((uint)value); break;
				case "int32": bytes = BitConverter.GetBytes((int)value); break;
				case "float": bytes = BitConverter.GetBytes((float)value); break;
				case "bitenum1":
				case "bitenum2":
				case "bitenum4":
					bytes = new byte[tlo.Type[7] - '0'];
					for (int i = 0; i < bytes.Length; i++)
					{
						bytes[i] = Reverse((byte)((uint)value >> 8 * i));
					}
					return bytes;
				case "visible":
					return Encoding.ASCII.GetBytes(((string)value).PadRight(tlo.Length).Substring(0, tlo.Length));
				default: throw new NotSupportedException("Unknown variable type '" + tlo.Type + "' of " + tlo.Name);
			}
			if (BitConverter.IsLittleEndian)
			{
				Array.Reverse(bytes);
			}
			return bytes;
		}

		public static object Decode(SimTLO tlo, byte[] data)
		{
			if (tlo.Type == "visible")
			{
				return Convert(tlo, data);
			}
			int size = Encode(tlo, Convert(tlo, 0)).Length;
			if (data.Length < size)
			{
				throw new FormatException(string.Format("{0} needs {1} bytes, the device sent {2}.", tlo.Name, size, data.Length));
			}
			byte[] bytes = new byte[size];
			Array.Copy(data, bytes, size);
			if (tlo.Type.StartsWith("bitenum"))
			{
				uint bits = 0;
				for (int i = 0; i < size; i++)
				{
					bits |= (uint)Reverse(bytes[i]) << 8 * i;
				}
				return bits;
			}
			if (BitConverter.IsLittleEndian)
			{
				Array.Reverse(bytes);
			}
			switch (tlo.Type)
			{
				case "uint8":
				case "enum1": return bytes[0];
				case "int8": return unchecked((sbyte)bytes[0]);
				case "uint16":
				case "enum2": return BitConverter.ToUInt16(bytes, 0);
				case "int16": return BitConverter.ToInt16(bytes, 0);
				case "uint32": return BitConverter.ToUInt32(bytes, 0);
				case "int32": return BitConverter.ToInt32(bytes, 0);
				default: return BitConverter.ToSingle(bytes, 0);
			}
		}

		public static IAttributeValueBase CreateValue(SimTLO tlo, object value)
		{
			switch (tlo.Type)
			{
				case "uint8": return new SimUnsignedInteger1((byte)value);
				case "enum1": return new SimEnum1((byte)value);
				case "uint16": return new SimUnsignedInteger2((ushort)value);
				case "enum2": return new SimEnum2((ushort)value);
				case "uint32": return new SimUnsignedInteger4((uint)value);
				case "int8": return new SimSignedInteger1((sbyte)value);
				case "int16": return new SimSignedInteger2((short)value);
				case "int32": return new SimSignedInteger4((int)value);
				case "float": return new SimReal4((float)value);
				case "bitenum1": return new SimUnsignedInteger1((byte)(uint)value);
				case "bitenum2": return new SimUnsignedInteger2((ushort)(uint)value);
				case "bitenum4": return new SimUnsignedInteger4((uint)value);
				default: return new SimStringVisible((string)value);
			}
		}

		private static byte Reverse(byte value)
		{
			byte result = 0;
			for (int i = 0; i < 8; i++)
			{
				result |= (byte)(((value >> i) & 1) << (7 - i));
			}
			return result;
		}
	}
}
