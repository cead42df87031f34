/*
 * Wraps a raw native value together with its variable type and format settings, and builds a
 * converter for it at construction through an overridable factory. A value can be tested against a
 * list of allowed ranges and, optionally, its type's own range. Raw text input for numeric types
 * can be checked against a printf-style float format such as "%8.3f", which also yields a readable
 * pattern like "XXXXXXXX.XXX". Comparison and equality look first at the native values and then at
 * the variable types.
 */
using System;
using System.Text.RegularExpressions;
using System.Text;
using System.Globalization;

namespace ZenbeFen.GenericUI.Data.EddDataTypes
{
    
    public class EddVariableValue : GenericUI.EddDataTypes.IEddVariableValue, IComparable, ICloneable
    {
        private const RegexOptions _RegexOptions = (RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace | RegexOptions.CultureInvariant);
        /// <summary>
        /// The shared empty value holds a null native value with the Unknown type.
        /// </summary>
        public static readonly EddVariableValue Empty = new EddVariableValue(null, EddVariableType.Unknown, ZenbeFen.EddDataTypes.EddVariableValueFormatSettings.Default);
        /// <summary>
        /// IgnorePatternWhitespace makes the spaces in the pattern insignificant. The pattern
        /// accepts an optional '%', then either a width alone ("5f") or an optional width, a '.',
        /// and a precision ("8.3f", ".2f", "0.3f"), ending in 'f' or 'F'. A bare "%f" does not
        /// match.
        /// </summary>
        private static readonly Regex _RegexFloatFormat = new Regex(@"^%?( (?<width>[1-9]\d*)  |  (   (?<width> \d{1} |  [1-9]\d* | .{0} )\.(?<precision> \d{1} |  [1-9]\d* )  ) )f$", _RegexOptions);
        /// <summary>
        /// Both alternatives use the name "width", so they share one group number, looked up once
        /// for all instances.
        /// </summary>
        private static readonly int _RegexFloatFormatWidthGroupIndex = _RegexFloatFormat.GroupNumberFromName("width");
        private static readonly int _RegexFloatFormatPrecisionGroupIndex = _RegexFloatFormat.GroupNumberFromName("precision");
        private readonly object _NativeValue = null;
        private readonly GenericUI.EddDataTypes.IEddVariableType _VariableType = null;
        private readonly GenericUI.EddDataTypes.IEddVariableValueConverter _ValueConverter = null;
        private readonly ZenbeFen.EddDataTypes.EddVariableValueFormatSettings _FormatSettings = null;

        public EddVariableValue(object nativeValue, GenericUI.EddDataTypes.IEddVariableType variableType, ZenbeFen.EddDataTypes.EddVariableValueFormatSettings formatSettings)
        {
            // variableType is required to be non-null; nativeValue and formatSettings may be null.
            CoDIA.Infrastructure.DesignByContract.DbC.RequireParameterNotNull(this, variableType);

            _NativeValue = nativeValue;
            _VariableType = variableType;
            _FormatSettings = formatSettings;
            // The converter is created last so that it sees the stored value, type and settings.
            // Because a virtual factory runs here, an override executes before any derived
            // constructor body and must not rely on fields that body sets.
            _ValueConverter = this.CreateValueConverterInternal();
        }

        public object NativeValue
        {
            get { return this._NativeValue; }
        }

        public GenericUI.EddDataTypes.EddVariableTypeCode VariableTypeCode
        {
            get { return this._VariableType.TypeCode; }
        }

        public ZenbeFen.EddDataTypes.EddVariableValueFormatSettings FormatSettings
        {
            get { return this._FormatSettings; }
        }

        public GenericUI.EddDataTypes.IEddVariableType VariableType
        {
            get { return this._VariableType; }
        }

        public GenericUI.EddDataTypes.IEddVariableValueConverter Convert
        {
            get { return this._ValueConverter; }
        }

        public bool CheckRanges(GenericUI.EddDataTypes.IEddRangeInterval[] ranges)
        {
            return this.CheckRanges(ranges, false);
        }

