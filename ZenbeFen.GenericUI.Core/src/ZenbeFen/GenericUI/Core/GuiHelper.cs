/*
 * Static helpers for WinForms code: text joining, tests and comparisons for boxed numeric values,
 * enum name lookup, a printf-style formatter for one value, UI-thread marshalling with
 * BeginInvoke, walking a control tree, and mapping language ids to cultures. The methods keep no
 * mutable state and most stand alone. CompareNumerics relies on IsNumeric, IsAsciiString uses the
 * shared Iso88591 encoding, and DoControlActionRecursively uses CanAccessControl to decide whether
 * to descend into children. SinglePrintf turns one C conversion specifier into .NET composite
 * formatting, then writes the result back into the rest of the format text.
 */
#region Using Directives
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Windows.Forms;

using CoDIA.Infrastructure.Logging;
#endregion

namespace ZenbeFen.GenericUI.Core
{
    public static class GuiHelper
    {
        #region Constants

        /// <summary>
        /// A composite format string with a single {0} slot, which a caller fills with the name of
        /// the value being checked.
        /// </summary>
        public static readonly string RequireWinFormsControlInheritanceErrorFormat = "The {0} must be a class instance that inherits the System.Windows.Forms.Control class.";

        #endregion Constants

        /// <summary>
        /// Same as the three-argument overload, except that null items are written as the text
        /// "null".
        /// </summary>
        public static string JoinString(string separator, params object[] args)
        {
            return JoinString(separator, "null", args);
        }

