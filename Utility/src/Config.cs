/*
 * Decides, for each screen or control named by a "Page,Feature" key, whether it is disabled. It
 * uses a table the static constructor fills once, plus shared static state: the license's DTM
 * version, the device level md, the pressure-sensor and double-acting flags, and whether the
 * device is online. The static constructor first sets up logging, loads an XML file from beside
 * the assembly into xdoc, resets the device flags, deletes leftover temp files and then builds
 * allConfig. Callers use isDisabled or isEnabled, which look up the key's ConfigData and OR
 * together the separate checks in isDTMDisabled, isDeviceDisabled and isDisablePressureBoard, plus
 * the single-acting and offline flags.
 */
using System;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Collections;
using log4net;
using log4net.Config;

namespace Utility
{
    /// <summary>
    /// Every member is static, so the table and the flags are shared across the whole process; the
    /// static constructor runs once, on first use of any member, after all static field
    /// initializers have run.
    /// </summary>
    public class Config
    {
        
        #region XML Templates
        /// <summary>
        /// This declaration is the Xml DOM object, used to read and edit the XML files used for the History Log
        /// screens and property templates
        /// </summary>
        public static XmlDocument xdoc = null;


        /// <summary>
        /// Set to true every time a ConfigData is constructed, so it reads true from the moment the
        /// static constructor builds its first table entry.
        /// </summary>
        public static bool IsDTMLaunchedFirst = false;
        private static void LoadXMLFile()
        {
            try
            {
                // Uses the folder of the assembly that holds Config, so the XML file is looked for
                // next to that binary and not in the working directory.
                String strFilePath = Path.GetDirectoryName(Assembly.GetAssembly(typeof(Config)).Location);
                strFilePath += "\\NLS_Talvetix.xml";
                // xdoc is replaced before Load, so if Load throws, xdoc holds an empty document
                // rather than null; it stays null only if building the path fails.
                xdoc = new XmlDocument();
                xdoc.Load(strFilePath);
            }
            catch (Exception xc)
            {

                // Relies on log already being set, which is why the static constructor calls
                // setUpLogging before LoadXMLFile; the failure is only logged, not rethrown.
                log.Error("LoadXMLFile Method on Alarm Template", xc);
            }
        }
        
        #endregion XML Templates


        #region Logging
        /// <summary>
        /// This variable is our reference to the Log4Net object.
        /// </summary>
        private static ILog log = null;
        /// <summary>
        /// On construction it's probably best to do any logging setup when the object is constructed.
        /// </summary>
        private static void setUpLogging()
        { 
            LogHelper.Helper.setUpLogging(); 
            // Names the logger after the declaring type's full name, Utility.Config, found through
            // reflection on the running method.
            log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName);
            log.Info("Static Constructor"); //first message in the log!
        }
        #endregion Logging

        
        /// <summary>
        /// Returns the md index for string arrays.
        /// </summary>
        /// <param name="mdState"></param>
        /// <returns></returns>
        public static int getMDIndex( mdStates mdState)
        {
            // Maps the gapped enum values (Standard 0, Advanced 2, Pro 3) onto dense indexes 0, 1
            // and 2; the alias names share those values so they map the same way, and any other
            // value, such as fullFeature's -1 cast to mdStates, falls through to 0.
            int mdIndex = 0;
            switch (mdState)
            {
                case mdStates.Standard: mdIndex = 0; break;
                case mdStates.Advanced: mdIndex = 1; break;
                case mdStates.Pro:      mdIndex = 2; break;
            }
            return mdIndex;
        }
        /// <summary>
        /// Helper method to get the next 
        /// </summary>
        /// <param name="mdState"></param>
        /// <returns></returns>
        private static mdStates getNextMDState ( mdStates mdState )
        {
            // Pro is the starting value, so any state outside the three cases, including -1 from
            // fullFeature, yields Pro.
            mdStates nextmdState = mdStates.Pro;
            // Steps one level up: Standard gives Advanced, Advanced gives Pro, and Pro stays Pro
            // as the top level.
            switch (mdState)
            {
                case mdStates.Pro:      nextmdState = mdStates.Pro; break;
                case mdStates.Advanced: nextmdState = mdStates.Pro;break;
                case mdStates.Standard: nextmdState = mdStates.Advanced; break;
            }
            return nextmdState;
        }