        /// <summary>
        /// An empty ranges array means no restriction, so the result starts as true. Otherwise the
        /// value must fall in at least one range. The array itself must be non-null, since its
        /// Length is read. When checkTypeRanges is set, a value that passed must also lie within
        /// its type's own range.
        /// </summary>
        public virtual bool CheckRanges(GenericUI.EddDataTypes.IEddRangeInterval[] ranges, bool checkTypeRanges)
        {
            bool result = ranges.Length == 0;

            foreach (GenericUI.EddDataTypes.IEddRangeInterval range in ranges)
            {
                if (range.IsValueInRange(this.NativeValue))
                {
                    result = true;
                    break;
                }
            }

            if (result)
            {
                if (checkTypeRanges)
                {
                    result = this.VariableType.TypeRange.IsValueInRange(this.NativeValue);
                }
            }

            return result;
        }

        /// <summary>
        /// The copy shares the same native value reference, type and settings. The constructor
        /// builds a fresh converter for it.
        /// </summary>
        public virtual GenericUI.EddDataTypes.IEddVariableValue Clone()
        {
            return new EddVariableValue(this.NativeValue, this.VariableType, this.FormatSettings);
        }

        /// <summary>
        /// Returns true without checking when the format or trimmed input is empty, when the input
        /// is not a string, when the type is not numeric, or when the format does not match the
        /// float pattern. In those cases humanReadableFormat stays null.
        /// </summary>
        public bool CheckFormat(string format, object rawUserInput, out string humanReadableFormat)
        {
            humanReadableFormat = null;
            bool result = true;
            string rawUserInputString = rawUserInput is string ? ((string)rawUserInput).Trim() : null;

            if (!string.IsNullOrEmpty(format) && !string.IsNullOrEmpty(rawUserInputString))
            {
                switch (VariableTypeCode)
                {
                    case GenericUI.EddDataTypes.EddVariableTypeCode.Double:
                    case GenericUI.EddDataTypes.EddVariableTypeCode.Integer:
                    case GenericUI.EddDataTypes.EddVariableTypeCode.UnsignedInteger:
                    case GenericUI.EddDataTypes.EddVariableTypeCode.Float:
                    case GenericUI.EddDataTypes.EddVariableTypeCode.KFloat32:
                    case GenericUI.EddDataTypes.EddVariableTypeCode.KFloat64:
                    case GenericUI.EddDataTypes.EddVariableTypeCode.ScaledInteger:
                    case GenericUI.EddDataTypes.EddVariableTypeCode.ScaledUnsignedInteger:
                        {
                            Match formatMatch = _RegexFloatFormat.Match(format);

                            if (formatMatch.Success)
                            {
                                string width = _RegexFloatFormatWidthGroupIndex < formatMatch.Groups.Count ? formatMatch.Groups[_RegexFloatFormatWidthGroupIndex].Value : null;
                                string precision = _RegexFloatFormatPrecisionGroupIndex < formatMatch.Groups.Count ? formatMatch.Groups[_RegexFloatFormatPrecisionGroupIndex].Value : null;
                                // An empty group yields -1, meaning unrestricted. For example,
                                // ".2f" gives width -1 and precision 2, while "5f" gives width 5
                                // and precision -1.
                                int widthValue = string.IsNullOrEmpty(width) ? -1 : System.Convert.ToInt32(width);
                                int precisionValue = string.IsNullOrEmpty(precision) ? -1 : System.Convert.ToInt32(precision);
                                StringBuilder humanReadableFormatBuilder = new StringBuilder();
                                string userInputIntegerPartRegexString = null;
                                string userInputFractionalPartRegexString = null;

                                // A positive width allows 1 to width integer digits and shows one
                                // X per digit. A width of 0 allows only "0". No width allows any
                                // number of digits and adds nothing to the readable pattern.
                                if (widthValue > 0)
                                {
                                    humanReadableFormatBuilder.Append(new string('X', widthValue));
                                    userInputIntegerPartRegexString = string.Format(@"\d{{1,{0}}}", widthValue);
                                }
                                else if (widthValue == 0)
                                {
                                    humanReadableFormatBuilder.Append('0');
                                    userInputIntegerPartRegexString = @"0";
                                }
                                else
                                {
                                    userInputIntegerPartRegexString = @"\d+";
                                }

                                // The separator comes from the current culture, so the same input
                                // can pass or fail depending on the thread's culture. Escaping
                                // keeps it literal even under IgnorePatternWhitespace.
                                string numberDecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                                string escapedNumberDecimalSeparator = Regex.Escape(numberDecimalSeparator);

                                if (precisionValue > 0)
                                {
                                    humanReadableFormatBuilder.Append(numberDecimalSeparator);
                                    humanReadableFormatBuilder.Append(new string('X', precisionValue));
                                    userInputFractionalPartRegexString = string.Format(@"{0}\d{{1,{1}}}", escapedNumberDecimalSeparator, precisionValue);
                                }
                                else if (precisionValue == 0)
                                {
                                    humanReadableFormatBuilder.Append(numberDecimalSeparator);
                                    humanReadableFormatBuilder.Append('0');
                                    userInputFractionalPartRegexString = string.Format(@"{0}0", escapedNumberDecimalSeparator);
                                }
                                else
                                {
                                    userInputFractionalPartRegexString = string.Format(@"{0}\d+", escapedNumberDecimalSeparator);
                                }

                                // With format "%3.2f" and separator ".", the pattern accepts an
                                // optional sign and then either 1 to 3 digits, or 1 to 3 digits
                                // followed by "." and 1 to 2 digits. "12.5" passes and "1234"
                                // fails, and the readable pattern is "XXX.XX".
                                string userInputRegexString = string.Format(@"^  [+-]? (  ( {0} )   |   ( {0} {1} )  )  $", userInputIntegerPartRegexString, userInputFractionalPartRegexString);
                                humanReadableFormat = humanReadableFormatBuilder.ToString();
                                result = Regex.IsMatch(rawUserInputString, userInputRegexString, _RegexOptions);
                            }
                        }
                        break;
                }
            }

            return result;
        }

