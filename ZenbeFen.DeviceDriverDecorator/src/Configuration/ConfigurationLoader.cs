/*
 * Finds and reads the decorator configuration file for a device type.
 * DetermineConfigurationFilePath looks under the data path, from the most specific folder to the
 * most generic, and returns the first file that exists, or null. Load takes that result and checks
 * the XML against a schema stored as a resource in this assembly. It then deserializes the file
 * through a second, fresh reader, because validation reads the first reader to the end. Schema
 * errors are collected by an event handler into two instance fields, which are reset at the start
 * of each validation. Any failure in Load comes out as a ConfigurationLoaderException.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using DeviceDriverAccess;

using ZenbeFen.DeviceDriverDecorator.Exceptions;
using Microsoft.JScript;

namespace ZenbeFen.DeviceDriverDecorator.Configuration
{
    /// <summary>
    /// Utility class used to load a configuration file and validate it against
    /// a SOT Schema (xsd)
    /// </summary>
    public class ConfigurationLoader
    {
        #region Private constants
        /// <summary>
        /// Resource name of the schema. GetManifestResourceStream(Type, string) prefixes it with
        /// this type's namespace.
        /// </summary>
        private const string RESOURCE_CONFIGURATION_SCHEMA = "DeviceDriverDecoratorConfiguration.xsd";
        /// <summary>
        /// Namespace the schema is registered under. It is the same namespace that the
        /// configuration classes declare in their XmlType and XmlRoot attributes.
        /// </summary>
        private const string CONFIGURATION_SCHEMA_NAMESPACE = "http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration";
        private const string CONFIGURATION_PATH_PREFIX = "DeviceTypes\\";
        private const string CONFIGURATION_FILE_NAME = "DTExtension.xml";
        #endregion
        #region Private Fields
        /// <summary>
        /// Number of validation events reported in the current run. Each ValidateXmlConfiguration
        /// call sets it back to zero.
        /// </summary>
        private int _ValidationErrorsCount;
        /// <summary>
        /// Collects each validation message with a newline in front of it. It is created at the
        /// start of each validation and released after a successful one, and ValidationHandler
        /// needs it to be non-null while validation runs.
        /// </summary>
        private StringBuilder _ValidationErrorMessages;
        #endregion

        #region Public methods
        /// <summary>
        /// Determines the configuration file path. 
        /// </summary>
        /// <param name="dataPath">The data path.</param>
        /// <param name="deviceType">Type of the device.</param>
        /// <returns></returns>
        public string DetermineConfigurationFilePath(string dataPath, IDeviceType deviceType)
        {
            // Determine the file path of the device decorator configuration. 
            string filePath;

            // most special is a given Hardware revision
            filePath = Path.Combine(dataPath, String.Format(@"{0}{1:X6}\{2:X4}\{3:X2}{4:X2}\{5}", CONFIGURATION_PATH_PREFIX, deviceType.ManufacturerId, deviceType.DeviceTypeId,deviceType.DeviceRevisionId,deviceType.DDRevisionId,CONFIGURATION_FILE_NAME));
            // Example: ManufacturerId 0x1A, DeviceTypeId 0x2B3, DeviceRevisionId 3 and
            // DDRevisionId 1 give DeviceTypes\00001A\02B3\0301\DTExtension.xml under dataPath. X6,
            // X4 and X2 write upper-case hex padded with leading zeros. Because the probes run in
            // this order, a more specific file always wins over a generic one.
            if (File.Exists(filePath))
                return filePath;

            // less special is a given Hardware revision without DD revision
            filePath = Path.Combine(dataPath, String.Format(@"{0}{1:X6}\{2:X4}\{3:X2}\{4}",CONFIGURATION_PATH_PREFIX, deviceType.ManufacturerId, deviceType.DeviceTypeId, deviceType.DeviceRevisionId, CONFIGURATION_FILE_NAME));
            // With the same example this probes DeviceTypes\00001A\02B3\03\DTExtension.xml. It
            // applies to every DD revision of that hardware revision.
            if (File.Exists(filePath))
                return filePath;

            // nearly generic with Device ID and Manufacturer ID
            filePath = Path.Combine(dataPath, String.Format(@"{0}{1:X6}\{2:X4}\{3}", CONFIGURATION_PATH_PREFIX, deviceType.ManufacturerId, deviceType.DeviceTypeId, CONFIGURATION_FILE_NAME));
             // Probes DeviceTypes\00001A\02B3\DTExtension.xml, which covers every revision of the
             // device type.
             if (File.Exists(filePath))
                return filePath;

            // generic with manufacturer ID
             filePath = Path.Combine(dataPath, String.Format(@"{0}{1:X6}\{2}", CONFIGURATION_PATH_PREFIX, deviceType.ManufacturerId, CONFIGURATION_FILE_NAME));
            // Probes DeviceTypes\00001A\DTExtension.xml, which covers every device of the
            // manufacturer.
            if (File.Exists(filePath))
                return filePath;

            // very generic without any specific part
            filePath = Path.Combine(dataPath, String.Format(@"{0}{1}", CONFIGURATION_PATH_PREFIX, CONFIGURATION_FILE_NAME));
            // The last probe is DeviceTypes\DTExtension.xml, directly under the data path.
            if (File.Exists(filePath))
                return filePath;

            // No candidate file exists. Load turns this null into a ConfigurationLoaderException.
            return null;
        }


        /// <summary>
        /// Loa configuration from Xml file. 
        /// </summary>
        /// <param name="configurationFilePath"></param>
        /// <returns></returns>
        public DeviceDriverDecoratorConfiguration Load( string configurationFilePath )
        {           
            #region parameter checks
            // A null path means no configuration file was found. This is reported as an error
            // instead of producing an empty configuration.
            if (configurationFilePath == null)
            {
                string errorMessage = "The DeviceDriver decorator could not find its configuration file.";
                throw new ConfigurationLoaderException(errorMessage);
            }
            #endregion
            FileInfo fileInfo = new FileInfo(configurationFilePath);
            XmlTextReader xml;
            try
            {
                // First pass, on a file stream. Validation reads this reader to the end and it
                // cannot be rewound, so it is closed and a second reader is opened for
                // deserialization. Setting XmlResolver to null stops the reader from resolving
                // external references.
                xml = new XmlTextReader(fileInfo.OpenRead());
                xml.XmlResolver = null;
                ValidateXmlConfiguration(xml);  // throws an exception, if invalid
                xml.Close();

                // Second pass, opened by full path. It is only reached if the schema check above
                // did not throw.
                xml = new XmlTextReader(fileInfo.FullName);
                xml.XmlResolver = null;
                DeviceDriverDecoratorConfiguration configuration = DeserializeXmlConfiguration(xml);
                xml.Close();

                return configuration;

            }
            catch (Exception ex)
            {
                // Every failure is wrapped with the full path and the original message, and the
                // original is kept as the inner exception. This covers IO errors, the XmlException
                // raised for schema errors and deserialization errors.
                string errorMessage =
                    String.Format("Unable to load configuration file '{0}': {1}", fileInfo.FullName, ex.Message);
                throw new ConfigurationLoaderException(errorMessage, ex);
            }
       }
        #endregion
        #region Private methods
        /// <summary>
        /// Validate a XMLFile against the given Schema
        /// </summary>
        /// <param name="xmlDocument"></param>
        private void ValidateXmlConfiguration(XmlReader xmlDocument)
        {
            // Reset for each run, so counts and messages from an earlier call do not carry over.
            _ValidationErrorsCount = 0;
            _ValidationErrorMessages = new StringBuilder();

            XmlValidatingReader xmlValidatingReader = new XmlValidatingReader(xmlDocument);
            // The schema comes from a resource named after this type's namespace plus the schema
            // file name.
            Stream schemaStream = GetType().Assembly.GetManifestResourceStream(GetType(), RESOURCE_CONFIGURATION_SCHEMA);
            XmlTextReader xmlTextReader = new XmlTextReader(schemaStream);
            xmlValidatingReader.Schemas.Add(CONFIGURATION_SCHEMA_NAMESPACE, xmlTextReader);
            xmlValidatingReader.ValidationType = ValidationType.Schema;
            xmlValidatingReader.XmlResolver = new System.Xml.Resolvers.XmlPreloadedResolver();
            // With a handler attached, the validating reader reports each schema problem to the
            // handler instead of stopping at the first one. This is how all problems are
            // collected.
            xmlValidatingReader.ValidationEventHandler += ValidationHandler;

            // The empty loop pulls every node through the validating reader. Validation happens as
            // a side effect of Read, which returns false at the end of the document.
            do
            { }
            while (xmlValidatingReader.Read());

            xmlValidatingReader.Close();
            xmlValidatingReader = null;
            xmlTextReader.Close();
            xmlTextReader = null;

            // Example: two reported events give "XML validation failed due to 2 errors:" followed
            // by each message on its own line.
            if (_ValidationErrorsCount > 0)
            {
                string message = string.Format("XML validation failed due to {0} errors:{1}", _ValidationErrorsCount,
                                               _ValidationErrorMessages.ToString());
                throw new XmlException(message);
            }
            _ValidationErrorMessages = null;
        }

        /// <summary>
        /// Validation event handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void ValidationHandler(object sender, System.Xml.Schema.ValidationEventArgs args)
        {
            // Severity is not checked, so warnings are counted too and also make validation fail.
            _ValidationErrorsCount++;
            _ValidationErrorMessages.Append(Environment.NewLine);
            _ValidationErrorMessages.Append(args.Message);
        }

        /// <summary>
        /// Deserialize a XML-document into a ConfigurationConstraints-object.
        /// </summary>
        /// <param name="xmlDocument">the input document.</param>
        /// <returns>The extension configuration.</returns>
        private DeviceDriverDecoratorConfiguration DeserializeXmlConfiguration(XmlReader xmlDocument)
        {
            

            // Maps the whole document onto the object model. A new serializer is built on every
            // call.
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(DeviceDriverDecoratorConfiguration));
            return (DeviceDriverDecoratorConfiguration)xmlSerializer.Deserialize(xmlDocument);
        }

       

        #endregion
    }
}
