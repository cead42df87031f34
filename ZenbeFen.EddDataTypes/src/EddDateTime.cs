/*
 * Converts an EDD DATE_AND_TIME between its packed 64-bit form, a DateTime and text. The time is
 * kept as the device counts it, with years offset from the settings' base year. When the settings
 * say the device counts in UTC, DateTime input is turned to UTC on the way in and Value turns it
 * back to local time.
 */
using System;

namespace ZenbeFen.EddDataTypes
{
	/// <summary>
	/// An EDD DATE_AND_TIME (7 octets): milliseconds (bits 40-55), minute (32-39), hour (24-31),
	/// day of week and day of month (16-23), month (8-15) and year (0-7).
	/// </summary>
	public class EddDateTime
	{
		private readonly DateTime _DeviceTime;
		private readonly EddVariableValueFormatSettings _Settings;

		public EddDateTime(byte year, byte month, byte dayOfMonth, byte hour, byte minute, byte second, int millisecond, EddVariableValueFormatSettings settings)
		{
			_Settings = settings ?? EddVariableValueFormatSettings.Default;
			_DeviceTime = new DateTime(_Settings.BaseYear + year, month, dayOfMonth, hour, minute, second, millisecond);
		}

		/// <summary>
		/// The masks drop the day of week in bits 21-23. Bits 40-55 hold seconds times 1000 plus
		/// milliseconds, so 56789 gives second 56 and millisecond 789, and anything above 59999
		/// gives a second that the DateTime constructor rejects.
		/// </summary>
		public EddDateTime(UInt64 value, EddVariableValueFormatSettings settings)
			: this((byte)(value & 255), (byte)(value >> 8 & 63), (byte)(value >> 16 & 31), (byte)(value >> 24 & 31),
				(byte)(value >> 32 & 63), (byte)((value >> 40 & 65535) / 1000), (int)((value >> 40 & 65535) % 1000), settings)
		{
		}

		public EddDateTime(DateTime value, EddVariableValueFormatSettings settings)
		{
			_Settings = settings ?? EddVariableValueFormatSettings.Default;
			_DeviceTime = _Settings.DateTimeKind == EddVariableValueFormatSettings.EddDateTimeKind.SpecifiesUTCTime ? value.ToUniversalTime() : value;
			// The year must fit the 8-bit offset from the base year.
			if (_DeviceTime.Year < _Settings.BaseYear || _DeviceTime.Year > _Settings.BaseYear + 255)
			{
				throw new ArgumentOutOfRangeException("value", value, "The year lies outside the EDD date and time range.");
			}
		}

		/// <summary>
		/// The date and time shown to the user: local time when the device counts in UTC.
		/// </summary>
		public DateTime Value
		{
			get
			{
				return _Settings.DateTimeKind == EddVariableValueFormatSettings.EddDateTimeKind.SpecifiesUTCTime
					? DateTime.SpecifyKind(_DeviceTime, DateTimeKind.Utc).ToLocalTime()
					: _DeviceTime;
			}
		}

		public UInt64 ToUInt64()
		{
			// DayOfWeek counts Sunday as 0, so Sunday becomes 7 while Monday to Saturday keep 1 to
			// 6. The value is stored above the 5-bit day of month.
			int dayOfWeek = _DeviceTime.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)_DeviceTime.DayOfWeek;
			return (UInt64)(_DeviceTime.Second * 1000 + _DeviceTime.Millisecond) << 40
				| (UInt64)_DeviceTime.Minute << 32
				| (UInt64)_DeviceTime.Hour << 24
				| (UInt64)(dayOfWeek << 5 | _DeviceTime.Day) << 16
				| (UInt64)_DeviceTime.Month << 8
				| (UInt64)(_DeviceTime.Year - _Settings.BaseYear);
		}

		public static EddDateTime Parse(string value, EddVariableValueFormatSettings settings)
		{
			return new EddDateTime(DateTime.Parse(value), settings);
		}

		public override string ToString()
		{
			return Value.ToString("G");
		}
	}
}
