/*
 * Exercises EddVariableValue conversion. Each EDD type is formatted to text and parsed back to the
 * same native value, and a packed date is shown as a date. Numeric formatting rounds through the
 * type's scaling, and bad integer or date text raises GuiInvalidOperationException. Every value is
 * built with the default format settings.
 */
using System;
using System.Collections.Generic;
using Xunit;
using ZenbeFen.EddDataTypes;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Data.EddDataTypes;
using ZenbeFen.GenericUI.EddDataTypes;

namespace GenericUI.Tests
{
    public class EddVariableValueConverterTests
    {
        /// <summary>
        /// Each row pairs a type with a native value of the exact CLR type that parsing must
        /// return; date and time types are given as the packed integers their Edd helpers produce.
        /// </summary>
        public static IEnumerable<object[]> ValuesOfEachType()
        {
            EddVariableValueFormatSettings settings = EddVariableValueFormatSettings.Default;
            yield return new object[] { EddVariableType.Double, 1.25 };
            yield return new object[] { EddVariableType.Float, 2.5f };
            yield return new object[] { EddVariableType.Integer32, -42 };
            // The cast matters because Assert.Equal on object compares boxed values, and a boxed
            // int never equals a boxed UInt16.
            yield return new object[] { EddVariableType.UnsignedInteger16, (UInt16)4711 };
            yield return new object[] { EddVariableType.Enumerated8, (Byte)3 };
            yield return new object[] { EddVariableType.BitEnumerated16, (UInt16)5 };
            yield return new object[] { EddVariableType.Index, 7 };
            yield return new object[] { EddVariableType.String, "Valve 1" };
            yield return new object[] { EddVariableType.Date, new EddDate(new DateTime(2024, 3, 15)).ToUInt32() };
            yield return new object[] { EddVariableType.DateTimeDefault, new EddDateTime(new DateTime(2024, 3, 15, 10, 20, 30), settings).ToUInt64() };
            yield return new object[] { EddVariableType.Time, new EddTime(new DateTime(2001, 2, 3, 4, 5, 6)).ToUInt64() };
            yield return new object[] { EddVariableType.Duration, new EddDuration(new TimeSpan(2, 3, 4, 5)).ToUInt64() };
            yield return new object[] { EddVariableType.TimeValue, 123456789L };
        }

        [Theory]
        [MemberData(nameof(ValuesOfEachType))]
        public void FormatsAndParsesBackEachEddType(EddVariableType type, object nativeValue)
        {
            EddVariableValue value = new EddVariableValue(nativeValue, type, EddVariableValueFormatSettings.Default);

            string text = value.Convert.ToString();
            // Parses the formatted text back; the round trip holds only if formatting loses
            // nothing for these values.
            IEddVariableValue parsed = value.Convert.ToNativeValue(text, null);

            Assert.NotEqual(string.Empty, text);
            Assert.Equal(nativeValue, parsed.NativeValue);
        }

        [Fact]
        public void FormatsDatesAsDates()
        {
            // Day 15 sits in bits 16 to 23, month 3 in bits 8 to 15 and 124 in the low byte; the
            // expected value shows that the low byte counts years from 1900.
            EddVariableValue date = new EddVariableValue((UInt32)(15 << 16 | 3 << 8 | 124), EddVariableType.Date, EddVariableValueFormatSettings.Default);

            Assert.Equal(new DateTime(2024, 3, 15).ToShortDateString(), date.Convert.ToString());
        }

        [Fact]
        public void FormattedNumericIsTheNativeValueRoundedToTheFormat()
        {
            EddVariableType scaled = new EddVariableType(EddVariableTypeCode.Double, "DOUBLE", EddRangeInterval.Empty, 10, true);
            EddVariableValue value = new EddVariableValue(1.26, scaled, EddVariableValueFormatSettings.Default);
            string text;

            // Traced: 1.26 is scaled by 10 to 12.6 for display, %.0f rounds that to 13, and
            // dividing back gives the returned native 1.3.
            Assert.Equal<object>(1.3, value.Convert.ToFormattedNumeric("%.0f", out text));
            Assert.Equal("13", text);

            EddVariableValue kfloat = new EddVariableValue(new EddVariableValueConverter.GuiKFloat64(2.75, 2), EddVariableType.KFloat64, EddVariableValueFormatSettings.Default);
            // Traced: 2.75 rounded by %.0f gives 3.0 as the returned numeric.
            Assert.Equal<object>(3.0, kfloat.Convert.ToFormattedNumeric("%.0f"));
        }

        /// <summary>
        /// The value 99999999999 is past Int32.MaxValue, 2147483647, so it fails by overflow rather
        /// than by format.
        /// </summary>
        [Theory]
        [InlineData("abc")]
        [InlineData("99999999999")]
        public void RejectsBadIntegerInput(string input)
        {
            EddVariableValue value = new EddVariableValue(0, EddVariableType.Integer32, EddVariableValueFormatSettings.Default);

            Assert.Throws<GuiInvalidOperationException>(() => value.Convert.ToNativeValue(input, null));
        }

        [Fact]
        public void RejectsAnImpossibleDate()
        {
            EddVariableValue value = new EddVariableValue((UInt32)0, EddVariableType.Date, EddVariableValueFormatSettings.Default);

            // No field order makes 31 a valid month, so parsing has to throw rather than roll
            // over.
            Assert.Throws<GuiInvalidOperationException>(() => value.Convert.ToNativeValue("31.31.31 31:31", null));
        }
    }
}
