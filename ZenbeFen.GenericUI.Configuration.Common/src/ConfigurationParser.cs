using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Schema;


namespace ZenbeFen.GenericUI.Configuration.Common
{
    /// <summary>
    /// Provides routines to parse a configuration XML to the configuration object model.
    /// </summary>
    /// <remarks>
    /// This class cannot be inherited.
    /// </remarks>
    public sealed class ConfigurationParser
    {
        //*******************************************************************
        #region CONSTANTS: Exception messages

        private const string _ErrorFailedParseConfiguration =
            "Failed to parse configuration file.";
        /// <summary>
        /// {0} is the raw input text and {1} the target type name, e.g. "Unable to parse the 'abc'
        /// string to a Int32 value."
        /// </summary>
        private const string _ErrorFormatUbableParseItemValue =
            "Unable to parse the '{0}' string to a {1} value.";
        /// <summary>
        /// {0} is the raw Type attribute as written in the XML.
        /// </summary>
        private const string _ErrorFormatNotSupportedItemType =
            "The '{0}' item type is not supported by parser.";
        /// <summary>
        /// {0} is the item's Name attribute, not the font family, so the cause must be read from
        /// the inner exception.
        /// </summary>
        private const string _ErrorFormatUnableInitFontItem =
            "Unable to initialize font item: '{0}'.";
    
        #endregion


        //*******************************************************************
        #region CONSTRUCTORS

        /// <summary>
        /// Initializes new instance of the ConfigurationParser class.
        /// </summary>
        /// <remarks>
        /// This class cannot be instantiated because all its members are static.
        /// </remarks>
        private ConfigurationParser()
        { }

        #endregion


        //*******************************************************************
        #region WORKING METHODS

        /// <summary>
        /// Parses configuration XML file to the object model.
        /// </summary>
        /// <param name="configFile">The path and file name of a confiugation XML.</param>
        /// <returns>Configuration sections collection.</returns>
        /// <exception cref="ZenbeFen.GenericUI.Configuration.Common.ConfigurationArgumentNullException">Thrown if configFile is <b>null</b> or empty string.</exception>
        /// <exception cref="ZenbeFen.GenericUI.Configuration.Common.ConfigurationException">Thrown if fails to read or parse the configFile.</exception>
        public static Section[] Parse(string configFile)
        {
            // outer try/catch block to catch all unhopping exceptions:
            // => and throw single ConfigurationException type exception.
            try
            {
                // validate input parameter first
                if (CfgHelper.IsNullOrEmptyString(configFile))
                    throw new ConfigurationArgumentNullException("configFile");

                // total work is done by the XmlReader,
                // see below the Parse(XmlReader) method call
                XmlTextReader configFileReader = null;
                // This inner try/finally closes the reader even when parsing throws. The outer
                // catch then wraps whatever escaped.
                try
                {
                    configFileReader = new XmlTextReader(configFile);
                    // With no resolver the reader does not fetch external resources such as
                    // external DTDs or entities.
                    configFileReader.XmlResolver = null;

                    // Every exception, including the argument check above and the
                    // ConfigurationExceptions raised while parsing items, is wrapped again below.
                    // Callers see the specific cause only as InnerException.
                    return Parse(configFileReader);
                }
                finally
                {
                    if (configFileReader != null)
                        configFileReader.Close();
                }
            }
            // inner catch always throws exception
            catch (Exception ex)
            {
                // The argument exception thrown above is also caught here, so callers never
                // receive ConfigurationArgumentNullException directly.
                throw new ConfigurationException(_ErrorFailedParseConfiguration, ex);
            }
        }

        /// <summary>
        /// Parses configuration XML file to the object model applying validation of configFile
        /// model with the provided schema configSchemaFile file.
        /// </summary>
        /// <param name="configFile">The path and file name of a confiugation XML-file.</param>
        /// <param name="configSchemaFile">The Xml schema definition (XSD) file.</param>
        /// <returns>Configuration sections collection.</returns>
        /// <exception cref="ZenbeFen.GenericUI.Configuration.Common.ConfigurationArgumentNullException">Thrown if configFile or configSchemaFile is <b>null</b> or empty string.</exception>
        /// <exception cref="ZenbeFen.GenericUI.Configuration.Common.ConfigurationException">Thrown if fails to read or parse the configFile.</exception>
        public static Section[] Parse(string configFile, string configSchemaFile)
        {
            // outer try/catch block to catch all unhopping exceptions:
            // => and throw a single ConfigurationException type exception.
            try
            {
                // validate input values first
                if (CfgHelper.IsNullOrEmptyString(configFile))
                    throw new ConfigurationArgumentNullException("configFile");

                // Both arguments are checked before anything is opened, so a failure here leaves
                // nothing to close.
                if (CfgHelper.IsNullOrEmptyString(configSchemaFile))
                    throw new ConfigurationArgumentNullException("configSchemaFile");


                // have to use an intermediate XmlReader, the XmlTextReader implicitly,
                // to be able to set additional constraints:
                // => and this work will be done by the XmlValidatingReader
                // => then passed to the Parse(XmlReader) method
                XmlReader configFileReader = null;
                XmlValidatingReader configFileValidator = null;
                try
                {
                    // The schema is read completely, and its file closed, before the configuration
                    // file is opened.
                    XmlSchema configSchema = null;
                    using (StreamReader sr = new StreamReader(configSchemaFile))
                    {
                        // With a null handler, schema errors throw, and that exception is wrapped
                        // by the outer catch.
                        configSchema = XmlSchema.Read(sr, null);
                    }

                    configFileReader = new XmlTextReader(configFile);

                    configFileValidator = new XmlValidatingReader(configFileReader);
                    // The schema must be added and ValidationType set before the first Read.
                    // Validation happens during reading, so a violation throws from inside
                    // Parse(XmlReader). The whole call then fails and sections read before it are
                    // lost.
                    configFileValidator.Schemas.Add(configSchema);
                    configFileValidator.ValidationType = ValidationType.Schema;
                    // The resolver is assigned on the validating reader, the one that
                    // Parse(XmlReader) reads from.
                    configFileValidator.XmlResolver = null;

                    return Parse(configFileValidator);
                }
                finally
                {
                    // The outer validating reader is closed before the inner text reader it wraps.
                    if (configFileValidator != null)
                        configFileValidator.Close();

                    if (configFileReader != null)
                        configFileReader.Close();
                }
            }
            // inner catch always throws exception
            catch (Exception ex)
            {
                throw new ConfigurationException(_ErrorFailedParseConfiguration, ex);
            }
        }

