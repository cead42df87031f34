/*
 * Declares part of the configuration wizard form class, which derives from AlarmTemplate and
 * implements the SDK communication, interaction client and interaction message receiver
 * interfaces. Its only behaviour is a Win32 helper that adds the WS_EX_CONTROLPARENT extended
 * style to one window, and a recursive walk that applies that helper to a whole control tree so
 * that Tab moves into nested containers. Everything else is state: uint identifiers and string
 * variable paths grouped by wizard section, observer handle numbers paired by name with those
 * paths, pressure unit codes, two loggers, thread-pool timers, flags, and the designer-created
 * controls for the wizard's tab pages.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;

using log4net;
using SDKTYPELIBLib.Extension.InterModuleCommunication;
using ValveSightModules;

using SDKTYPELIBLib.Extension;

using C1.Win.C1Report;
using SDKTYPELIBLib;
using SDKFFPROTOCOLLib;
using System.Reflection;
using AxiProfessionalLibrary;
using AxisAnalogLibrary;
using System.ComponentModel.Design;
using AxisDigitalLibrary;

            

namespace ConfigurationWizard
{
    public partial class ConfigurationWizard : AlarmTemplate, ISDKCommClient, ISDKInteractionClient, ISDKInteractionMessageReceiver
    {
        #region hack for setting a control flag

        //HACK! Set given control to behave as a parent control with regards to the Tab key behavior
        const int _ciGWL_EXSTYLE = (-20);
        /// <summary>
        /// WS_EX_CONTROLPARENT is the standard Win32 extended style that makes dialog keyboard
        /// navigation treat a window as a container, so Tab moves into its children instead of
        /// passing over them. The GWL_EXSTYLE index of -20 above selects the extended style word.
        /// </summary>
        const int _ciWS_EX_CONTROLPARENT = 0x10000;

        /// <summary>
        /// Exposed here as GetWindowLongA but bound to user32's GetWindowLong entry point. It reads
        /// the 32-bit value at the given index, and the only index passed in this class is the
        /// extended style index.
        /// </summary>
        [DllImport("user32", EntryPoint = "GetWindowLong")]
        static extern int GetWindowLongA(IntPtr hWnd, int index);

        /// <summary>
        /// Writes the 32-bit value at the index and returns the value that was stored there before
        /// the call.
        /// </summary>
        [DllImport("User32", EntryPoint = "SetWindowLong")]
        static extern int SetWindowLong(IntPtr hWnd, int index, int iValue);

        /// <summary>
        /// Adds WS_EX_CONTROLPARENT by reading, modifying and writing the style, so every other
        /// extended style bit is kept. For example, a style of 0x00000200 becomes 0x00010200. A
        /// zero handle is ignored.
        /// </summary>
        public static void SetControlParent(IntPtr iptrWinHandle)
        {
            // IntPtr.Zero means there is no native window, so there is nothing to update and
            // neither Win32 call is made.
            if (iptrWinHandle != System.IntPtr.Zero)
            {
                // Only DllNotFoundException and EntryPointNotFoundException are caught, so the
                // call does nothing when user32 or these exports cannot be found. Any other
                // exception raised in this block propagates to the caller.
                try
                {
                // The current style is read first so that the OR below keeps the existing bits.
                // Writing the constant on its own would clear them.
                int winStyle = GetWindowLongA(iptrWinHandle, _ciGWL_EXSTYLE);
                // If the bit is already set, the OR leaves the value unchanged, so a second call
                // on the same window changes nothing.
                winStyle |= _ciWS_EX_CONTROLPARENT;
                // SetWindowLong returns the previous style, so winStyle holds the old value after
                // this line, not the new one.
                winStyle = SetWindowLong(iptrWinHandle, _ciGWL_EXSTYLE, winStyle);
                }
                catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
                {
                }
            }
        }


        //HACK! Set all controls to behave properly when tabbing
        private void browseControlTree(Control myControl)
        {
            // Reading Control.Handle creates the native window if it does not exist yet. As a
            // result, every visited control gets a window here even when it has not been shown.
            // Each parent is updated before its children.
            SetControlParent(myControl.Handle);

            // Children are walked only when the collection is present, and an empty collection
            // ends the recursion on that branch.
            if (myControl.Controls != null)
            {
                // The walk is depth-first: a child's whole subtree is finished before the next
                // sibling, and the recursion goes as deep as the controls are nested.
                foreach (Control control in myControl.Controls)
                {
                    browseControlTree(control);
                }
            }
        }

        #endregion

        // HostingGuiSdkModuleID
        private SDKInteractionController _SdkInteractionController;
        private string _HostingGuiSdkModuleID;

        #region const

        // Friction - additional parameter to implement friction estimation
        private const uint FRICTION_STARTING = 2372;

        /// <summary>
        /// Raw position low, high and range use consecutive numbers. Each raw port follows a low,
        /// high, range, raw layout: port 1 uses 2207 to 2210 and port 2 uses 2211 to 2214. The
        /// fourth slot of each port is held by ciRawPort1 and ciRawPort2 in the body section.
        /// </summary>
        private const uint ciRawPositionLow = 2203;
        private const uint ciRawPositionHigh = 2204;
        private const uint ciRawPositionRange = 2205;
        private const uint ciRawPort1Low = 2207;
        private const uint ciRawPort1High = 2208;
        private const uint ciRawPort1Range = 2209;
        private const uint ciRawPort2Low = 2211;
        private const uint ciRawPort2High = 2212;
        private const uint ciHALL_OFFSET = 2176;
        private const uint ciP_GAIN = 2028;
        private const uint ciI_GAIN = 2029;
        private const uint ciD_GAIN = 2030;
        private const uint ciP_GAIN_MULT = 2186;
        /// <summary>
        /// Variable paths are strings made of a block name, an index and a parameter, unlike the
        /// numeric identifiers around them. This one is paired by name with c_hObserverActualMode.
        /// </summary>
        const string c_sVarActualMode = "XDTB_MAIN[0].PARAM.MODE_BLK.ACTUAL";
        /// <summary>
        /// Declared apart from its group, but its value continues the port 2 run directly after
        /// ciRawPort2High (2212).
        /// </summary>
        private const uint ciRawPort2Range = 2213;
        /// <summary>
        /// Value 6 equals c_iNumObservers and is one past the DIP switch observer handles 0 to 5
        /// declared below.
        /// </summary>
        private const int c_hObserverActualMode = 6;
        private const int c_enableDiagMode = 1;
        /// <summary>
        /// Both paths address parameters of the first XDTB_MAIN block in the same
        /// block[index].PARAM.NAME form as c_sVarActualMode.
        /// </summary>
        const string c_VarNameTestMode = "XDTB_MAIN[0].PARAM.TEST_MODE";
        const string c_sVarCONTROL_CONFIG = "XDTB_MAIN[0].PARAM.CONTROL_CONFIG";

        #region Navegate between panels
        /// <summary>
        /// Block path and menu names used for panel navigation. The license menu name is built from
        /// c_sMenuConfigurationOnline, a slash, and its own name.
        /// </summary>
        const string c_BlockName = "XDTB_MAIN[0].HANDCRAFTED_BLOCK_NIVIEW_MENU";
        private const string c_sMenuConfigurationOnline = "MenuConfigurationOnline";
        private const string c_sMenuLicenseUpgradeManagementOnline = "MenuConfigurationOnline/MenuLicenseUpgradeManagementOnline";
        #endregion
        /// <summary>
        /// These two are declared as int, unlike the uint identifiers. USER_INTERFACE_ACTIVE has
        /// the same value as ciUserInterfaceActive, and CONTROL_CONFIG has the same value as
        /// ciControlConfig, so mixing the types needs a cast but still refers to one number.
        /// </summary>
        const int USER_INTERFACE_ACTIVE = 2184;
        const int CONTROL_CONFIG = 2107;

        #region Actuator Info

        /// <summary>
        /// The actuator identifiers are not consecutive. ciControlConfig repeats the value of
        /// CONTROL_CONFIG as a uint.
        /// </summary>
        private const uint ciActManuf = 2089;
        private const uint ciActModel = 2094;
        private const uint ciActArea = 2095;
        private const uint ciActType = 2093;
        private const uint ciSpringType = 2096;
        private const uint ciActFailAction = 2090;
        private const uint ciControlConfig = 2107;


        #endregion
        #region Body section


        /// <summary>
        /// Constants declared without an access modifier are private by default in a class. The two
        /// unit identifiers here, together with ciPRESSURE_UNITS (2063), form the run 2062 to 2064.
        /// </summary>
        const uint ciINTERNAL_TEMP_UNITS = 2064;
        const uint ciTRAVEL_ACCUM_UNITS = 2062;

        private const uint ciCalDate = 2103;
        private const uint ciCalWho = 2104;
        private const uint ciCALIBRATE = 2025;
        /// <summary>
        /// ciCalPress and the port identifiers are separate from the raw port values: ciPort1 and
        /// ciPort2 are 2022 and 2023, while ciRawPort1 and ciRawPort2 are 2210 and 2214.
        /// </summary>
        private const uint ciCalPress = 2040;
        private const uint ciRawPort1 = 2210;
        private const uint ciRawPort2 = 2214;
        private const uint ciPort1 = 2022;
        private const uint ciPort2 = 2023;
        private const uint ciPRESSURE_UNITS = 2063;
        private const uint ciSOFTWARE_VER_MAJOR = 2067;
        private const uint ciSOFTWARE_VER_MINOR = 2068;


        const uint ciPRESSURE_STATUS = 2171;

        const uint ciValveTag = 2023;
        const uint ciValveSN = 2084;
        const uint ciValveManID = 2070;
        const uint ciValveModel = 2072;
        const uint ciValveSize = 2073;
        const uint ciValveMaterial = 2076;
        const uint ciValveDirection = 2079;
        const uint ciValveConnections = 2075;
        const uint ciValveClass = 2074;
        const uint ciValveLeak = 2078;
        /// <summary>
        /// ciStrokeLength and ciSTROKE_LENGTH in the counter region both hold 2047.
        /// </summary>
        const uint ciStrokeLength = 2047;
        const uint ciVALVE_TRIMMAT = 2080;
        const uint ciVALVE_TRIMCHAR = 2081;
        const uint ciVALVE_TRIMTYPE = 2082;
        const uint ciVALVE_TRIMNO = 2083;
        const uint ciSTEM_DIAM = 2085;
        const uint ciVALVE_PACKTYPE = 2077;
        #endregion
        #region Trim section
        /// <summary>
        /// The cutoff high and low identifiers form one adjacent pair, high first. The stroke time
        /// open and close identifiers form another, open first.
        /// </summary>
        const uint ciFINAL_VALUE_CUTOFF_HI = 2033;
        const uint ciFINAL_VALUE_CUTOFF_LO = 2034;
        const uint ciSTROKE_TIME_OPEN = 2037;
        const uint ciSTROKE_TIME_CLOSE = 2038;
        const uint ciGAIN_MULTIPLIER = 2186;
        const uint ciINTEGRAL_GAIN = 2029;
        #endregion

        #region xx
        /// <summary>
        /// The cycle counter and the travel accumulator each come with a limit and a deadband
        /// identifier. ciTRAVEL_ACCUM_START_LIM (2317) sits between the accumulator (2316) and its
        /// limit (2318).
        /// </summary>
        const uint ciCYCLE_CNTR = 2320;
        const uint ciCYCLE_CNTR_LIM = 2322;
        const uint ciCYCLE_CNTR_DEADBAND = 2043;
        const uint ciTRAVEL_ACCUM = 2316;
        const uint ciTRAVEL_ACCUM_LIM = 2318;
        const uint ciTRAVEL_ACCUM_START_LIM = 2317;
        const uint ciTRAVEL_ACCUM_DEADBAND = 2046;
        const uint ciSTROKE_LENGTH = 2047;
        #endregion

        #region Soft Limits
        /// <summary>
        /// The high stop comes before the low stop, at 2035 and 2036, directly after the final
        /// value cutoff pair.
        /// </summary>
        const uint ciSTOP_HI_POS = 2035;
        const uint ciSTOP_LO_POS = 2036;
        #endregion

        #region Deviation
        /// <summary>
        /// Alert high, alert low, deadband and time are four consecutive identifiers, 2048 to 2051.
        /// </summary>
        const uint ciPOS_ALERT_HI = 2048;
        const uint ciPOS_ALERT_LO = 2049;
        const uint ciPOS_DEADBAND = 2050;
        const uint ciPOS_DEVIATION_TIME = 2051;
        #endregion

        #region DipSwitches

        /// <summary>
        /// The instant and active user interface identifiers are adjacent. The observer paths below
        /// name the same two parameters in the XDTB_TECH block.
        /// </summary>
        const uint ciUserInterfaceInstant = 2183;
        const uint ciUserInterfaceActive = 2184;

        #endregion
        #region Pressure units
        /// <summary>
        /// The unit codes are bytes and are not contiguous, so a code such as 8 has no named
        /// constant among these four.
        /// </summary>
        const byte c_bPressUnitPsi = 6; // PSI
        const byte c_bPressUnitBar = 7; // BARS
        const byte c_bPressUnitKGCM = 10; // KG/CM
        const byte c_bPressUnitKpa = 12; // kPa
        #endregion





        #region DIP Switch Observer

        /// <summary>
        /// Six observer handles, 0 through 5, follow, and each is paired by name with a c_sVar path
        /// string.
        /// </summary>
        const int c_iNumObservers = ((int)6);
        //*********** Observers constants AXi
        const int c_hObserverUSER_INTERFACE_INSTANT = ((int)0);
        /// <summary>
        /// The user interface paths address the XDTB_TECH block, while the remaining paths address
        /// XDTB_MAIN. The trailing comments give only the parameter name.
        /// </summary>
        const string c_sVarUSER_INTERFACE_INSTANT = "XDTB_TECH[0].PARAM.USER_INTERFACE_INSTANT"; ////Parameter.USER_INTERFACE_INSTANT
        const int c_hObserverUSER_INTERFACE_ACTIVE = ((int)1);
        const string c_sVarUSER_INTERFACE_ACTIVE = "XDTB_TECH[0].PARAM.USER_INTERFACE_ACTIVE"; ////Parameter.USER_INTERFACE_ACTIVE
        const int c_hObserverACT_AREA = ((int)2);
        const string c_sVarACT_AREA = "XDTB_MAIN[0].PARAM.ACT_AREA"; ////Parameter.ACT_AREA
        /// <summary>
        /// The port paths end in PRESSURE_PORT_A and PRESSURE_PORT_B, while the handle and constant
        /// names keep the 1 and 2 numbering.
        /// </summary>
        const int c_hObserverPORT_1_PRESSURE = ((int)3);
        const string c_sVarPORT_1_PRESSURE = "XDTB_MAIN[0].PARAM.PRESSURE_PORT_A";////Parameter.PRESSURE_PORT_A
        const int c_hObserverPORT_2_PRESSURE = ((int)4);
        const string c_sVarPORT_2_PRESSURE = "XDTB_MAIN[0].PARAM.PRESSURE_PORT_B";////Parameter.PRESSURE_PORT_B
        const int c_hObserverTag = ((int)5);
        /// <summary>
        /// Unlike the other paths, this one is a bare name with no block, index or PARAM segment.
        /// </summary>
        const string c_sVarTag = "tag";
        const int c_hObserverCONTROL_CONFIG = ((int)2);


        #endregion

        #endregion



        /// <summary>
        /// Inside a static field initializer, GetCurrentMethod returns the type's static
        /// constructor, so DeclaringType yields ConfigurationWizard without the type being named.
        /// </summary>
        private static ILog log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Obtained the same way as log, so it has the same logger name. Because log4net hands out
        /// one logger per name, both fields write through the same logger.
        /// </summary>
        private static ILog logTimer = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

        uint local_DipSaved;

        /// <summary>
        /// Callbacks of System.Threading.Timer run on thread-pool threads, not the UI thread, so
        /// any control updates they make must be marshalled with Invoke or BeginInvoke. Holding
        /// each timer in a field keeps it from being garbage collected while it should still fire.
        /// </summary>
        private System.Threading.Timer ReadGenericParamsTimer;
        private System.Threading.Timer timerReadDipSwitches;

        /// <summary>
        /// Despite the c_ prefix, this is a mutable instance field that starts at 0.0.
        /// </summary>
        double c_ActSize = 0.0;
        private bool ReadyToPrint;
        private bool ciIsCPSActive;
        private bool ciIsPressureControlEnabled;
        private bool _aborted;
        /// <summary>
        /// These plain bools start as false and are separate from the Checked values of the
        /// CheckBox controls with matching names declared at the end.
        /// </summary>
        private bool checkBox_Dip_state;
        private bool checkBox_Actuator_state;
        private bool checkBox_Calibration_state;
        /// <summary>
        /// Two more thread-pool timers with the same threading rules as the ones above. Disposing a
        /// timer stops further callbacks.
        /// </summary>
        private System.Threading.Timer timerRead;
        private System.Threading.Timer timerCountRead;
        private Button retrieve_DS;
        private Button apply_DS;
        private Button retrieve_ActuatorInfo;
        private Button apply_ActuatorInfo;
        /// <summary>
        /// Both start at 0 until something assigns them.
        /// </summary>
        private uint local_Control_Config;
        private uint Initial_ControlConfig;
        private bool isStartCalibration = false;
        private Button buttonAbort;
        private Button buttonStart;
        private Button retrieve_Body;
        private Button apply_Body;
        private Button retrieve_Trim;
        private Button apply_Trim;
        private Button retrieve_Deviation;
        private Button apply_Deviation;
        private Button retrieve_Alerts;
        private Button apply_Alerts;
        private Button retrieve_SoftLimits;
        private Button apply_SoftLimits;
        private PictureBox pictureBox4;
        private PictureBox pictureBox2;
        private Button btn_Next_To_6;
        private Button btnBack;
        private ToolTip toolTip1;
        private ComboBox comboBoxActModel;
        private TextBox axiEditPort1Flag;
        private PrintPreviewDialog printPreviewDialog1;
        private ComboBox comboBoxManufacturer;
        private ComboBox comboBoxSpringType;
        private ComboBox comboBoxActType;
        private TextBox axiEditPort2Flag;
        private ComboBox comboBoxFailPosition;
        private ComboBox comboBoxActuationType;
        private TextBox textBoxSerialNumber;
        private TextBox textBoxTag;
        private ComboBox comboBoxLeakClass;
        private ComboBox comboBoxClass;
        private ComboBox comboBoxDirection;
        private ComboBox comboBoxConnections;
        private ComboBox comboBoxBodyMaterial;
        private ComboBox comboBoxBodySize;
        private ComboBox comboBoxValveModel;
        private ComboBox comboBoxValveManufacturer;
        private ComboBox comboBoxTrimChar;
        private ComboBox comboBoxTrimSize;
        private ComboBox comboBoxPacking;
        private ComboBox comboBoxMaterial;
        private ComboBox comboBoxTrimType;
        private NumericUpDown numericUpDownHighSetpoint;
        private NumericUpDown numericUpDownLowSetpoint;
        private NumericUpDown numericUpDownSoftLimitsHigh;
        private NumericUpDown numericUpDownSoftLimitsLow;
        private NumericUpDown numericUpDownDeviationTime;
        private NumericUpDown numericUpDownDeviationError;
        /// <summary>
        /// The edit, gauge, LED and switch toggle types come from the Axi libraries imported at the
        /// top. Port 1 and port 2 each get a gauge, an edit and a raw TextBox.
        /// </summary>
        private AxiEditX axiEditPort2;
        private AxiAngularGaugeX axiGaugePort2;
        private TextBox axRzNumericEditXRawPort2;
        private AxiAngularGaugeX axiGaugePort1;
        private AxiEditX axiEdit_Port1;
        private TextBox axRzNumericEditXRawPort1;
        private NumericUpDown numericUpDownStrokeLength;
        private NumericUpDown numericUpDownStemDia;
        private NumericUpDown numericUpDownSupply;
        private AxiLedDiamondX axiLedDiamondX4;
        private ComboBox comboBoxActPressUnits;
        private ComboBox comboBoxTravelUnits;
        private ComboBox comboBoxTemperatureUnits;
        private TabPage PositionCounter;
        private Button button_backToDeviation;
        private Button btn_Next_To_PositionCounters;
        private Button buttonRetrieveCounters;
        private Button buttonApplyCounters;
        private NumericUpDown numericUpperPCO;
        private NumericUpDown numericLowerPCO;
        private Label label45;
        private Label label107;
        private Button button_ResetTravelAcc;
        private Button button_ResetCycleCounter;
        private NumericUpDown numericCycleDeadBand;
        private NumericUpDown numericCycleLimit;
        private TextBox textBoxCycle;
        private NumericUpDown numericLength;
        private NumericUpDown numericDeadBand;
        private NumericUpDown numericTravelLimit;
        private TextBox textBoxTravel;
        private Label label108;
        private Label label109;
        private Label label110;

        #region Component
        /// <summary>
        /// This is the standard Windows Forms designer container for non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion


        private TabPage tpCurrent;
        private ProgressBar progressBar_Wizard;
        private Panel panelDisablePage;
        private GroupBox Requirements;
        private CheckedListBox checkedListBoxDTMMinimumRequired;
        private CheckedListBox checkedListBoxDTMCurrentVersion;
        private CheckedListBox checkedListBoxDeviceMinimumRequired;
        private Label labelDeviceVersion;
        private Label labelDTMVersion;
        private Label labelMinimumRequired;
        private Label labelCurrentVersion;
        private CheckedListBox checkedListBoxDeviceCurrentVersion;
        private Button btnLicenseManagement;
        private Label labelPageDisabledDetail;
        private Label labelPageDisablelHeadline;
        private CheckedListBox checkedListBoxPressureSensor;
        private Label labelPressureSensor;
        private TextBox axiEditXFlagSupplyPressure;
        private NumericUpDown numericUpDownSize;
        private Label labelSizeUnits;
        private TabPage Actuator;
        private TabPage Body;
        private Label label69;
        private AxiLedDiamondX axiLedDiamondX2;
        private PictureBox pictureBox1;
        private AxiLedDiamondX axiLedDiamondX3;
        private Label label85;
        private Label label86;
        private Label label91;
        private Label label92;
        private Label label2;
        private Label label1WizardProgress;
        private GroupBox groupBoxRequiredChecks;
        private GroupBox groupBoxWizardProgress;
        private TabPage DipSwitches;
        private GroupBox groupBoxValveBody;
        private Label labelLeakClass;
        private Label labelPressureClass;
        private Label labelFlowDirection;
        private Label labelEndConnection;
        private Label labelBosyMaterial;
        private Label labelBosySize;
        private Label labelBodyModel;
        private Label labelManufacturer;
        private Label labelSerialNumber;
        private Label labelTag;
        private GroupBox groupBoxTrimInfo;
        private Label labelPackingStyle;
        private Label labelSteam;
        private Label labelStrokeLength;
        private Label labelTrimMaterial;
        private Label labelTrimType;
        private Label labelTrimChar;
        private Label labelNumberSize;
        private GroupBox groupBoxUnits;
        private Label labelTravelUOM;
        private Label labelTempUOM;
        private Label labelActUOM;
        private GroupBox groupBoxActMechanicalPosition;
        private Label labelActuationType;
        private Label labelFailPosition;
        private Label labelActNote;
        private GroupBox groupBoxACtuatorInfo;
        private Label labelActStyle;
        private Label labelActSprintType;
        private Label labelActSize;
        private Label labelActModel;
        private Label labelActManufacturer;
        private GroupBox groupBoxSupplyPressure;
        private Label labelPressure;
        private GroupBox groupBoxCalibrationConsole;
        private Label labelDate;
        private Label labelLast;
        private Label labelToday;
        private Label labelNew;
        private GroupBox groupBoxMonitorCalibrationFlags;
        private GroupBox groupBoxPressurePorts;
        private Label label1ADCountPort1;
        private Label label1ADCountPort2;
        private GroupBox groupBoxMonitorCalibrationState;
        private Label labelCalibrationState;
        private Label labelCalibrationProgress;
        private GroupBox groupBoxTravelAlert;
        private Label labelTravelInfo;
        private Label labelHighPoint;
        private Label labelLowSetpoint;
        private Label labelHighSet;
        private Label labelLowSet;
        private Label labelNoAlertRange;
        private Label labelAlertGeneratedHigh;
        private Label labelAlertGenerated;
        private Label labelPosition;
        private Label labelIllustration;
        private GroupBox groupBoxSoftLimits;
        private Label labelTheMaximun;
        private Label labelSoftHighSetPoint;
        private Label labelSoftLowSetPoint;
        private Label labelAllowedTravelRange;
        private Label labelLowLimit;
        private Label labelHighLimit;
        private Label labelTime;
        private Label labelIlistration;
        private Label labeLSoftPosition;
        private GroupBox groupBoxCommandDeviationConfig;
        private Label labelLowerAlert;
        private Label labelDevTime;
        private Label labelUpperAlert;
        private Label labelDevMin;
        private Label labelDevPlus;
        private Label labelTolerableErrorBand;
        private Label labelIllustrationDev;
        private Label labelTolerableError;
        private Label labelDeviationTimeFrame;
        private Label labelDeviationText;
        private Label labelSecDeviation;
        private GroupBox groupBoxTravelAccumulator;
        private Label labelStrokeLengthPOsitioner;
        private Label labelAccDeadBand;
        private Label labelTravelEndLimit;
        private Label labelAccTravel;
        private GroupBox groupBoxStrokeCycleCounter;
        private Label labelCycleDeadBand;
        private Label labelCycleAlertLimit;
        private Label labelCycleCount;
        private GroupBox groupBoxPositionCutoffSettings;
        private GroupBox groupBoxLowerCutoff;
        private RichTextBox richTextBoxLowerCutoff;
        private GroupBox groupBoxUpperPosition;
        private RichTextBox richTextBoxUpperText;
        private Button buttonPrint;
        private Label label1;
        private GroupBox groupBoxStrokeTimeSettings;
        private NumericUpDown numericUpDownStrokeTimeOpen;
        private RichTextBox richTextBoxStrokeTimeOpen;
        private Label label3;
        private NumericUpDown numericUpDownStrokeTimeClose;
        private RichTextBox richTextBoxStrokeTimeClose;
        private GroupBox groupBoxConfigReport;
        private Label lblStrokeLengthUnits;
        /// <summary>
        /// C1Report is the report component from the C1.Win.C1Report namespace imported at the top.
        /// </summary>
        private C1Report c1Report1;
        private GroupBox groupBox2;
        private AxiSwitchToggleX axiSwitch_On_Off;
        private Label labelOFF;
        private Label labelON;
        private Label labelLocalOff;
        private Label labelLocalOn;
        private GroupBox groupBoxLocalInterface;
        private GroupBox groupBoxPhysical;
        private TextBox textBoxGainPhysical;
        private Label labelPositionerGain;
        private AxiSwitchToggleX physicalSpare;
        private AxiSwitchToggleX physicalQuickCal;
        private AxiSwitchToggleX physicalStability;
        private AxiSwitchToggleX physicalAutoTune;
        private AxiSwitchToggleX physicalCharSet;
        private AxiSwitchToggleX physicalAirAction;
        private Label labelQuickCalPos;
        private Label labelValveStabilityPos;
        private Label label39;
        private Label labelJogPos;
        private Label labelHighFrictionPos;
        private Label labelOff3;
        private Label labelOtherPos;
        private Label labelATCPos;
        private Label label47;
        private Label labelAutoPos;
        private Label labelLOwFrictionPos;
        private Label labelOn3;
        private Label labelLinearPos;
        private Label labelATOPos;
        private Label labelSparePos;
        private Label labelAutoTunePos;
        private Label labelCharSetPos;
        private Label labelAriActionPos;
        private GroupBox groupBoxActiveSoftware;
        private AxiSwitchToggleX softwareSpare;
        private AxiSwitchToggleX softwareQuickCal;
        private AxiSwitchToggleX softwareStability;
        private AxiSwitchToggleX softwareAutoTune;
        private AxiSwitchToggleX softwareCharSet;
        private AxiSwitchToggleX softwareAirAction;
        private Label labelQuickCal;
        private Label labelValveStability;
        private Label label27;
        private Label labelJog;
        private Label labelHighFriction;
        private Label labelOff2;
        private Label labelOther;
        private Label labelATC;
        private Label label19;
        private Label labelAuto;
        private Label labelLOwFriction;
        private Label labelOn2;
        private Label labelLinear;
        private Label labelATO;
        private Label labelSpare;
        private Label labelAutoTune;
        private Label labelCharSet;
        private Label labelAriAction;
        private GroupBox groupBoxSwitchExplanation;
        private Label labelActiveInfo;
        private GroupBox groupBoxDIPSettings;
        /// <summary>
        /// Each alarm TextBox here is paired by name with an AxiEditX of the same name plus Temp,
        /// declared a few lines below.
        /// </summary>
        private TextBox almPositionOutOfRange_0;
        private TextBox almPositionOurOfRange_100;
        private TextBox almNonSettleTimeOut;
        private TextBox almNoMotionTime;
        private TextBox almInnerLoopOffsetTimeOut;
        private TextBox almFeedbackRangeSmall;
        private Label lblStrokeLengthUnits2;
        private AxiEditX almFeedbackRangeSmallTemp;
        private AxiEditX almPositionOutOfRange_0Temp;
        private AxiEditX almNonSettleTimeOutTemp;
        private AxiEditX almNoMotionTimeTemp;
        private AxiEditX almInnerLoopOffsetTimeOutTemp;
        private AxiEditX almPositionOurOfRange_100Temp;

        private TabPage Trim;
        private TabPage Deviation;
        private TabPage Travel;
        private TabPage SoftLimits;
        private TabPage Calibration;
        private Button btn_Next_To_2;
        private Button btn_Next_To_3;
        private Button bt_Back_To_1;
        private Button btn_Next_To_4;
        private Button bt_Back_To_2;
        private Button btn_Next_To_5;
        private Button bt_Back_To_3;

        private Button bt_Back_To_4;
        private Button btn_Next_To_7;
        private GroupBox TxModeGB;
        private Label TxModeText;
        /// <summary>
        /// Starts false and is set explicitly at declaration, like isStartCalibration.
        /// </summary>
        private bool _xducerOOS = false;
        private Button bt_Back_To_5;

        private Button bt_Back_To_6;
        private Button btn_NextToBody;
        private Button btn_BackToActuator;
        private ProgressBar progressBarCalibrationProgress;
        private TextBox textBoxCalibrationState;
        private TextBox textBoxCaliBy;
        private TextBox textBoxTodayDate;
        private TextBox textBoxLastCalBy;
        private TextBox textBoxLastDate;
        /// <summary>
        /// TabControl holding the wizard's TabPage fields. The Next and Back buttons above are
        /// named by the page number they lead to.
        /// </summary>
        private TabControl tab_Wizard;
        private Label labelUnits;
        /// <summary>
        /// These CheckBox controls pair by name with the checkBox_Calibration_state,
        /// checkBox_Actuator_state and checkBox_Dip_state bools declared near the top.
        /// </summary>
        private CheckBox checkBox_Calibration;
        private CheckBox checkBox_Actuator;
        private CheckBox checkBox_Dip;
    }
}