        #region IComparable Members
        /// <summary>
        /// A null argument sorts this after it, and a non-IEddVariableValue argument throws.
        /// </summary>
        public virtual int CompareTo(object obj)
        {
            int result = 0;

            if (obj == null)
            {
                result = 1;
            }
            else if (!(obj is GenericUI.EddDataTypes.IEddVariableValue))
            {
                throw new ArgumentException("The 'obj' argument must be of type 'IEddVariableValue'.");
            }
            else
            {
                GenericUI.EddDataTypes.IEddVariableValue other = (GenericUI.EddDataTypes.IEddVariableValue)obj;

                // The native IComparable comparison is used only when both values have the same
                // runtime type. Otherwise a non-null value falls back to Equals, giving 0 or 1.
                // For example, a boxed int 5 against a boxed long 5 yields 1. A null value sorts
                // before a non-null one, and two nulls tie.
                if ((this.NativeValue is IComparable) && (other.NativeValue != null)
                    && (this.NativeValue.GetType() == other.NativeValue.GetType()))
                {
                    result = (this.NativeValue as IComparable).CompareTo(other.NativeValue);
                }
                else if (this.NativeValue != null)
                {
                    result = this.NativeValue.Equals(other.NativeValue) ? 0 : 1;
                }
                else if (other.NativeValue != null)
                {
                    result = -1;
                }
                else
                {
                    result = 0;
                }

                // When the values tie, the variable types decide, so equal native values of
                // different types are not equal.
                if (result == 0)
                {
                    result = this.VariableType.CompareTo(other.VariableType);
                }
            }

            return result;
        }
        #endregion

        #region ICloneable Members
        /// <summary>
        /// Forwards to the public Clone so that an override of Clone is also used through
        /// ICloneable.
        /// </summary>
        object ICloneable.Clone()
        {
            return this.Clone();
        }
        #endregion

        #region Object Overrides
        /// <summary>
        /// Returns false for null and for non-IEddVariableValue objects instead of letting
        /// CompareTo throw.
        /// </summary>
        public override bool Equals(object obj)
        {
            return (!(obj is GenericUI.EddDataTypes.IEddVariableValue)) ? false : (this.CompareTo(obj) == 0);
        }

        public override int GetHashCode()
        {
            // A null native value contributes 0 to the XOR with the type's hash.
            return (this.NativeValue == null ? 0 : this.NativeValue.GetHashCode()) ^ this.VariableType.GetHashCode();
        }

        public override string ToString()
        {
            return string.Format("NativeValue = {0}, VariableTypeCode = {1}", this.NativeValue, this.VariableTypeCode);
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Override point for derived values that need another converter. It receives the instance
        /// while the constructor is still running.
        /// </summary>
        protected virtual GenericUI.EddDataTypes.IEddVariableValueConverter CreateValueConverter()
        {
            return new EddVariableValueConverter(this);
        }

        private GenericUI.EddDataTypes.IEddVariableValueConverter CreateValueConverterInternal()
        {
            return this.CreateValueConverter();
        }
        #endregion
    }
}
