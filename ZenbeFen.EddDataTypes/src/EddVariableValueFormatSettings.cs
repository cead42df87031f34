using System;

namespace ZenbeFen.EddDataTypes
{
	/// <summary>
	/// How EDD date and time values are read from and shown for the device.
	/// </summary>
	public class EddVariableValueFormatSettings
	{
		/// <summary>
		/// What the time in a device DATE_AND_TIME value means.
		/// </summary>
		public enum EddDateTimeKind
		{
			SpecifiesDeviceTime,
			SpecifiesUTCTime,
			Local = SpecifiesUTCTime,
		}

		/// <summary>
		/// Which century the two year digits of a DATE_AND_TIME value count from.
		/// </summary>
		public enum EddCenturyFormat
		{
			FirstCentury,
			CurrentCentury,
		}

		/// <summary>
		/// The epoch a TIME_VALUE date counts from.
		/// </summary>
		public enum EddTimeValueDateFormat
		{
			IEC61131,
			IEC61158,
		}

		public static readonly EddVariableValueFormatSettings Default = new EddVariableValueFormatSettings(
			EddDateTimeKind.SpecifiesDeviceTime, EddCenturyFormat.FirstCentury, EddTimeValueDateFormat.IEC61131);

		private readonly EddDateTimeKind _DateTimeKind;
		private readonly EddCenturyFormat _CenturyFormat;
		private readonly EddTimeValueDateFormat _TimeValueDateFormat;

		public EddVariableValueFormatSettings(EddDateTimeKind dateTimeKind, EddCenturyFormat centuryFormat, EddTimeValueDateFormat timeValueDateFormat)
		{
			_DateTimeKind = dateTimeKind;
			_CenturyFormat = centuryFormat;
			_TimeValueDateFormat = timeValueDateFormat;
		}

		public EddVariableValueFormatSettings(bool useUtcTime, bool useCurrentCentury, bool useIEC64BitTimeValue)
			: this(useUtcTime ? EddDateTimeKind.SpecifiesUTCTime : EddDateTimeKind.SpecifiesDeviceTime,
				useCurrentCentury ? EddCenturyFormat.CurrentCentury : EddCenturyFormat.FirstCentury,
				useIEC64BitTimeValue ? EddTimeValueDateFormat.IEC61158 : EddTimeValueDateFormat.IEC61131)
		{
		}

		public EddDateTimeKind DateTimeKind
		{
			get { return _DateTimeKind; }
		}

		public EddCenturyFormat CenturyFormat
		{
			get { return _CenturyFormat; }
		}

		public EddTimeValueDateFormat TimeValueDateFormat
		{
			get { return _TimeValueDateFormat; }
		}

		/// <summary>
		/// The first year of the century the DATE_AND_TIME year digits count from.
		/// </summary>
		internal int BaseYear
		{
			get { return _CenturyFormat == EddCenturyFormat.CurrentCentury ? 2000 : 1900; }
		}

		/// <summary>
		/// The date a TIME_VALUE of zero stands for.
		/// </summary>
		internal DateTime TimeValueEpoch
		{
			get { return _TimeValueDateFormat == EddTimeValueDateFormat.IEC61158 ? new DateTime(1972, 1, 1) : new DateTime(1970, 1, 1); }
		}
	}
}