        /// <summary>
        /// Parses configuration XML stream to the object model.
        /// </summary>
        /// <param name="configFileStream">The configuration XML-file stream.</param>
        /// <returns>Configuration sections collection.</returns>
        /// <exception cref="ZenbeFen.GenericUI.Configuration.Common.ConfigurationArgumentNullException">Thrown if configFileStream is <b>null</b>.</exception>
        /// <exception cref="ZenbeFen.GenericUI.Configuration.Common.ConfigurationException">Thrown if fails to read or parse the configFileStream.</exception>
        public static Section[] Parse(Stream configFileStream)
        {
            // outer try/catch block to catch all unhopping exceptions:
            // => and throw a single ConfigurationException type exception.
            try
            {
                // validate input parameter first
                if (configFileStream == null)
                    throw new ConfigurationArgumentNullException("configFileStream");

                // total work is done by the XmlReader,
                // see below the Parse(XmlReader) method call
                XmlTextReader configFileReader = null;
                try
                {
                    // An XmlTextReader built on a stream closes that stream when the reader is
                    // closed. The caller's stream is therefore closed after parsing, even on
                    // failure.
                    configFileReader = new XmlTextReader(configFileStream);
                    configFileReader.XmlResolver = null;

                    return Parse(configFileReader);
                }
                finally
                {
                    if (configFileReader != null)
                        configFileReader.Close();
                }
            }
            // inner catch always throws exception
            catch (Exception ex)
            {
                throw new ConfigurationException(_ErrorFailedParseConfiguration, ex);
            }
        }

        /// <summary>
        /// Parses configuration XML stream to the object model applying validation of configFile
        /// model with the provided schema configSchemaFile stream.
        /// </summary>
        /// <param name="configFileStream">The configuration XML-file stream.</param>
        /// <param name="configSchemaFileStream">The Xml schema definition (XSD) file stream.</param>
        /// <returns>Configuration sections collection.</returns>
        /// <exception cref="ZenbeFen.GenericUI.Configuration.Common.ConfigurationArgumentNullException">Thrown if configFileStream or configSchemaFileStream is <b>null</b>.</exception>
        /// <exception cref="ZenbeFen.GenericUI.Configuration.Common.ConfigurationException">Thrown if fails to read or parse the configFileStream.</exception>
        public static Section[] Parse(Stream configFileStream, Stream configSchemaFileStream)
        {
            // outer try/catch block to catch all unhopping exceptions:
            // => and throw a single ConfigurationException type exception.
            try
            {
                // validate input values first
                if (configFileStream == null)
                    throw new ConfigurationArgumentNullException("configFileStream");

                // Both arguments are checked before any stream is read.
                if (configSchemaFileStream == null)
                    throw new ConfigurationArgumentNullException("configSchemaFileStream");


                // have to use an intermediate XmlReader, the XmlTextReader implicitly,
                // to be able to set additional constraints:
                // => and this work will be done by the XmlValidatingReader
                // => then passed to the Parse(XmlReader) method
                XmlReader configFileReader = null;
                XmlValidatingReader configFileValidator = null;
                try
                {
                    // The schema is read from the stream's current position, not from its start.
                    XmlSchema configSchema =
                        XmlSchema.Read(configSchemaFileStream, null);

                    // The finally block closes this reader and, through it, the caller's
                    // configuration stream.
                    configFileReader = new XmlTextReader(configFileStream);

                    configFileValidator = new XmlValidatingReader(configFileReader);
                    configFileValidator.Schemas.Add(configSchema);
                    configFileValidator.ValidationType = ValidationType.Schema;
                    configFileValidator.XmlResolver = null;

                    return Parse(configFileValidator);
                }
                finally
                {
                    if (configFileValidator != null)
                        configFileValidator.Close();

                    if (configFileReader != null)
                        configFileReader.Close();
                }
            }
            // inner catch always throws exception
            catch (Exception ex)
            {
                throw new ConfigurationException(_ErrorFailedParseConfiguration, ex);
            }
        }

