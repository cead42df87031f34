using System;
using System.Drawing;


namespace ZenbeFen.GenericUI.Configuration.Common
{
    /// <summary>
    /// Provides supporting routines for a configuration.
    /// </summary>
    /// <remarks>
    /// Useful when working with configuration and
    /// parsing the string presentation of values.
    /// This class cannot be inherited.
    /// </remarks>
    internal sealed class CfgHelper
    {
        //*******************************************************************
        #region CONSTANTS: Defaults

        /// <summary>
        /// The XML namespace for the configuration.
        /// </summary>
        public const string KnowConfigurationXmlNamespace =
            "http://www.zenbefen.example/2008/Configuration";

        /// <summary>
        /// The DateTime format used in a configuration.
        /// </summary>
        public const string KnowDateTimeFormat =
            "yyyy-MM-dd\\THH:mm:ss";

        /// <summary>
        /// The regex pattern of the color value as an html string.
        /// </summary>
        public const string ColorValuePattern =
            "#[0-9A-Fa-f]{6}";

        /// <summary>
        /// Defines the default font size (in points).
        /// </summary>
        public const float DefaultFontSize = 8.25f;

        /// <summary>
        /// Defines the default font measure unit.
        /// </summary>
        public const GraphicsUnit DefaultFontUnit = GraphicsUnit.Point;

        #endregion


        //*******************************************************************
        #region CONSTRUCTORS

        /// <summary>
        /// This class cannot be instantiated because all its members are static.
        /// </summary>
        private CfgHelper()
        { }

        #endregion


        //*******************************************************************
        #region PROPERTIES: Helpers

        /// <summary>
        /// Gets a value that indicates the allowed
        /// types of the configuration value items.
        /// </summary>
        public static readonly TypeCode[] AllowedValueItemTypeCodes =
            new TypeCode[] { TypeCode.Boolean,
                       TypeCode.Byte,
                       TypeCode.DateTime,
                       TypeCode.Decimal,
                       TypeCode.Double,
                       TypeCode.Int16,
                       TypeCode.Int32,
                       TypeCode.Int64,
                       TypeCode.SByte,
                       TypeCode.Single,
                       TypeCode.String,
                       TypeCode.UInt16,
                       TypeCode.UInt32,
                       TypeCode.UInt64 };

        #endregion


        //*******************************************************************
        #region WORKING METHODS: Helpers

        /// <summary>
        /// Checks whether the value is <b>null</b> or is empty string value.
        /// </summary>
        /// <param name="value">String to check.</param>
        /// <returns>True, if value is <b>null</b> or empty string.</returns>
        public static bool IsNullOrEmptyString(string value)
        {
            // Whitespace counts as content. A value of a single space is neither null nor empty,
            // so names made only of spaces pass every check built on this helper.
            return (value == null)
                || (value == String.Empty);
        }

        /// <summary>
        /// Cpmpares two strings using case-insensitive search.
        /// </summary>
        /// <param name="str1">First string.</param>
        /// <param name="str2">Second string.</param>
        /// <returns>True, if first string is equal to second string.</returns>
        public static bool StringsEqual(string str1, string str2)
        {
            // The comparison ignores case and uses the invariant culture, so name matching does
            // not change with the thread culture: "section" equals "SECTION". String.Compare ranks
            // null below any string, so two nulls are equal and null never equals an empty string.
            return (String.Compare(str1, str2, true,
                System.Globalization.CultureInfo.InvariantCulture) == 0);
        }

        #endregion
    }
}
