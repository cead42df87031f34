/*
 * Converts a managed value into the interpreter's EVAL_VAR_VALUE. It takes the type tag and size
 * from the VM variable, then parses the value's invariant-culture text into the union field that
 * matches that type.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace DeviceDriver
{
	/// <summary>
	/// Builds the interpreter's value of a variable from a managed value, by the variable's DD type.
	/// </summary>
	internal static class CEvalValue
	{
		public static unsafe EVAL_VAR_VALUE FromString(VMVar* pVMVar, string value)
		{
			EVAL_VAR_VALUE evalValue = new EVAL_VAR_VALUE();
			evalValue.type = (ushort)pVMVar->varTypeTag;
			evalValue.size = pVMVar->size;
			// Parse throws FormatException on text that is not in invariant format, such as "1,5"
			// for a float.
			switch (pVMVar->varTypeTag)
			{
				case VarType.VT_integer:
					evalValue.val.i = Int64.Parse(value, CultureInfo.InvariantCulture);
					break;
				case VarType.VT_float:
					evalValue.val.f = Single.Parse(value, CultureInfo.InvariantCulture);
					break;
				case VarType.VT_double:
					evalValue.val.d = Double.Parse(value, CultureInfo.InvariantCulture);
					break;
				case VarType.VT_ascii:
				case VarType.VT_packed_ascii:
				case VarType.VT_password:
				case VarType.VT_euc_string:
				case VarType.VT_visible_string:
				case VarType.VT_octet_string:
				case VarType.VT_bit_string:
					// The text is copied to unmanaged memory as ANSI. The length stored is the
					// string's character count.
					evalValue.val.s.str = (byte*)Marshal.StringToHGlobalAnsi(value);
					evalValue.val.s.len = (ushort)value.Length;
					break;
				default:
					// Every type tag not listed above is parsed as an unsigned 64-bit number.
					evalValue.val.u = UInt64.Parse(value, CultureInfo.InvariantCulture);
					break;
			}
			return evalValue;
		}

		public static unsafe EVAL_VAR_VALUE FromObject(VMVar* pVMVar, object value)
		{
			Types.IAttrValueSingleValueBase singleValue = value as Types.IAttrValueSingleValueBase;
			// Invariant formatting keeps the text parseable: the double 1.5 becomes "1.5", never
			// "1,5".
			string text = (singleValue != null) ? singleValue.GetValueString() : Convert.ToString(value, CultureInfo.InvariantCulture);
			return FromString(pVMVar, text);
		}
	}
}