        #endregion


        //*******************************************************************
        #region WORKING METHODS: XmlReader Helpers

        private static bool IsKnowElement(XmlReader configReader, string elementName)
        {
            // Both the local name and the namespace are matched case-insensitively. Elements
            // outside the configuration namespace never match.
            return CfgHelper.StringsEqual(configReader.LocalName, elementName)
                && IsKnowNamespace(configReader);
        }

        private static bool IsKnowNamespace(XmlReader configReader)
        {
            return CfgHelper.StringsEqual(configReader.NamespaceURI,
                CfgHelper.KnowConfigurationXmlNamespace);
        }

        #endregion


        //*******************************************************************
        #region WORKING METHODS: Main parser

        /// <summary>
        /// Parses the configuration XML to the object model using XmlReader specified.
        /// </summary>
        /// <param name="configReader">The instance of the XML reader.</param>
        /// <returns>Configuration sections collection.</returns>
        /// <exception cref="ZenbeFen.GenericUI.Configuration.Common.ConfigurationArgumentNullException">Thrown if configReader is <b>null</b>.</exception>
        /// <exception cref="ZenbeFen.GenericUI.Configuration.Common.ConfigurationException">Thrown if fails to parse the configuration.</exception>
        private static Section[] Parse(XmlReader configReader)
        {
            // Result list.
            ArrayList result = new ArrayList();
            
            // Verify input parameter.
            if (configReader == null)
                throw new ConfigurationArgumentNullException("configReader");

            // Loop and parse.
            while (configReader.Read())
            {
                // If "Configuration" element is opened, parse it.
                if (configReader.IsStartElement()
                    && IsKnowElement(configReader, CfgElement.Configuration)
                    && (!configReader.IsEmptyElement))
                {
                    // The loop scans every node, so any non-empty Configuration element is parsed
                    // and its sections are appended to one list. An empty <Configuration/> is
                    // skipped: it has no end tag, so the inner loop would read on to the end of
                    // the document.
                    ParseRootConfigurationElement(configReader, result);
                }
            }

            // Convert result list to array of objects and return it.
            return (Section[])result.ToArray(typeof(Section));
        }

        /// <summary>
        /// Parses the "Configuration" element of the configuration model.
        /// It is root element.
        /// </summary>
        /// <param name="configReader">The XmlReader instance.</param>
        /// <param name="sectionsList">Configuration sections collection.</param>
        private static void ParseRootConfigurationElement(
            XmlReader configReader,
            ArrayList sectionsList)
        {
            // While not reached the closing tag of "Configuration" element,
            // parse the child contains, otherwise break the loop.
            while (configReader.Read())
            {
                // While inside the "Configuration" element, try to find
                // the opening of a known child elements:
                // => first "Section" element
                if (configReader.IsStartElement())
                {
                    // If "Section" element is opening, then parse
                    // the section containt into the section instance,
                    // add this isntance to the sections list;
                    // this is the only one expected child element.
                    if (IsKnowElement(configReader, CfgElement.Section)
                        && (!configReader.IsEmptyElement))
                    {
                        // An empty <Section/> is skipped for the same reason. Sections returned as
                        // null, because they are unnamed or have no items, are dropped without
                        // error.
                        Section configSection = ParseSectionElement(configReader);
                        if (configSection != null)
                            sectionsList.Add(configSection);
                    }
                    
                    // Ignore any other open element and continue looping
                    // to find closing of the "Configuration" element.
                }
                // The type of node is Element and LocalName is "Configuration"
                // then this is the closing tag of the "Configuration" element
                // and the work is done:
                // => break the loop.
                else if ((configReader.NodeType == XmlNodeType.EndElement)
                    && IsKnowElement(configReader, CfgElement.Configuration))
                {
                    // Unknown elements and their contents are read past and ignored until this end
                    // tag is reached.
                    break;
                }
            }
        }

