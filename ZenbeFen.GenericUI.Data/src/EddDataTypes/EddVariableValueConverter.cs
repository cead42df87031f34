/*
 * Converts an EDD variable's native value into display strings, enum labels, numbers, dates and
 * time spans, and parses user input back into new native values of the same variable type. Each
 * converter wraps one IEddVariableValue, and its VariableTypeCode picks the branch in every
 * switch. Its VariableType's scaling factor multiplies values for display and divides them when
 * parsing. The static symbol settings are shared by all instances and used for both formatting and
 * parsing. An optional entity calculation callback, set through SetEntityCalculationCallback,
 * turns native values into displayed ones before formatting, and ToNativeValue with a variable
 * applies the reverse mapping.
 */
#region Using
using System;
using System.Collections;
using System.Text;
using System.Globalization;
using ZenbeFen.EddDataTypes;
using System.Text.RegularExpressions;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.Data.EddEntities;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
#endregion

namespace ZenbeFen.GenericUI.Data.EddDataTypes
    {
    /// <summary>
    /// EDD Variable value converter
    /// </summary>
    public class EddVariableValueConverter : IEddVariableValueConverter
        {
        #region Constructors

        /// <summary>
        /// Initializes new instance of the EDD Variable value converter
        /// </summary>
        /// <param name="variableValue">The EDD variable value to convert</param>
        public EddVariableValueConverter(IEddVariableValue variableValue)
            {
            // The wrapped value is required because every conversion reads its type code, variable
            // type and format settings, and the public overloads convert its NativeValue.
            DbC.RequireParameterNotNull(this, variableValue);

            _Value = variableValue;
            }


        #endregion

        #region Private Variables

        /// <summary>
        /// The value whose type drives all conversions; CreateVariableValue also reuses its
        /// VariableType and FormatSettings for every value it builds.
        /// </summary>
        private readonly IEddVariableValue _Value;

        /// <summary>
        /// Assigned only by SetEntityCalculationCallback and only with a non-null callback; when
        /// set, ToString(string, object) passes each non-null native value through
        /// ConvertToDisplayedValue before formatting it.
        /// </summary>
        private IEntityCalculationCallback _EntityCalculationCallback;

        /// <summary>
        /// The variable handed to the callback along with the value; it is assigned in the same
        /// step as the callback, so the two are either both set or both unset.
        /// </summary>
        private IEddVariable _EntityVariableForCallback;

        #endregion

        #region Conversion Parameters

        /// <summary>
        /// Static, so every converter shares it; ToString(IEddEnumItem[], object) places it between
        /// the labels of set flags, giving for example "A | C".
        /// </summary>
        private static string _BitEnumFlagsSeparator = " | ";
        /// <summary>
        /// Gets or sets the string of characters that separates the enum flags for Bit Enum
        /// </summary>
        public static string BitEnumFlagsSeparator
            {
            get
                {
                return _BitEnumFlagsSeparator;
                }
            set
                {
                _BitEnumFlagsSeparator = value;
                }
            }

        /// <summary>
        /// Static and shared; the float and time value branches of ToString emit it for negative
        /// infinity, and PreParseFloatingPointSymbols maps it back before parsing, so displayed
        /// text parses again only while this setting is unchanged.
        /// </summary>
        private static string _NegativeInfinitySymbol = "<<<";
        /// <summary>
        /// Gets or sets the symbol, used to represent negative infinity.
        /// </summary>
        public static string NegativeInfinitySymbol
            {
            get
                {
                return _NegativeInfinitySymbol;
                }
            set
                {
                _NegativeInfinitySymbol = value;
                }
            }

        /// <summary>
        /// Shared positive-infinity counterpart of NegativeInfinitySymbol, written on display and
        /// replaced by the culture's symbol before parsing.
        /// </summary>
        private static string _PositiveInfinitySymbol = ">>>";
        /// <summary>
        /// Gets or sets the symbol, used to represent positive infinity.
        /// </summary>
        public static string PositiveInfinitySymbol
            {
            get
                {
                return _PositiveInfinitySymbol;
                }
            set
                {
                _PositiveInfinitySymbol = value;
                }
            }

        /// <summary>
        /// Shown for NaN by the float and time value branches of ToString;
        /// PreParseFloatingPointSymbols swaps it for the culture's NaN symbol so Double.Parse and
        /// Single.Parse accept the displayed text again.
        /// </summary>
        private static string _NaNSymbol = "-/-";
        /// <summary>
        /// Gets or sets the symbol, used to represent Not a Number.
        /// </summary>
        public static string NaNSymbol
            {
            get
                {
                return _NaNSymbol;
                }
            set
                {
                _NaNSymbol = value;
                }
            }

        /// <summary>
        /// Used as a regular expression pattern with IgnoreCase in PreParseFloatingPointSymbols, so
        /// input such as "nan" or "NAN" is also accepted; characters with regex meaning in a new
        /// value would act as pattern syntax.
        /// </summary>
        private static string _NaNString = "NaN";
        /// <summary>
        /// Gets or sets the string to pre-parse into NaNSymbol.
        /// </summary>
        public static string NaNString
            {
            get
                {
                return _NaNString;
                }
            set
                {
                _NaNString = value;
                }
            }

        /// <summary>
        /// Used as the Regex replacement for otOCTETS values, so each character of the text becomes
        /// this string; a '$' in it would be read as a substitution.
        /// </summary>
        private static string _PasswordSymbol = "*";
		/// <summary>
		/// Gets or sets the symbol used to represent a character in the password EDD Variable string value.
		/// </summary>
		public static string PasswordSymbol
            {
            get
                {
                return _PasswordSymbol;
                }
            set
                {
                _PasswordSymbol = value;
                }
            }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the EDD Variable value to convert.
        /// </summary>
        protected IEddVariableValue Value
            {
            // Read by every conversion method, and by derived classes, to get the type code,
            // scaling settings, format settings and current native value.
            get
                {
                return _Value;
                }
            }

        #endregion


        #region Protected Methods

        /// <summary>
        /// Converts the native value to it's string representation.
        /// </summary>
        /// <param name="ansicFormat">The ANSIC print f format to use for numerical EDD Variable types: Used always for bool, integer and calculated EDD Variable types; Used skipped if native value is string or special float EDD Variable type.</param>
        /// <param name="nativeValue">The native value to convert.</param>
        /// <returns>The string representation of the native value.</returns>
        protected virtual String ToString(String ansicFormat, Object nativeValue)
            {
            // A null native value gives an empty string.
            String str = String.Empty;
            // The callback runs before the type switch, so formatting, scaling and special-value
            // handling all apply to the displayed value rather than the stored one.
            if ((_EntityCalculationCallback != null) && (nativeValue != null))
                {
                nativeValue = this._EntityCalculationCallback.ConvertToDisplayedValue(_EntityVariableForCallback, nativeValue);
                }

            if (nativeValue != null)
                {
                // The plain text is set before the try, so it remains the result if a branch
                // throws (the error is only logged), if the code reaches the default branch, or if
                // a date branch receives a type it does not handle.
                str = nativeValue.ToString();

                try
                    {
                    switch (Value.VariableTypeCode)
                        {
                        case EddVariableTypeCode.otFLOAT64:
                        case EddVariableTypeCode.known_as:
                        case EddVariableTypeCode.known_as_VAR_SPLICED:
                        case EddVariableTypeCode.otKFLOAT64:
                            {
                            double doubleValue;
                            if (nativeValue is GuiKFloat64)
                                {
                                doubleValue = ((GuiKFloat64) nativeValue).Value;
                                ansicFormat = ((GuiKFloat64) nativeValue).GetANSICprintfFormatString();
                                }
                            else
                                {
                                doubleValue = Convert.ToDouble(nativeValue);
                                }

                            // NaN and the infinities bypass printf and scaling and show as the
                            // configured symbols, which PreParseFloatingPointSymbols can map back
                            // when the text is parsed.
                            if (Double.IsNaN(doubleValue))
                                {
                                str = _NaNSymbol;
                                }
                            else if (Double.IsPositiveInfinity(doubleValue))
                                {
                                str = _PositiveInfinitySymbol;
                                }
                            else if (Double.IsNegativeInfinity(doubleValue))
                                {
                                str = _NegativeInfinitySymbol;
                                }
                            else if (Value.VariableType.ScalingFactorEnabled)
                                {
                                // With scaling, the display value is the native value times the
                                // factor: native 2.5 with factor 100 and format "%.1f" is printed
                                // from 250. Trim removes padding that a width such as "%8.2f"
                                // adds.
                                str = GuiHelper.SinglePrintf(ansicFormat, (doubleValue * Value.VariableType.ScalingFactor)).Trim();
                                }
                            else
                                {
                                str = GuiHelper.SinglePrintf(ansicFormat, doubleValue).Trim();
                                }
                            break;
                            }
                        // Single-based codes mirror the double branch, using GuiKFloat32 for the
                        // wrapper's own format and Convert.ToSingle for other inputs.
                        case EddVariableTypeCode.otFLOAT32:
                        case EddVariableTypeCode.otKFLOAT32:
                            {
                            float floatValue;
                            if (nativeValue is GuiKFloat32)
                                {
                                floatValue = ((GuiKFloat32) nativeValue).Value;
                                ansicFormat = ((GuiKFloat32) nativeValue).GetANSICprintfFormatString();
                                }
                            else
                                {
                                floatValue = Convert.ToSingle(nativeValue);
                                }

                            if (Single.IsNaN(floatValue))
                                {
                                str = _NaNSymbol;
                                }
                            else if (Single.IsPositiveInfinity(floatValue))
                                {
                                str = _PositiveInfinitySymbol;
                                }
                            else if (Single.IsNegativeInfinity(floatValue))
                                {
                                str = _NegativeInfinitySymbol;
                                }
                            else if (Value.VariableType.ScalingFactorEnabled)
                                {
                                str = GuiHelper.SinglePrintf(ansicFormat, (floatValue * Value.VariableType.ScalingFactor)).Trim();
                                }
                            else
                                {
                                str = GuiHelper.SinglePrintf(ansicFormat, floatValue).Trim();
                                }
                            break;
                            }
                        case EddVariableTypeCode.otINTEGER:
                        case EddVariableTypeCode.otUNSIGNED:
                            {
                            // Without scaling the integer reaches printf unchanged; with scaling
                            // it is widened to double before multiplying, so native 7 with factor
                            // 0.5 is printed from 3.5.
                            if (Value.VariableType.ScalingFactorEnabled)
                                {
                                str = GuiHelper.SinglePrintf(ansicFormat, (Convert.ToDouble(nativeValue) * Value.VariableType.ScalingFactor)).Trim();
                                }
                            else
                                {
                                str = GuiHelper.SinglePrintf(ansicFormat, nativeValue).Trim();
                                }
                            break;
                            }
                        // Dates accept three inputs: an EddDate as is, any integer as its UInt32
                        // form, or a DateTime. An integer outside the UInt32 range makes
                        // Convert.ToUInt32 throw, which is logged and leaves the plain text.
                        case EddVariableTypeCode.otDATE:
                            {
                            if (nativeValue is EddDate)
                                {
                                str = ((EddDate) nativeValue).ToString();
                                }
                            else if (GuiHelper.IsInteger(nativeValue))
                                {
                                EddDate date = new EddDate(Convert.ToUInt32(nativeValue));
                                str = date.ToString();
                                }
                            else if (nativeValue is DateTime)
                                {
                                EddDate date = new EddDate((DateTime) nativeValue);
                                str = date.ToString();
                                }
                            break;
                            }
                        // Date-and-time integers are read as UInt64, and both integer and DateTime
                        // inputs are decoded with the value's FormatSettings.
                        case EddVariableTypeCode.otDATE_AND_TIME:
                            {
                            if (nativeValue is EddDateTime)
                                {
                                str = ((EddDateTime) nativeValue).ToString();
                                }
                            else if (GuiHelper.IsInteger(nativeValue))
                                {
                                EddDateTime dateTime = new EddDateTime(Convert.ToUInt64(nativeValue), _Value.FormatSettings);
                                str = dateTime.ToString();
                                }
                            else if (nativeValue is DateTime)
                                {
                                EddDateTime dateTime = new EddDateTime((DateTime) nativeValue, _Value.FormatSettings);
                                str = dateTime.ToString();
                                }
                            break;
                            }
                        // Durations take an EddDuration, a UInt64 count or a TimeSpan; a negative
                        // integer makes Convert.ToUInt64 throw, so the plain text remains.
                        case EddVariableTypeCode.otDURATION:
                            {
                            if (nativeValue is EddDuration)
                                {
                                str = ((EddDuration) nativeValue).ToString();
                                }
                            else if (GuiHelper.IsInteger(nativeValue))
                                {
                                EddDuration duration = new EddDuration(Convert.ToUInt64(nativeValue));
                                str = duration.ToString();
                                }
                            else if (nativeValue is TimeSpan)
                                {
                                EddDuration duration = new EddDuration((TimeSpan) nativeValue);
                                str = duration.ToString();
                                }
                            break;
                            }
                        // Times follow the same pattern, building an EddTime from a UInt64 or from
                        // a DateTime.
                        case EddVariableTypeCode.otTIME:
                            {
                            if (nativeValue is EddTime)
                                {
                                str = ((EddTime) nativeValue).ToString();
                                }
                            else if (GuiHelper.IsInteger(nativeValue))
                                {
                                EddTime time = new EddTime(Convert.ToUInt64(nativeValue));
                                str = time.ToString();
                                }
                            else if (nativeValue is DateTime)
                                {
                                EddTime time = new EddTime((DateTime) nativeValue);
                                str = time.ToString();
                                }
                            break;
                            }
                        // Time values always use the value's FormatSettings; only integer and
                        // float inputs also pass the caller's printf format, and an existing
                        // EddTimeValue ignores it.
                        case EddVariableTypeCode.TimeValue:
                            {
                            if (nativeValue is EddTimeValue)
                                {
                                str = ((EddTimeValue) nativeValue).ToString(this.Value.FormatSettings);
                                }
                            else if (nativeValue is UInt32 || nativeValue is UInt64 || nativeValue is Int32 || nativeValue is Int64)
                                {
                                EddTimeValue timeValue = new EddTimeValue(nativeValue);
                                str = timeValue.ToString(ansicFormat, this.Value.FormatSettings);
                                }
							else if (nativeValue is Single || nativeValue is Double)
								{
                                // Doubles are narrowed to Single before the checks, so a double
                                // beyond the Single range becomes infinity and shows the infinity
                                // symbol.
                                Single floatValue = Convert.ToSingle(nativeValue);
                                if (Single.IsNaN(floatValue))
                                    {
                                    str = _NaNSymbol;
                                    }
                                else if (Single.IsPositiveInfinity(floatValue))
                                    {
                                    str = _PositiveInfinitySymbol;
                                    }
                                else if (Single.IsNegativeInfinity(floatValue))
                                    {
                                    str = _NegativeInfinitySymbol;
                                    }
                                else
                                    {
                                    EddTimeValue timeValue = new EddTimeValue(floatValue);
                                    str = timeValue.ToString(ansicFormat, this.Value.FormatSettings);
                                    }
                                }
                            else
                                {
                                str = nativeValue.ToString();
                                }
                            break;
                            }
                        case EddVariableTypeCode.otOCTETS:
                            {
                            // Octets are masked: "." matches every character except a newline, so
                            // "abc" becomes "***" with the default symbol.
                            str = Regex.Replace(str, ".", _PasswordSymbol);
                            break;
                            }
                        // Enum and index codes show their raw number here; labels come from
                        // ToString(IEddEnumItem[], object).
                        case EddVariableTypeCode.otINDEX:
                        case EddVariableTypeCode.ENUMERATED:
                        case EddVariableTypeCode.BIT_ENUMERATED:
                        case EddVariableTypeCode.otASCII:
                        case EddVariableTypeCode.otIP_V4_ADDRESS:
                            {
                            // Do nothing -> keep the plain string of the native value
                            break;
                            }
                        default:
                            {
                            // Codes without a branch, such as Unknown and otOBJECT, are logged
                            // together with an exception object that is not thrown, and the plain
                            // text is returned.
                            Log.Error(this, String.Format("Failed to convert native value to it's string representation: {0}.", Value), new GuiInvalidOperationException("The EDD Type of native value is unknown or not supported."));
                            break;
                            }
                        }
                    }
                catch (Exception ex)
                    {
                    // Errors inside the switch are logged, not rethrown; the callback call above
                    // lies outside this try, so exceptions from it reach the caller.
                    Log.Error(this, String.Format("Failed to convert native value to it's string representation: {0}.", Value), ex);
                    }
                }

            return str;
            }

        /// <summary>
        /// Converts the native value to it's string representation.
        /// </summary>
        /// <param name="enumItems">The enum items of the EDD Variable.</param>
        /// <param name="nativeValue">The native value to convert.</param>
        /// <returns>The string representation of the native value.</returns>
        protected virtual String ToString(IEddEnumItem[] enumItems, Object nativeValue)
            {
            // Returns an empty string for a null native value, and for an ENUMERATED or otINDEX
            // value that matches no item.
            String str = String.Empty;
            if (nativeValue != null)
                {
                try
                    {
                    // Only enum-like codes are handled. Every other listed code, and any unlisted
                    // one, throws inside the try and so ends in DbC.Fail.
                    switch (Value.VariableTypeCode)
                        {
                        case EddVariableTypeCode.Unknown:
                        case EddVariableTypeCode.otFLOAT64:
                        case EddVariableTypeCode.otFLOAT32:
                        case EddVariableTypeCode.otINTEGER:
                        case EddVariableTypeCode.otUNSIGNED:
                        case EddVariableTypeCode.otDATE:
                        case EddVariableTypeCode.otDATE_AND_TIME:
                        case EddVariableTypeCode.otDURATION:
                        case EddVariableTypeCode.otTIME:
                        case EddVariableTypeCode.known_as:
                        case EddVariableTypeCode.known_as_VAR_SPLICED:
                        case EddVariableTypeCode.otOCTETS:
                        case EddVariableTypeCode.TimeValue:
                        case EddVariableTypeCode.otKFLOAT32:
                        case EddVariableTypeCode.otKFLOAT64:
                        case EddVariableTypeCode.otOBJECT:
                        case EddVariableTypeCode.otASCII:
                        case EddVariableTypeCode.otIP_V4_ADDRESS:
                            {
                            throw new GuiInvalidOperationException("The EDD Type of native value is not supported by this method.");
                            }
                        // Each item acts as a flag mask whose label is added when all its bits are
                        // set: value 5 with items 1 "A", 2 "B" and 4 "C" yields "A | C". Labels
                        // follow item order, and an item with value 0 always matches.
                        case EddVariableTypeCode.BIT_ENUMERATED:
                            {
                            StringBuilder labels = new StringBuilder();

                            UInt64 value = Convert.ToUInt64(nativeValue);
                            foreach (IEddEnumItem enumItem in enumItems)
                                {
                                UInt64 flag = Convert.ToUInt64(enumItem.Value);
                                if ((value & flag) == flag)
                                    {
                                    if (labels.Length > 0)
                                        {
                                        labels.Append(_BitEnumFlagsSeparator);
                                        }
                                    labels.Append(enumItem.Label);
                                    }
                                }
                            str = labels.ToString();
                            break;
                            }
                        case EddVariableTypeCode.ENUMERATED:
                        case EddVariableTypeCode.otINDEX:
                            {
                            // Plain enums and indexes take the label of the first item whose value
                            // equals the native value once both are widened to Int64; a UInt64
                            // item above Int64.MaxValue makes Convert.ToInt64 throw.
                            Int64 value = Convert.ToInt64(nativeValue);
                            foreach (IEddEnumItem enumItem in enumItems)
                                {
                                Int64 enumItemValue = Convert.ToInt64(enumItem.Value);
                                if (value == enumItemValue)
                                    {
                                    str = enumItem.Label;
                                    break;
                                    }
                                }
                            break;
                            }
                        default:
                            {
                            throw new GuiInvalidOperationException("The EDD Type of native value is unknown.");
                            }
                        }
                    }
                catch (Exception ex)
                    {
                    // Any failure, including a null item array or an unsupported code, is reported
                    // through DbC.Fail with the wrapped value in the message; if that call
                    // returns, the empty string is the result.
                    DbC.Fail(this, String.Format("Failed to convert native value to it's string representation: {0}.", Value), ex);
                    }
                }

            return str;
            }

        /// <summary>
        /// Converts the native value to a compatible value to access it's (enum)value(s).
        /// </summary>
        /// <param name="enumItems">The enum items of the EDD Variable.</param>
        /// <param name="nativeValue">The native value to convert.</param>
        /// <returns>The compatible value.</returns>
        protected virtual object ToCompatibleValue(IEddEnumItem[] enumItems, object nativeValue)
            {
            // Returns null when the native value is null or there are no items. The target type is
            // taken from the first item only, so all items need to share one value type.
            Object compatibleValue = null;
            if (nativeValue != null && enumItems != null && enumItems.Length > 0)
                {
                Type enumValuesType = enumItems[0].Value.GetType();

                // A value that already has the items' runtime type is returned as is. Otherwise
                // Convert.ChangeType converts it, so an Int32 native value of 3 becomes UInt64 3
                // when the items hold UInt64 values, while a negative value fails and goes to
                // DbC.Fail.
                if (nativeValue.GetType() != enumValuesType)
                    {
                    try
                        {
                        compatibleValue = Convert.ChangeType(nativeValue, enumValuesType);
                        }
                    catch (Exception ex)
                        {
                        DbC.Fail(this, String.Format("Failed to convert native value to type compatible with enum item value: {0}.", Value), ex);
                        }
                    }
                else
                    {
                    compatibleValue = nativeValue;
                    }
                }

            return compatibleValue;
            }

        /// <summary>
        /// Holds four address bytes in a private array; a default-constructed instance has no
        /// array, and Address then reports 0.0.0.0.
        /// </summary>
        public struct GuiIP4Address
            {
            public GuiIP4Address(byte octet1, byte octet2, byte octet3, byte octet4)
                {
                _IP4Address = new byte[] { octet1, octet2, octet3, octet4 };
                }

            /// <summary>
            /// Only an array of exactly four bytes is used, and it is cloned so later changes to
            /// the caller's array do not reach the address; any other input, null included, gives
            /// 0.0.0.0.
            /// </summary>
            public GuiIP4Address(byte[] octets)
                {
                if (octets != null && octets.Length == 4)
                    {
                    _IP4Address = (byte[])octets.Clone();
                    }
                else
                    {
                    _IP4Address = new byte[4];
                    }
                }

            /// <summary>
            /// On failure it returns a default address and sets succeeded to false, so callers must
            /// check the flag; ToNativeValue turns false into a GuiArgumentException. Whitespace is
            /// allowed around each part, as in "192 . 168.0.1".
            /// </summary>
            public static GuiIP4Address TryParse(string ip4Address, out bool succeeded)
                {
                GuiIP4Address parsedIP4Address = new GuiIP4Address();
                succeeded = false;
                string parsePattern = @"^\s*(\d{1,3})\s*\.\s*(\d{1,3})\s*\.\s*(\d{1,3})\s*\.\s*(\d{1,3})\s*$";
                Match parseMatch = Regex.Match(ip4Address, parsePattern, RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace);
                // A successful match has five groups: the whole match plus the four parts.
                if (parseMatch.Success && parseMatch.Groups.Count == 5)
                    {
                    ArrayList octets = new ArrayList(4);
                    for (int i = 0; i < 4; i++)
                        {
                        Group octet = parseMatch.Groups[i + 1];
                        if (!octet.Success)
                            {
                            break; //fail
                            }
                        // One to three digits always fit in an int, so the parse cannot overflow;
                        // a part above 255 ends the loop with fewer than four octets.
                        int intOctet = int.Parse(octet.Value);
                        if (intOctet < 0 || intOctet > 255)
                            {
                            break; //fail
                            }
                        octets.Add(Convert.ToByte(intOctet));
                        }
                    // Success needs all four parts; ArrayList.ToArray with typeof(byte) produces
                    // the byte[] the array constructor expects.
                    if (octets.Count == 4)
                        {
                        parsedIP4Address = new GuiIP4Address((byte[]) octets.ToArray(typeof (byte)));
                        succeeded = true;
                        }
                    }
                return parsedIP4Address;
                }

            public byte[] Address
                {
                get
                    {
                    // Returns a copy each time, so callers cannot change the stored bytes; an
                    // instance without an array reports four zero bytes.
                    return _IP4Address != null ? (byte[])_IP4Address.Clone() : new byte[4];
                    }
                }

            private readonly byte[] _IP4Address;


            public override string ToString()
                {
                byte[] ip4Address = this.Address;
                // Prints the bytes in dotted decimal without leading zeros, for example
                // 192.168.0.1.
                return String.Format("{0}.{1}.{2}.{3}", ip4Address[0], ip4Address[1], ip4Address[2], ip4Address[3]);
                }
            }

        /// <summary>
        /// Pairs a double with a count of decimal places. ToString(string, object) prints the
        /// number with that count, and parsing takes the count from the digits typed after the
        /// decimal separator.
        /// </summary>
        public struct GuiKFloat64
            {
            public GuiKFloat64(Double value, Byte precision)
                {
                _Value = value;
                // Precision is capped at 99, so 150 becomes 99; both the printf format and the
                // .NET format string are built from it.
                _Precision = (precision > 99) ? (byte) 99 : precision;
                }
            
            /// <summary>
            /// Double.Parse and the separator search both use the current culture. "12.345" gives
            /// 12.345 with precision 3, and text without a separator gives precision 0. Text that
            /// is not a number makes Double.Parse throw.
            /// </summary>
            public static GuiKFloat64 Parse(string value)
                {
                double doubleValue = double.Parse(value);
                
                byte precision = 0;
                // The last separator counts, and the text after it must form one run of digits
                // with optional non-digits around it; "1.5e-3" has two digit runs, fails the
                // pattern and keeps precision 0.
                int decimalSeparatorIndex = value.LastIndexOf(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
                if (decimalSeparatorIndex != -1)
                    {
                    string decimalPosition = value.Substring(decimalSeparatorIndex);
                    string parsePattern = @"^\D*(\d+)\D*$";
                    Match parseMatch = Regex.Match(decimalPosition, parsePattern, RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace);
                    if (parseMatch.Success && parseMatch.Groups.Count == 2 && parseMatch.Groups[1].Success)
                        {
                        // The number of digits becomes the precision; Convert.ToByte throws for
                        // more than 255 digits, and the constructor caps anything above 99.
                        precision = Convert.ToByte(parseMatch.Groups[1].Value.Length);
                        }
                    }
                
                return new GuiKFloat64(doubleValue, precision);
                }

            /// <summary>
            /// The parsed number is divided by the scaling factor while the typed precision is
            /// kept: "250.0" with factor 100 gives 2.5 with precision 1.
            /// </summary>
            public static GuiKFloat64 Parse(string value, double scalingFactor)
                {
                GuiKFloat64 doubleValue = Parse(value);
                return new GuiKFloat64(doubleValue.Value / scalingFactor, doubleValue.Precision);
                }

            public Double Value
                {
                get
                    {
                    return _Value;
                    }
                }

            public Byte Precision
                {
                get
                    {
                    return _Precision;
                    }
                }

            /// <summary>
            /// Precision 3 gives "%.3f", which replaces the caller's format when ToString(string,
            /// object) formats this wrapper.
            /// </summary>
            public string GetANSICprintfFormatString()
                {
                return String.Format("%.{0}f", Precision);
                }
            
            /// <summary>
            /// Uses .NET fixed-point formatting with the same precision, for example "f3", so the
            /// decimal separator follows the current culture.
            /// </summary>
            public override string ToString()
                {
                return Value.ToString(String.Format("f{0}", Precision));
                }

            private readonly Double _Value;
            private readonly Byte _Precision;
            }

        /// <summary>
        /// Single-precision counterpart of GuiKFloat64 with the same 99 cap on precision.
        /// </summary>
        public struct GuiKFloat32
            {
            public GuiKFloat32(Single value, Byte precision)
                {
                _Value = value;
                _Precision = (precision > 99) ? (byte) 99 : precision;
                }

            /// <summary>
            /// The text is parsed as a double by GuiKFloat64 and narrowed to Single afterwards, so
            /// precision is detected the same way for both types.
            /// </summary>
            public static GuiKFloat32 Parse(string value)
                {
                GuiKFloat64 floatValue = GuiKFloat64.Parse(value);
                return new GuiKFloat32(Convert.ToSingle(floatValue.Value), floatValue.Precision);
                }

            public static GuiKFloat32 Parse(string value, double scalingFactor)
                {
                GuiKFloat64 floatValue = GuiKFloat64.Parse(value);
                // The division by the scaling factor happens in double before the result is
                // narrowed to Single.
                return new GuiKFloat32(Convert.ToSingle(floatValue.Value / scalingFactor), floatValue.Precision);
                }

            public Single Value
                {
                get
                    {
                    return _Value;
                    }
                }

            public Byte Precision
                {
                get
                    {
                    return _Precision;
                    }
                }

            public string GetANSICprintfFormatString()
                {
                return String.Format("%.{0}f", Precision);
                }

            public override string ToString()
                {
                return Value.ToString(String.Format("f{0}", Precision));
                }

            private readonly Single _Value;
            private readonly Byte _Precision;
            }

        /// <summary>
        /// Converts a native value to a compatible numeric object.
        /// </summary>
        /// <param name="nativeValue">The native value to convert.</param>
        /// <returns>The native value in a compatible numeric representation. Null if native value was not numeric.</returns>
        protected virtual object ToNumeric(object nativeValue)
            {
            // Wrappers are unwrapped to their Value first, so callers get a plain Single or
            // Double; anything GuiHelper.IsNumeric rejects gives null.
            if (nativeValue is GuiKFloat32)
                {
                nativeValue = ((GuiKFloat32) nativeValue).Value;
                }
            else if (nativeValue is GuiKFloat64)
                {
                nativeValue = ((GuiKFloat64) nativeValue).Value;
                }

            if (GuiHelper.IsNumeric(nativeValue))
                {
                return nativeValue;
                }
            return null;
            }

        /// <summary>
        /// Converts a native value to a compatible formatted numeric object.
        /// </summary>
        /// <param name="ansicFormat">The ANSIC print f format to use for numerical EDD Variable types: Used always for bool, integer and calculated EDD Variable types; Used skipped if native value is string or special float EDD Variable type.</param>
        /// <param name="nativeValue">The native value to convert.</param>
        /// <returns>The native value in a compatible formatted numeric representation. Null if native value was not numeric.</returns>
        /// <param name="formattedValueText">The native value as string using the formatter.</param>
        protected virtual object ToFormattedNumeric(string ansicFormat, object nativeValue, out string formattedValueText)
            {
            // Round-trips the value through its display text, so the result keeps only the
            // precision the format shows: native 3.14159 as otFLOAT64 with "%.2f" gives the text
            // "3.14" and the result 3.14.
            object compatibleNumericValue = null;
            formattedValueText = string.Empty;
            if (nativeValue is GuiKFloat32)
                {
                nativeValue = ((GuiKFloat32) nativeValue).Value;
                }
            else if (nativeValue is GuiKFloat64)
                {
                nativeValue = ((GuiKFloat64) nativeValue).Value;
                }

            if (GuiHelper.IsNumeric(nativeValue))
                {
                // The text comes from ToString(string, object), so the entity callback, scaling
                // and special symbols all apply; a non-numeric value leaves the text empty and the
                // result null.
                formattedValueText = ToString(ansicFormat, nativeValue);
                // Without a format the value is returned unchanged, while the out text still holds
                // the default formatting.
                if (String.IsNullOrEmpty(ansicFormat))
                    {
                    compatibleNumericValue = nativeValue;
                    }
                else if (!string.IsNullOrEmpty(formattedValueText))
                    {
                    // Reached only with a format and a non-empty text. Parse errors, and the
                    // exceptions thrown for unsupported codes, are wrapped in a new
                    // GuiInvalidOperationException with the cause inside; an empty text skips this
                    // and yields null.
                    try
                        {
                        switch (Value.VariableTypeCode)
                            {
                            case EddVariableTypeCode.Unknown:
                                {
                                throw new GuiInvalidOperationException("The EDD Variable value type is unknown.");
                                }
                            case EddVariableTypeCode.otFLOAT64:
                                {
                                // Displayed NaN and infinity symbols are mapped back to the
                                // culture's symbols before parsing, so "-/-" parses as NaN.
                                compatibleNumericValue = Double.Parse(PreParseFloatingPointSymbols(formattedValueText, NumberFormatInfo.CurrentInfo));
                                break;
                                }
                            case EddVariableTypeCode.otKFLOAT64:
                                {
                                // Only the Value is kept; the precision read from the text is
                                // dropped, because the result is converted to the input's plain
                                // type below.
                                compatibleNumericValue = GuiKFloat64.Parse(PreParseFloatingPointSymbols(formattedValueText, NumberFormatInfo.CurrentInfo)).Value;
                                break;
                                }
                            case EddVariableTypeCode.otFLOAT32:
                                {
                                compatibleNumericValue = Single.Parse(PreParseFloatingPointSymbols(formattedValueText, NumberFormatInfo.CurrentInfo));
                                break;
                                }
                            case EddVariableTypeCode.otKFLOAT32:
                                {
                                compatibleNumericValue = GuiKFloat32.Parse(PreParseFloatingPointSymbols(formattedValueText, NumberFormatInfo.CurrentInfo)).Value;
                                break;
                                }
                            case EddVariableTypeCode.otINTEGER:
                            case EddVariableTypeCode.known_as:
                                {
                                // Integer-like codes use Int64.Parse, so the format must produce
                                // digits without a decimal part for parsing to succeed.
                                compatibleNumericValue = Int64.Parse(formattedValueText);
                                break;
                                }
                            case EddVariableTypeCode.otUNSIGNED:
                            case EddVariableTypeCode.known_as_VAR_SPLICED:
                                {
                                compatibleNumericValue = UInt64.Parse(formattedValueText);
                                break;
                                }
                            default:
                                {
                                throw new GuiInvalidOperationException(String.Format("The EDD Variable value type isn't supported: {0}.", Value.VariableTypeCode));
                                }
                            }

                        // The formatted text is in display units, so it is divided by the scaling
                        // factor to give the native value again.
                        if (Value.VariableType.ScalingFactorEnabled)
                            {
                            compatibleNumericValue = Convert.ToDouble(compatibleNumericValue) / Value.VariableType.ScalingFactor;
                            }

                        // The parsed value is converted back to the runtime type of the input, so
                        // callers get the same type they passed in. For KFloat types this is the
                        // plain floating-point value the wrapper was unwrapped to above.
                        compatibleNumericValue = Convert.ChangeType(compatibleNumericValue, nativeValue.GetType());
                        }
                    catch (Exception ex)
                        {
                        throw new GuiInvalidOperationException("Failed to parse an EDD Variable value from a formatted value string.", ex);
                        }
                    }
                }

            return compatibleNumericValue;
            }
        

        /// <summary>
        /// Tries to convert the native value into a System.DateTime.
        /// </summary>
        /// <param name="nativeValue">The native value to convert.</param>
        /// <returns>System.DateTime representation of the native value.</returns>
        protected virtual DateTime ToDateTime(object nativeValue)
            {
            // A DateTime passes through, and any integer is decoded as an EddDateTime with the
            // value's FormatSettings; any other input, null included, throws a
            // GuiArgumentException naming its type.
            if (nativeValue is DateTime)
                {
                return (DateTime)nativeValue;
                }
            if (GuiHelper.IsInteger(nativeValue))
                {
                EddDateTime dateTime = new EddDateTime(Convert.ToUInt64(nativeValue), _Value.FormatSettings);
                return dateTime.Value;
                }
            throw new GuiArgumentException(String.Format("Failed to convert nativeValue to DateTime. The nativeValue type isn't supported: {0}.", nativeValue == null ? "Null-Reference" : nativeValue.GetType().ToString()));
            }

        /// <summary>
        /// Tries to convert the native value into a System.TimeSpan.
        /// </summary>
        /// <param name="nativeValue">The native value to convert.</param>
        /// <returns>System.TimeSpan representation of the value.</returns>
        protected virtual TimeSpan ToTimeSpan(object nativeValue)
            {
            // Only a TimeSpan native value is accepted; unlike ToDateTime, integers are not
            // decoded, and other input throws a GuiArgumentException.
            if (nativeValue is TimeSpan)
                {
                return (TimeSpan)nativeValue;
                }
            throw new GuiArgumentException(String.Format("Failed to convert nativeValue to DateTime. The nativeValue type isn't supported: {0}.", nativeValue == null ? "Null-Reference" : nativeValue.GetType().ToString()));
            }

        /// <summary>
        /// Replaces the floating point symbols.
        /// </summary>
        /// <param name="value">The value to pre-parse and format symbols.</param>
        /// <param name="numberFormatInfo">The number format info.</param>
        /// <returns>Pre-parse numeric symbols that format the value into a string.</returns>
        protected virtual string PreParseFloatingPointSymbols(string value, NumberFormatInfo numberFormatInfo)
            {
            // Display symbols are swapped for the culture's own symbols so the framework parsers
            // accept them; with the defaults, ">>>" becomes the culture's positive infinity
            // symbol. A symbol embedded in longer text is replaced as well.
            value = value.Replace(NegativeInfinitySymbol, numberFormatInfo.NegativeInfinitySymbol);
            value = value.Replace(PositiveInfinitySymbol, numberFormatInfo.PositiveInfinitySymbol);
            value = value.Replace(NaNSymbol, numberFormatInfo.NaNSymbol);

            // This will find "NaN" regardless of case
            value = Regex.Replace(value, NaNString, numberFormatInfo.NaNSymbol, RegexOptions.IgnoreCase);
            
            return value;
            }

        /// <summary>
        /// Creates a native EDD Variable value for the object.
        /// </summary>
        /// <param name="value">Object which may be any type. It is up to the derived class to elaborate.</param>
        /// <returns>The newly created native EDD Variable value.</returns>
        protected virtual IEddVariableValue CreateVariableValue(object value)
            {
            // EDD date and time objects are reduced to their integer forms (UInt32 for dates,
            // UInt64 for date-and-time, duration and time) or, for time values, to their Value
            // before the type conversion below.
            if (value is EddDate)
                {
                value = ((EddDate) value).ToUInt32();
                }
            else if (value is EddDateTime)
                {
                value = ((EddDateTime) value).ToUInt64();
                }
            else if (value is EddDuration)
                {
                value = ((EddDuration) value).ToUInt64();
                }
            else if (value is EddTime)
                {
                value = ((EddTime) value).ToUInt64();
                }
            else if (value is EddTimeValue)
                {
                value = ((EddTimeValue) value).Value;
                }

            object nativeValue = value;
            // When a native value exists, the new value takes its runtime type: parsing yields
            // Int64, but a UInt32 current value turns the result into UInt32. An out-of-range
            // value makes ChangeType throw, and the ToNativeValue callers wrap that exception.
            if (Value.NativeValue != null)
                {
                nativeValue = Convert.ChangeType(value, Value.NativeValue.GetType());
                }
            
            // The new value shares the current VariableType and FormatSettings, so it converts by
            // the same rules; the wrapped value itself is not modified.
            EddVariableValue variableValue = new EddVariableValue(nativeValue, Value.VariableType, Value.FormatSettings);

            return variableValue;
            }

        #endregion

        #region Public Methods --------------------------------------------------------------------------------------------

        #region ToString

        /// <summary>
        /// Converts the native value to it's string representation.
        /// </summary>
        /// <returns>The string representation of the native value.</returns>
        public override string ToString()
            {
            // Uses an empty printf format; only KFloat wrappers then supply a format of their own.
            return ToString(String.Empty, Value.NativeValue);
            }

        /// <summary>
        /// Converts the native value to it's string representation.
        /// </summary>
        /// <param name="ansicFormat">The ANSIC print f format to use for numerical EDD Variable types: Used always for bool, integer and calculated EDD Variable types; Used skipped if native value is string or special float EDD Variable type.</param>
        /// <returns>The string representation of the native value.</returns>
        public string ToString(string ansicFormat)
            {
            return ToString(ansicFormat, Value.NativeValue);
            }

        /// <summary>
        /// Converts the native value to it's string representation.
        /// </summary>
        /// <param name="enumItems">The enum items of the EDD Variable.</param>
        /// <returns>The string representation of the native value.</returns>
        public string ToString(IEddEnumItem[] enumItems)
            {
            // Delegates to the protected overload, which throws for non-enum codes inside its own
            // try and reports through DbC.Fail.
            return ToString(enumItems, Value.NativeValue);
            }

        #endregion

        #region ToNumeric

        /// <summary>
        /// Converts the native value to a compatible numeric object.
        /// </summary>
        /// <returns>The native value in a compatible numeric representation. Null if native value was not numeric.</returns>
        public object ToNumeric()
            {
            return ToNumeric(Value.NativeValue);
            }

        /// <summary>
        /// Converts the native value to a compatible formatted numeric object.
        /// </summary>
        /// <param name="ansicFormat">The ANSIC print f format to use for numerical EDD Variable types: Used always for bool, integer and calculated EDD Variable types; Used skipped if native value is string or special float EDD Variable type.</param>
        /// <returns>The native value in a compatible formatted numeric representation. Null if native value was not numeric.</returns>
        public object ToFormattedNumeric(string ansicFormat)
            {
            string formattedValueText;
            // The formatted text is discarded; the overload with the out parameter returns it.
            return ToFormattedNumeric(ansicFormat, Value.NativeValue, out formattedValueText);
            }

        /// <summary>
        /// Converts the native value to a compatible formatted numeric object.
        /// </summary>
        /// <param name="ansicFormat">The ANSIC print f format to use for numerical EDD Variable types: Used always for bool, integer and calculated EDD Variable types; Used skipped if native value is string or special float EDD Variable type.</param>
        /// <param name="formattedValueText">The formatted value text.</param>
        /// <returns>The native value in a compatible formatted numeric representation. Null if native value was not numeric.</returns>
        public object ToFormattedNumeric(string ansicFormat, out string formattedValueText)
            {
            return ToFormattedNumeric(ansicFormat, Value.NativeValue, out formattedValueText);
            }

        #endregion

        #region ToCompatibleValue

        /// <summary>
        /// Converts the native value to a compatible value to access it's (enum)value(s).
        /// </summary>
        /// <returns>The compatible value.</returns>
        public object ToCompatibleValue(IEddEnumItem[] enumItems)
            {
            return ToCompatibleValue(enumItems, Value.NativeValue);
            }

        #endregion

        #region ToDateTime

        /// <summary>
        /// Tries to convert the native value into a System.DateTime.
        /// </summary>
        /// <returns>System.DateTime representation of the native value.</returns>
        public DateTime ToDateTime()
            {
            return ToDateTime(Value.NativeValue);
            }

        #endregion

        #region ToTimeSpan

        /// <summary>
        /// Tries to convert the native value into a System.TimeSpan.
        /// </summary>
        /// <returns>System.TimeSpan representation of the value.</returns>
        public TimeSpan ToTimeSpan()
            {
            return ToTimeSpan(Value.NativeValue);
            }

        #endregion

		#region SetEntityCalculationCallback

		/// <summary>
		/// Set's the eddVariable for EntityCalculationCallback if suppported
		/// </summary>
		/// <param name="eddVariable">Cannot be null</param>
		/// <returns>Returns itself</returns>
		public virtual IEddVariableValueConverter SetEntityCalculationCallback(IEddVariable eddVariable)
			{
			// The cast requires an EddVariableBase, and a null argument fails when the property is
			// read. A null callback leaves any earlier callback in place, and returning this
			// allows chaining, as ToNativeValue does.
			IEntityCalculationCallback entityCalculationCallback = ((EddVariableBase) eddVariable).EntityCalculationCallback;
			if (entityCalculationCallback != null)
				{
				_EntityCalculationCallback = entityCalculationCallback;
				_EntityVariableForCallback = eddVariable;
				}
			return this;
			}
		#endregion
		#region ToNativeValue

		#region Generic

		/// <summary>
		/// Tries to convert the value to a native value.
		/// </summary>
		/// <param name="value">The value - may be any type. It is up to the derived class to elaborate.</param>
		/// <param name="format">ANSIC print f format string - may be null.</param>
		/// <param name="eddVariable">EDD Variable to use for an entityCalculationCallback</param>
		public virtual IEddVariableValue ToNativeValue(Object value, String format, IEddVariable eddVariable)
			{
			// The input is first converted as displayed text or value. If the variable has a
			// callback and the result is non-null, the native value is mapped from displayed to
			// stored form and converted a second time without a format.
			IEddVariableValue variableValue = ToNativeValue(value, format);

			if (eddVariable != null)
				{
				EddVariableBase internalVariable = (EddVariableBase) eddVariable;
				IEntityCalculationCallback calcCallback = internalVariable.EntityCalculationCallback;
				if ((calcCallback != null) && (variableValue.NativeValue != null))
					{
					var convertedValue = calcCallback.ConvertFromDisplayedValue(eddVariable, variableValue.NativeValue);
					// The second pass goes through the object overload, so a string returned by
					// the callback is parsed again, while other types go to CreateVariableValue.
					variableValue = ToNativeValue(convertedValue, null);
					// Attaching the callback to the new value's converter makes its ToString show
					// the displayed form again, matching what the user entered.
					variableValue.Convert.SetEntityCalculationCallback(eddVariable);
					}
				}
			return variableValue;
			}

		/// <summary>
		/// Tries to convert the value to a native value.
		/// Returns an empty value if not possible to convert.
		/// </summary>
		/// <param name="value">The value - may be any type. It is up to the derived class to elaborate.</param>
		/// <param name="format">ANSIC print f format string - may be null.</param>
		public virtual IEddVariableValue ToNativeValue(object value, String format)
            {
            // Strings, DateTimes and TimeSpans have their own overloads; every other object, null
            // included, goes straight to CreateVariableValue.
            if (value is String)
                {
                return ToNativeValue((String) value, format);
                }
            if (value is DateTime)
                {
                return ToNativeValue((DateTime) value);
                }
            if (value is TimeSpan)
                {
                return ToNativeValue((TimeSpan) value);
                }

            try
                {
                return CreateVariableValue(value);
                }
            catch (Exception ex)
                {
                // The message carries the input's type name, or "Null-Reference" for null, and the
                // original failure is kept as the inner exception.
                throw new GuiInvalidOperationException(String.Format("Failed to parse an EDD Variable value from an object: {0}.", value == null ? "Null-Reference" : value.GetType().ToString()), ex);
                }
            }

        #endregion

        #region Strings (special)

        /// <summary>
        /// Tries to convert the value to a native value.
        /// Returns an empty value if not possible to convert.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <param name="format">ANSIC print f format string - may be null.</param>
        public virtual IEddVariableValue ToNativeValue(String value, String format)
            {
            IEddVariableValue variableValue = EddVariableValue.Empty;

            Object nativeValue = null;
            try
                {
                // Null input is treated as empty text, which the numeric parsers reject and which
                // the octet and ASCII codes store as an empty string.
                if (value == null)
                    {
                    value = String.Empty;
                    }

                switch (Value.VariableTypeCode)
                    {
                    case EddVariableTypeCode.Unknown:
                        {
                        throw new GuiInvalidOperationException("The EDD Variable value type is unknown.");
                        }
                    case EddVariableTypeCode.otFLOAT64:
                        {
                        // Floating input is in display units and is divided by the scaling factor:
                        // "250" with factor 100 becomes 2.5. Displayed NaN and infinity symbols
                        // are accepted.
                        if (Value.VariableType.ScalingFactorEnabled)
                            {
                            nativeValue = Double.Parse(PreParseFloatingPointSymbols(value, NumberFormatInfo.CurrentInfo)) / Value.VariableType.ScalingFactor;
                            }
                        else
                            {
                            nativeValue = Double.Parse(PreParseFloatingPointSymbols(value, NumberFormatInfo.CurrentInfo));
                            }
                        break;
                        }
                    case EddVariableTypeCode.otKFLOAT64:
                        {
                        // KFloat input keeps the number of typed decimals as its precision, so the
                        // value later displays as it was entered.
                        if (Value.VariableType.ScalingFactorEnabled)
                            {
                            nativeValue = GuiKFloat64.Parse(PreParseFloatingPointSymbols(value, NumberFormatInfo.CurrentInfo), Value.VariableType.ScalingFactor);
                            }
                        else
                            {
                            nativeValue = GuiKFloat64.Parse(PreParseFloatingPointSymbols(value, NumberFormatInfo.CurrentInfo));
                            }
                        break;
                        }
                    case EddVariableTypeCode.otFLOAT32:
                        {
                        if (Value.VariableType.ScalingFactorEnabled)
                            {
                            // With scaling, the division is done in double and the result is
                            // narrowed to Single afterwards.
                            nativeValue = Convert.ToSingle(Double.Parse(PreParseFloatingPointSymbols(value, NumberFormatInfo.CurrentInfo)) / Value.VariableType.ScalingFactor);
                            }
                        else
                            {
                            nativeValue = Single.Parse(PreParseFloatingPointSymbols(value, NumberFormatInfo.CurrentInfo));
                            }
                        break;
                        }
                    case EddVariableTypeCode.otKFLOAT32:
                        {
                        if (Value.VariableType.ScalingFactorEnabled)
                            {
                            nativeValue = GuiKFloat32.Parse(PreParseFloatingPointSymbols(value, NumberFormatInfo.CurrentInfo), Value.VariableType.ScalingFactor);
                            }
                        else
                            {
                            nativeValue = GuiKFloat32.Parse(PreParseFloatingPointSymbols(value, NumberFormatInfo.CurrentInfo));
                            }
                        break;
                        }
                    case EddVariableTypeCode.otINTEGER:
                    case EddVariableTypeCode.known_as:
                    case EddVariableTypeCode.ENUMERATED:
                    case EddVariableTypeCode.otINDEX:
                        {
                        // Enumerated and index values are parsed as numbers, not labels. With
                        // scaling, Convert.ToInt64 rounds the quotient to the nearest integer and
                        // sends halves to the even one: "25" with factor 10 gives 2.5 and then 2.
                        if (Value.VariableType.ScalingFactorEnabled)
                            {
                            nativeValue = Convert.ToInt64(Double.Parse(value) / Value.VariableType.ScalingFactor);
                            }
                        else
                            {
                            nativeValue = Int64.Parse(value);
                            }
                        break;
                        }
                    case EddVariableTypeCode.otUNSIGNED:
                    case EddVariableTypeCode.known_as_VAR_SPLICED:
                    case EddVariableTypeCode.BIT_ENUMERATED:
                        {
                        // Unsigned codes, BIT_ENUMERATED included, parse as UInt64, so a minus
                        // sign fails; with scaling, a negative quotient makes Convert.ToUInt64
                        // throw.
                        if (Value.VariableType.ScalingFactorEnabled)
                            {
                            nativeValue = Convert.ToUInt64(Double.Parse(value) / Value.VariableType.ScalingFactor);
                            }
                        else
                            {
                            nativeValue = UInt64.Parse(value);
                            }
                        break;
                        }
                    case EddVariableTypeCode.otDATE:
                        {
                        // Date codes leave parsing to the EDD types themselves; date-and-time
                        // parsing also uses the value's FormatSettings.
                        nativeValue = EddDate.Parse(value);
                        break;
                        }
                    case EddVariableTypeCode.otDATE_AND_TIME:
                        {
                        nativeValue = EddDateTime.Parse(value, _Value.FormatSettings);
                        break;
                        }
                    case EddVariableTypeCode.otDURATION:
                        {
                        nativeValue = EddDuration.Parse(value);
                        break;
                        }
                    case EddVariableTypeCode.otTIME:
                        {
                        nativeValue = EddTime.Parse(value);
                        break;
                        }
                    case EddVariableTypeCode.TimeValue:
                        {
                        // The time value sub type is copied from the current native value, so the
                        // input is parsed in the same form; the caller's format and the
                        // FormatSettings are passed on.
                        EddTimeValue.TimeValueSubType timeValueSubType = EddTimeValue.TimeValueSubType.Undefined;
                        if (this.Value != null)
                            {
                            EddTimeValue timeValue = new EddTimeValue(Value.NativeValue);
                            timeValueSubType = timeValue.SubType;
                            }
                        nativeValue = EddTimeValue.Parse(value, timeValueSubType, format, this._Value.FormatSettings);
                        break;
                        }
                    case EddVariableTypeCode.otIP_V4_ADDRESS:
                        {
                        bool succeeded;
                        // An invalid address becomes a GuiArgumentException, which is then wrapped
                        // like every other failure in this method.
                        nativeValue = GuiIP4Address.TryParse(value, out succeeded);
                        if (!succeeded)
                            {
                            throw new GuiArgumentException(String.Format("The '{0} string isn't a valid IPv4 address.'", value), "value");
                            }
                        break;
                        }
                    case EddVariableTypeCode.otOCTETS:
                    case EddVariableTypeCode.otASCII:
                        {
                        // Octets and ASCII text are stored as typed, with no length or character
                        // check here.
                        nativeValue = value;
                        break;
                        }
                    default:
                        {
                        throw new GuiInvalidOperationException(String.Format("The EDD Variable value type isn't supported: {0}.", Value.VariableTypeCode));
                        }
                    }

                // Every parsed value goes through CreateVariableValue, which adapts it to the
                // current native value's type.
                variableValue = CreateVariableValue(nativeValue);
                }
            catch (Exception ex)
                {
                // All failures, unsupported codes included, are rethrown as one
                // GuiInvalidOperationException with the cause as its inner exception.
                throw new GuiInvalidOperationException("Failed to parse an EDD Variable value from a string.", ex);
                }

            return variableValue;
            }

        /// <summary>
        /// Tries to convert the DateTime into a native value.
        /// </summary>
        /// <param name="value">The DateTime to convert.</param>
        public virtual IEddVariableValue ToNativeValue(DateTime value)
            {
            try
                {
                // The DateTime is passed on unchanged; CreateVariableValue converts it to the
                // current native value's type, and a failed conversion is wrapped here.
                return CreateVariableValue(value);
                }
            catch (Exception ex)
                {
                throw new GuiInvalidOperationException("Failed to parse an EDD Variable value from a DateTime.", ex);
                }
            }

        /// <summary>
        /// Tries to convert the TimeSpan into a native value.
        /// </summary>
        /// <param name="value">The TimeSpan to convert.</param>
        public virtual IEddVariableValue ToNativeValue(TimeSpan value)
            {
            try
                {
                // The TimeSpan is passed on unchanged in the same way, and any failure is wrapped
                // with a TimeSpan-specific message.
                return CreateVariableValue(value);
                }
            catch (Exception ex)
                {
                throw new GuiInvalidOperationException("Failed to parse an EDD Variable value from a TimeSpan.", ex);
                }
            }

        #endregion

        #endregion

        #endregion
        }
    }
