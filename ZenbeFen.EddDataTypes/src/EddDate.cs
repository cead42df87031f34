/*
 * Converts an EDD DATE between its packed 32-bit form, a DateTime and text, holding the date as a
 * DateTime with no time of day.
 */
using System;

namespace ZenbeFen.EddDataTypes
{
	/// <summary>
	/// An EDD DATE: day (bits 16-23), month (bits 8-15) and years since 1900 (bits 0-7).
	/// </summary>
	public class EddDate
	{
		private readonly DateTime _Value;

		public EddDate(byte yearSince1900, byte month, byte dayOfMonth)
		{
			_Value = new DateTime(1900 + yearSince1900, month, dayOfMonth);
		}

		/// <summary>
		/// Example: day 15, month 12 and year byte 85 pack to 15·65536 + 12·256 + 85 = 986197,
		/// which gives 15 December 1985. A zero month or day makes the DateTime constructor throw.
		/// </summary>
		public EddDate(UInt32 value)
			: this((byte)(value & 255), (byte)(value >> 8 & 255), (byte)(value >> 16 & 255))
		{
		}

		public EddDate(DateTime value)
		{
			// The year is stored as an 8-bit offset from 1900, so only 1900 to 2155 fit.
			if (value.Year < 1900 || value.Year > 2155)
			{
				throw new ArgumentOutOfRangeException("value", value, "An EDD date lies between 1900 and 2155.");
			}
			_Value = value.Date;
		}

		public DateTime Value
		{
			get { return _Value; }
		}

		public UInt32 ToUInt32()
		{
			return (UInt32)(_Value.Day << 16 | _Value.Month << 8 | (_Value.Year - 1900));
		}

		public static EddDate Parse(string value)
		{
			return new EddDate(DateTime.Parse(value));
		}

		public override string ToString()
		{
			return _Value.ToShortDateString();
		}
	}
}
