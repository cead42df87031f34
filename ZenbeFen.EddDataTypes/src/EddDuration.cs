/*
 * Converts an EDD DURATION between its packed form, a TimeSpan and text, keeping days and
 * milliseconds apart as the packed form does.
 */
using System;

namespace ZenbeFen.EddDataTypes
{
	/// <summary>
	/// An EDD DURATION: whole days (bits 0-15) and the milliseconds beyond them (bits 16-43).
	/// </summary>
	public class EddDuration
	{
		/// <summary>
		/// This is 2^28 - 1, the largest value of the 28-bit millisecond field, about 74.5 hours.
		/// </summary>
		internal const UInt32 MaxMilliseconds = 268435455;

		private readonly UInt16 _Days;
		private readonly UInt32 _Milliseconds;

		public EddDuration(UInt16 days, UInt32 milliseconds)
		{
			if (milliseconds > MaxMilliseconds)
			{
				throw new ArgumentOutOfRangeException("milliseconds", milliseconds, "The milliseconds take 28 bits.");
			}
			_Days = days;
			_Milliseconds = milliseconds;
		}

		/// <summary>
		/// The cast keeps the low 16 bits as days and the mask cuts the milliseconds to 28 bits, so
		/// the range check never fails on this path.
		/// </summary>
		public EddDuration(UInt64 value)
			: this((UInt16)value, (UInt32)(value >> 16 & MaxMilliseconds))
		{
		}

		public EddDuration(TimeSpan value)
		{
			if (value.Ticks < 0 || value.Days > UInt16.MaxValue)
			{
				throw new ArgumentOutOfRangeException("value", value, "An EDD duration is positive and below 65536 days.");
			}
			_Days = (UInt16)value.Days;
			// Only the part below one whole day is kept, and the cast cuts off fractions of a
			// millisecond.
			_Milliseconds = (UInt32)(value - TimeSpan.FromDays(value.Days)).TotalMilliseconds;
		}

		public TimeSpan Value
		{
			get { return TimeSpan.FromDays(_Days) + TimeSpan.FromMilliseconds(_Milliseconds); }
		}

		public UInt64 ToUInt64()
		{
			return (UInt64)_Milliseconds << 16 | _Days;
		}

		public static EddDuration Parse(string value)
		{
			return new EddDuration(TimeSpan.Parse(value));
		}

		public override string ToString()
		{
			return Value.ToString();
		}
	}
}