        /// <summary>
        /// Parses the "Section" element of the configuration model
        /// and all its children into the Section instance.
        /// </summary>
        /// <param name="configReader">The XmlReader instance.</param>
        /// <returns>The Section instance.</returns>
        private static Section ParseSectionElement(XmlReader configReader)
        {
            // This instance for holding the section.
            Section result = null;

            // This variable to hold the name of the section.
            string sectionName = String.Empty;

            // Find the "Name" attribute and read its value.
            if (configReader.MoveToFirstAttribute())
            {
                // Every attribute is examined, so Name may appear in any position. Without it the
                // section counts as unnamed, null is returned, and the reader is left on the
                // Section start tag.
                do
                {
                    if (CfgHelper.StringsEqual(
                        configReader.LocalName, CfgAttribute.Name))
                    {
                        sectionName = configReader.Value;
                        break;
                    }
                } while (configReader.MoveToNextAttribute());
                // This moves the reader back from the attribute to the element, so that the
                // following Read continues into the section's content.
                configReader.MoveToElement();
            }

            // If the name is specified, then parse the section
            // into section instance.
            if (sectionName != String.Empty)
            {
                // Create result instance first.
                result = new Section(sectionName);

                // Loop until reaching the closing tag of the "Section" element.
                while (configReader.Read())
                {
                    // While inside this loop, try to find
                    // the opening of a child elements.
                    if (configReader.IsStartElement())
                    {
                        // All known child elements are only from same namespace.
                        if (IsKnowNamespace(configReader))
                        {
                            // This instance for holding the section item.
                            ConfigurationEntity configEntity = null;

                            // => first "ValueItem" element
                            if (CfgHelper.StringsEqual(
                                configReader.LocalName, CfgElement.ValueItem))
                            {
                                // The item parsers only move among attributes and always leave the
                                // reader on the element. This loop's next Read then steps into the
                                // item's content or past it. Items returned as null are not added.
                                configEntity = ParseValueItemElement(configReader);
                            }
                            // => second "ClassItem" element
                            else if (CfgHelper.StringsEqual(
                                configReader.LocalName, CfgElement.ClassItem))
                            {
                                configEntity = ParseClassItemElement(configReader);
                            }
                            // => third "FontItem" element
                            else if (CfgHelper.StringsEqual(
                                configReader.LocalName, CfgElement.FontItem))
                            {
                                configEntity = ParseFontItemElement(configReader);
                            }
                            // => fourth "ColorItem" element
                            // => includes ColorItemByName and ColorItemBySystemName
                            else if (CfgHelper.StringsEqual(
                                configReader.LocalName, CfgElement.ColorItemByName)
                                || CfgHelper.StringsEqual(
                                configReader.LocalName, CfgElement.ColorItemBySystemName)
                                || CfgHelper.StringsEqual(
                                configReader.LocalName, CfgElement.ColorItem))
                            {
                                // Three element names share one parser. The parser chooses the
                                // format from a leading "#" in the value, not from which element
                                // name was used.
                                configEntity = ParseColorItemElement(configReader);
                            }
                            // => fifth "Section" element
                            else if (CfgHelper.StringsEqual(
                                configReader.LocalName, CfgElement.Section)
                                && (!configReader.IsEmptyElement))
                            {
                                // The recursive call reads through the nested section's own end
                                // tag, so that end tag does not stop this loop. A named section
                                // that ends up with no items is returned as null and is not added.
                                configEntity = ParseSectionElement(configReader);
                            }

                            // Add the item to the section.
                            if (configEntity != null)
                                result.AddItem(configEntity);
                        }
                    }
                    // This indicates the closing element of the "Section" element:
                    // => break the loop.
                    else if ((configReader.NodeType == XmlNodeType.EndElement)
                        && IsKnowElement(configReader, CfgElement.Section))
                    {
                        // Only a Section end tag in the configuration namespace ends the loop. End
                        // tags of items and unknown elements are passed over.
                        break;
                    }
                }
            }

            // Return just parsed section to the caller.
            return ((result != null) && (result.Count > 0)
                ? result : null);
        }

