using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.DesignByContract;

namespace DeviceDriver {
    public partial class CConfiguration {

        /// <summary>
        /// Parsed schema from SetSchemaFile; stays null until that method succeeds.
        /// </summary>
        private XmlSchema _XmlSchema;

        /// <summary>
        /// Contains the configuration options. The Hashtable 
        /// contains elements like key("ShowMenu") = value("1"). The 
        /// possible configuration options and their values are :
        ///    - ShowMenu: "0"= always show the menu "-1"=show the menu 
        ///      only when the is no connection, "1"= never show the menu.
        ///    - MenuLocation: "TOP" a simple menu at the top of the 
        ///      device dialog .
        /// </summary>
        private System.Collections.Hashtable _Values;
        /// <summary>
        /// The manufactureId of the device type which is managed by the device driver.
        /// </summary>
        private uint _ManufactureId;
        /// <summary>
        /// The deviceType of the device type which is managed by the device driver.
        /// </summary>
        private uint _DeviceTypeId;
        /// <summary>
        /// The deviceRevision of the device type which is managed by the device driver.
        /// </summary>
        private uint _DeviceRevision;
        /// <summary>
        /// The ddRevision of the device type which is managed by the device driver.
        /// </summary>
        private uint _DdRevision;

        /// <summary>
        /// Configuration key for the top-menu setting; the enum below gives its numeric values.
        /// </summary>
        private const string _cfgKeyShowMenuTopSetting  = "ShowMenuTop";
        /// <summary>
        /// Always is 0, so an unset or unparsable integer read through GetInt maps to Always.
        /// </summary>
        public enum ShowMenuTopSettings { True=1, Automatic=2, Never=3, False=4, Always=0 };

        const string _dtmDeviceTypesFolder = "DeviceTypes";
        const string _ConfigurationSchemaFile = "DTM-Configuration.xsd";
        const string _ConfigurationFile = "DTM-Configuration.xml";


        #region Constructors and factory functions.
        /// <summary>
        /// Necessary A trivial Constructor
        /// </summary>
        public CConfiguration(uint manufactureId, uint deviceTypeId, uint deviceRevision, uint ddRevision) {
            // Schema starts unloaded; SetSchemaFile must be called before anything relies on it.
            _XmlSchema = null;
            _ManufactureId = manufactureId;
            _DeviceTypeId = deviceTypeId;
            _DeviceRevision = deviceRevision;
            _DdRevision = ddRevision;
            _Values = new System.Collections.Hashtable();
        }
        #endregion

        #region Public Members

        /// <summary>
        /// Takes a folder, not a file: the fixed schema file name is appended to it.
        /// </summary>
        public void SetSchemaFile(String xmlSchemaPath) {
            StreamReader xmlSchemaStream = null;
            string filePath;

            filePath = Path.Combine(xmlSchemaPath, _ConfigurationSchemaFile);
            try {
                xmlSchemaStream = new StreamReader(filePath);
                _XmlSchema = System.Xml.Schema.XmlSchema.Read(xmlSchemaStream, null);
            }
            catch (Exception e) {
                // Any read or parse failure is rethrown as one exception type that names the full
                // path, with the cause kept as inner exception.
                throw new InvalidOperationException(string.Format("Failed to load configuration schema file {0}.", filePath), e);
            }
            finally {
                // The reader is closed even when XmlSchema.Read throws, so the schema file is not
                // left locked.
                if (xmlSchemaStream != null)
                    xmlSchemaStream.Close();
            }
        }


        public void Clear() {
            _Values.Clear();
        }


        public bool HasValue(string key) {
            // Keys are stored lower-cased, so every lookup is case-insensitive; a null key throws
            // here.
            return _Values.Contains(key.ToLower());
        }


        public string GetString(string key, string defaultValue) {
            string stringKey;
            stringKey = GetString(key);
            // Only a missing key (or a non-string value) falls back to the default; an empty
            // string is returned as stored.
            if (stringKey == null) {
                stringKey = defaultValue;
            }
            return stringKey;
        }

        public string GetString(string key) {
            return _Values[key.ToLower()] as string;
        }


        public bool GetBoolean(string key, bool defaultValue) {
            // The default applies only when the key is absent; a present but unparsable value goes
            // through GetBoolean instead.
            if (HasValue(key) == true) {
                return GetBoolean(key);
            }
            return defaultValue;
        }

        public int GetInt(string key, int defaultValue) {
            // A present key that fails to parse yields 0, not defaultValue.
            if (HasValue(key) == true) {
                return GetInt(key);
            }
            return defaultValue;
        }

        public int GetInt(string key) {
            int value;
            try {
                // Convert.ToInt32 turns a null string into 0; text that is not a number or is out
                // of Int32 range throws and is caught below.
                value = System.Convert.ToInt32(GetString(key));
            }
            catch (Exception) {
                // Parse errors are swallowed: "abc" and a missing key both read as 0.
                value = 0;
            }
            return value;
        }

        public uint GetUInt(string key, uint defaultValue) {
            if (HasValue(key) == true) {
                return GetUInt(key);
            }
            return defaultValue;
        }

        public uint GetUInt(string key) {
            uint value;
            try {
                // Negative text such as "-1" is out of range for uint, so it reads as 0 through
                // the catch below.
                value = System.Convert.ToUInt32(GetString(key));
            }
            catch (Exception) {
                value = 0;
            }
            return value;
        }

        public void SetString(string key, string value) {
            // Lower-casing here matches the lookups in HasValue and GetString; an existing value
            // for the key is overwritten.
            _Values[key.ToLower()] = value;
        }


        public void SetBoolean(string key, bool value) {
            // Stored as "True" or "False", the invariant text Convert produces for bool.
            SetString(key, System.Convert.ToString(value));
        }

        public void SetInt(string key, int value) {
            SetString(key, System.Convert.ToString(value));
        }

        public void SetUInt(string key, uint value) {
            SetString(key, System.Convert.ToString(value));
        }

        #endregion

        #region Private Members

        void LoadConfiguration(String filePath) {
            string filename = Path.Combine(filePath, _ConfigurationFile);
            // A missing configuration file is not an error; the current values are left untouched.
            if (File.Exists(filename) == true) {
                ParseConfiguration(filename);
            }
       }


        #endregion
    }
}
