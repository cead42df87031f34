/*
 * Reads the DTM tier and the free-version settings from fixed keys under HKEY_LOCAL_MACHINE,
 * opening each key read-only. The constructor reads the tier once. The static helpers reopen the
 * key on every call and fall back to an empty string, false or default values when a key or value
 * is missing.
 */
using System;
using System.IO;
using Microsoft.Win32;

namespace Utility
{
    /// <summary>
    /// The DTM tier and the settings registered for this installation. Only reads what is
    /// registered; with nothing registered the DTM runs at its lowest tier (Basic) without a trial.
    /// </summary>
    public class License
    {
        public const string dtmVersionBasic = "Basic";
        public const string dtmVersionAdvance = "Advance";

        public const string LANGUAGE_PATH = "SOFTWARE\\DTMFF_JALTELIN_ME_001";
        public const string DTM_LANGUAGE = "Language";
        private const string DTM_VERSION = "DTMVersion";
        private const string FREE_PATH = LANGUAGE_PATH + "\\FreeVersion";

        /// <summary>
        /// Computed once, when the type is first used.
        /// </summary>
        public static string strLocalTemppath = Config.GetLocalTempPath();

        public string dtmVersion = dtmVersionBasic;

        public License()
        {
            readLicenseOnly();
        }

        public void readLicenseOnly()
        {
            // Only the exact, case-sensitive string "Advance" gives the Advance tier. A missing
            // key, a missing value or any other text gives Basic.
            dtmVersion = ReadFromRegistry(LANGUAGE_PATH, DTM_VERSION) == dtmVersionAdvance
                ? dtmVersionAdvance : dtmVersionBasic;
        }

        // Index of a DTM version in the two-item version lists of the screens (Basic, Advance).
        public static int getDTMIndex(string version)
        {
            // Any string other than "Advance", null included, maps to index 0.
            return version == dtmVersionAdvance ? 1 : 0;
        }

        public static bool RegisterExist(string path, string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(path, false))
            {
                // Returns false both when the key is missing and when the key exists without the
                // named value.
                return key != null && key.GetValue(name) != null;
            }
        }

        public static string ReadFromRegistry(string path, string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(path, false))
            {
                object value = key == null ? null : key.GetValue(name);
                // A missing key, a missing value and a stored empty string all read as an empty
                // string, so callers cannot tell them apart.
                return value == null ? "" : value.ToString();
            }
        }

        public static Config.FreeSetting ReadFreeVersionFromRegistry()
        {
            Config.FreeSetting setting = new Config.FreeSetting();
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(FREE_PATH, false))
            {
                if (key != null)
                {
                    // Missing values read as 0. A stored text that is not a number makes
                    // Convert.ToInt32 throw.
                    setting.Days = Convert.ToInt32(key.GetValue("Days", 0));
                    setting.Done = Convert.ToInt32(key.GetValue("Done", 0));
                    // The default is DateTime.MinValue written in the sortable "s" format, which
                    // DateTime.Parse reads back as MinValue. When the FreeVersion key is absent,
                    // the setting keeps whatever its constructor set.
                    setting.StartTime = DateTime.Parse(key.GetValue("StartTime", DateTime.MinValue.ToString("s")).ToString());
                    setting.LastChecked = DateTime.Parse(key.GetValue("LastChecked", DateTime.MinValue.ToString("s")).ToString());
                }
            }
            return setting;
        }

        public static string GetCommonHOMEPATH()
        {
            // Returns the directory that holds the assembly file of this class.
            return Path.GetDirectoryName(typeof(License).Assembly.Location);
        }
    }
}