        /// <summary>
        /// Parses the "ValueItem" element of the configuration model.
        /// </summary>
        /// <param name="configReader">The XmlReader instance.</param>
        /// <returns>The ValueItem instance.</returns>
        private static ValueItem ParseValueItemElement(XmlReader configReader)
        {
            // This instance for holding the value item.
            ValueItem result = null;

            // If elemnt has attribute, then parse it.
            if (configReader.HasAttributes)
            {
                // These variables to hold the attribute values.
                string attrName = String.Empty;
                // An attribute that is missing stays empty. It is not treated as null.
                string attrType = String.Empty;
                string attrValue = String.Empty;

                // Loop attributes, find known attribute and retrive its value.
                for (int i = 0; i < configReader.AttributeCount; i++)
                {
                    // Attributes are matched by local name, ignoring case, so "name" and "NAME"
                    // both fill attrName.
                    configReader.MoveToAttribute(i);

                    if (CfgHelper.StringsEqual(
                        configReader.LocalName, CfgAttribute.Name))
                    {
                        attrName = configReader.Value;
                    }
                    else if (CfgHelper.StringsEqual(
                        configReader.LocalName, CfgAttribute.Type))
                    {
                        attrType = configReader.Value;
                    }
                    else if (CfgHelper.StringsEqual(
                        configReader.LocalName, CfgAttribute.Value))
                    {
                        attrValue = configReader.Value;
                    }
                }
                // The reader must be back on the element before returning, or the caller's
                // IsStartElement and Read would work from an attribute.
                configReader.MoveToElement();

                // Check essential attribute values.
                if (attrName != String.Empty)
                {
                    // If value item type (the type of the item value) is not specified,
                    // then use the default one - String.
                    TypeCode valueType = TypeCode.String;
                    // If Type is omitted the item is a String. Enum.Parse without ignoreCase is
                    // case-sensitive, so "Int32" works and "int32" throws. It also accepts numeric
                    // text, so "1" yields TypeCode.Object, which then fails at the default branch.
                    if (attrType != String.Empty)
                    {
                        try
                        {
                            valueType = (TypeCode)Enum.Parse(typeof(TypeCode), attrType);
                        }
                        catch (Exception ex)
                        {
                            throw new ConfigurationException(
                                string.Format(_ErrorFormatUbableParseItemValue,
                                attrType, "TypeCode"), ex);
                        }
                    }

                    // Parse the configuration value accordingly to
                    // its type specified.
                    object typedAttrValue = null;
                    // These cases are the same fourteen codes listed in
                    // CfgHelper.AllowedValueItemTypeCodes, so the two must change together.
                    switch (valueType)
                    {
                        case TypeCode.Boolean:
                            typedAttrValue = ParseBooleanValue(attrValue);
                            break;
                        case TypeCode.Byte:
                            try
                            {
                                // Integer parsing with a provider allows surrounding whitespace
                                // and a sign. An out-of-range value such as "256" raises
                                // OverflowException, which is wrapped.
                                typedAttrValue = Byte.Parse(attrValue,
                                    NumberFormatInfo.InvariantInfo);
                            }
                            catch (Exception ex)
                            {
                                throw new ConfigurationException(
                                    string.Format(_ErrorFormatUbableParseItemValue,
                                    attrValue, "Byte"), ex);
                            }
                            break;
                        case TypeCode.DateTime:
                            typedAttrValue = ParseDateTimeValue(attrValue);
                            break;
                        case TypeCode.Decimal:
                            try
                            {
                                // Decimal parsing uses NumberStyles.Number, which allows thousands
                                // separators: "1,234.5" gives 1234.5. Exponent notation such as
                                // "1e3" fails.
                                typedAttrValue = Decimal.Parse(attrValue,
                                    NumberFormatInfo.InvariantInfo);
                            }
                            catch (Exception ex)
                            {
                                throw new ConfigurationException(
                                    string.Format(_ErrorFormatUbableParseItemValue,
                                    attrValue, "Decimal"), ex);
                            }
                            break;
                        case TypeCode.Double:
                            typedAttrValue = ParseDoubleValue(attrValue);
                            break;
                        case TypeCode.Int16:
                            try
                            {
                                // The range is -32768 to 32767, so "40000" fails with an overflow.
                                typedAttrValue = Int16.Parse(attrValue,
                                    NumberFormatInfo.InvariantInfo);
                            }
                            catch (Exception ex)
                            {
                                throw new ConfigurationException(
                                    string.Format(_ErrorFormatUbableParseItemValue,
                                    attrValue, "Int16"), ex);
                            }
                            break;
                        case TypeCode.Int32:
                            try
                            {
                                typedAttrValue = Int32.Parse(attrValue,
                                    NumberFormatInfo.InvariantInfo);
                            }
                            catch (Exception ex)
                            {
                                throw new ConfigurationException(
                                    string.Format(_ErrorFormatUbableParseItemValue,
                                    attrValue, "Int32"), ex);
                            }
                            break;
                        case TypeCode.Int64:
                            try
                            {
                                typedAttrValue = Int64.Parse(attrValue,
                                    NumberFormatInfo.InvariantInfo);
                            }
                            catch (Exception ex)
                            {
                                throw new ConfigurationException(
                                    string.Format(_ErrorFormatUbableParseItemValue,
                                    attrValue, "Int64"), ex);
                            }
                            break;
                        case TypeCode.SByte:
                            try
                            {
                                typedAttrValue = SByte.Parse(attrValue,
                                    NumberFormatInfo.InvariantInfo);
                            }
                            catch (Exception ex)
                            {
                                throw new ConfigurationException(
                                    string.Format(_ErrorFormatUbableParseItemValue,
                                    attrValue, "SByte"), ex);
                            }
                            break;
                        case TypeCode.Single:
                            typedAttrValue = ParseSingleValue(attrValue);
                            break;
                        case TypeCode.String:
                            // The text is kept as written, including surrounding spaces. A missing
                            // Value attribute gives an empty string, and this is the only type
                            // that accepts that.
                            typedAttrValue = attrValue;
                            break;
                        case TypeCode.UInt16:
                            try
                            {
                                typedAttrValue = UInt16.Parse(attrValue,
                                    NumberFormatInfo.InvariantInfo);
                            }
                            catch (Exception ex)
                            {
                                throw new ConfigurationException(
                                    string.Format(_ErrorFormatUbableParseItemValue,
                                    attrValue, "UInt16"), ex);
                            }
                            break;
                        case TypeCode.UInt32:
                            try
                            {
                                typedAttrValue = UInt32.Parse(attrValue,
                                    NumberFormatInfo.InvariantInfo);
                            }
                            catch (Exception ex)
                            {
                                throw new ConfigurationException(
                                    string.Format(_ErrorFormatUbableParseItemValue,
                                    attrValue, "UInt32"), ex);
                            }
                            break;
                        case TypeCode.UInt64:
                            try
                            {
                                typedAttrValue = UInt64.Parse(attrValue,
                                    NumberFormatInfo.InvariantInfo);
                            }
                            catch (Exception ex)
                            {
                                throw new ConfigurationException(
                                    string.Format(_ErrorFormatUbableParseItemValue,
                                    attrValue, "UInt64"), ex);
                            }
                            break;
                        default:
                            // The message quotes the raw Type text, which may be a number if the
                            // type was given numerically.
                            throw new ConfigurationException(
                                String.Format(_ErrorFormatNotSupportedItemType, attrType));
                    }

                    // Construct the result instance.
                    result = new ValueItem(attrName, valueType, typedAttrValue);
                }
            }

            // Return just constructed value instance to the caller.
            return result;
        }