        /// <summary>
        /// The possible states o f the MD variable
        /// </summary>
        public enum mdStates : int { Pro = 3, Advanced = 2, Standard = 0, off = Standard, withAlerts = Advanced, proOnly = Pro };

        /// <summary>
        /// Static constructor to initialize the variables we'll use on the HistoryLog
        /// </summary>
        static Config()
        {
            // Logging must be set up first, because LoadXMLFile's error path and every property
            // setter below write to log.
            setUpLogging();
            LoadXMLFile();

            // md already holds Standard from its field initializer, which runs before this
            // constructor body, so this logs the starting value before it is reset; the setter
            // then logs only if the value changes.
            log.Info("md initialized to " + md );
            md = mdStates.Standard;

            log.Info("Double acting initialized to " + bDoubleActing);
            bDoubleActing = true;

            log.Info("Pressure board present initialized to " + bPressureSensor);
            bPressureSensor = true;

            //used by canSave in configtoDevice.
            bool noOfflineChanges = false;
            // These locals only supply true or false to ConfigData's positional arguments; what
            // each value restricts is set by the argument position, not by the local's name.
            bool noDoubleActingChanges = true;
            bool noPressureBoardChanges = true;
            bool noFullScaleChanges = false;
            // Clears leftover temp files and their "prp" companions from the local temp folder
            // each time the type is first used.
            DeleteTempFile("TempRamp.sig");
            DeleteTempFile("TempStep.stp");
            DeleteTempFile("TempPST.pst");
            DeleteTempFile("TempTrend.trd");
            DeleteTempFile("TempGALNOZO.galnozo");

            // Watch these variables
            bool bPressureBoardAlwaysPresent = true;
            // bPressureBoardAlwaysPresent (true) is passed in the fifth, offline position for the
            // Start, Stop, Retrieve and many other button entries, so those are disabled whenever
            // bOnline is false; in the third position it marks the supply and port pressure
            // readouts as needing the pressure sensor.
            bool bFreeWare = false;

            // Keys are "Page,Feature" strings matched exactly by getConfigData; Hashtable.Add
            // throws on a duplicate key, which here would make the type initializer fail and leave
            // Config unusable.
            allConfig = new Hashtable(); 

            // Restricted by DTM version only: disabled when the license's dtmVersion equals
            // License.dtmVersionAdvance, while fullFeature leaves the device level unchecked.
            allConfig.Add( "DashBoard,BasicPage", 
                new ConfigData( License.dtmVersionAdvance, fullFeature, bFreeWare,     noFullScaleChanges,     noOfflineChanges)) ; 

            allConfig.Add( "DashBoard,AdvancePage", 
                new ConfigData( License.dtmVersionBasic,    fullFeature, bFreeWare, noFullScaleChanges, noOfflineChanges) 
                );

            // Advanced as the level means the health status is disabled while online with md at
            // Standard or Advanced, and enabled only at Pro.
            allConfig.Add( "DashBoard,HealthStatus", 
                new ConfigData( dtmFullFeature,         (int)mdStates.Advanced, bFreeWare, noFullScaleChanges, noOfflineChanges) 
                );
            // Standard as the level disables these readouts only while online with md at Standard.
            // Worked: md Advanced (2) is above 0, so the device check passes, but the true third
            // argument still disables them if bPressureSensor is false.
            allConfig.Add( "DashBoard,SupplyPressure", 
                new ConfigData( dtmFullFeature,  (int)mdStates.Standard,
                bPressureBoardAlwaysPresent,      noFullScaleChanges, noOfflineChanges) 
                );
            allConfig.Add( "DashBoard,Port1Pressure", 
                new ConfigData( dtmFullFeature,  (int)mdStates.Standard,
                bPressureBoardAlwaysPresent,      noFullScaleChanges, noOfflineChanges) 
                );
            // !noFullScaleChanges is true in the fourth, single-acting position, so Port 2
            // pressure is also disabled while online and bDoubleActing is false.
            allConfig.Add( "DashBoard,Port2Pressure", 
                new ConfigData( dtmFullFeature,  (int)mdStates.Standard,
                bPressureBoardAlwaysPresent,      !noFullScaleChanges, noOfflineChanges) 
                );


            // Health pages need both checks: disabled when the license dtmVersion equals
            // License.dtmVersionBasic, or while online with md below Pro.
            allConfig.Add("HealthMain,Page",
                new ConfigData(License.dtmVersionBasic, (int)mdStates.Advanced, bFreeWare, noFullScaleChanges, noOfflineChanges)  
                );

            allConfig.Add("HealthValve,Page",
                new ConfigData(License.dtmVersionBasic, (int)mdStates.Advanced, bFreeWare, noFullScaleChanges, noOfflineChanges)
                );

            allConfig.Add("HealthValveTolerance,Page",
                new ConfigData(License.dtmVersionBasic, (int)mdStates.Advanced, bFreeWare, noFullScaleChanges, noOfflineChanges)
                );

            allConfig.Add("HealthPositioner,Page",
                new ConfigData(License.dtmVersionBasic, (int)mdStates.Advanced, bFreeWare, noFullScaleChanges, noOfflineChanges)
                );

            allConfig.Add("HealthAcutator,Page",
                new ConfigData(License.dtmVersionBasic, (int)mdStates.Advanced, bFreeWare, noFullScaleChanges, noOfflineChanges)
                );

            allConfig.Add("HealthAcutator,Port2ValueOutOfRange",
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noFullScaleChanges, noOfflineChanges)
                );

