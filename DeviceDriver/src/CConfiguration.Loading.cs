/*
 * Builds a device configuration from the XML file in the data path. CreateConfiguration makes the
 * configuration for one device identity, sets up the schema when its file is present, and then
 * loads. ParseConfiguration validates against the schema only when one is set. It applies the
 * general settings first and then the settings of each DeviceType element whose attributes all
 * match the device.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace DeviceDriver {
    /// <summary>
    /// DTM-Configuration.xml: &lt;Configuration&gt; holds &lt;Setting Key="..." Value="..."/&gt; entries for every device type,
    /// and &lt;DeviceType ManufacturerId=".." DeviceTypeId=".." DeviceRevision=".." DDRevision=".."&gt; elements whose settings
    /// apply to the matching device type only (an attribute left out matches any value) and override the general ones.
    /// </summary>
    public partial class CConfiguration {

        public static CConfiguration CreateConfiguration(string dataPath, uint manufactureId, uint deviceTypeId, uint deviceRevision, uint ddRevision) {
            CConfiguration configuration = new CConfiguration(manufactureId, deviceTypeId, deviceRevision, ddRevision);
            // Without the schema file the configuration is still loaded.
            if (File.Exists(Path.Combine(dataPath, _ConfigurationSchemaFile))) {
                configuration.SetSchemaFile(dataPath);
            }
            configuration.LoadConfiguration(dataPath);
            return configuration;
        }

        public bool GetBoolean(string key) {
            bool value;
            try {
                // Convert.ToBoolean accepts "True" or "False" in any case. Any other text, such as
                // "1" or "yes", throws and is read as false.
                value = System.Convert.ToBoolean(GetString(key));
            }
            catch (Exception) {
                value = false;
            }
            return value;
        }

        void ParseConfiguration(string filename) {
            XmlReaderSettings settings = new XmlReaderSettings();
            if (_XmlSchema != null) {
                settings.Schemas.Add(_XmlSchema);
                settings.ValidationType = ValidationType.Schema;
            }

            XmlDocument document = new XmlDocument();
            try {
                using (XmlReader reader = XmlReader.Create(filename, settings)) {
                    document.Load(reader);
                }
            }
            catch (Exception e) {
                // Any failure to read or validate the file comes out as one
                // InvalidOperationException that names the file and keeps the cause as its inner
                // exception.
                throw new InvalidOperationException(string.Format("Failed to load configuration file {0}.", filename), e);
            }

            foreach (XmlElement setting in document.DocumentElement.SelectNodes("Setting")) {
                SetString(setting.GetAttribute("Key"), setting.GetAttribute("Value"));
            }
            // The DeviceType elements are handled after the general settings and in document
            // order, so a later matching element sets its keys after an earlier one.
            foreach (XmlElement deviceType in document.DocumentElement.SelectNodes("DeviceType")) {
                if (Matches(deviceType, "ManufacturerId", _ManufactureId) && Matches(deviceType, "DeviceTypeId", _DeviceTypeId)
                    && Matches(deviceType, "DeviceRevision", _DeviceRevision) && Matches(deviceType, "DDRevision", _DdRevision)) {
                    foreach (XmlElement setting in deviceType.SelectNodes("Setting")) {
                        SetString(setting.GetAttribute("Key"), setting.GetAttribute("Value"));
                    }
                }
            }
        }

        static bool Matches(XmlElement deviceType, string attribute, uint value) {
            string text = deviceType.GetAttribute(attribute);
            if (text.Length == 0) {
                return true;
            }
            // "0x1A" and "0X1a" both give 26, and "26" gives 26 too. Text that isn't a number
            // makes Convert throw FormatException, which ParseConfiguration doesn't catch.
            uint expected = text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? Convert.ToUInt32(text.Substring(2), 16)
                : Convert.ToUInt32(text);
            return expected == value;
        }
    }
}