        /// <summary>
        /// Parses the string value to the Boolean value.
        /// </summary>
        /// <param name="value">'0'|'NO'|'FALSE'|'1'|'YES'|'TRUE'.</param>
        /// <returns><b>true</b> or <b>false</b>.</returns>
        /// <exception cref="ZenbeFen.GenericUI.Configuration.Common.ConfigurationException">Thrown if fails to parse string to Boolean value.</exception>
        private static bool ParseBooleanValue(string value)
        {
            // Only the six listed words are accepted, in any letter case, e.g. "Yes" or "false".
            // The input is not trimmed, so " true" throws.
            switch (value.ToUpper())
            {
                case "0":
                case "NO":
                case "FALSE":
                    return false;
                case "1":
                case "YES":
                case "TRUE":
                    return true;
                default:
                    throw new ConfigurationException(
                        string.Format(_ErrorFormatUbableParseItemValue,
                        value, "Boolean"));
            }
        }

        /// <summary>
        /// Parses the string value to the DateTime value.
        /// </summary>
        /// <param name="value">[use format: '2006-01-17T15:30:00' or '2008-04-22'].</param>
        /// <returns>DateTime value.</returns>
        /// <exception cref="ZenbeFen.GenericUI.Configuration.Common.ConfigurationException">Thrown if fails to parse string to DateTime value.</exception>
        private static DateTime ParseDateTimeValue(string value)
        {
            // Remove string spaces using regex.
            string checkedValue = Regex.Replace(value, @"\s", string.Empty);

            // Just append time part to date value in order to maintain robust format.
            if (checkedValue.Length == 10)
                checkedValue += "T00:00:00";

            // Knonwn DateTime format hardcoded => parse value and return just parsed value.
            try
            {
                // A 10-character value is taken as a date only, so "2008-04-22" becomes
                // "2008-04-22T00:00:00". Whitespace is removed everywhere first, so "2008-04-22
                // 15:30:00" becomes "2008-04-2215:30:00" and fails. The result has
                // DateTimeKind.Unspecified.
                return DateTime.ParseExact(checkedValue,
                    CfgHelper.KnowDateTimeFormat, DateTimeFormatInfo.InvariantInfo);
            }
            catch (Exception ex)
            {
                throw new ConfigurationException(
                    string.Format(_ErrorFormatUbableParseItemValue,
                    value, "DateTime"), ex);
            }
        }

        /// <summary>
        /// Parses the string value to the Double value.
        /// </summary>
        /// <param name="value">[use -Infinity, +Infinity, Infinity, NaN, 1.234].</param>
        /// <returns>Double value.</returns>
        /// <exception cref="ZenbeFen.GenericUI.Configuration.Common.ConfigurationException">Thrown if fails to parse string to Double value.</exception>
        private static double ParseDoubleValue(string value)
        {
            // The special names are matched after upper-casing, so "-infinity" and "nan" also
            // work. Other text is parsed with the invariant culture: "1.5" succeeds and "1,5" is
            // read as 15 because the comma counts as a thousands separator. On .NET Framework
            // "1e400" throws OverflowException, which is wrapped.
            try
            {
                // Perform special handling of Infinity & Nan doubles.
                switch (value.ToUpper())
                {
                    case "-INFINITY":
                        return Double.NegativeInfinity;
                    case "+INFINITY":
                    case "INFINITY":
                        return Double.PositiveInfinity;
                    case "NAN":
                        return Double.NaN;
                    default:
                        return Double.Parse(value,
                            NumberFormatInfo.InvariantInfo);
                }
                
            }
            catch (Exception ex)
            {
                throw new ConfigurationException(
                    string.Format(_ErrorFormatUbableParseItemValue,
                    value, "Double"), ex);
            }
        }

        /// <summary>
        /// Parses the string value to the Single value.
        /// </summary>
        /// <param name="value">[use -Infinity, +Infinity, Infinity, NaN, 1.234].</param>
        /// <returns>Single value.</returns>
        /// <exception cref="ZenbeFen.GenericUI.Configuration.Common.ConfigurationException">Thrown if fails to parse string to Single value.</exception>
        private static float ParseSingleValue(string value)
        {
            // This follows the same rules as ParseDoubleValue but with the float range, so
            // "3.5e38" overflows. Font sizes also pass through here, so "Infinity" or "NaN" parse
            // but are then rejected by the Font constructor.
            try
            {
                // Perform special handling of Infinity & Nan doubles.
                switch (value.ToUpper())
                {
                    case "-INFINITY":
                        return Single.NegativeInfinity;
                    case "+INFINITY":
                    case "INFINITY":
                        return Single.PositiveInfinity;
                    case "NAN":
                        return Single.NaN;
                    default:
                        return Single.Parse(value,
                            NumberFormatInfo.InvariantInfo);
                }
            }
            catch (Exception ex)
            {
                throw new ConfigurationException(
                    string.Format(_ErrorFormatUbableParseItemValue,
                    value, "Single"), ex);
            }
        }
        