            allConfig.Add("HealthControl,Page",
                new ConfigData(License.dtmVersionBasic, (int)mdStates.Advanced, bFreeWare, noFullScaleChanges, noOfflineChanges)
                );

            
            allConfig.Add("ActuatorCalibration,NextButton",
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noFullScaleChanges, noOfflineChanges)
                );

            allConfig.Add("ActuatorCalibration,PressureUnit",
                new ConfigData(dtmFullFeature, (int)mdStates.Standard, bFreeWare, noFullScaleChanges, noOfflineChanges)
                );

            allConfig.Add("ActuatorCalibration,Port2Gauge",
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noFullScaleChanges, noOfflineChanges)
                );
            allConfig.Add("ActuatorCalibration,SupplyPressureAlarm",
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noFullScaleChanges, noOfflineChanges)
                );

            allConfig.Add("ActuatorCalibration,Port2RangeTooSmall",
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noFullScaleChanges, noOfflineChanges)
                );

            // noPressureBoardChanges (true) in the third position disables this panel while online
            // with bPressureSensor false.
            allConfig.Add("ActuatorCalibration,PanelSetup",
                new ConfigData(dtmFullFeature, fullFeature, noPressureBoardChanges, noFullScaleChanges, noOfflineChanges)
                );

            allConfig.Add("ActuatorCalibration,PanelCalibrate",
                new ConfigData(dtmFullFeature, (int)mdStates.Standard, noPressureBoardChanges, noFullScaleChanges, noOfflineChanges)
                );

            allConfig.Add("ConfigurationWizardCalibration,Port2Gauge", 
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noFullScaleChanges, noOfflineChanges)
                );

            allConfig.Add("ConfigurationWizardCalibration,Port2RangeTooSmall", 
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noFullScaleChanges, noOfflineChanges)
                );

            allConfig.Add("ConfigurationWizardCalibration,Page",
                new ConfigData(dtmFullFeature, (int)mdStates.Standard, noPressureBoardChanges, noFullScaleChanges, noOfflineChanges)
                );

            allConfig.Add("ConfigurationWizardCalibration,SupplyPressureAlarm",
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noFullScaleChanges, noOfflineChanges)
                );

            // These buttons carry no version, level or sensor limit; the true fifth argument
            // disables them only while offline.
            allConfig.Add("ConfigurationMain,LicenseUpgradeButton",
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noFullScaleChanges, bPressureBoardAlwaysPresent)
                );
            allConfig.Add("ConfigurationMain,ConfigurationWizardButton",
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noFullScaleChanges, bPressureBoardAlwaysPresent)
                );
            allConfig.Add("ConfigurationMain,BasicLocalInterfaceButton",
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noFullScaleChanges, bPressureBoardAlwaysPresent)
                );
            
            allConfig.Add("LicenseManagement,LicenseUpgradeButton",
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noFullScaleChanges, bPressureBoardAlwaysPresent)
                ); 
            
            allConfig.Add("StrokeCharacterization,panelMain",
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noFullScaleChanges, bPressureBoardAlwaysPresent)
                );

            allConfig.Add("StrokeCharacterization,ApplyButton",
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noFullScaleChanges, bPressureBoardAlwaysPresent)
                );

            allConfig.Add("StrokeCharacterization,RetrieveButton",
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noFullScaleChanges, bPressureBoardAlwaysPresent)
                );

            allConfig.Add("StrokeCharacterization,BackButton", 
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noFullScaleChanges, noOfflineChanges)
                );
            allConfig.Add("StrokeCharacterization,ResetToPreviousButton", 
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noFullScaleChanges, bPressureBoardAlwaysPresent)
                );

            allConfig.Add("DiagnosticMain,GalnozoButton",
                new ConfigData(License.dtmVersionBasic, fullFeature, bFreeWare, noFullScaleChanges, noOfflineChanges)
                );
            allConfig.Add("DiagnosticMain,TrendsButton",
                new ConfigData(License.dtmVersionBasic, (int)mdStates.Advanced, bFreeWare, noFullScaleChanges, noOfflineChanges)
                );
            allConfig.Add("DiagnosticMain,PartialStrokeButton",
                new ConfigData(License.dtmVersionBasic, (int)mdStates.Advanced, bFreeWare, noFullScaleChanges, noOfflineChanges)
                );
            allConfig.Add("DiagnosticMain,SwitchTransducerBlockModeButton",
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noFullScaleChanges, bPressureBoardAlwaysPresent)
                );

            
            allConfig.Add("DiagnosticRampTest,P1RampTestGraph",
                new ConfigData(dtmFullFeature, (int)mdStates.Standard, noPressureBoardChanges, noFullScaleChanges, noOfflineChanges)
                );
            // P2 graphs add noDoubleActingChanges (true) in the fourth position, so they are also
            // disabled while online with a single-acting device, on top of the sensor and md
            // Standard checks.
            allConfig.Add("DiagnosticRampTest,P2RampTestGraph", 
                new ConfigData(dtmFullFeature, (int)mdStates.Standard, noPressureBoardChanges, noDoubleActingChanges, noOfflineChanges)
                );
            allConfig.Add("DiagnosticRampTest,PressureVsPositionGraphButton", 
                new ConfigData(dtmFullFeature, (int)mdStates.Standard, noPressureBoardChanges, noFullScaleChanges, noOfflineChanges)
                );
            // Only the single-acting restriction applies here: bFreeWare (false) drops the sensor
            // check and fullFeature drops the level check.
            allConfig.Add("DiagnosticRampTest,P2PressureVsPositionGraph",
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noDoubleActingChanges, noOfflineChanges)
                );
            allConfig.Add("DiagnosticRampTest,P1SignalVsCommandGraph",
                new ConfigData(dtmFullFeature, (int)mdStates.Standard, noPressureBoardChanges, noFullScaleChanges, noOfflineChanges)
                );
            allConfig.Add("DiagnosticRampTest,P2SignalVsCommandGraph",
                new ConfigData(dtmFullFeature,  (int)mdStates.Standard, noPressureBoardChanges, noDoubleActingChanges, noOfflineChanges)
                );
            allConfig.Add("DiagnosticRampTest,FrictionThrustButton",
                new ConfigData(dtmFullFeature, (int)mdStates.Standard, noPressureBoardChanges, noFullScaleChanges, noOfflineChanges)
                );

            allConfig.Add("DiagnosticRampTest,StartButton",
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noFullScaleChanges, bPressureBoardAlwaysPresent)
                );
            allConfig.Add("DiagnosticRampTest,StopButton",
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noFullScaleChanges, bPressureBoardAlwaysPresent)
                );

            allConfig.Add("DiagnosticStepTest,P1StepTestGraph",
                new ConfigData(dtmFullFeature, (int)mdStates.Standard, noPressureBoardChanges, noFullScaleChanges, noOfflineChanges)
                );
            allConfig.Add("DiagnosticStepTest,P2StepTestGraph",
                new ConfigData(dtmFullFeature, (int)mdStates.Standard, noPressureBoardChanges, noDoubleActingChanges, noOfflineChanges)
                );
            allConfig.Add("DiagnosticStepTest,P2PressureVsPositionGraph",
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noDoubleActingChanges, noOfflineChanges)
                );
            allConfig.Add("DiagnosticStepTest,PressureVsPositionGraphButton",
                new ConfigData(dtmFullFeature, (int)mdStates.Standard, noPressureBoardChanges, noFullScaleChanges, noOfflineChanges)
                );

            allConfig.Add("DiagnosticStepTest,StartButton",
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noFullScaleChanges, bPressureBoardAlwaysPresent)
                );
            allConfig.Add("DiagnosticStepTest,StopButton",
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noFullScaleChanges, bPressureBoardAlwaysPresent)
                );

            allConfig.Add("DiagnosticGALNOZOTest,Page",
                new ConfigData(License.dtmVersionBasic, fullFeature, bFreeWare, noFullScaleChanges, noOfflineChanges)
                );
            allConfig.Add("DiagnosticGALNOZOTest,StartButton",
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noFullScaleChanges, bPressureBoardAlwaysPresent)
                );
            allConfig.Add("DiagnosticGALNOZOTest,StopButton",
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noFullScaleChanges, bPressureBoardAlwaysPresent)
                );

            allConfig.Add("DiagnosticPartialStroke,Page",
                new ConfigData(License.dtmVersionBasic, (int)mdStates.Advanced, bFreeWare, noFullScaleChanges, noOfflineChanges)
                );
            allConfig.Add("DiagnosticPartialStroke,P1",
                new ConfigData(dtmFullFeature, fullFeature, noPressureBoardChanges, noFullScaleChanges, noOfflineChanges)
                );
            allConfig.Add("DiagnosticPartialStroke,P2",
                new ConfigData(dtmFullFeature, fullFeature, noPressureBoardChanges, noDoubleActingChanges, noOfflineChanges)
                );
            allConfig.Add("DiagnosticPartialStroke,StartButton",
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noFullScaleChanges, bPressureBoardAlwaysPresent)
                );
            allConfig.Add("DiagnosticPartialStroke,StopButton",
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noFullScaleChanges, bPressureBoardAlwaysPresent)
                );
            allConfig.Add("DiagnosticPartialStroke,RetriveButton",
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noFullScaleChanges, bPressureBoardAlwaysPresent)
                );

            allConfig.Add("DiagnosticTrends,Page",
                new ConfigData(License.dtmVersionBasic, (int)mdStates.Advanced, bFreeWare, noFullScaleChanges, noOfflineChanges)
                );
            allConfig.Add("DiagnosticTrends,ClearButton",
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noFullScaleChanges, bPressureBoardAlwaysPresent)
                );
            allConfig.Add("DiagnosticTrends,StopButton",
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noFullScaleChanges, bPressureBoardAlwaysPresent)
                );
            allConfig.Add("DiagnosticTrends,RetriveButton",
                new ConfigData(dtmFullFeature, fullFeature, bFreeWare, noFullScaleChanges, bPressureBoardAlwaysPresent)
                );

        }

        /// <summary>
        /// Common application sections that are restricted by different factors like Dtm Version, device version (MD), etc.
        /// </summary>
        private class ConfigData
        {
            /// <summary>
            /// Version string compared against the license's dtmVersion; the dtmFullFeature marker
            /// value skips that comparison.
            /// </summary>
            public string dtmVersionSubdued;
            /// <summary>
            /// Stored as int so it can hold fullFeature (-1), which is not an mdStates member;
            /// otherwise it is the highest md at which the entry stays disabled.
            /// </summary>
            public int mdStateSubdued;
            /// <summary>
            /// When true, isDisablePressureBoard disables the entry if bPressureSensor is false.
            /// </summary>
            public bool bPressureBoardSubdued;
            /// <summary>
            /// When true, isDisabled also disables the entry while online and bDoubleActing is
            /// false.
            /// </summary>
            public bool bSingleActingSubdued;
            /// <summary>
            /// When true, the entry is disabled whenever bOnline is false, whatever the other
            /// checks give.
            /// </summary>
            public bool bOfflineSubdued;

            public ConfigData(string _dtmVersionSubdued, int _mdStateSubdued,
                bool _bPressureBoardSubdued,  bool _bSingleActingSubdued, bool _bOfflineSubdued) 
            {
                dtmVersionSubdued = _dtmVersionSubdued; //generally dtmFullFeature
                mdStateSubdued = _mdStateSubdued; // fullFeature or one of mdState.Standard,mdState.Advanced.mdState.Pro
                bPressureBoardSubdued = _bPressureBoardSubdued;
                bSingleActingSubdued = _bSingleActingSubdued;
                bOfflineSubdued = _bOfflineSubdued;
                // Changes shared state: every construction, including getConfigData's fallback,
                // sets IsDTMLaunchedFirst to true.
                IsDTMLaunchedFirst = true;
            }
        }

        /// <summary>
        /// Filled only by the static constructor and read only through getConfigData.
        /// </summary>
        private static Hashtable allConfig;
        /// <summary>
        /// Sentinel level -1 meaning no device-level restriction; it lies outside mdStates, so
        /// isDeviceDisabled tests for it before comparing md.
        /// </summary>
        static int fullFeature = -1;
        /// <summary>
        /// Marker version meaning no DTM-version restriction; isDTMDisabled compares against it
        /// with string equality.
        /// </summary>
        static string dtmFullFeature = "fullFeature";
        /// <summary>
        /// get the configuration data that was assigned in the static constructor.  
        /// </summary>
        /// <param name="page"></param>
        /// <param name="feature"></param>
        /// <returns></returns>
        private static ConfigData getConfigData(string page, string feature)
        {
            // Joins page and feature with a comma, so "DiagnosticTrends" and "Page" give
            // "DiagnosticTrends,Page"; the Hashtable indexer returns null for a missing key, so
            // the cast yields null instead of throwing.
            ConfigData pc = (ConfigData)allConfig[page + ',' + feature] ;
            //to check the configdata exist for the input parameters.
            if (pc == null)
            {
                string msg = " Feature \"" + page + ',' + feature + "\" not found!";
                log.Error(msg);
                // An unknown key logs an error and returns a fresh, unstored entry with a null
                // version, no level limit and all flags false, so only the DTM-version check can
                // still disable it; isDisabled looks the key up two to four times, so the error is
                // logged once per lookup.
                return new ConfigData(null ,fullFeature , false, false,false);
            }
             return pc;
        }

        
        // For given page/feature what is the minimum dtm version required. 
        public static string getMinimumDTMRequired(String page, String feature)
        {
            // Ignores page and feature and returns the same version for every key.
            return License.dtmVersionAdvance;
        }

        public static string GetLocalTempPath()
        {
            // Example: with ApplicationData at ...\AppData\Roaming, the parent is ...\AppData, and
            // on Windows major version 6 or later the next step up gives the user's profile
            // folder.
            string ad = Directory.GetParent(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData)).FullName;
            // Windows major version 6 and above moves one more folder up from the parent of
            // ApplicationData before the temp folder is added.
            if (System.Environment.OSVersion.Platform == PlatformID.Win32NT && System.Environment.OSVersion.Version.Major >= 6)
            {
                ad = Directory.GetParent(ad).ToString();
            }
            string strtempFolderPath = Path.Combine(ad, "Logix3400Temp");
            // CreateDirectory does nothing if the folder exists, so every call returns a path that
            // exists, and DeleteTempFile can rely on it.
            Directory.CreateDirectory(strtempFolderPath);
            return strtempFolderPath;
        }

        // For given page/feature what is the minimum device required.
        public static mdStates getMinimumDeviceRequired(String page, String feature)
        {
            ConfigData cd = getConfigData(page, feature);
            // Returns the level just above the stored one, the lowest md at which isDeviceDisabled
            // lets the entry through: Standard gives Advanced, Advanced gives Pro, and a
            // fullFeature entry (-1) also gives Pro, from getNextMDState's default.
            return getNextMDState( (mdStates)cd.mdStateSubdued  );
        }

        public static Boolean isDTMDisabled(String page, String feature)
        {
            ConfigData cd = getConfigData(page, feature);
            Boolean bPageState = false;
                // if not a full feature 
            if (cd.dtmVersionSubdued != dtmFullFeature)
            {
                // A new License is created on each call to read the current dtmVersion.
                License l = new License();
                 // and our dtm version is same as min dtm version required, Is Disable  = true;
                if (cd.dtmVersionSubdued == l.dtmVersion)
                {
                    // C# string == compares values, so an entry holding License.dtmVersionBasic is
                    // disabled under a license whose dtmVersion is that same text.
                    bPageState = true;
                }
            }
            return bPageState;
        }

        // For given page/feature if device is currently configured for full features (i.e. supply pressure board available)
        // then it is always enabled.
        // otherwise it's enabled/disabled based on the device version != required md version

        public static Boolean isDeviceDisabled(String page, String feature)
        {
            ConfigData cd = getConfigData(page, feature);
            Boolean bPageState = false;

            // fullFeature is excluded first because -1 lies below every md; otherwise the entry is
            // disabled at or below its stored level. Worked: stored Advanced (2) with md Advanced
            // (2) gives 2 <= 2, so it is disabled; with md Pro (3), 3 > 2, so it is enabled.
            // bOnline is not read here; isDisabled calls this only while online.
            if ((fullFeature != cd.mdStateSubdued ) && (md <=  (mdStates)cd.mdStateSubdued) ) 
            {
                bPageState = true;
            }
            return bPageState;

        }

        // For given page/feature if pressureSensor (supply pressure board) !present && ( page/feature needs pressure board) then 
        // page is disabled
        // otherwise enabled
        public static Boolean isDisablePressureBoard(String page, String feature)
        {
            ConfigData cp = getConfigData(page, feature);
            Boolean bPageState = false;
            if (cp.bPressureBoardSubdued)
            {
                // With the flag set, the result is simply the inverse of bPressureSensor; like
                // isDeviceDisabled, it ignores bOnline, which isDisabled checks before calling it.
                bPageState |= (bPressureSensor == false);
            }
            return bPageState;
        }

        public class FreeSetting
        {
            public int Days;
            public int Done = 0;
            public DateTime StartTime;
            public DateTime LastChecked;
        }

        public static Boolean isEnabled(String page, String feature)
        {
            return (!isDisabled(page,feature));
        }

        /// <summary>
        /// Decides whether the given page/feature is disabled.
        /// </summary>
        /// <param name="page">page name</param>
        /// <param name="feature">feature name</param>
        /// <returns>true if the page/feature is disabled, else false</returns>
        public static Boolean isDisabled(String page, String feature)
        {
            // Each check can only switch the result to true, so the order of the |= steps does not
            // change the answer; an entry is enabled only if it passes every check that applies.
            ConfigData cd = getConfigData(page, feature);
            // get page/feature state
            Boolean  bPageState = false; 

            // dtmVersion check
            /// IF THIS PAGE IS FOR A FEATURE NOT AVAILABLE IN THIS DTM THEN DISABLE
            bPageState |= isDTMDisabled(page, feature);

            // The device level, pressure sensor and single-acting checks apply only while online;
            // offline, md, bPressureSensor and bDoubleActing are ignored, and only the DTM and
            // offline checks remain.
            if (bOnline)
            {
                // known devices deviceversion check
                bPageState |= isDeviceDisabled(page, feature);
                // known devices supply pressure check
                bPageState |= isDisablePressureBoard(page, feature);

                 // known devices supply pressure slave check
                if (cd.bSingleActingSubdued)
                {
                    bPageState |= !bDoubleActing;
                }
            }

            // Runs whether or not the device is online, but can only add a disable while offline.
            if (cd.bOfflineSubdued)
            {
                bPageState |= !bOnline;
            }


            return bPageState;
        }

        public static Boolean bReversePotRotation
        {
            get 
            {
                return _bReversePotRotation;
            }
            set
            {
                // Each flag setter logs only when the value changes and then stores it, so
                // assigning the same value again stays silent.
                if (_bReversePotRotation != value)
                {
                    log.Info("ReversePotRotation variable changed from " + _bReversePotRotation +
                      " to " + value);
                }
                _bReversePotRotation = value;
            }
        }

        private static Boolean _bReversePotRotation = false;

        /// <summary>
        /// Reset to true by the static constructor; isDisabled reads it for entries with the
        /// single-acting flag.
        /// </summary>
        public static Boolean bDoubleActing
        {
            get
            {
                return _bDoubleActing;
            }
            set
            {
                if (_bDoubleActing != value )
                {
                    log.Info("Double Acting variable changed from " + _bDoubleActing +
                        " to " + value);
                }
                    _bDoubleActing = value;
                }
            }

        private static Boolean _bDoubleActing = true;

        /// <summary>
        /// Reset to true by the static constructor; isDisablePressureBoard reads it.
        /// </summary>
        public static Boolean bPressureSensor
        {
            get 
            {
                return _bPressureSensor;
            }
            set
            {
                if (_bPressureSensor != value)
                {
                    log.Info("Pressure Sensor Active variable changed from " + _bPressureSensor +
                        " to " + value);
                }
                _bPressureSensor = value;
            }
        }
        public static Boolean _bPressureSensor = true;

        /// <summary>
        /// Starts false, so until a caller sets it, every offline-flagged entry is disabled and the
        /// online-only checks are skipped.
        /// </summary>
        public static Boolean bOnline
        {
            get
            {
                return _bOnline;
            }
            set
            {
                if (_bOnline != value)
                {
                    log.Info("Online variable changed from " + _bOnline +
                        " to " + value);
                }
                _bOnline = value;
            }
        }
        private static Boolean _bOnline = false;

        private static mdStates _md = mdStates.Standard;

        public static mdStates md
        {
            get
            {
                return _md;
            }
            set
            {
                // Accepts the three named levels, which also covers the alias names that share
                // their values; any other number, such as (mdStates)1 or -1, is logged and
                // replaced by Standard before the change check.
                switch (value)
                {
                    case mdStates.Pro:
                    case mdStates.Advanced:
                    case mdStates.Standard:
                        break;
                    default:
                        log.Info("Invalid attempt to set md variable. Bad input = " + value + " md defaulted to " + mdStates.Standard);
                        value = mdStates.Standard;
                        break;
                }

                if (_md != value)
                {
                    log.Info("Md variable changed from " + _md +
                        " to " + value);
                }
                _md = value;
            }
        }
        /// <summary>
        ///  remove the temporary files for rampsettings in TempValues Folder.
        /// </summary>
        /// <param name="strfilename"></param>
        public static void DeleteTempFile( string strfilename)
        {
            string strtempfolderpath = GetLocalTempPath();
            string strFilePath = "";
            string strFilePath1 = "";
            // Joins with a hard-coded backslash; the companion path appends "prp" straight after
            // the extension, so "TempRamp.sig" also removes "TempRamp.sigprp".
            strFilePath = strtempfolderpath + "\\" + strfilename;
            strFilePath1 = strtempfolderpath + "\\" + strfilename + "prp";
            System.IO.FileInfo objrampsettingsfile = new FileInfo(strFilePath);
            System.IO.FileInfo objpropertiesfile = new FileInfo(strFilePath1);
            try
            {
                // FileInfo.Delete does nothing when the file is absent, so a missing file is not
                // an error. If the first Delete throws an IOException, the companion file is not
                // tried. Other exception types, such as UnauthorizedAccessException, are not
                // caught here and reach the caller.
                objrampsettingsfile.Delete();
                objpropertiesfile.Delete();
            }
            catch (System.IO.IOException)
            {
            }

        }
    }

}
