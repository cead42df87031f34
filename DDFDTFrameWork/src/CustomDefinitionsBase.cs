using DeviceDriverAccess;

namespace DDFDTFrameWork
{
    /// <summary>
    /// Defaults shared by the device-specific definitions; a derived class hides a constant by
    /// redeclaring it with the same name, as CustomDefinitions does for the audit trail and century
    /// settings.
    /// </summary>
    public class CustomDefinitionsBase
    {
        //
        // DTM Configuration
        //
        public const string DTM_CONFIG_NAME             = "DTM-Configuration";
        public const string DTM_CONFIG_FILE             = "";
        public const string DTM_CONFIG_SCHEMA           = "";

        //
        // XML Names of the DTM Configuration
        //
        public const string XML_NAME_ATTRIB_NAME        = "name";
        public const string XML_VALUE_ATTRIB_NAME       = "value";
        public const string XML_TAG_SETTING             = "Setting";
        public const string XML_TAG_DTM_NAME            = "DtmName";
        public const string XML_TAG_DTM_VERSION         = "DtmVersion";
        public const string XML_TAG_DTM_DATE            = "DtmDate";
        public const string XML_TAG_DEVICE_VERSION      = "DeviceTypeVersion";
        public const string XML_TAG_CUSTOMDEVICENAME    = "UseCustomDeviceName";
        public const string XML_TAG_ABOUT_INIT_STRING   = "AboutBoxInitString";

        //
        // Configuration for Enabling AuditTrail Log (default false)
        //
        public const bool   ENABLE_AUDIT_TRAIL_LOG      = false;

        //
        // Configuration for using UTC or LocalTime for Device Communication (default false)
        //
        public const bool   USE_UTC_TIME_FOR_DEVICE     = false;

        //
        // Configuration for using the current century for device dates (default false)
        //
        public const bool   USE_CURRENT_CENTURY_FOR_DEVICE = false;

        //
        // Number of failed transactions before disconnecting (-1 = never)
        //
        public const int    MAX_NUM_FAILED_TRANSACTIONS_FOR_DISCONNECT = -1;

        /// <summary>
        /// Returns the path unchanged, so the device type assembly is loaded from the path it was
        /// given.
        /// </summary>
        public static string OverrideDeviceTypeAssemblyPath(string assemblyPath)
        {
            return assemblyPath;
        }

        /// <summary>
        /// Returning false leaves both ref strings untouched, so the caller keeps its own device
        /// name and type information.
        /// </summary>
        public static bool GenerateCustomDeviceName(IDeviceType pDeviceType, ref string strDeviceName, ref string strDeviceTypeInformation)
        {
            return false;
        }
    }
}