        /// <summary>
        /// Parses the "ClassItem" element of the configuration model.
        /// </summary>
        /// <param name="configReader">The XmlReader instance.</param>
        /// <returns>The ClassItem instance.</returns>
        private static ClassItem ParseClassItemElement(XmlReader configReader)
        {
            // This instance for holding the class item.
            ClassItem result = null;

            // If elemnt has attribute, then parse it.
            if (configReader.HasAttributes)
            {
                // These variables to hold the attribute values.
                string attrName = String.Empty;
                // Unlike value items, a class item with a missing Name, ClassName or Assembly is
                // not reported as an error. It is simply not created.
                string attrClass = String.Empty;
                string attrAssembly = String.Empty;

                // Loop attributes, find known attribute and retrive its value.
                for (int i = 0; i < configReader.AttributeCount; i++)
                {
                    // Attribute names are matched ignoring case, and unknown attributes are
                    // ignored.
                    configReader.MoveToAttribute(i);

                    if (CfgHelper.StringsEqual(
                        configReader.LocalName, CfgAttribute.Name))
                    {
                        attrName = configReader.Value;
                    }
                    else if (CfgHelper.StringsEqual(
                        configReader.LocalName, CfgAttribute.ClassName))
                    {
                        attrClass = configReader.Value;
                    }
                    else if (CfgHelper.StringsEqual(
                        configReader.LocalName, CfgAttribute.Assembly))
                    {
                        attrAssembly = configReader.Value;
                    }
                }
                // The reader is returned to the element so that the section loop continues from
                // the right node.
                configReader.MoveToElement();

                // Check essential attribute values.
                if (attrName != String.Empty && attrClass != String.Empty
                    && attrAssembly != String.Empty)
                {
                    // Construct the result instance.
                    result = new ClassItem(attrName, attrClass,
                        attrAssembly);
                }
            }

            // Return just constructed value instance to the caller.
            return result;
        }

