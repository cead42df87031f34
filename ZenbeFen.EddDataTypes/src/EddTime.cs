/*
 * Converts an EDD TIME between its packed form, a DateTime counted from 1 January 1984, and text,
 * keeping days and milliseconds as they are stored.
 */
using System;

namespace ZenbeFen.EddDataTypes
{
	/// <summary>
	/// An EDD TIME: days since 1 January 1984 (bits 0-15) and milliseconds since midnight (bits 16-43).
	/// </summary>
	public class EddTime
	{
		internal static readonly DateTime Epoch = new DateTime(1984, 1, 1);

		private readonly UInt16 _Days;
		private readonly UInt32 _Milliseconds;

		public EddTime(UInt16 daysSince1stJan84, Int32 millisecondsSinceMidnight)
		{
			// Only the 28-bit limit is checked, so milliseconds beyond one day are accepted and
			// Value carries them into later days.
			if (millisecondsSinceMidnight < 0 || millisecondsSinceMidnight > EddDuration.MaxMilliseconds)
			{
				throw new ArgumentOutOfRangeException("millisecondsSinceMidnight", millisecondsSinceMidnight, "The milliseconds take 28 bits.");
			}
			_Days = daysSince1stJan84;
			_Milliseconds = (UInt32)millisecondsSinceMidnight;
		}

		public EddTime(UInt64 value)
			: this((UInt16)value, (Int32)(value >> 16 & EddDuration.MaxMilliseconds))
		{
		}

		public EddTime(DateTime value)
		{
			TimeSpan span = value - Epoch;
			// Sixteen bits of days reach 65535 days past the epoch, which ends in 2163, and dates
			// before 1984 give a negative span.
			if (span.Ticks < 0 || span.Days > UInt16.MaxValue)
			{
				throw new ArgumentOutOfRangeException("value", value, "An EDD time lies between 1984 and 2163.");
			}
			_Days = (UInt16)span.Days;
			// Example: 2 January 1984 06:00 gives day 1 and 21600000 ms, packed as 21600000 << 16
			// | 1.
			_Milliseconds = (UInt32)(span - TimeSpan.FromDays(span.Days)).TotalMilliseconds;
		}

		public DateTime Value
		{
			get { return Epoch.AddDays(_Days).AddMilliseconds(_Milliseconds); }
		}

		public UInt64 ToUInt64()
		{
			return (UInt64)_Milliseconds << 16 | _Days;
		}

		public static EddTime Parse(string value)
		{
			return new EddTime(DateTime.Parse(value));
		}

		public override string ToString()
		{
			return Value.ToString("G");
		}
	}
}
