/*
 * Stores an EDD TIME_VALUE as a signed 64-bit count of 1/32 milliseconds, together with a subtype.
 * With no format, or the format "n", Parse and ToString use the plain count in the current
 * culture. Otherwise ToNetFormat turns the C-style format into a .NET format, and the count is
 * read or shown as a date that many 1/32 ms after the settings' TimeValueEpoch.
 */
using System;
using System.Globalization;
using System.Text;

namespace ZenbeFen.EddDataTypes
{
	/// <summary>
	/// An EDD TIME_VALUE: a count of 1/32 milliseconds. Without a display format it shows as the
	/// plain count; with a C-style time format (%Y, %m, %d, %H, %M, %S, ...) as the date and time
	/// that many 1/32 ms after the epoch of the format settings.
	/// </summary>
	public class EddTimeValue
	{
		public enum TimeValueSubType
		{
			Undefined,
			Unknown,
			Fixed,
		}

		private readonly Int64 _Value;
		private readonly TimeValueSubType _SubType;

		public EddTimeValue(object value)
			: this(value, TimeValueSubType.Undefined)
		{
		}

		private EddTimeValue(object value, TimeValueSubType subType)
		{
			// Copying from another EddTimeValue keeps its subtype and ignores the one passed in.
			if (value is EddTimeValue)
			{
				_Value = ((EddTimeValue)value)._Value;
				_SubType = ((EddTimeValue)value)._SubType;
				return;
			}
			if (value is string)
			{
				_Value = Int64.Parse((string)value, NumberStyles.Integer, CultureInfo.CurrentCulture);
			}
			else if (value is UInt64)
			{
				// unchecked reinterprets the bits, so UInt64 values above Int64.MaxValue turn
				// negative instead of throwing.
				_Value = unchecked((Int64)(UInt64)value);
			}
			else
			{
				_Value = Convert.ToInt64(value);
			}
			_SubType = subType;
		}

		public Int64 Value
		{
			get { return _Value; }
		}

		public TimeValueSubType SubType
		{
			get { return _SubType; }
		}

		public static EddTimeValue Parse(string value, TimeValueSubType subType, string format, EddVariableValueFormatSettings settings)
		{
			if (format == null || format.Trim().Length == 0 || format.Trim() == "n")
			{
				return new EddTimeValue(value.Trim(), subType);
			}
			settings = settings ?? EddVariableValueFormatSettings.Default;
			DateTime date = DateTime.ParseExact(value.Trim(), ToNetFormat(format), CultureInfo.CurrentCulture);
			// A tick is 1/10000 ms, so one second after the epoch, 10000000 ticks, becomes
			// 10000000 * 32 / 10000 = 32000.
			return new EddTimeValue((date - settings.TimeValueEpoch).Ticks * 32 / TimeSpan.TicksPerMillisecond, subType);
		}

		public string ToString(EddVariableValueFormatSettings settings)
		{
			return ToString(string.Empty, settings);
		}

		public string ToString(string format, EddVariableValueFormatSettings settings)
		{
			if (format == null || format.Trim().Length == 0 || format.Trim() == "n")
			{
				return _Value.ToString(CultureInfo.CurrentCulture);
			}
			settings = settings ?? EddVariableValueFormatSettings.Default;
			// This reverses Parse: 32000 gives 32000 * 10000 / 32 = 10000000 ticks, which is one
			// second.
			DateTime date = settings.TimeValueEpoch.AddTicks(_Value * TimeSpan.TicksPerMillisecond / 32);
			return date.ToString(ToNetFormat(format), CultureInfo.CurrentCulture);
		}

		public override string ToString()
		{
			return ToString(EddVariableValueFormatSettings.Default);
		}

		/// <summary>
		/// Turns a C strftime format into a .NET date format.
		/// </summary>
		private static string ToNetFormat(string format)
		{
			StringBuilder result = new StringBuilder();
			for (int i = 0; i < format.Length; i++)
			{
				char c = format[i];
				// Example: "%d.%m.%Y %H:%M" becomes "dd.MM.yyyy HH\:mm", because '.' and ' ' pass
				// through and ':' is escaped.
				if (c == '%' && i + 1 < format.Length)
				{
					// The pre-increment moves past the specifier, so the loop does not read it
					// again as a literal.
					switch (format[++i])
					{
						case 'Y': result.Append("yyyy"); break;
						case 'y': result.Append("yy"); break;
						case 'm': result.Append("MM"); break;
						case 'd': result.Append("dd"); break;
						case 'H': result.Append("HH"); break;
						case 'I': result.Append("hh"); break;
						case 'M': result.Append("mm"); break;
						case 'S': result.Append("ss"); break;
						case 'p': result.Append("tt"); break;
						case 'b': result.Append("MMM"); break;
						case 'B': result.Append("MMMM"); break;
						case 'a': result.Append("ddd"); break;
						case 'A': result.Append("dddd"); break;
						case '%': result.Append("\\%"); break;
						// An unknown specifier becomes its character as an escaped literal, and
						// the percent sign is dropped.
						default: result.Append('\\').Append(format[i]); break;
					}
				}
				else if (char.IsLetter(c) || c == '\\' || c == '\'' || c == '"' || c == '/' || c == ':' || c == '%')
				{
					// Letters, quotes, backslash, and '/' and ':' (which .NET reads as culture
					// separators) are escaped so they print as themselves. A trailing lone '%'
					// also lands here.
					result.Append('\\').Append(c);
				}
				else
				{
					result.Append(c);
				}
			}
			return result.ToString();
		}
	}
}