        /// <summary>
        /// Parses the "ColorItem" element of the configuration model.
        /// </summary>
        /// <param name="configReader">The XmlReader instance.</param>
        /// <returns>The ColorItem instance.</returns>
        private static ColorItem ParseColorItemElement(XmlReader configReader)
        {
            // This instance for holding the color item.
            ColorItem result = null;

            // If elemnt has attribute, then parse it.
            if (configReader.HasAttributes)
            {
                // These variables to hold the attribute values.
                string attrName = String.Empty;
                // A missing Name or Value means no item is created and no exception is thrown.
                string attrColor = String.Empty;

                // Loop attributes, find known attribute and retrive its value.
                for (int i = 0; i < configReader.AttributeCount; i++)
                {
                    // Only Name and Value are read. The element name used for the color is not
                    // consulted.
                    configReader.MoveToAttribute(i);

                    if (CfgHelper.StringsEqual(
                        configReader.LocalName, CfgAttribute.Name))
                    {
                        attrName = configReader.Value;
                    }
                    else if (CfgHelper.StringsEqual(
                        configReader.LocalName, CfgAttribute.Value))
                    {
                        attrColor = configReader.Value;
                    }
                }
                // The reader is returned to the element before parsing, so that it is already in
                // place if parsing throws.
                configReader.MoveToElement();

                // Check essential attribute values.
                if (attrName != String.Empty && attrColor != String.Empty)
                {
                    // This instance for holding the color value.
                    Color color = Color.Empty;

                    // Worked example: "#FF8000" becomes "FFFF8000", which parses as hex to the
                    // Int32 -32768. FromArgb then gives A=255, R=255, G=128, B=0.
                    try
                    {
                        // => attrColor string can be both: HTML presentation or a system name.
                        // => handle both cases accordingly to the value
                        if (attrColor.StartsWith("#"))
                        {
                            // Only valid HTML presentation is allowed.
                            if (Regex.IsMatch(attrColor, CfgHelper.ColorValuePattern))
                            {
                                // "#" is replaced by the opaque alpha channel value.
                                color = Color.FromArgb(
                                    Int32.Parse(attrColor.Replace("#", "FF"),
                                        NumberStyles.HexNumber,
                                        NumberFormatInfo.InvariantInfo));
                            }
                            else
                            {
                                // This exception is caught by the catch below and wrapped again
                                // with the same message.
                                throw new ConfigurationException(
                                string.Format(_ErrorFormatUbableParseItemValue,
                                attrColor, "ColorItem"));
                            }
                        }
                        else
                        {
                            // Both plain color names and system color names go through FromName,
                            // which is why ColorItemByName and ColorItemBySystemName share this
                            // path.
                            color = Color.FromName(attrColor);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new ConfigurationException(
                            string.Format(_ErrorFormatUbableParseItemValue,
                            attrColor, "ColorItem"), ex);
                    }

                    // Construct the result instance
                    // if the result value contains something useful.
                    if (color != Color.Empty)
                        result = new ColorItem(attrName, color);
                }
            }

            // Return just constructed value instance to the caller.
            return result;
        }

        /// <summary>
        /// Parses the "FontItem" element of the configuration model.
        /// </summary>
        /// <param name="configReader">The XmlReader instance.</param>
        /// <returns>The FontItem instance.</returns>
        private static FontItem ParseFontItemElement(XmlReader configReader)
        {
            // This instance for holding the font item.
            FontItem result = null;

            // If elemnt has attribute, then parse it.
            if (configReader.HasAttributes)
            {
                // These variables to hold the attribute values.
                string attrName = String.Empty;
                // Every attribute except Name and Family is optional, and an empty value means
                // "use the default".
                string attrFamily = String.Empty;
                string attrSize = String.Empty;
                string attrBold = String.Empty;
                string attrItalic = String.Empty;
                string attrStrikeout = String.Empty;
                string attrUnderline = String.Empty;

                // Loop attributes, find known attribute and retrive its value.
                for (int i = 0; i < configReader.AttributeCount; i++)
                {
                    // Names are matched ignoring case, and unknown attributes are skipped.
                    configReader.MoveToAttribute(i);

                    if (CfgHelper.StringsEqual(
                        configReader.LocalName, CfgAttribute.Name))
                    {
                        attrName = configReader.Value;
                    }
                    else if (CfgHelper.StringsEqual(
                        configReader.LocalName, CfgAttribute.Family))
                    {
                        attrFamily = configReader.Value;
                    }
                    else if (CfgHelper.StringsEqual(
                        configReader.LocalName, CfgAttribute.Size))
                    {
                        attrSize = configReader.Value;
                    }
                    else if (CfgHelper.StringsEqual(
                        configReader.LocalName, CfgAttribute.Bold))
                    {
                        attrBold = configReader.Value;
                    }
                    else if (CfgHelper.StringsEqual(
                        configReader.LocalName, CfgAttribute.Italic))
                    {
                        attrItalic = configReader.Value;
                    }
                    else if (CfgHelper.StringsEqual(
                        configReader.LocalName, CfgAttribute.Strikeout))
                    {
                        attrStrikeout = configReader.Value;
                    }
                    else if (CfgHelper.StringsEqual(
                        configReader.LocalName, CfgAttribute.Underline))
                    {
                        attrUnderline = configReader.Value;
                    }
                }
                // The reader is back on the element before any value is parsed, so an exception
                // below leaves it in place.
                configReader.MoveToElement();

                // Check essential attribute values.
                if (attrName != String.Empty && attrFamily != String.Empty)
                {
                    // This instance for holding the font object.
                    Font font = null;

                    // Errors from the size, the style flags or the Font constructor are all
                    // reported under the item name.
                    try
                    {
                        // Process and verify attribute values.
                        float size = CfgHelper.DefaultFontSize;
                        // If Size is absent, the default of 8.25 is used, in points, the unit
                        // passed to Font below.
                        if (attrSize != String.Empty)
                            size = ParseSingleValue(attrSize);
                        FontStyle style = FontStyle.Regular;
                        // Style flags are combined with OR. For example, Bold="yes", Italic="0"
                        // and Underline="1" give Bold|Underline, which is 1|4 = 5. A malformed
                        // boolean, such as Bold="maybe", throws rather than being ignored.
                        if (attrBold != String.Empty && ParseBooleanValue(attrBold))
                            style = style | FontStyle.Bold;
                        if (attrItalic != String.Empty && ParseBooleanValue(attrItalic))
                            style = style | FontStyle.Italic;
                        if (attrStrikeout != String.Empty && ParseBooleanValue(attrStrikeout))
                            style = style | FontStyle.Strikeout;
                        if (attrUnderline != String.Empty && ParseBooleanValue(attrUnderline))
                            style = style | FontStyle.Underline;

                        // The Font constructor throws for a size that is zero, negative, infinite
                        // or NaN.
                        font = new Font(attrFamily, size,
                            style, CfgHelper.DefaultFontUnit);
                    }
                    catch (Exception ex)
                    {
                        // The thrown message names only the item, e.g. "Unable to initialize font
                        // item: 'Title'.", and the actual cause is kept as the inner exception.
                        throw new ConfigurationException(
                            string.Format(_ErrorFormatUnableInitFontItem,
                            attrName), ex);
                    }
                    
                    // Construct the result instance
                    // if the result font object created successfully.
                    if (font != null)
                        result = new FontItem(attrName, font);
                }
            }

            // Return just constructed value instance to the caller.
            return result;
        }

        #endregion


        //*******************************************************************
        #region TYPES: Known names

        /// <summary>
        /// Holds the known element names of the configuration XML.
        /// </summary>
        private struct CfgElement
        {
            /// <summary>
            /// Element names are compared ignoring case, so "section" also matches. Renaming any of
            /// these changes which XML the parser accepts.
            /// </summary>
            public static readonly string Configuration = "Configuration";
            public static readonly string Section = "Section";
            public static readonly string ValueItem = "ValueItem";
            public static readonly string ClassItem = "ClassItem";
            /// <summary>
            /// These three names all lead to the same color parser.
            /// </summary>
            public static readonly string ColorItemByName = "ColorItemByName";
            public static readonly string ColorItemBySystemName = "ColorItemBySystemName";
            public static readonly string ColorItem = "ColorItem";
            public static readonly string FontItem = "FontItem";
        }

        /// <summary>
        /// Holds the known attribute names of the configuration XML.
        /// </summary>
        private struct CfgAttribute
        {
            /// <summary>
            /// Attribute names are compared ignoring case. Value is shared by value items and color
            /// items.
            /// </summary>
            public static readonly string Name = "Name";
            public static readonly string Type = "Type";
            public static readonly string Value = "Value";
            public static readonly string ClassName = "ClassName";
            public static readonly string Assembly = "Assembly";
            public static readonly string Family = "Family";
            public static readonly string Size = "Size";
            public static readonly string Bold = "Bold";
            public static readonly string Italic = "Italic";
            public static readonly string Strikeout = "Strikeout";
            public static readonly string Underline = "Underline";
        }

        #endregion
    }
}