        /// <summary>
        /// Each item is written as "{0}" plus the separator, and the trailing separator is then cut
        /// off. For example, separator ", " with items 1, null, "a" builds "1, null, a, " and trims
        /// it to "1, null, a". A null args array throws ArgumentNullException, and an empty one
        /// returns an empty string.
        /// </summary>
        public static string JoinString(string separator, string nullValueString, params object[] args)
        {
            if (args == null)
            {
                throw new ArgumentNullException("args");
            }

            if (args.Length > 0)
            {
                if (separator == null)
                {
                    // A null separator joins the items with nothing between them. Because the
                    // separator is then empty, the trim step further down is skipped.
                    separator = string.Empty;
                }

                if (nullValueString == null)
                {
                    nullValueString = string.Empty;
                }

                var stringBuilder = new System.Text.StringBuilder();
                // The separator becomes part of a composite format string, so AppendFormat applies
                // .NET format parsing to it.
                var formatString = "{0}" + separator;

                foreach (object currentArg in args)
                {
                    // A null item is replaced by nullValueString. If that was given as null it is
                    // already empty here, so the null item adds only a separator.
                    stringBuilder.AppendFormat(formatString, (currentArg != null ? currentArg : nullValueString));
                }

                if (separator.Length > 0)
                {
                    // After the loop the builder always ends with exactly one separator, so
                    // removing separator.Length characters from the end leaves only the separators
                    // between items.
                    stringBuilder.Remove(stringBuilder.Length - separator.Length, separator.Length);
                }

                return stringBuilder.ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns true only for a boxed int, float, double, byte, sbyte, uint, short, ushort,
        /// long, ulong or decimal. The check matches exact types, so char, bool, strings holding
        /// digits and null all give false.
        /// </summary>
        public static bool IsNumeric(object value)
        {
            bool isNumeric = false;

            if (value != null)
            {
                if (value is int)
                {
                    isNumeric = true;
                }
                else if (value is float)
                {
                    isNumeric = true;
                }
                else if (value is double)
                {
                    isNumeric = true;
                }
                else if (value is byte)
                {
                    isNumeric = true;
                }
                else if (value is sbyte)
                {
                    isNumeric = true;
                }
                else if (value is uint)
                {
                    isNumeric = true;
                }
                else if (value is short)
                {
                    isNumeric = true;
                }
                else if (value is ushort)
                {
                    isNumeric = true;
                }
                else if (value is long)
                {
                    isNumeric = true;
                }
                else if (value is ulong)
                {
                    isNumeric = true;
                }
                else if (value is decimal)
                {
                    isNumeric = true;
                }
            }

            return isNumeric;
        }

        /// <summary>
        /// Checks if the specified value represents an integer: int, byte, sbyte, uint, short, ushort, long or ulong
        /// </summary>
        public static bool IsInteger(object value)
        {
            // Unlike IsNumeric, this excludes float, double and decimal even when they hold a
            // whole number. Null gives false.
            bool isInteger = false;

            if (value != null)
            {
                if (value is int)
                {
                    isInteger = true;
                }
                else if (value is byte)
                {
                    isInteger = true;
                }
                else if (value is sbyte)
                {
                    isInteger = true;
                }
                else if (value is uint)
                {
                    isInteger = true;
                }
                else if (value is short)
                {
                    isInteger = true;
                }
                else if (value is ushort)
                {
                    isInteger = true;
                }
                else if (value is long)
                {
                    isInteger = true;
                }
                else if (value is ulong)
                {
                    isInteger = true;
                }
            }

            return isInteger;
        }

        /// <summary>
        /// Checks if the specified value represents an unsigned integer: byte, uint, ushort or ulong
        /// </summary>
        public static bool IsUnsignedInteger(object value)
        {
            // sbyte is signed, so it is excluded even though it is a single byte. Null gives
            // false.
            bool isUnsignedInteger = false;

            if (value != null)
            {
                if (value is byte)
                {
                    isUnsignedInteger = true;
                }
                else if (value is uint)
                {
                    isUnsignedInteger = true;
                }
                else if (value is ushort)
                {
                    isUnsignedInteger = true;
                }
                else if (value is ulong)
                {
                    isUnsignedInteger = true;
                }
            }

            return isUnsignedInteger;
        }

        /// <summary>
        /// Any non-string, including null, gives false. A string gives true when it comes back
        /// unchanged after a round trip through the ISO-8859-1 encoding. Characters that encoding
        /// cannot represent are replaced on the way out, so the decoded text differs and the method
        /// returns false.
        /// </summary>
        public static bool IsAsciiString(object value)
        {
            bool isAsciiString = false;

            if (value is string)
            {
                string valueString = (string)value;
                value = valueString.Length;

                // Convert the string into ISO-8859-1 bytes:
                byte[] encodedBytes = Iso88591.GetBytes(valueString);

                // Convert the encoded bytes back to string:
                string decodedString = Iso88591.GetString(encodedBytes);

                // Ordinal equality, so a single substituted character makes the whole string fail.
                return string.Equals(valueString, decodedString);
            }

            return isAsciiString;
        }

        /// <summary>
        /// Compares the float, double, decimal, byte, sbyte, uint, short, ushort, long or ulong numbers.
        /// </summary>
        public static int CompareNumerics(object num1, object num2)
        {
            // Two nulls compare equal (0). Null sorts before any numeric value, and a non-numeric
            // partner of a null throws ArgumentException. Two non-null values of different numeric
            // types are widened to a common type. Values of the same type use that type's own
            // CompareTo.
            int result = 0;

            if (num1 != null || num2 != null)
            {
                if (num1 != null && num2 != null)
                {
                    // Both 'num1' and 'num2' != null
                    if (num1.GetType() != num2.GetType() && IsNumeric(num1) && IsNumeric(num2))
                    {
                        // If either side is float or double, both are compared as double.
                        // Otherwise both are compared as decimal. For example, CompareNumerics(3,
                        // 2.5f) compares 3.0 with 2.5 and returns 1, and CompareNumerics(5, 5L)
                        // compares decimal 5 with 5 and returns 0.
                        result = (num1 is float || num1 is double || num2 is float || num2 is double)
                            ? Convert.ToDouble(num1).CompareTo(Convert.ToDouble(num2))
                            : Convert.ToDecimal(num1).CompareTo(Convert.ToDecimal(num2));
                    }
                    else if (num1 is int)
                    {
                        // This branch is reached when the types match or when one side is not
                        // numeric. The typed CompareTo(object) throws ArgumentException when num2
                        // is a different type, for example an int compared with a string.
                        result = ((int)num1).CompareTo(num2);
                    }
                    else if (num1 is float)
                    {
                        result = ((float)num1).CompareTo(num2);
                    }
                    else if (num1 is double)
                    {
                        result = ((double)num1).CompareTo(num2);
                    }
                    else if (num1 is byte)
                    {
                        result = ((byte)num1).CompareTo(num2);
                    }
                    else if (num1 is sbyte)
                    {
                        result = ((sbyte)num1).CompareTo(num2);
                    }
                    else if (num1 is uint)
                    {
                        result = ((uint)num1).CompareTo(num2);
                    }
                    else if (num1 is short)
                    {
                        result = ((short)num1).CompareTo(num2);
                    }
                    else if (num1 is ushort)
                    {
                        result = ((ushort)num1).CompareTo(num2);
                    }
                    else if (num1 is long)
                    {
                        result = ((long)num1).CompareTo(num2);
                    }
                    else if (num1 is ulong)
                    {
                        result = ((ulong)num1).CompareTo(num2);
                    }
                    else if (num1 is decimal)
                    {
                        result = ((decimal)num1).CompareTo(num2);
                    }
                    else

                        throw new ArgumentException("The 'num1' argument must be of numeric type.");
                }
                else if (num1 == null)
                {
                    // 'num1' is null
                    if (!IsNumeric(num2))
                    {
                        throw new ArgumentException("The 'num2' argument must be of numeric type.");
                    }

                    // -1 means the null num1 sorts first. The numeric check above ensures the
                    // other side is a real number.
                    result = -1;
                }
                else
                {
                    // 'num2' is null
                    if (!IsNumeric(num1))
                    {
                        throw new ArgumentException("The 'num1' argument must be of numeric type.");
                    }

                    result = 1;
                }
            }

            return result;
        }

        /// <summary>
        /// Compares objects.
        /// </summary>
        public static int CompareObjects(object obj1, object obj2)
        {
            // Two nulls give 0. Two IComparable values defer to obj1's CompareTo. Two lists are
            // ordered by length and then item by item. Any other pair of distinct references gives
            // -1 when obj1 is null and 1 otherwise, so two unrelated non-null objects compare as 1
            // in either order.
            int result = 0;

            if (obj1 != null || obj2 != null)
            {
                if (obj1 is IComparable && obj2 is IComparable)
                {
                    // Null is not IComparable, so this branch always has two non-null values.
                    // CompareTo may throw when the runtime types differ, for example an int
                    // compared with a string.
                    result = ((IComparable)obj1).CompareTo(obj2);
                }
                else if (obj1 is IList && obj2 is IList)
                {
                    // These are two List objects. Comapre them item-to-item.
                    var list1 = (IList)obj1;
                    var list2 = (IList)obj2;

                    if (list1.Count != list2.Count)
                    {
                        // A shorter list sorts first no matter what it contains. For example, [9]
                        // comes before [1, 2].
                        result = list1.Count < list2.Count ? -1 : 1;
                    }
                    else
                    {
                        for (int i = 0; i < list1.Count; i++)
                        {
                            // Items are compared recursively, so nested lists and null items
                            // follow the same rules. For example, [1, 2] against [1, 3] gives 0 at
                            // the first item and -1 at the second, and returns -1.
                            result = CompareObjects(list1[i], list2[i]);
                            if (result != 0)
                            {
                                break;
                            }
                        }
                    }
                }
                else if (!object.ReferenceEquals(obj1, obj2))
                {
                    // Reached when only one side is null, or when neither is comparable nor a
                    // list. The same reference compares as 0.
                    result = (obj1 == null ? -1 : 1);
                }
            }

            return result;
        }

        /// <summary>
        /// When <see paramref="ignoreCase"></see> equals to <see langword="true"></see> then string comparison between <see paramref="enumValue"></see> and the <see paramref="enumType"></see> enumeration instance names or values ignores case considerations.
        /// If <see paramref="enumValue"></see> is <see langword="null"></see> or an empty string then the result of this method is <see langword="false"></see>.
        /// </summary>
        /// <param name="enumType">Type of the Enum for checking an <see paramref="enumValue"></see> for presence in its instances.</param>
        /// <param name="enumValue">This parameter is checked out for presence as an enumeration instance name or value of the <see paramref="enumType"></see> Enum.</param>
        /// <param name="ignoreCase">Indicates, whether the string comparison between <see paramref="enumValue"></see> and the <see paramref="enumType"></see> enumeration instance names or values is performed with ignoring case considerations (<see langword="true"></see>) or without ignoring case considerations (<see langword="false"></see>).</param>
        /// <returns><see langword="True"></see> - <see paramref="enumValue"></see> was found in the Enum type. <see langword="False"></see> = <see paramref="enumValue"></see> was not found in the Enum type.</returns>
        /// <exception cref="GuiArgumentNullException">The <see paramref="enumType"></see> was not specified.</exception>
        /// <exception cref="GuiArgumentException">
        /// <para>The <see paramref="enumType"></see> was not specified correctly.</para>
        /// <para>The <see paramref="enumType"></see> is not a Type object, that represents an Enum type.</para>
        /// </exception>
        public static bool IsDefinedEnumValue(Type enumType, string enumValue, bool ignoreCase)
        {
            // The type checks run before the empty-value check, so an invalid enumType throws even
            // when enumValue is null or empty.
            if (enumType == null)
            {
                throw new GuiArgumentNullException("enumType");
            }

            if (!enumType.IsEnum)
            {
                throw new GuiArgumentException("Specified value doesn't represents an Enum type.", "enumType");
            }

            if (!string.IsNullOrEmpty(enumValue))
            {
                // Names are matched first using invariant-culture comparison, with case folding
                // only when ignoreCase is set.
                string[] enumNames = Enum.GetNames(enumType);
                foreach (string enumName in enumNames)
                {
                    if (string.Compare(enumValue, enumName, ignoreCase, CultureInfo.InvariantCulture) == 0)
                    {
                        return true;
                    }
                }

                // The second pass compares enumValue with the ToString() text of each boxed member
                // returned by Enum.GetValues.
                Array enumValues = Enum.GetValues(enumType);
                foreach (object value in enumValues)
                {
                    if (string.Compare(enumValue, value.ToString(), ignoreCase, CultureInfo.InvariantCulture) == 0)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Provides the <see langword="true"></see> value, when the specified <see paramref="instance"></see> is an instance of any type from the <see paramref="types"></see> array.
        /// </summary>
        /// <returns><see langword="True"></see> - the specified <see paramref="instance"></see> is an instance of any type from the <see paramref="types"></see> array.</returns>
        /// <exception cref="GuiArgumentNullException">The <see paramref="types"></see> is <see langword="null"></see>.</exception>
        public static bool IsInstanceOfType(Type[] types, object instance)
        {
            if (types == null)
            {
                throw new GuiArgumentNullException("types");
            }

            // A null instance gives false without looking at types, and so does an empty types
            // array. Otherwise the first type whose IsInstanceOfType accepts the object returns
            // true, so base classes and interfaces match too.
            if (instance != null)
            {
                foreach (Type type in types)
                {
                    if (type.IsInstanceOfType(instance))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Formats an <see paramref="value">object</see> by using the specified <see paramref="ansicFormat">ANSI C UNIX formatter</see>.
        /// </summary>
        /// <remarks>Implemented according to the specification http://cppreference.com/wiki/c/io/fprintf.</remarks>
        public static string SinglePrintf(string ansicFormat, object value)
        {
            // A null value gives an empty string. An empty format gives value.ToString().
            // Otherwise only the first conversion specifier in the format is interpreted, and the
            // formatted value replaces it in the format text.
            string result = string.Empty;

            if (value != null)
            {
                if (string.IsNullOrEmpty(ansicFormat))
                {
                    result = value.ToString();
                }
                else
                {
                    // Values that are not IConvertible report TypeCode.Object. Those, along with
                    // Boolean, DateTime and DBNull, are rejected with GuiInvalidOperationException
                    // before any format parsing.
                    TypeCode typeCode = Convert.GetTypeCode(value);
                    switch (typeCode)
                    {
                        case TypeCode.Char:
                        case TypeCode.SByte:
                        case TypeCode.Byte:
                        case TypeCode.Int16:
                        case TypeCode.UInt16:
                        case TypeCode.Int32:
                        case TypeCode.UInt32:
                        case TypeCode.Int64:
                        case TypeCode.UInt64:
                        case TypeCode.Single:
                        case TypeCode.Double:
                        case TypeCode.Decimal:
                        case TypeCode.String:
                            break;
                        default:
                            throw new GuiInvalidOperationException(string.Format("The type of the 'value' argument is not supported: {0}.", value.GetType()));
                    }

                    // "%%" is collapsed to "%" before the specifier is searched for. Braces are
                    // doubled at this point as well.
                    ansicFormat = ansicFormat.Replace("%%", "%");
                    ansicFormat = ansicFormat.Replace("{", "{{");
                    ansicFormat = ansicFormat.Replace("}", "}}");

                    // Capture groups: 1 holds the flags, 2 the width digits, 3 the precision
                    // digits after a '.', 4 an h/l length modifier (parsed but never used) and 5
                    // the conversion letter. The letters n and p match here but have no case
                    // below.
                    string pattern = @"%{1}([-+0 #]*)(\d*)(?:\.(\d*))?([hl])?([cCdiouxXeEfgGnps]{1})";
                    string resultValue = string.Empty;
                    Match match = Regex.Match(ansicFormat, pattern, RegexOptions.Singleline);
                    // The pattern has five capture groups plus group 0, so a successful match
                    // always reports six. When nothing matches, resultValue stays empty and the
                    // method returns just value.ToString(), without the surrounding format text.
                    if (match.Success && match.Groups.Count == 6)
                    {
                        string flags = match.Groups[1].Success ? match.Groups[1].Value : string.Empty;
                        bool withMinus = flags.IndexOf("-") != -1;
                        bool withPlus = flags.IndexOf('+') != -1;
                        bool withSpace = flags.IndexOf(' ') != -1;
                        bool withZero = flags.IndexOf('0') != -1;
                        bool withSharp = flags.IndexOf('#') != -1;
                        string widthText = match.Groups[2].Success ? match.Groups[2].Value : string.Empty;
                        // The width digits go through int.Parse outside the try block below, so a
                        // width too large for int throws OverflowException directly.
                        int width = widthText.Length > 0 ? int.Parse(widthText) : 0;
                        bool withPrecision = match.Groups[3].Success;
                        string precisionText = withPrecision ? match.Groups[3].Value : string.Empty;
                        int precision = precisionText.Length > 0 ? int.Parse(precisionText) : 0;
                        // A bare "." gives precision 0, and precisionText becomes "0" rather than empty, so
                        // "%.d" still means zero precision.
                        precisionText = withPrecision ? precision.ToString() : string.Empty;
                        string format = match.Groups[5].Success ? match.Groups[5].Value : string.Empty;

                        if (withPlus)
                        {
                            if (withSpace)
                            {
                                // If the space < > and + flags both appear, the space flag is ignored.
                                withSpace = false;
                            }
                        }

                        // The sign prefix is used only by the d/i branch. The x/X branch clears
                        // it, and the floating-point branch applies the + and space flags itself.
                        string extraFlag = string.Empty;
                        if (withPlus)
                        {
                            extraFlag = "+";
                        }
                        else if (withSpace)
                        {
                            extraFlag = " ";
                        }

                        // The '-' flag turns off zero padding, with one exception: octal output
                        // that also has an explicit precision keeps it.
                        if (withMinus)
                        {
                            if (withZero)
                            {
                                // If the 0 and - flags both appear, the 0 flag is ignored.
                                withZero = withPrecision && format == "o";
                            }
                        }

                        string alignmentFormat = "{0}";

                        // A width above 1 becomes a .NET alignment component. For example, width 5
                        // gives "{0,5}" (right aligned) and with '-' gives "{0,-5}" (left aligned,
                        // padded with spaces on the right).
                        if (width > 1)
                        {
                            alignmentFormat = string.Format(",{0}{1}", withMinus ? "-" : "", width);
                            alignmentFormat = string.Format("{{0{0}}}", alignmentFormat);
                        }

                        // Any exception from a conversion, parse or cast in the branches below is
                        // rethrown as GuiInvalidOperationException, which names the value and the
                        // format.
                        try
                        {
                            switch (format)
                            {
                                case "c":
                                case "C":
                                    {
                                        // Numeric inputs are narrowed to byte, so only the low 8
                                        // bits survive in an unchecked context. For example, int
                                        // 321 becomes 65, which prints as 'A'. Casts from decimal
                                        // to byte are always checked, so a decimal outside 0–255
                                        // throws.
                                        switch (typeCode)
                                        {
                                            case TypeCode.Char:
                                                break;
                                            case TypeCode.Byte:
                                                break;
                                            case TypeCode.SByte:
                                                value = (byte)(sbyte)value;
                                                break;
                                            case TypeCode.Int16:
                                                value = (byte)(short)value;
                                                break;
                                            case TypeCode.UInt16:
                                                value = (byte)(ushort)value;
                                                break;
                                            case TypeCode.Int32:
                                                value = (byte)(int)value;
                                                break;
                                            case TypeCode.UInt32:
                                                value = (byte)(uint)value;
                                                break;
                                            case TypeCode.Int64:
                                                value = (byte)(long)value;
                                                break;
                                            case TypeCode.UInt64:
                                                value = (byte)(ulong)value;
                                                break;
                                            case TypeCode.Decimal:
                                                value = (byte)(decimal)value;
                                                break;
                                            case TypeCode.Double:
                                                value = (byte)(double)value;
                                                break;
                                            case TypeCode.Single:
                                                value = (byte)(float)value;
                                                break;
                                            case TypeCode.String:
                                                if (typeCode == TypeCode.String)
                                                {
                                                    // A string longer than one character contributes
                                                    // only its first character. A one-character string
                                                    // is left as is for Convert.ToChar. An empty string
                                                    // makes Convert.ToChar throw FormatException.
                                                    if (value.ToString().Length > 1)
                                                    {
                                                        value = value.ToString()[0];
                                                    }
                                                }
                                                break;
                                        }

                                        resultValue = Convert.ToChar(value).ToString();
                                        if (withZero && width > resultValue.Length)
                                        {
                                            // A format like "{0:d2}" applied to 0 yields "00",
                                            // which is used as left padding. For example, "%03c"
                                            // with 'A' gives "00A".
                                            string paddingFormat = string.Format("{{0:d{0}}}", (width - resultValue.Length));
                                            resultValue = string.Format("{0}{1}", string.Format(paddingFormat, 0), resultValue);
                                        }

                                        resultValue = string.Format(alignmentFormat, resultValue);
                                    } break;

                                case "d":
                                case "i":
                                    {
                                        // Floating, decimal, char and string inputs become Int64
                                        // through Convert, which rounds floating values to the
                                        // nearest integer (ties go to even, so 2.5 gives 2) and
                                        // parses strings as integer text. Other integer types are
                                        // formatted unchanged.
                                        switch (typeCode)
                                        {
                                            case TypeCode.Char:
                                                value = Convert.ToInt64(value);
                                                break;
                                            case TypeCode.Decimal:
                                                value = Convert.ToInt64(value);
                                                break;
                                            case TypeCode.Double:
                                                value = Convert.ToInt64(value);
                                                break;
                                            case TypeCode.String:
                                                value = Convert.ToInt64(value);
                                                break;
                                            case TypeCode.Single:
                                                value = Convert.ToInt64(value);
                                                break;
                                        }

                                        // The precision becomes the minimum digit count of the
                                        // .NET "d" format. For example, "%.3d" with 7 gives "007".
                                        // Without a precision the format is "{0:d}".
                                        resultValue = string.Format("{{0:d{0}}}", precisionText);
                                        resultValue = string.Format(resultValue, value);

                                        // A negative number already carries its sign, so the + or
                                        // space prefix is dropped.
                                        if (resultValue.StartsWith("-"))
                                        {
                                            extraFlag = string.Empty;
                                        }

                                        if (withZero)
                                        {
                                            // The target length is the precision if one was given,
                                            // otherwise the width, and the sign prefix is counted
                                            // in it. For example, "%+05d" with 42 has "42" plus a
                                            // one-character prefix, so two zeros are added and the
                                            // result is "+0042".
                                            if ((withPrecision ? precision : width) > resultValue.Length + extraFlag.Length)
                                            {
                                                string paddingFormat = string.Format("{{0:d{0}}}", ((withPrecision ? precision : width) - (resultValue.Length + extraFlag.Length)));
                                                resultValue = string.Format("{0}{1}", string.Format(paddingFormat, 0), resultValue);
                                                // The zeros were put in front of any minus sign, so
                                                // the sign is moved to the front. For example,
                                                // "%05d" with -42 goes from "00-42" to "-0042".
                                                int minusSignIndex = resultValue.IndexOf('-');
                                                if (minusSignIndex > 0)
                                                {
                                                    resultValue = resultValue.Remove(minusSignIndex, 1).Insert(0, "-");
                                                }
                                            }
                                        }

                                        resultValue = string.Format(alignmentFormat, extraFlag + resultValue);
                                    } break;

                                case "o":
                                    {
                                        // Convert.ToString with base 8 accepts only byte, short,
                                        // int and long, so each input is cast to the signed type
                                        // of its width. Negative and large unsigned values
                                        // therefore print their two's-complement bits. For
                                        // example, uint 4294967295 becomes int -1 and prints
                                        // "37777777777". Floating and decimal values are truncated
                                        // to long. Strings go through double.Parse first.
                                        switch (typeCode)
                                        {
                                            case TypeCode.Byte:
                                                resultValue = Convert.ToString((byte)value, 8);
                                                break;
                                            case TypeCode.Char:
                                                resultValue = Convert.ToString((byte)(char)value, 8);
                                                break;
                                            case TypeCode.SByte:
                                                resultValue = Convert.ToString((byte)(sbyte)value, 8);
                                                break;
                                            case TypeCode.Int16:
                                                resultValue = Convert.ToString((short)value, 8);
                                                break;
                                            case TypeCode.UInt16:
                                                resultValue = Convert.ToString((short)(ushort)value, 8);
                                                break;
                                            case TypeCode.Int32:
                                                resultValue = Convert.ToString((int)value, 8);
                                                break;
                                            case TypeCode.UInt32:
                                                resultValue = Convert.ToString((int)(uint)value, 8);
                                                break;
                                            case TypeCode.Int64:
                                                resultValue = Convert.ToString((long)value, 8);
                                                break;
                                            case TypeCode.Decimal:
                                                resultValue = Convert.ToString((long)(decimal)value, 8);
                                                break;
                                            case TypeCode.Double:
                                                resultValue = Convert.ToString((long)(double)value, 8);
                                                break;
                                            case TypeCode.Single:
                                                resultValue = Convert.ToString((long)(float)value, 8);
                                                break;
                                            case TypeCode.String:
                                                resultValue = Convert.ToString((long)double.Parse((string)value), 8);
                                                break;
                                            case TypeCode.UInt64:
                                                resultValue = Convert.ToString((long)(ulong)value, 8);
                                                break;
                                        }

                                        if (withSharp)
                                        {
                                            // '#' pads with zeros to the precision when the
                                            // precision is longer than the digits or the value is
                                            // zero. Otherwise it adds exactly one leading zero.
                                            // For example, "%#o" with 8 turns "10" into "010".
                                            int cLen = (withPrecision && (precision > resultValue.Length || value.Equals(Convert.ChangeType(0, value.GetType()))) ? precision : resultValue.Length + 1);
                                            resultValue = resultValue.PadLeft(cLen, '0');
                                        }

                                        // Zero padding uses the precision when one was given,
                                        // otherwise the width. For example, "%05o" with 8 gives
                                        // "00010".
                                        if (withZero)
                                        {
                                            if ((withPrecision ? precision : width) > resultValue.Length)
                                            {
                                                string paddingFormat = string.Format("{{0:d{0}}}", ((withPrecision ? precision : width) - resultValue.Length));
                                                resultValue = string.Format("{0}{1}", string.Format(paddingFormat, 0), resultValue);
                                            }
                                        }

                                        resultValue = string.Format(alignmentFormat, resultValue);

                                    } break;

                                case "u":
                                    {
                                        // Signed inputs are reinterpreted as the unsigned type of
                                        // the same width. For example, int -1 becomes 4294967295
                                        // and sbyte -1 becomes 255. A char above 255 makes
                                        // Convert.ToByte throw, and a negative decimal throws when
                                        // cast to ulong.
                                        switch (typeCode)
                                        {
                                            case TypeCode.Char:
                                                value = Convert.ToByte(value);
                                                break;
                                            case TypeCode.SByte:
                                                value = (byte)(sbyte)value;
                                                break;
                                            case TypeCode.Int16:
                                                value = (ushort)(short)value;
                                                break;
                                            case TypeCode.Int32:
                                                value = (uint)(int)value;
                                                break;
                                            case TypeCode.Int64:
                                                value = (ulong)(long)value;
                                                break;
                                            case TypeCode.Decimal:
                                                value = (ulong)(decimal)value;
                                                break;
                                            case TypeCode.Double:
                                                value = (ulong)(double)value;
                                                break;
                                            case TypeCode.Single:
                                                value = (ulong)(float)value;
                                                break;
                                            case TypeCode.String:
                                                value = (ulong)double.Parse((string)value);
                                                break;
                                        }
                                        // This is the same "d" format with a minimum digit count
                                        // as in the d/i branch, but no sign prefix is ever added
                                        // here.
                                        resultValue = string.Format("{{0:d{0}}}", precisionText);
                                        resultValue = string.Format(resultValue, value);
                                        if (withZero)
                                        {
                                            if ((withPrecision ? precision : width) > resultValue.Length)
                                            {
                                                string paddingFormat = string.Format("{{0:d{0}}}", ((withPrecision ? precision : width) - resultValue.Length));
                                                resultValue = string.Format("{0}{1}", string.Format(paddingFormat, 0), resultValue);
                                            }
                                        }

                                        resultValue = string.Format(alignmentFormat, resultValue);
                                    } break;

                                case "x":
                                case "X":
                                    {
                                        // The conversions match the "u" branch, so negative inputs
                                        // print as their unsigned bit pattern in hex.
                                        switch (typeCode)
                                        {
                                            case TypeCode.Char:
                                                value = Convert.ToByte(value);
                                                break;
                                            case TypeCode.SByte:
                                                value = (byte)(sbyte)value;
                                                break;
                                            case TypeCode.Int16:
                                                value = (ushort)(short)value;
                                                break;
                                            case TypeCode.Int32:
                                                value = (uint)(int)value;
                                                break;
                                            case TypeCode.Int64:
                                                value = (ulong)(long)value;
                                                break;
                                            case TypeCode.Decimal:
                                                value = (ulong)(decimal)value;
                                                break;
                                            case TypeCode.Double:
                                                value = (ulong)(double)value;
                                                break;
                                            case TypeCode.Single:
                                                value = (ulong)(float)value;
                                                break;
                                            case TypeCode.String:
                                                value = (ulong)double.Parse((string)value);
                                                break;
                                        }
                                        // The conversion letter is passed straight to .NET, so 'x'
                                        // gives lowercase digits and 'X' uppercase. The precision
                                        // sets the minimum digit count. For example, "%.4X" with
                                        // 255 gives "00FF".
                                        resultValue = string.Format("{{0:{0}{1}}}", format, precisionText);
                                        resultValue = string.Format(resultValue, value);
                                        extraFlag = string.Empty;
                                        if (withSharp)
                                        {
                                            // The '#' prefix "0x" or "0X" follows the case of the
                                            // conversion letter and is left off when the value is
                                            // zero.
                                            if (!value.Equals(Convert.ChangeType(0, value.GetType())))
                                            {
                                                extraFlag = string.Format("0{0}", format);
                                            }
                                        }

                                        bool isZeroPadded = false;
                                        if (withZero)
                                        {
                                            // Without a precision, the prefix counts toward the
                                            // width, and the zeros go between the prefix and the
                                            // digits. For example, "%#08x" with 255 pads 6 - 2 = 4
                                            // zeros and gives "0x0000ff", exactly 8 characters.
                                            if ((withPrecision ? precision : (width - extraFlag.Length)) > resultValue.Length)
                                            {
                                                string paddingFormat = string.Format("{{0:d{0}}}", ((withPrecision ? precision : (width - extraFlag.Length)) - resultValue.Length));
                                                resultValue = string.Format("{0}{1}{2}", extraFlag, string.Format(paddingFormat, 0), resultValue);
                                                isZeroPadded = true;
                                            }
                                        }

                                        if (!isZeroPadded)
                                        {
                                            resultValue = extraFlag + resultValue;
                                        }

                                        resultValue = string.Format(alignmentFormat, resultValue);
                                    } break;

                                case "e":
                                case "E":
                                case "f":
                                case "g":
                                case "G":
                                    {
                                        // Char and string inputs are parsed with double.Parse in
                                        // the current culture, so a char must be a digit and a
                                        // string must be numeric text.
                                        if (typeCode == TypeCode.Char || typeCode == TypeCode.String)
                                        {
                                            value = double.Parse(value.ToString());
                                        }

                                        // Six digits is the default precision when none was given.
                                        if (!withPrecision)
                                        {
                                            precisionText = "6";
                                        }

                                        // The conversion letter is passed as a .NET standard
                                        // format. .NET's "e" writes at least three exponent
                                        // digits, so "%e" with 1234.56 gives "1.234560e+003".
                                        // Current-culture number formatting applies throughout.
                                        resultValue = string.Format("{{0:{0}{1}}}", format, precisionText);
                                        resultValue = string.Format(resultValue, value);
                                        // A non-negative result gets the + prefix, or failing that
                                        // the space prefix. The + flag has already cleared the
                                        // space flag earlier.
                                        if (!resultValue.StartsWith("-"))
                                        {
                                            if (withPlus)
                                            {
                                                resultValue = "+" + resultValue;
                                            }
                                            else if (withSpace)
                                            {
                                                resultValue = " " + resultValue;
                                            }
                                        }

                                        string decimalSeparator = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
                                        if (withSharp)
                                        {
                                            // '#' adds ".0" only when the text has neither the
                                            // culture's decimal separator nor an exponent. For
                                            // example, "%#.0f" with 3 gives "3.0".
                                            if (resultValue.IndexOf(decimalSeparator) == -1)
                                            {
                                                if (resultValue.ToUpper().IndexOf("E") == -1)
                                                {
                                                    resultValue = resultValue + ".0";
                                                }
                                            }
                                        }

                                        // This padding uses only the width, even when a precision
                                        // is set, because the precision has already shaped the
                                        // digits.
                                        if (withZero)
                                        {
                                            if (width > resultValue.Length)
                                            {
                                                string paddingFormat = string.Format("{{0:d{0}}}", (width - resultValue.Length));
                                                resultValue = string.Format("{0}{1}", string.Format(paddingFormat, 0), resultValue);
                                                // The zeros were put in front of the sign, so a
                                                // leading '-', '+' or ' ' is moved to the front. A
                                                // sign directly after E belongs to the exponent and
                                                // stays in place. For example, "%08.2f" with -1.5
                                                // goes from "000-1.50" to "-0001.50".
                                                int minusSignIndex = resultValue.IndexOf('-');
                                                if (minusSignIndex > 0 && resultValue.ToUpper()[minusSignIndex - 1] != 'E')
                                                {
                                                    resultValue = resultValue.Remove(minusSignIndex, 1).Insert(0, "-");
                                                }
                                                else if (withPlus)
                                                {
                                                    minusSignIndex = resultValue.IndexOf('+');
                                                    if (minusSignIndex > 0)
                                                    {
                                                        if (resultValue.ToUpper()[minusSignIndex - 1] != 'E')
                                                        {
                                                            resultValue = resultValue.Remove(minusSignIndex, 1).Insert(0, "+");
                                                        }
                                                    }
                                                }
                                                else if (withSpace)
                                                {
                                                    minusSignIndex = resultValue.IndexOf(' ');
                                                    if (minusSignIndex > 0)
                                                    {
                                                        resultValue = resultValue.Remove(minusSignIndex, 1).Insert(0, " ");
                                                    }
                                                }
                                            }
                                        }

                                        resultValue = string.Format(alignmentFormat, resultValue);
                                    } break;


                                case "s":
                                    {
                                        resultValue = value.ToString();
                                        // A precision cuts the text to at most that many
                                        // characters. For example, "%.3s" with "abcdef" gives
                                        // "abc".
                                        if (withPrecision)
                                        {
                                            if (resultValue.Length > precision)
                                            {
                                                resultValue = resultValue.Substring(0, precision);
                                            }
                                        }

                                        // Unlike C, the '0' flag also left-pads strings with zeros
                                        // up to the width.
                                        if (withZero)
                                        {
                                            if (width > resultValue.Length)
                                            {
                                                string paddingFormat = string.Format("{{0:d{0}}}", (width - resultValue.Length));
                                                resultValue = string.Format("{0}{1}", string.Format(paddingFormat, 0), resultValue);
                                            }
                                        }

                                        resultValue = string.Format(alignmentFormat, resultValue);
                                    } break;
                            }
                        }
                        catch (Exception ex)
                        {
                            throw new GuiInvalidOperationException(string.Format("Failed to format the '{0}' value by the 'ansicFormat': {1}", value, ansicFormat), ex);
                        }

                        // Conversions with no branch (n and p), and any branch that produced an
                        // empty string, fall back to the value's own text.
                        if (resultValue == string.Empty)
                        {
                            resultValue = value.ToString();
                        }

                        // String.Replace substitutes every occurrence of the matched specifier
                        // text, not just the first. For example, "%d-%d" with 5 gives "5-5".
                        resultValue = ansicFormat.Replace(match.Value, resultValue);
                    }

                    if (resultValue != string.Empty)
                    {
                        result = resultValue;
                    }
                    else
                    {
                        result = value.ToString();
                    }
                }
            }

            return result;
        }

        public static void LogUnexpectedFinalizerWarning(object target)
        {
        }

        /// <summary>
        /// Calls the <see cref="ISynchronizeInvoke.BeginInvoke"/> if it's necessary with handling of the possible race condition error.
        /// </summary>
        /// <returns><see langword="True"/> if <see cref="ISynchronizeInvoke.BeginInvoke"/> has been called.</returns>
        /// <exception cref="InvalidOperationException">The caught <see cref="InvalidOperationException"/> was not a result of the race condition, e.g. <see cref="ISynchronizeInvoke.InvokeRequired"/> returns <see langword="false"/>.</exception>
        public static bool SafeBeginInvoke(ISynchronizeInvoke synchronizingObject, Delegate method, params object[] args)
        {
            // Returns false without calling anything when synchronizingObject is null or no thread
            // switch is needed.
            bool result = false;

            if (synchronizingObject != null && synchronizingObject.InvokeRequired)
            {
                try
                {
                    // The call is queued asynchronously and args are handed to the delegate
                    // unchanged. The method does not wait for the delegate to run.
                    synchronizingObject.BeginInvoke(method, args);
                    result = true;
                }
                catch (InvalidOperationException) // InvokeRequired -> false
                {
                    // If InvokeRequired is still true, the failure has some other cause and is
                    // rethrown with its stack intact. If it has become false, the exception is
                    // logged as a warning and the method returns false.
                    if (synchronizingObject.InvokeRequired)
                    {
                        throw;
                    }
                    else
                    {
                        // The kind of race condition has been occured, when InvokeRequired has changed the state from true to false.
                        Log.Warn("SafeBeginInvoke", "BeginInvoke has thrown an InvalidOperationException. InvokeRequired has changed from true to false.");
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// The id of the calling thread, as written in trace messages.
        /// </summary>
        public static int GetCurrentThreadId()
        {
            // This is the managed thread id, not the operating-system thread id.
            return System.Threading.Thread.CurrentThread.ManagedThreadId;
        }

        /// <summary>
        /// Checks if the <see paramref="control"></see> may be accessed for performing actions on it.
        /// If <see paramref="control"></see> equals to <see langword="null"></see>, or if it's been disposed or is being disposed, then the result is <see langword="false"></see>.
        /// </summary>
        /// <returns><see langword="True"></see> - the control may be accessed for performing actions on it.</returns>
        public static bool CanAccessControl(Control control)
        {
            return control != null && !control.Disposing && !control.IsDisposed;
        }

        /// <summary>
        /// Recursively performs an <see paramref="action"></see> for the <see paramref="control">control</see> and for all its children.
        /// </summary>
        public static void DoControlActionRecursively(Control control, Action<Control> action)
        {
            // The action runs on the control before its children (pre-order) and is called even
            // when the control is null or disposed. Children are visited only when
            // CanAccessControl allows it.
            action(control);

            if (CanAccessControl(control) && control.Controls.Count > 0)
            {
                // The children are copied into an array first, so the action may add, remove or
                // dispose controls without disturbing this loop. A child disposed by an earlier
                // action still receives the action, but its own children are skipped.
                var controlArray = new Control[control.Controls.Count];
                control.Controls.CopyTo(controlArray, 0);
                foreach (var c in controlArray)
                {
                    DoControlActionRecursively(c, action);
                }
            }
        }

        /// <summary>
        /// Converts a language id, e.g. 'en', 'de', into a <see cref="CultureInfo"/> object.
        /// </summary>
        public static CultureInfo ConvertLanguageIdToCultureInfo(string languageId)
        {
            CultureInfo cultureInfo;
            // Matching is exact and case-sensitive. Only the seven listed lowercase ids map to
            // their cultures; anything else, including "EN", null or a full culture name, falls to
            // the default case.
            switch (languageId)
            {
                case "de":
                    cultureInfo = CultureInfo.CreateSpecificCulture("de-DE");
                    break;

                case "en":
                    cultureInfo = CultureInfo.CreateSpecificCulture("en-US");
                    break;

                case "zh":
                    cultureInfo = CultureInfo.CreateSpecificCulture("zh-TW");
                    break;

                case "es":
                    cultureInfo = CultureInfo.CreateSpecificCulture("es-ES");
                    break;

                case "fr":
                    cultureInfo = CultureInfo.CreateSpecificCulture("fr-FR");
                    break;

                case "it":
                    cultureInfo = CultureInfo.CreateSpecificCulture("it-IT");
                    break;

                case "ja":
                    cultureInfo = CultureInfo.CreateSpecificCulture("ja-JP");
                    break;

                default:
                    // Every unmatched id gets the specific culture "fo-FO".
                    cultureInfo = CultureInfo.CreateSpecificCulture("fo-FO");
                    break;
            }

            return cultureInfo;
        }

        #region Constants

        /// <summary>
        /// Created once when the type is initialized and shared by every IsAsciiString call.
        /// </summary>
        private static readonly Encoding Iso88591 = Encoding.GetEncoding("ISO8859-1");

        #endregion Constants
    }
}
