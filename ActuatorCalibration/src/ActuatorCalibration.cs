/*
 * Drives an actuator setup and stroke calibration page for a device reached through an SDK
 * manager. Initialize creates observers, sends index reads and chooses which of three stacked
 * panels shows. Read replies come back to updatedVariable, which decodes them by index into
 * controls and report strings, while observer values arrive through Update by handle. The setup
 * panel turns manufacturer and model list positions into device model IDs and areas, and Apply
 * writes them through a DD menu sequence. Start writes the reference and the start command, a 500
 * ms poll re-armed by the ciRawPort2 reply tracks the state, and Print renders the stored values
 * into a report.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Reflection;
using System.Drawing;
using System.Text;
using System.Runtime.InteropServices;
using Utility;

using ValveSightModules;
using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension.InterModuleCommunication;
using CommonMessages = SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages;

namespace ActuatorCalibration {
    /// <summary>
    /// Three full-size panels, setup, calibrate and disabled-page, sit at the same location, and
    /// the one shown is chosen by z-order through BringToFront and SendToBack, not by visibility.
    /// Device data arrives by two routes: index read replies decoded in updatedVariable, and
    /// observer callbacks delivered to Update by handle. The interfaces let the page take part in
    /// SDK transactions and in inter-module messaging with the hosting GUI module.
    /// </summary>
    public class ActuatorCalibration : AlarmTemplate, ISDKCommClient, ISDKInteractionClient, ISDKInteractionMessageReceiver {

        /// <summary>
        /// Needed to use with SetWindowLong
        /// </summary>
        private const int _ciGWL_EXSTYLE = -20;
        /// <summary>
        /// Needed to use with SetWindowLong
        /// </summary>
        private const int _ciWS_EX_CONTROLPARENT = 0x00010000;

        /// <summary>
        /// These are device pressure-unit codes, listed in the same order as the unit combo
        /// entries: psi, bar, kg/cm² and kPa. The read map in updatedVariable, setPressureUnits and
        /// setPresMax all switch on these values, so a new unit has to be added to all three and to
        /// the combo list together.
        /// </summary>
        private const byte c_bPressUnitPsi = 6;
        private const byte c_bPressUnitBar = 7;
        private const byte c_bPressUnitKGCM = 10;
        private const byte c_bPressUnitKpa = 12;

        /// <summary>
        /// These are device parameter index numbers. Reads and raw writes name them directly, and
        /// updatedVariable routes each reply by comparing its Index with these constants, so an
        /// index only has an effect when it has its own case there.
        /// </summary>
        private const uint ciActManuf = 2089;
        private const uint ciActModel = 2094;
        private const uint ciActArea = 2095;
        private const uint ciActPressUnits = 2063;
        private const uint ciCalDate = 2103;
        private const uint ciCalWho = 2104;
        /// <summary>
        /// The calibration command and the calibration state share this index. Start and Abort
        /// write commands 2 and 5 through the parameter name, while every poll reads this index and
        /// hands the first reply byte to ShowTheState.
        /// </summary>
        private const uint ciCALIBRATE = 2025;
        /// <summary>
        /// This is the supply pressure used as the calibration reference. It is read as a
        /// big-endian float into the supply field at Initialize, and again each time Next opens the
        /// calibrate panel.
        /// </summary>
        private const uint ciCalPress = 2040;
        /// <summary>
        /// These are the raw A/D counts for the two pressure ports, read once at Initialize and
        /// then on every poll tick.
        /// </summary>
        private const uint ciRawPort1 = 2210;
        private const uint ciRawPort2 = 2214;
        private const uint ciPort1 = 2022;
        private const uint ciPort2 = 2023;
        private const uint ciActType = 2093;
        private const uint ciSpringType = 2096;
        private const uint ciActFailAction = 2090;
        private const uint ciValveModel = 2072;
        private const uint ciValveSize = 2073;
        private const uint ciValveDirection = 2079;
        /// <summary>
        /// The inner loop offset and the position and port A/D limits below are read only by
        /// ReadReportVariables after a run ends. Their replies are stored as text for the printed
        /// report and are not shown on the page.
        /// </summary>
        private const uint ciInnerLoopOffSet = 2202;
        private const uint ciRawPositionLow = 2203;
        private const uint ciRawPositionHigh = 2204;
        private const uint ciRawPositionRange = 2205;
        private const uint ciRawPort1Low = 2207;
        private const uint ciRawPort1High = 2208;
        private const uint ciRawPort1Range = 2209;
        private const uint ciRawPort2Low = 2211;
        private const uint ciRawPort2High = 2212;
        private const uint ciRawPort2Range = 2213;
        /// <summary>
        /// This is a single status byte, read at Initialize and on each poll. After SetBitOrder,
        /// its bits choose the text and colour of the supply, port 1 and port 2 flags.
        /// </summary>
        private const uint ciPRESSURE_STATUS = 2171;
        /// <summary>
        /// This friction value is requested first by ReadReportVariables and printed as an unscaled
        /// integer with two decimals.
        /// </summary>
        private const uint FRICTION_STARTING = 2372;

        /// <summary>
        /// These menu paths are sent in navigation requests to the hosting GUI module. The first is
        /// used by the setup panel's Back button and the second by License Management.
        /// </summary>
        private const string c_sMenuCalibration = "MenuCalibration";
        private const string c_sMenuLicenseUpgradeManagementOnline = "MenuConfigurationOnline/MenuLicenseUpgradeManagementOnline";

        /// <summary>
        /// There are eight observer handles, numbered 0 to 7, one for each observer added in
        /// initializeObservers. Update switches on the handle rather than on the variable name,
        /// which lets two handles share one variable.
        /// </summary>
        private const int c_iNumObservers = 8;
        private const int c_hObserverPRESS_UNITS_VALUE = 0;
        private const string c_sVarPRESS_UNITS_VALUE = "XDTB_MAIN[0].PARAM.PRESSURE_UNITS";
        private const int c_hObserverPRESS_UNITS_ENUMS = 1;
        /// <summary>
        /// This is the same variable as the value observer. Its handle is registered with
        /// MODULE_ENUMS, so it delivers the list of unit names, which setPresUnitItems turns into
        /// the code-to-text table.
        /// </summary>
        private const string c_sVarPRESS_UNITS_ENUMS = "XDTB_MAIN[0].PARAM.PRESSURE_UNITS";
        private const int c_hObserverSUPPLY_PRESSURE = 2;
        private const string c_sVarSUPPLY_PRESSURE = "XDTB_MAIN[0].PARAM.PRESSURE_SUPPLY";
        private const int c_hObserverPORT_1_PRESSURE = 3;
        private const string c_sVarPORT_1_PRESSURE = "XDTB_MAIN[0].PARAM.PRESSURE_PORT_A";
        private const int c_hObserverPORT_2_PRESSURE = 4;
        private const string c_sVarPORT_2_PRESSURE = "XDTB_MAIN[0].PARAM.PRESSURE_PORT_B";
        private const int c_hObserverACT_AREA = 5;
        private const string c_sVarACT_AREA = "XDTB_MAIN[0].PARAM.ACT_AREA";
        private const int c_hObserverActualMode = 6;
        private const string c_sVarActualMode = "XDTB_MAIN[0].PARAM.MODE_BLK.ACTUAL";
        private const int c_hObserverTag = 7;
        /// <summary>
        /// The device tag is observed with read access only and is kept just for the device line of
        /// the report.
        /// </summary>
        private const string c_sVarTag = "tag";

        /// <summary>
        /// This banner sits below the panels and is shown while the actual mode observer reports
        /// mode 8. The designer hides it, and every other mode hides it again.
        /// </summary>
        private System.Windows.Forms.GroupBox TxModeGB;
        private System.Windows.Forms.Label TxModeText;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// The timer is created stopped in InitializeComponent, with a due time and period of -1.
        /// It is armed by startTimer, by Start and through connection changes, and its callback
        /// sends the poll reads.
        /// </summary>
        private System.Threading.Timer timerRead;
        private System.Windows.Forms.ComboBox comboBoxActPressUnits;
        private System.Windows.Forms.ComboBox comboBoxActModel;
        private System.Windows.Forms.ComboBox comboBoxManufacturer;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonRetrieve;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Panel panelSetUp;
        private System.Windows.Forms.Panel panelCalibrate;
        private System.Windows.Forms.TextBox textBoxLastDate;
        private System.Windows.Forms.TextBox textBoxLastCalBy;
        private System.Windows.Forms.TextBox textBoxTodayDate;
        private System.Windows.Forms.TextBox textBoxCaliBy;
        private System.Windows.Forms.Label labelUnits;
        /// <summary>
        /// The port gauges get their scale from setPresMax and their unit caption from setPresUnit,
        /// both driven by the pressure unit observer.
        /// </summary>
        private AxisAnalogLibrary.AxiAngularGaugeX axiGaugePort1;
        private AxisAnalogLibrary.AxiEditX axiEditPort1;
        private AxisAnalogLibrary.AxiEditX axiEditPort2;
        private AxisAnalogLibrary.AxiAngularGaugeX axiGaugePort2;
        /// <summary>
        /// setCalibrationFlags sets the text and colour of these flag displays from the pressure
        /// status byte. The print report reads the colour back to decide each check mark.
        /// </summary>
        private AxisAnalogLibrary.AxiEditX axiEditPort1Flag;
        private AxisAnalogLibrary.AxiEditX axiEditPort2Flag;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonAbort;
        /// <summary>
        /// This box shows the localized state text. Its Tag string starts as "0" in the designer
        /// and records whether the friction stage was seen, which ShowTheState uses to tell an idle
        /// state 0 from a completion.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxCalibrationState;
        /// <summary>
        /// The designer sets Maximum to 27. ShowTheState maps states 20 to 46 onto 0 to 26, sets 27
        /// on completion and sets 0 after an abort.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBarCalibrationProgress;
        /// <summary>
        /// These are numeric displays for the supply reference and the raw port counts. The supply
        /// value is written to the device on Start and also printed on the report.
        /// </summary>
        private AxRzNumericEditXControl1.AxRzNumericEditX axRzNumericEditXSupply;
        private AxRzNumericEditXControl1.AxRzNumericEditX axRzNumericEditXRawPort1;
        private AxRzNumericEditXControl1.AxRzNumericEditX axRzNumericEditXRawPort2;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Panel panelDisablePage;
        private System.Windows.Forms.GroupBox Requirements;
        /// <summary>
        /// These are the requirement lists on the disabled-page panel. initDisablePagePanel checks
        /// their current and minimum entries by index, so their items have to stay in the order set
        /// by SetLanguageText.
        /// </summary>
        private System.Windows.Forms.CheckedListBox checkedListBoxDTMMinimumRequired;
        private System.Windows.Forms.CheckedListBox checkedListBoxDTMCurrentVersion;
        private System.Windows.Forms.CheckedListBox checkedListBoxDeviceMinimumRequired;
        private System.Windows.Forms.Label labelDeviceVersion;
        private System.Windows.Forms.Label labelDTMVersion;
        private System.Windows.Forms.Label labelMinimumRequired;
        private System.Windows.Forms.Label labelCurrentVersion;
        private System.Windows.Forms.CheckedListBox checkedListBoxDeviceCurrentVersion;
        private System.Windows.Forms.Button btnLicenseManagement;
        private System.Windows.Forms.Label labelPageDisabledDetail;
        private System.Windows.Forms.Label labelPageDisablelHeadline;
        private System.Windows.Forms.Label label1ADCountPort2;
        private System.Windows.Forms.Label labelPressureSensor;
        private System.Windows.Forms.CheckedListBox checkedListBoxPressureSensor;
        private System.Windows.Forms.Label labelSizeUnits;
        private System.Windows.Forms.NumericUpDown numericUpDownSize;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.GroupBox groupBoxActuator;
        private System.Windows.Forms.Label labelSize;
        private System.Windows.Forms.Label labelPressureUOM;
        private System.Windows.Forms.Label labelModel;
        private System.Windows.Forms.Label labelManufacturer;
        private System.Windows.Forms.Label labelActuatorInformation;
        private System.Windows.Forms.GroupBox groupBoxCalibrationConsole;
        private System.Windows.Forms.Label labelNew;
        private System.Windows.Forms.Label labelToday;
        private System.Windows.Forms.Label labelLast;
        private System.Windows.Forms.Label labelDate;
        private System.Windows.Forms.GroupBox groupBoxSupplyPressure;
        private System.Windows.Forms.Label labelPressure;
        private System.Windows.Forms.GroupBox groupBoxMonitorCalibrationFlags;
        private System.Windows.Forms.GroupBox groupBoxPressurePorts;
        private System.Windows.Forms.Label label1ADCountPort1;
        private System.Windows.Forms.GroupBox groupBoxMonitorCalibrationState;
        private System.Windows.Forms.Label labelCalibrationProgress;
        private System.Windows.Forms.Label labelCalibrationState;
        /// <summary>
        /// initializeBits binds these outer-loop alarm displays to status bits, and updateBits
        /// recolours them on each poll. The report later turns each one's colour into a check mark.
        /// </summary>
        private AxisAnalogLibrary.AxiEditX almFeedbackRangeSmall;
        private AxisAnalogLibrary.AxiEditX almPositionOurOfRange_100;
        private AxisAnalogLibrary.AxiEditX almPositionOutOfRange_0;
        private AxisAnalogLibrary.AxiEditX almNonSettleTimeOut;
        private AxisAnalogLibrary.AxiEditX almNoMotionTime;
        private AxisAnalogLibrary.AxiEditX almInnerLoopOffsetTimeOut;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        /// <summary>
        /// This is the report object. Its definition is replaced from an XML file in the assembly
        /// folder every time Print is pressed.
        /// </summary>
        private C1.Win.C1Report.C1Report c1Report1;
        private AxisAnalogLibrary.AxiEditX axiEditXFlagSupplyPressure;

        /// <summary>
        /// This is true from Start until Abort. ShowTheState writes the new initials on completion
        /// only while it is set, so a run not started from this page never writes them.
        /// </summary>
        private bool IsCalibrationStart;
        /// <summary>
        /// This maps a unit code to its unit text and is built from the enum observer. It stays
        /// null until that observer fires, and setPresUnit checks for null before using it.
        /// </summary>
        private System.Collections.Hashtable _pressUnitItems;
        /// <summary>
        /// This holds the most recent unit code from the value observer, stored by setPresUnit.
        /// </summary>
        private byte _pressureUnit;
        /// <summary>
        /// setXducerBlockMode sets this, and it is true only for mode 128. Whenever no run is in
        /// progress, Start is enabled from this value.
        /// </summary>
        private bool _xducerOOS;
        /// <summary>
        /// Abort sets this and Start clears it. While it is set, startTimer does nothing, and
        /// ShowTheState shows the abort text and keeps the progress bar at 0.
        /// </summary>
        private bool _aborted;
        /// <summary>
        /// This holds the actuator area chosen by Calculate_Act_Area. The size field mirrors it,
        /// and Apply writes it to the device only for Other.
        /// </summary>
        private double c_ActSize;
        /// <summary>
        /// This is created in Initialize. It receives inter-module messages for this module and
        /// sends the navigation requests to the host.
        /// </summary>
        private SDKInteractionController _SdkInteractionController;
        /// <summary>
        /// This is filled when a HostingGuiNotification arrives and stays null until then. The two
        /// navigation buttons send to whatever it holds.
        /// </summary>
        private string _HostingGuiSdkModuleID;
        /// <summary>
        /// These loggers are shared by all instances and set in the static constructor. logTimer
        /// carries the timer trace under its own logger name.
        /// </summary>
        private static log4net.ILog log;
        private static log4net.ILog logTimer;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Used to get C# window type settings
        /// </summary>
        [DllImport("user32", EntryPoint = "GetWindowLong")]
        private static extern int GetWindowLongA(IntPtr hWnd, int index);
        /// <summary>
        /// Used to set C# window type settings to standard windows type settings 
        /// </summary>
        [DllImport("User32", EntryPoint = "SetWindowLong")]
        private static extern int SetWindowLong(IntPtr hWnd, int index, int iValue);

        /// <summary>
        /// Use to set C# window type settings to standard windows type settings to make DDL redraw smoothly
        /// </summary>
        public static void SetControlParent(IntPtr iptrWinHandle) {
            // A zero handle is skipped, so no window style call is made with it.
            if (iptrWinHandle != IntPtr.Zero) {
                // The filter catches only a missing user32 library or a missing entry point. Any
                // other exception from the two calls still reaches the caller.
                try {
                // Index -20 selects the extended window style, so the current extended bits are
                // read first and kept.
                int styleIn = GetWindowLongA(iptrWinHandle, _ciGWL_EXSTYLE);
                // Existing style bits are kept. Only WS_EX_CONTROLPARENT is added.
                styleIn |= _ciWS_EX_CONTROLPARENT;
                // WS_EX_CONTROLPARENT makes Windows treat the window as a container whose child
                // windows join dialog keyboard navigation. SetWindowLong returns the previous
                // value, which replaces styleIn here.
                styleIn = SetWindowLong(iptrWinHandle, _ciGWL_EXSTYLE, styleIn);
                } catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException) {
                }
            }
        }

        /// <summary>
        /// Use to set C# window type settings to standard windows type settings to make DDL redraw smoothly
        /// </summary>
        private void browseControlTree(Control myControl) {
            // Reading Handle creates the window handle if needed, so every control in the tree
            // gets one here.
            SetControlParent(myControl.Handle);
            // The walk recurses once per nesting level, so every panel, group box and control
            // under this page gets the style.
            if (myControl.Controls != null) {
                foreach (Control ctrl in myControl.Controls) {
                    browseControlTree(ctrl); //recursive call to report all 
                }
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActuatorCalibration));
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonRetrieve = new System.Windows.Forms.Button();
            this.buttonApply = new System.Windows.Forms.Button();
            this.comboBoxActPressUnits = new System.Windows.Forms.ComboBox();
            this.comboBoxActModel = new System.Windows.Forms.ComboBox();
            this.comboBoxManufacturer = new System.Windows.Forms.ComboBox();
            this.axRzNumericEditXSupply = new AxRzNumericEditXControl1.AxRzNumericEditX();
            this.axRzNumericEditXRawPort1 = new AxRzNumericEditXControl1.AxRzNumericEditX();
            this.axRzNumericEditXRawPort2 = new AxRzNumericEditXControl1.AxRzNumericEditX();
            this.checkedListBoxDTMMinimumRequired = new System.Windows.Forms.CheckedListBox();
            this.checkedListBoxDTMCurrentVersion = new System.Windows.Forms.CheckedListBox();
            this.checkedListBoxDeviceMinimumRequired = new System.Windows.Forms.CheckedListBox();
            this.checkedListBoxDeviceCurrentVersion = new System.Windows.Forms.CheckedListBox();
            this.checkedListBoxPressureSensor = new System.Windows.Forms.CheckedListBox();
            this.btnBack = new System.Windows.Forms.Button();
            this.textBoxCaliBy = new System.Windows.Forms.TextBox();
            this.textBoxTodayDate = new System.Windows.Forms.TextBox();
            this.textBoxLastCalBy = new System.Windows.Forms.TextBox();
            this.textBoxLastDate = new System.Windows.Forms.TextBox();
            this.axiGaugePort1 = new AxisAnalogLibrary.AxiAngularGaugeX();
            this.axiGaugePort2 = new AxisAnalogLibrary.AxiAngularGaugeX();
            this.axiEditPort2Flag = new AxisAnalogLibrary.AxiEditX();
            this.axiEditPort1Flag = new AxisAnalogLibrary.AxiEditX();
            this.axiEditXFlagSupplyPressure = new AxisAnalogLibrary.AxiEditX();
            this.buttonAbort = new System.Windows.Forms.Button();
            this.buttonBack = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.progressBarCalibrationProgress = new System.Windows.Forms.ProgressBar();
            this.textBoxCalibrationState = new System.Windows.Forms.TextBox();
            this.axiEditPort1 = new AxisAnalogLibrary.AxiEditX();
            this.axiEditPort2 = new AxisAnalogLibrary.AxiEditX();
            this.almFeedbackRangeSmall = new AxisAnalogLibrary.AxiEditX();
            this.almPositionOurOfRange_100 = new AxisAnalogLibrary.AxiEditX();
            this.almPositionOutOfRange_0 = new AxisAnalogLibrary.AxiEditX();
            this.almNonSettleTimeOut = new AxisAnalogLibrary.AxiEditX();
            this.almNoMotionTime = new AxisAnalogLibrary.AxiEditX();
            this.almInnerLoopOffsetTimeOut = new AxisAnalogLibrary.AxiEditX();
            this.panelSetUp = new System.Windows.Forms.Panel();
            this.groupBoxActuator = new System.Windows.Forms.GroupBox();
            this.numericUpDownSize = new System.Windows.Forms.NumericUpDown();
            this.labelSizeUnits = new System.Windows.Forms.Label();
            this.labelSize = new System.Windows.Forms.Label();
            this.labelPressureUOM = new System.Windows.Forms.Label();
            this.labelModel = new System.Windows.Forms.Label();
            this.labelManufacturer = new System.Windows.Forms.Label();
            this.labelActuatorInformation = new System.Windows.Forms.Label();
            this.panelCalibrate = new System.Windows.Forms.Panel();
            this.groupBoxCalibrationConsole = new System.Windows.Forms.GroupBox();
            this.labelNew = new System.Windows.Forms.Label();
            this.labelToday = new System.Windows.Forms.Label();
            this.labelLast = new System.Windows.Forms.Label();
            this.labelDate = new System.Windows.Forms.Label();
            this.groupBoxSupplyPressure = new System.Windows.Forms.GroupBox();
            this.labelUnits = new System.Windows.Forms.Label();
            this.labelPressure = new System.Windows.Forms.Label();
            this.groupBoxPressurePorts = new System.Windows.Forms.GroupBox();
            this.label1ADCountPort1 = new System.Windows.Forms.Label();
            this.label1ADCountPort2 = new System.Windows.Forms.Label();
            this.groupBoxMonitorCalibrationFlags = new System.Windows.Forms.GroupBox();
            this.groupBoxMonitorCalibrationState = new System.Windows.Forms.GroupBox();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.labelCalibrationProgress = new System.Windows.Forms.Label();
            this.labelCalibrationState = new System.Windows.Forms.Label();
            this.panelDisablePage = new System.Windows.Forms.Panel();
            this.Requirements = new System.Windows.Forms.GroupBox();
            this.labelDeviceVersion = new System.Windows.Forms.Label();
            this.labelDTMVersion = new System.Windows.Forms.Label();
            this.labelMinimumRequired = new System.Windows.Forms.Label();
            this.labelCurrentVersion = new System.Windows.Forms.Label();
            this.labelPressureSensor = new System.Windows.Forms.Label();
            this.btnLicenseManagement = new System.Windows.Forms.Button();
            this.labelPageDisabledDetail = new System.Windows.Forms.Label();
            this.labelPageDisablelHeadline = new System.Windows.Forms.Label();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.c1Report1 = new C1.Win.C1Report.C1Report();
            this.TxModeGB = new System.Windows.Forms.GroupBox();
            this.TxModeText = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.axRzNumericEditXSupply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axRzNumericEditXRawPort1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axRzNumericEditXRawPort2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiGaugePort1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiGaugePort2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditPort2Flag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditPort1Flag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditXFlagSupplyPressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditPort1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditPort2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.almFeedbackRangeSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.almPositionOurOfRange_100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.almPositionOutOfRange_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.almNonSettleTimeOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.almNoMotionTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.almInnerLoopOffsetTimeOut)).BeginInit();
            this.panelSetUp.SuspendLayout();
            this.groupBoxActuator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSize)).BeginInit();
            this.panelCalibrate.SuspendLayout();
            this.groupBoxCalibrationConsole.SuspendLayout();
            this.groupBoxSupplyPressure.SuspendLayout();
            this.groupBoxPressurePorts.SuspendLayout();
            this.groupBoxMonitorCalibrationFlags.SuspendLayout();
            this.groupBoxMonitorCalibrationState.SuspendLayout();
            this.panelDisablePage.SuspendLayout();
            this.Requirements.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Report1)).BeginInit();
            this.TxModeGB.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 80;
            // 
            // buttonNext
            // 
            this.buttonNext.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonNext.Location = new System.Drawing.Point(400, 256);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(80, 24);
            this.buttonNext.TabIndex = 5;
            this.buttonNext.Text = "Next";
            this.toolTip1.SetToolTip(this.buttonNext, "Jump to next calibration window.");
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonRetrieve
            // 
            this.buttonRetrieve.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonRetrieve.Location = new System.Drawing.Point(312, 256);
            this.buttonRetrieve.Name = "buttonRetrieve";
            this.buttonRetrieve.Size = new System.Drawing.Size(80, 24);
            this.buttonRetrieve.TabIndex = 4;
            this.buttonRetrieve.Text = "Retrieve";
            this.toolTip1.SetToolTip(this.buttonRetrieve, "Retrieve all settings from device.");
            this.buttonRetrieve.Click += new System.EventHandler(this.buttonRetrieve_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonApply.Location = new System.Drawing.Point(232, 256);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(72, 24);
            this.buttonApply.TabIndex = 3;
            this.buttonApply.Text = "Apply";
            this.toolTip1.SetToolTip(this.buttonApply, "Apply all settings to device.");
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // comboBoxActPressUnits
            // 
            this.comboBoxActPressUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxActPressUnits.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.comboBoxActPressUnits.Items.AddRange(new object[] {
                "lbs/in² (psi)",
                "100 kPa (bar)",
                "kg/cm²",
                "kiloPascals (kPa)"});
            this.comboBoxActPressUnits.Location = new System.Drawing.Point(184, 128);
            this.comboBoxActPressUnits.Name = "comboBoxActPressUnits";
            this.comboBoxActPressUnits.Size = new System.Drawing.Size(232, 24);
            this.comboBoxActPressUnits.TabIndex = 7;
            this.toolTip1.SetToolTip(this.comboBoxActPressUnits, "Select Actuator pressure units of measure.");
            this.comboBoxActPressUnits.SelectedIndexChanged += new System.EventHandler(this.comboBoxActPressUnits_SelectedIndexChanged);
            // 
            // comboBoxActModel
            // 
            this.comboBoxActModel.DisplayMember = "0";
            this.comboBoxActModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxActModel.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.comboBoxActModel.Location = new System.Drawing.Point(184, 60);
            this.comboBoxActModel.Name = "comboBoxActModel";
            this.comboBoxActModel.Size = new System.Drawing.Size(232, 24);
            this.comboBoxActModel.TabIndex = 5;
            this.toolTip1.SetToolTip(this.comboBoxActModel, "Select Actuator Model");
            this.comboBoxActModel.SelectedIndexChanged += new System.EventHandler(this.comboBoxActModel_SelectedIndexChanged);
            // 
            // comboBoxManufacturer
            // 
            this.comboBoxManufacturer.DisplayMember = "0";
            this.comboBoxManufacturer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxManufacturer.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.comboBoxManufacturer.Items.AddRange(new object[] {
                "Evtelin Piston",
                "Kammer",
                "Evtelin Diaphragm Rotary",
                "Automax",
                "NAF",
                "Evtelin Diaphragm Linear",
                "Fisher",
                "Other"});
            this.comboBoxManufacturer.Location = new System.Drawing.Point(184, 26);
            this.comboBoxManufacturer.Name = "comboBoxManufacturer";
            this.comboBoxManufacturer.Size = new System.Drawing.Size(232, 24);
            this.comboBoxManufacturer.TabIndex = 4;
            this.toolTip1.SetToolTip(this.comboBoxManufacturer, "Select Actuator Manufacturer");
            this.comboBoxManufacturer.SelectedIndexChanged += new System.EventHandler(this.comboBoxManufacturer_SelectedIndexChanged);
            // 
            // axRzNumericEditXSupply
            // 
            this.axRzNumericEditXSupply.Location = new System.Drawing.Point(112, 24);
            this.axRzNumericEditXSupply.Name = "axRzNumericEditXSupply";
            this.axRzNumericEditXSupply.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axRzNumericEditXSupply.OcxState")));
            this.axRzNumericEditXSupply.Size = new System.Drawing.Size(64, 24);
            this.axRzNumericEditXSupply.TabIndex = 1;
            this.toolTip1.SetToolTip(this.axRzNumericEditXSupply, "Enter supply pressure.");
            // 
            // axRzNumericEditXRawPort1
            // 
            this.axRzNumericEditXRawPort1.Location = new System.Drawing.Point(138, 192);
            this.axRzNumericEditXRawPort1.Name = "axRzNumericEditXRawPort1";
            this.axRzNumericEditXRawPort1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axRzNumericEditXRawPort1.OcxState")));
            this.axRzNumericEditXRawPort1.Size = new System.Drawing.Size(46, 24);
            this.axRzNumericEditXRawPort1.TabIndex = 5;
            this.axRzNumericEditXRawPort1.TabStop = false;
            this.toolTip1.SetToolTip(this.axRzNumericEditXRawPort1, "Raw analog to digital output");
            // 
            // axRzNumericEditXRawPort2
            // 
            this.axRzNumericEditXRawPort2.Location = new System.Drawing.Point(338, 192);
            this.axRzNumericEditXRawPort2.Name = "axRzNumericEditXRawPort2";
            this.axRzNumericEditXRawPort2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axRzNumericEditXRawPort2.OcxState")));
            this.axRzNumericEditXRawPort2.Size = new System.Drawing.Size(46, 24);
            this.axRzNumericEditXRawPort2.TabIndex = 7;
            this.axRzNumericEditXRawPort2.TabStop = false;
            this.toolTip1.SetToolTip(this.axRzNumericEditXRawPort2, "Raw analog to digital output");
            // 
            // checkedListBoxDTMMinimumRequired
            // 
            this.checkedListBoxDTMMinimumRequired.BackColor = System.Drawing.SystemColors.ControlLight;
            this.checkedListBoxDTMMinimumRequired.Items.AddRange(new object[] {
                "Basic",
                "Advanced"});
            this.checkedListBoxDTMMinimumRequired.Location = new System.Drawing.Point(320, 48);
            this.checkedListBoxDTMMinimumRequired.Name = "checkedListBoxDTMMinimumRequired";
            this.checkedListBoxDTMMinimumRequired.Size = new System.Drawing.Size(120, 38);
            this.checkedListBoxDTMMinimumRequired.TabIndex = 9;
            this.checkedListBoxDTMMinimumRequired.TabStop = false;
            this.checkedListBoxDTMMinimumRequired.ThreeDCheckBoxes = true;
            this.toolTip1.SetToolTip(this.checkedListBoxDTMMinimumRequired, "The version of the DTM that is required to execute this feature.");
            // 
            // checkedListBoxDTMCurrentVersion
            // 
            this.checkedListBoxDTMCurrentVersion.BackColor = System.Drawing.SystemColors.ControlLight;
            this.checkedListBoxDTMCurrentVersion.Items.AddRange(new object[] {
                "Basic",
                "Advanced"});
            this.checkedListBoxDTMCurrentVersion.Location = new System.Drawing.Point(120, 48);
            this.checkedListBoxDTMCurrentVersion.Name = "checkedListBoxDTMCurrentVersion";
            this.checkedListBoxDTMCurrentVersion.Size = new System.Drawing.Size(120, 38);
            this.checkedListBoxDTMCurrentVersion.TabIndex = 5;
            this.checkedListBoxDTMCurrentVersion.TabStop = false;
            this.checkedListBoxDTMCurrentVersion.ThreeDCheckBoxes = true;
            this.toolTip1.SetToolTip(this.checkedListBoxDTMCurrentVersion, "The version of the DTM that has been licensed.");
            // 
            // checkedListBoxDeviceMinimumRequired
            // 
            this.checkedListBoxDeviceMinimumRequired.BackColor = System.Drawing.SystemColors.ControlLight;
            this.checkedListBoxDeviceMinimumRequired.Items.AddRange(new object[] {
                "Standard",
                "Advanced",
                "Pro"});
            this.checkedListBoxDeviceMinimumRequired.Location = new System.Drawing.Point(320, 96);
            this.checkedListBoxDeviceMinimumRequired.Name = "checkedListBoxDeviceMinimumRequired";
            this.checkedListBoxDeviceMinimumRequired.Size = new System.Drawing.Size(120, 55);
            this.checkedListBoxDeviceMinimumRequired.TabIndex = 10;
            this.checkedListBoxDeviceMinimumRequired.TabStop = false;
            this.checkedListBoxDeviceMinimumRequired.ThreeDCheckBoxes = true;
            this.toolTip1.SetToolTip(this.checkedListBoxDeviceMinimumRequired, "The version of the device that is required to execute this feature.");
            // 
            // checkedListBoxDeviceCurrentVersion
            // 
            this.checkedListBoxDeviceCurrentVersion.BackColor = System.Drawing.SystemColors.ControlLight;
            this.checkedListBoxDeviceCurrentVersion.Items.AddRange(new object[] {
                "Standard",
                "Advanced",
                "Pro"});
            this.checkedListBoxDeviceCurrentVersion.Location = new System.Drawing.Point(120, 96);
            this.checkedListBoxDeviceCurrentVersion.Name = "checkedListBoxDeviceCurrentVersion";
            this.checkedListBoxDeviceCurrentVersion.Size = new System.Drawing.Size(120, 55);
            this.checkedListBoxDeviceCurrentVersion.TabIndex = 6;
            this.checkedListBoxDeviceCurrentVersion.TabStop = false;
            this.checkedListBoxDeviceCurrentVersion.ThreeDCheckBoxes = true;
            this.toolTip1.SetToolTip(this.checkedListBoxDeviceCurrentVersion, "The version of the device that has been licensed.");
            // 
            // checkedListBoxPressureSensor
            // 
            this.checkedListBoxPressureSensor.BackColor = System.Drawing.SystemColors.ControlLight;
            this.checkedListBoxPressureSensor.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.checkedListBoxPressureSensor.Items.AddRange(new object[] {
                "Pressure sensor missing or unplugged"});
            this.checkedListBoxPressureSensor.Location = new System.Drawing.Point(120, 160);
            this.checkedListBoxPressureSensor.Name = "checkedListBoxPressureSensor";
            this.checkedListBoxPressureSensor.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.checkedListBoxPressureSensor.Size = new System.Drawing.Size(320, 21);
            this.checkedListBoxPressureSensor.TabIndex = 7;
            this.checkedListBoxPressureSensor.TabStop = false;
            this.checkedListBoxPressureSensor.ThreeDCheckBoxes = true;
            this.toolTip1.SetToolTip(this.checkedListBoxPressureSensor, "The version of the DTM that has been licensed.");
            // 
            // btnBack
            // 
            this.btnBack.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnBack.Location = new System.Drawing.Point(152, 256);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(72, 24);
            this.btnBack.TabIndex = 2;
            this.btnBack.Text = "Back";
            this.toolTip1.SetToolTip(this.btnBack, "Jump to the main calibration page");
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // textBoxCaliBy
            // 
            this.textBoxCaliBy.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxCaliBy.Location = new System.Drawing.Point(184, 127);
            this.textBoxCaliBy.MaxLength = 3;
            this.textBoxCaliBy.Name = "textBoxCaliBy";
            this.textBoxCaliBy.Size = new System.Drawing.Size(72, 22);
            this.textBoxCaliBy.TabIndex = 7;
            this.toolTip1.SetToolTip(this.textBoxCaliBy, "Initials of persons starting the calibration");
            // 
            // textBoxTodayDate
            // 
            this.textBoxTodayDate.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxTodayDate.Location = new System.Drawing.Point(184, 94);
            this.textBoxTodayDate.Name = "textBoxTodayDate";
            this.textBoxTodayDate.ReadOnly = true;
            this.textBoxTodayDate.Size = new System.Drawing.Size(72, 22);
            this.textBoxTodayDate.TabIndex = 6;
            this.textBoxTodayDate.TabStop = false;
            this.toolTip1.SetToolTip(this.textBoxTodayDate, "System date");
            // 
            // textBoxLastCalBy
            // 
            this.textBoxLastCalBy.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxLastCalBy.Location = new System.Drawing.Point(184, 61);
            this.textBoxLastCalBy.Name = "textBoxLastCalBy";
            this.textBoxLastCalBy.ReadOnly = true;
            this.textBoxLastCalBy.Size = new System.Drawing.Size(72, 22);
            this.textBoxLastCalBy.TabIndex = 5;
            this.textBoxLastCalBy.TabStop = false;
            this.toolTip1.SetToolTip(this.textBoxLastCalBy, "Last person to perform a stroke calibration.");
            // 
            // textBoxLastDate
            // 
            this.textBoxLastDate.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxLastDate.Location = new System.Drawing.Point(184, 28);
            this.textBoxLastDate.Name = "textBoxLastDate";
            this.textBoxLastDate.ReadOnly = true;
            this.textBoxLastDate.Size = new System.Drawing.Size(72, 22);
            this.textBoxLastDate.TabIndex = 4;
            this.textBoxLastDate.TabStop = false;
            this.toolTip1.SetToolTip(this.textBoxLastDate, "Date of the last stroke calibration. mm/dd/yyyy.");
            // 
            // axiGaugePort1
            // 
            this.axiGaugePort1.Location = new System.Drawing.Point(12, 16);
            this.axiGaugePort1.Name = "axiGaugePort1";
            this.axiGaugePort1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiGaugePort1.OcxState")));
            this.axiGaugePort1.Size = new System.Drawing.Size(193, 169);
            this.axiGaugePort1.TabIndex = 0;
            this.axiGaugePort1.TabStop = false;
            this.toolTip1.SetToolTip(this.axiGaugePort1, "Pressure at Port 1");
            // 
            // axiGaugePort2
            // 
            this.axiGaugePort2.Location = new System.Drawing.Point(216, 16);
            this.axiGaugePort2.Name = "axiGaugePort2";
            this.axiGaugePort2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiGaugePort2.OcxState")));
            this.axiGaugePort2.Size = new System.Drawing.Size(193, 169);
            this.axiGaugePort2.TabIndex = 2;
            this.axiGaugePort2.TabStop = false;
            this.toolTip1.SetToolTip(this.axiGaugePort2, "Pressure at Port 2");
            // 
            // axiEditPort2Flag
            // 
            this.axiEditPort2Flag.Location = new System.Drawing.Point(16, 100);
            this.axiEditPort2Flag.Name = "axiEditPort2Flag";
            this.axiEditPort2Flag.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiEditPort2Flag.OcxState")));
            this.axiEditPort2Flag.Size = new System.Drawing.Size(233, 24);
            this.axiEditPort2Flag.TabIndex = 2;
            this.axiEditPort2Flag.TabStop = false;
            this.toolTip1.SetToolTip(this.axiEditPort2Flag, "Port 2 pressure alarms");
            // 
            // axiEditPort1Flag
            // 
            this.axiEditPort1Flag.Location = new System.Drawing.Point(16, 66);
            this.axiEditPort1Flag.Name = "axiEditPort1Flag";
            this.axiEditPort1Flag.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiEditPort1Flag.OcxState")));
            this.axiEditPort1Flag.Size = new System.Drawing.Size(233, 24);
            this.axiEditPort1Flag.TabIndex = 1;
            this.axiEditPort1Flag.TabStop = false;
            this.toolTip1.SetToolTip(this.axiEditPort1Flag, "Port 1 pressure alarms");
            // 
            // axiEditXFlagSupplyPressure
            // 
            this.axiEditXFlagSupplyPressure.Location = new System.Drawing.Point(16, 32);
            this.axiEditXFlagSupplyPressure.Name = "axiEditXFlagSupplyPressure";
            this.axiEditXFlagSupplyPressure.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiEditXFlagSupplyPressure.OcxState")));
            this.axiEditXFlagSupplyPressure.Size = new System.Drawing.Size(233, 24);
            this.axiEditXFlagSupplyPressure.TabIndex = 0;
            this.axiEditXFlagSupplyPressure.TabStop = false;
            this.toolTip1.SetToolTip(this.axiEditXFlagSupplyPressure, "Supply pressure alarm");
            // 
            // buttonAbort
            // 
            this.buttonAbort.Enabled = false;
            this.buttonAbort.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonAbort.Location = new System.Drawing.Point(336, 120);
            this.buttonAbort.Name = "buttonAbort";
            this.buttonAbort.Size = new System.Drawing.Size(75, 23);
            this.buttonAbort.TabIndex = 7;
            this.buttonAbort.TabStop = false;
            this.buttonAbort.Tag = "Abort";
            this.buttonAbort.Text = "Abort";
            this.toolTip1.SetToolTip(this.buttonAbort, "Abort stroke calibration");
            this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
            // 
            // buttonBack
            // 
            this.buttonBack.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonBack.Location = new System.Drawing.Point(160, 120);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(80, 23);
            this.buttonBack.TabIndex = 5;
            this.buttonBack.Text = "Back";
            this.toolTip1.SetToolTip(this.buttonBack, "Jump to the main calibration page");
            this.buttonBack.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // buttonStart
            // 
            this.buttonStart.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonStart.Location = new System.Drawing.Point(248, 120);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(80, 23);
            this.buttonStart.TabIndex = 6;
            this.buttonStart.TabStop = false;
            this.buttonStart.Text = "Start";
            this.toolTip1.SetToolTip(this.buttonStart, "Start stroke calibration");
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // progressBarCalibrationProgress
            // 
            this.progressBarCalibrationProgress.Location = new System.Drawing.Point(8, 88);
            this.progressBarCalibrationProgress.Maximum = 27;
            this.progressBarCalibrationProgress.Name = "progressBarCalibrationProgress";
            this.progressBarCalibrationProgress.Size = new System.Drawing.Size(400, 24);
            this.progressBarCalibrationProgress.TabIndex = 4;
            this.toolTip1.SetToolTip(this.progressBarCalibrationProgress, "Displays progress of the calibration.");
            // 
            // textBoxCalibrationState
            // 
            this.textBoxCalibrationState.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxCalibrationState.Location = new System.Drawing.Point(8, 37);
            this.textBoxCalibrationState.Name = "textBoxCalibrationState";
            this.textBoxCalibrationState.ReadOnly = true;
            this.textBoxCalibrationState.Size = new System.Drawing.Size(400, 22);
            this.textBoxCalibrationState.TabIndex = 2;
            this.textBoxCalibrationState.TabStop = false;
            this.textBoxCalibrationState.Tag = "0";
            this.toolTip1.SetToolTip(this.textBoxCalibrationState, "During the calibration cycle displays the current state.");
            // 
            // axiEditPort1
            // 
            this.axiEditPort1.Location = new System.Drawing.Point(80, 136);
            this.axiEditPort1.Name = "axiEditPort1";
            this.axiEditPort1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiEditPort1.OcxState")));
            this.axiEditPort1.Size = new System.Drawing.Size(56, 21);
            this.axiEditPort1.TabIndex = 1;
            this.axiEditPort1.TabStop = false;
            this.toolTip1.SetToolTip(this.axiEditPort1, "Pressure at Port 1");
            // 
            // axiEditPort2
            // 
            this.axiEditPort2.Location = new System.Drawing.Point(288, 136);
            this.axiEditPort2.Name = "axiEditPort2";
            this.axiEditPort2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiEditPort2.OcxState")));
            this.axiEditPort2.Size = new System.Drawing.Size(56, 21);
            this.axiEditPort2.TabIndex = 3;
            this.axiEditPort2.TabStop = false;
            this.toolTip1.SetToolTip(this.axiEditPort2, "Pressure at Port 2");
            // 
            // almFeedbackRangeSmall
            // 
            this.almFeedbackRangeSmall.Location = new System.Drawing.Point(16, 206);
            this.almFeedbackRangeSmall.Name = "almFeedbackRangeSmall";
            this.almFeedbackRangeSmall.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("almFeedbackRangeSmall.OcxState")));
            this.almFeedbackRangeSmall.Size = new System.Drawing.Size(233, 26);
            this.almFeedbackRangeSmall.TabIndex = 5;
            this.almFeedbackRangeSmall.TabStop = false;
            this.toolTip1.SetToolTip(this.almFeedbackRangeSmall, "Feedback range too small alarm");
            // 
            // almPositionOurOfRange_100
            // 
            this.almPositionOurOfRange_100.Location = new System.Drawing.Point(16, 170);
            this.almPositionOurOfRange_100.Name = "almPositionOurOfRange_100";
            this.almPositionOurOfRange_100.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("almPositionOurOfRange_100.OcxState")));
            this.almPositionOurOfRange_100.Size = new System.Drawing.Size(233, 26);
            this.almPositionOurOfRange_100.TabIndex = 4;
            this.almPositionOurOfRange_100.TabStop = false;
            this.toolTip1.SetToolTip(this.almPositionOurOfRange_100, "100% position out of range alarm");
            // 
            // almPositionOutOfRange_0
            // 
            this.almPositionOutOfRange_0.Location = new System.Drawing.Point(16, 134);
            this.almPositionOutOfRange_0.Name = "almPositionOutOfRange_0";
            this.almPositionOutOfRange_0.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("almPositionOutOfRange_0.OcxState")));
            this.almPositionOutOfRange_0.Size = new System.Drawing.Size(233, 26);
            this.almPositionOutOfRange_0.TabIndex = 3;
            this.almPositionOutOfRange_0.TabStop = false;
            this.toolTip1.SetToolTip(this.almPositionOutOfRange_0, "0% Position Out Of Range Alarm");
            // 
            // almNonSettleTimeOut
            // 
            this.almNonSettleTimeOut.Location = new System.Drawing.Point(16, 314);
            this.almNonSettleTimeOut.Name = "almNonSettleTimeOut";
            this.almNonSettleTimeOut.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("almNonSettleTimeOut.OcxState")));
            this.almNonSettleTimeOut.Size = new System.Drawing.Size(233, 26);
            this.almNonSettleTimeOut.TabIndex = 8;
            this.almNonSettleTimeOut.TabStop = false;
            this.toolTip1.SetToolTip(this.almNonSettleTimeOut, "Feedback Non-Settle Time Out Alarm");
            // 
            // almNoMotionTime
            // 
            this.almNoMotionTime.Location = new System.Drawing.Point(16, 278);
            this.almNoMotionTime.Name = "almNoMotionTime";
            this.almNoMotionTime.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("almNoMotionTime.OcxState")));
            this.almNoMotionTime.Size = new System.Drawing.Size(233, 26);
            this.almNoMotionTime.TabIndex = 7;
            this.almNoMotionTime.TabStop = false;
            this.toolTip1.SetToolTip(this.almNoMotionTime, "Feedback No Motion Time Out Alarm");
            // 
            // almInnerLoopOffsetTimeOut
            // 
            this.almInnerLoopOffsetTimeOut.Location = new System.Drawing.Point(16, 242);
            this.almInnerLoopOffsetTimeOut.Name = "almInnerLoopOffsetTimeOut";
            this.almInnerLoopOffsetTimeOut.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("almInnerLoopOffsetTimeOut.OcxState")));
            this.almInnerLoopOffsetTimeOut.Size = new System.Drawing.Size(233, 26);
            this.almInnerLoopOffsetTimeOut.TabIndex = 6;
            this.almInnerLoopOffsetTimeOut.TabStop = false;
            this.toolTip1.SetToolTip(this.almInnerLoopOffsetTimeOut, "Inner Loop Offset Time Out Alarm");
            // 
            // panelSetUp
            // 
            this.panelSetUp.Controls.Add(this.btnBack);
            this.panelSetUp.Controls.Add(this.buttonNext);
            this.panelSetUp.Controls.Add(this.buttonRetrieve);
            this.panelSetUp.Controls.Add(this.buttonApply);
            this.panelSetUp.Controls.Add(this.groupBoxActuator);
            this.panelSetUp.Controls.Add(this.labelActuatorInformation);
            this.panelSetUp.Location = new System.Drawing.Point(8, 32);
            this.panelSetUp.Name = "panelSetUp";
            this.panelSetUp.Size = new System.Drawing.Size(696, 600);
            this.panelSetUp.TabIndex = 10;
            // 
            // groupBoxActuator
            // 
            this.groupBoxActuator.Controls.Add(this.numericUpDownSize);
            this.groupBoxActuator.Controls.Add(this.labelSizeUnits);
            this.groupBoxActuator.Controls.Add(this.comboBoxActModel);
            this.groupBoxActuator.Controls.Add(this.comboBoxManufacturer);
            this.groupBoxActuator.Controls.Add(this.labelSize);
            this.groupBoxActuator.Controls.Add(this.labelPressureUOM);
            this.groupBoxActuator.Controls.Add(this.labelModel);
            this.groupBoxActuator.Controls.Add(this.labelManufacturer);
            this.groupBoxActuator.Controls.Add(this.comboBoxActPressUnits);
            this.groupBoxActuator.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxActuator.Location = new System.Drawing.Point(8, 80);
            this.groupBoxActuator.Name = "groupBoxActuator";
            this.groupBoxActuator.Size = new System.Drawing.Size(472, 168);
            this.groupBoxActuator.TabIndex = 1;
            this.groupBoxActuator.TabStop = false;
            this.groupBoxActuator.Text = " Actuator ";
            // 
            // numericUpDownSize
            // 
            this.numericUpDownSize.DecimalPlaces = 1;
            this.numericUpDownSize.Enabled = false;
            this.numericUpDownSize.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.numericUpDownSize.Increment = new decimal(new int[] {
                1,
                0,
                0,
                65536});
            this.numericUpDownSize.Location = new System.Drawing.Point(184, 96);
            this.numericUpDownSize.Maximum = new decimal(new int[] {
                99999,
                0,
                0,
                0});
            this.numericUpDownSize.Name = "numericUpDownSize";
            this.numericUpDownSize.ReadOnly = true;
            this.numericUpDownSize.Size = new System.Drawing.Size(232, 22);
            this.numericUpDownSize.TabIndex = 6;
            this.numericUpDownSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownSize.ValueChanged += new System.EventHandler(this.numericUpDownSize_ValueChanged);
            // 
            // labelSizeUnits
            // 
            this.labelSizeUnits.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelSizeUnits.Location = new System.Drawing.Point(416, 96);
            this.labelSizeUnits.Name = "labelSizeUnits";
            this.labelSizeUnits.Size = new System.Drawing.Size(48, 23);
            this.labelSizeUnits.TabIndex = 8;
            this.labelSizeUnits.Text = "in²";
            this.labelSizeUnits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSize
            // 
            this.labelSize.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelSize.Location = new System.Drawing.Point(8, 100);
            this.labelSize.Name = "labelSize";
            this.labelSize.Size = new System.Drawing.Size(177, 18);
            this.labelSize.TabIndex = 2;
            this.labelSize.Text = "Size:";
            this.labelSize.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelPressureUOM
            // 
            this.labelPressureUOM.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelPressureUOM.Location = new System.Drawing.Point(8, 134);
            this.labelPressureUOM.Name = "labelPressureUOM";
            this.labelPressureUOM.Size = new System.Drawing.Size(176, 18);
            this.labelPressureUOM.TabIndex = 3;
            this.labelPressureUOM.Text = "Pressure UOM:";
            this.labelPressureUOM.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelModel
            // 
            this.labelModel.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelModel.Location = new System.Drawing.Point(8, 66);
            this.labelModel.Name = "labelModel";
            this.labelModel.Size = new System.Drawing.Size(177, 18);
            this.labelModel.TabIndex = 1;
            this.labelModel.Text = "Model:";
            this.labelModel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelManufacturer
            // 
            this.labelManufacturer.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelManufacturer.Location = new System.Drawing.Point(8, 32);
            this.labelManufacturer.Name = "labelManufacturer";
            this.labelManufacturer.Size = new System.Drawing.Size(177, 18);
            this.labelManufacturer.TabIndex = 0;
            this.labelManufacturer.Text = "Manufacturer:";
            this.labelManufacturer.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelActuatorInformation
            // 
            this.labelActuatorInformation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelActuatorInformation.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelActuatorInformation.Location = new System.Drawing.Point(8, 8);
            this.labelActuatorInformation.Name = "labelActuatorInformation";
            this.labelActuatorInformation.Size = new System.Drawing.Size(472, 64);
            this.labelActuatorInformation.TabIndex = 0;
            this.labelActuatorInformation.Text = "Select actuator manufacturer and model.  Select the Pressure units to be used for the supply pressure.  Click Next to Continue.";
            // 
            // panelCalibrate
            // 
            this.panelCalibrate.Controls.Add(this.groupBoxCalibrationConsole);
            this.panelCalibrate.Controls.Add(this.groupBoxSupplyPressure);
            this.panelCalibrate.Controls.Add(this.groupBoxPressurePorts);
            this.panelCalibrate.Controls.Add(this.groupBoxMonitorCalibrationFlags);
            this.panelCalibrate.Controls.Add(this.groupBoxMonitorCalibrationState);
            this.panelCalibrate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelCalibrate.Location = new System.Drawing.Point(8, 32);
            this.panelCalibrate.Name = "panelCalibrate";
            this.panelCalibrate.Size = new System.Drawing.Size(704, 600);
            this.panelCalibrate.TabIndex = 20;
            // 
            // groupBoxCalibrationConsole
            // 
            this.groupBoxCalibrationConsole.Controls.Add(this.textBoxCaliBy);
            this.groupBoxCalibrationConsole.Controls.Add(this.textBoxTodayDate);
            this.groupBoxCalibrationConsole.Controls.Add(this.textBoxLastCalBy);
            this.groupBoxCalibrationConsole.Controls.Add(this.textBoxLastDate);
            this.groupBoxCalibrationConsole.Controls.Add(this.labelNew);
            this.groupBoxCalibrationConsole.Controls.Add(this.labelToday);
            this.groupBoxCalibrationConsole.Controls.Add(this.labelLast);
            this.groupBoxCalibrationConsole.Controls.Add(this.labelDate);
            this.groupBoxCalibrationConsole.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxCalibrationConsole.Location = new System.Drawing.Point(8, 8);
            this.groupBoxCalibrationConsole.Name = "groupBoxCalibrationConsole";
            this.groupBoxCalibrationConsole.Size = new System.Drawing.Size(264, 160);
            this.groupBoxCalibrationConsole.TabIndex = 0;
            this.groupBoxCalibrationConsole.TabStop = false;
            this.groupBoxCalibrationConsole.Text = "Calibration Console";
            // 
            // labelNew
            // 
            this.labelNew.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelNew.Location = new System.Drawing.Point(7, 131);
            this.labelNew.Name = "labelNew";
            this.labelNew.Size = new System.Drawing.Size(177, 18);
            this.labelNew.TabIndex = 3;
            this.labelNew.Text = "New Calibration By:";
            this.labelNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelToday
            // 
            this.labelToday.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelToday.Location = new System.Drawing.Point(7, 98);
            this.labelToday.Name = "labelToday";
            this.labelToday.Size = new System.Drawing.Size(177, 18);
            this.labelToday.TabIndex = 2;
            this.labelToday.Text = "Todays Date:";
            this.labelToday.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLast
            // 
            this.labelLast.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelLast.Location = new System.Drawing.Point(7, 65);
            this.labelLast.Name = "labelLast";
            this.labelLast.Size = new System.Drawing.Size(177, 18);
            this.labelLast.TabIndex = 1;
            this.labelLast.Text = "Last Calibrated By:";
            this.labelLast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDate
            // 
            this.labelDate.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelDate.Location = new System.Drawing.Point(7, 32);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(177, 18);
            this.labelDate.TabIndex = 0;
            this.labelDate.Text = "Date Last Calibrated:";
            this.labelDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxSupplyPressure
            // 
            this.groupBoxSupplyPressure.Controls.Add(this.axRzNumericEditXSupply);
            this.groupBoxSupplyPressure.Controls.Add(this.labelUnits);
            this.groupBoxSupplyPressure.Controls.Add(this.labelPressure);
            this.groupBoxSupplyPressure.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxSupplyPressure.Location = new System.Drawing.Point(8, 168);
            this.groupBoxSupplyPressure.Name = "groupBoxSupplyPressure";
            this.groupBoxSupplyPressure.Size = new System.Drawing.Size(264, 64);
            this.groupBoxSupplyPressure.TabIndex = 1;
            this.groupBoxSupplyPressure.TabStop = false;
            this.groupBoxSupplyPressure.Text = "Supply Pressure";
            // 
            // labelUnits
            // 
            this.labelUnits.AutoSize = true;
            this.labelUnits.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelUnits.Location = new System.Drawing.Point(177, 32);
            this.labelUnits.Name = "labelUnits";
            this.labelUnits.Size = new System.Drawing.Size(30, 14);
            this.labelUnits.TabIndex = 3;
            this.labelUnits.Text = "psi g";
            // 
            // labelPressure
            // 
            this.labelPressure.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelPressure.Location = new System.Drawing.Point(8, 30);
            this.labelPressure.Name = "labelPressure";
            this.labelPressure.Size = new System.Drawing.Size(104, 18);
            this.labelPressure.TabIndex = 0;
            this.labelPressure.Text = "Pressure:";
            this.labelPressure.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxPressurePorts
            // 
            this.groupBoxPressurePorts.Controls.Add(this.axRzNumericEditXRawPort1);
            this.groupBoxPressurePorts.Controls.Add(this.axiEditPort1);
            this.groupBoxPressurePorts.Controls.Add(this.label1ADCountPort1);
            this.groupBoxPressurePorts.Controls.Add(this.axiGaugePort1);
            this.groupBoxPressurePorts.Controls.Add(this.axiEditPort2);
            this.groupBoxPressurePorts.Controls.Add(this.axRzNumericEditXRawPort2);
            this.groupBoxPressurePorts.Controls.Add(this.axiGaugePort2);
            this.groupBoxPressurePorts.Controls.Add(this.label1ADCountPort2);
            this.groupBoxPressurePorts.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxPressurePorts.Location = new System.Drawing.Point(275, 8);
            this.groupBoxPressurePorts.Name = "groupBoxPressurePorts";
            this.groupBoxPressurePorts.Size = new System.Drawing.Size(416, 224);
            this.groupBoxPressurePorts.TabIndex = 3;
            this.groupBoxPressurePorts.TabStop = false;
            this.groupBoxPressurePorts.Text = "Pressure Port";
            // 
            // label1ADCountPort1
            // 
            this.label1ADCountPort1.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1ADCountPort1.Location = new System.Drawing.Point(24, 195);
            this.label1ADCountPort1.Name = "label1ADCountPort1";
            this.label1ADCountPort1.Size = new System.Drawing.Size(115, 18);
            this.label1ADCountPort1.TabIndex = 4;
            this.label1ADCountPort1.Text = "A/D Count:";
            this.label1ADCountPort1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1ADCountPort2
            // 
            this.label1ADCountPort2.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1ADCountPort2.Location = new System.Drawing.Point(224, 195);
            this.label1ADCountPort2.Name = "label1ADCountPort2";
            this.label1ADCountPort2.Size = new System.Drawing.Size(115, 18);
            this.label1ADCountPort2.TabIndex = 6;
            this.label1ADCountPort2.Text = "A/D Count:";
            this.label1ADCountPort2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxMonitorCalibrationFlags
            // 
            this.groupBoxMonitorCalibrationFlags.Controls.Add(this.almNonSettleTimeOut);
            this.groupBoxMonitorCalibrationFlags.Controls.Add(this.almNoMotionTime);
            this.groupBoxMonitorCalibrationFlags.Controls.Add(this.almInnerLoopOffsetTimeOut);
            this.groupBoxMonitorCalibrationFlags.Controls.Add(this.almFeedbackRangeSmall);
            this.groupBoxMonitorCalibrationFlags.Controls.Add(this.almPositionOurOfRange_100);
            this.groupBoxMonitorCalibrationFlags.Controls.Add(this.almPositionOutOfRange_0);
            this.groupBoxMonitorCalibrationFlags.Controls.Add(this.axiEditPort2Flag);
            this.groupBoxMonitorCalibrationFlags.Controls.Add(this.axiEditPort1Flag);
            this.groupBoxMonitorCalibrationFlags.Controls.Add(this.axiEditXFlagSupplyPressure);
            this.groupBoxMonitorCalibrationFlags.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxMonitorCalibrationFlags.Location = new System.Drawing.Point(8, 240);
            this.groupBoxMonitorCalibrationFlags.Name = "groupBoxMonitorCalibrationFlags";
            this.groupBoxMonitorCalibrationFlags.Size = new System.Drawing.Size(264, 352);
            this.groupBoxMonitorCalibrationFlags.TabIndex = 2;
            this.groupBoxMonitorCalibrationFlags.TabStop = false;
            this.groupBoxMonitorCalibrationFlags.Text = "Monitor Calibration Flags";
            // 
            // groupBoxMonitorCalibrationState
            // 
            this.groupBoxMonitorCalibrationState.Controls.Add(this.buttonPrint);
            this.groupBoxMonitorCalibrationState.Controls.Add(this.buttonAbort);
            this.groupBoxMonitorCalibrationState.Controls.Add(this.buttonBack);
            this.groupBoxMonitorCalibrationState.Controls.Add(this.buttonStart);
            this.groupBoxMonitorCalibrationState.Controls.Add(this.progressBarCalibrationProgress);
            this.groupBoxMonitorCalibrationState.Controls.Add(this.textBoxCalibrationState);
            this.groupBoxMonitorCalibrationState.Controls.Add(this.labelCalibrationProgress);
            this.groupBoxMonitorCalibrationState.Controls.Add(this.labelCalibrationState);
            this.groupBoxMonitorCalibrationState.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxMonitorCalibrationState.Location = new System.Drawing.Point(275, 240);
            this.groupBoxMonitorCalibrationState.Name = "groupBoxMonitorCalibrationState";
            this.groupBoxMonitorCalibrationState.Size = new System.Drawing.Size(416, 152);
            this.groupBoxMonitorCalibrationState.TabIndex = 4;
            this.groupBoxMonitorCalibrationState.TabStop = false;
            this.groupBoxMonitorCalibrationState.Text = "Monitor Calibration State";
            // 
            // buttonPrint
            // 
            this.buttonPrint.Enabled = false;
            this.buttonPrint.Location = new System.Drawing.Point(8, 120);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(144, 23);
            this.buttonPrint.TabIndex = 16;
            this.buttonPrint.Text = "Print Report";
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // labelCalibrationProgress
            // 
            this.labelCalibrationProgress.AutoSize = true;
            this.labelCalibrationProgress.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelCalibrationProgress.Location = new System.Drawing.Point(8, 72);
            this.labelCalibrationProgress.Name = "labelCalibrationProgress";
            this.labelCalibrationProgress.Size = new System.Drawing.Size(129, 16);
            this.labelCalibrationProgress.TabIndex = 3;
            this.labelCalibrationProgress.Text = "Calibration Progress:";
            // 
            // labelCalibrationState
            // 
            this.labelCalibrationState.AutoSize = true;
            this.labelCalibrationState.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelCalibrationState.Location = new System.Drawing.Point(8, 21);
            this.labelCalibrationState.Name = "labelCalibrationState";
            this.labelCalibrationState.Size = new System.Drawing.Size(108, 16);
            this.labelCalibrationState.TabIndex = 1;
            this.labelCalibrationState.Text = "Calibration State:";
            // 
            // panelDisablePage
            // 
            this.panelDisablePage.Controls.Add(this.Requirements);
            this.panelDisablePage.Controls.Add(this.btnLicenseManagement);
            this.panelDisablePage.Controls.Add(this.labelPageDisabledDetail);
            this.panelDisablePage.Controls.Add(this.labelPageDisablelHeadline);
            this.panelDisablePage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelDisablePage.Location = new System.Drawing.Point(8, 32);
            this.panelDisablePage.Name = "panelDisablePage";
            this.panelDisablePage.Size = new System.Drawing.Size(696, 600);
            this.panelDisablePage.TabIndex = 90;
            // 
            // Requirements
            // 
            this.Requirements.Controls.Add(this.checkedListBoxPressureSensor);
            this.Requirements.Controls.Add(this.checkedListBoxDTMMinimumRequired);
            this.Requirements.Controls.Add(this.checkedListBoxDTMCurrentVersion);
            this.Requirements.Controls.Add(this.checkedListBoxDeviceMinimumRequired);
            this.Requirements.Controls.Add(this.labelDeviceVersion);
            this.Requirements.Controls.Add(this.labelDTMVersion);
            this.Requirements.Controls.Add(this.labelMinimumRequired);
            this.Requirements.Controls.Add(this.labelCurrentVersion);
            this.Requirements.Controls.Add(this.checkedListBoxDeviceCurrentVersion);
            this.Requirements.Controls.Add(this.labelPressureSensor);
            this.Requirements.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Requirements.Location = new System.Drawing.Point(8, 32);
            this.Requirements.Name = "Requirements";
            this.Requirements.Size = new System.Drawing.Size(512, 200);
            this.Requirements.TabIndex = 92;
            this.Requirements.TabStop = false;
            this.Requirements.Text = "Requirements";
            // 
            // labelDeviceVersion
            // 
            this.labelDeviceVersion.Location = new System.Drawing.Point(8, 96);
            this.labelDeviceVersion.Name = "labelDeviceVersion";
            this.labelDeviceVersion.Size = new System.Drawing.Size(96, 24);
            this.labelDeviceVersion.TabIndex = 2;
            this.labelDeviceVersion.Text = "Device Version";
            // 
            // labelDTMVersion
            // 
            this.labelDTMVersion.Location = new System.Drawing.Point(8, 48);
            this.labelDTMVersion.Name = "labelDTMVersion";
            this.labelDTMVersion.Size = new System.Drawing.Size(104, 24);
            this.labelDTMVersion.TabIndex = 1;
            this.labelDTMVersion.Text = "DTM Version";
            // 
            // labelMinimumRequired
            // 
            this.labelMinimumRequired.Location = new System.Drawing.Point(320, 24);
            this.labelMinimumRequired.Name = "labelMinimumRequired";
            this.labelMinimumRequired.Size = new System.Drawing.Size(128, 24);
            this.labelMinimumRequired.TabIndex = 8;
            this.labelMinimumRequired.Text = "Minimum Required";
            // 
            // labelCurrentVersion
            // 
            this.labelCurrentVersion.Location = new System.Drawing.Point(120, 24);
            this.labelCurrentVersion.Name = "labelCurrentVersion";
            this.labelCurrentVersion.Size = new System.Drawing.Size(152, 16);
            this.labelCurrentVersion.TabIndex = 4;
            this.labelCurrentVersion.Text = "Current Version";
            // 
            // labelPressureSensor
            // 
            this.labelPressureSensor.Location = new System.Drawing.Point(16, 160);
            this.labelPressureSensor.Name = "labelPressureSensor";
            this.labelPressureSensor.Size = new System.Drawing.Size(88, 32);
            this.labelPressureSensor.TabIndex = 3;
            this.labelPressureSensor.Text = "Pressure Sensor";
            // 
            // btnLicenseManagement
            // 
            this.btnLicenseManagement.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnLicenseManagement.Location = new System.Drawing.Point(336, 280);
            this.btnLicenseManagement.Name = "btnLicenseManagement";
            this.btnLicenseManagement.Size = new System.Drawing.Size(176, 24);
            this.btnLicenseManagement.TabIndex = 94;
            this.btnLicenseManagement.TabStop = false;
            this.btnLicenseManagement.Text = "License Management";
            this.btnLicenseManagement.Click += new System.EventHandler(this.btnLicenseManagement_Click);
            // 
            // labelPageDisabledDetail
            // 
            this.labelPageDisabledDetail.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelPageDisabledDetail.Location = new System.Drawing.Point(8, 240);
            this.labelPageDisabledDetail.Name = "labelPageDisabledDetail";
            this.labelPageDisabledDetail.Size = new System.Drawing.Size(504, 32);
            this.labelPageDisabledDetail.TabIndex = 93;
            this.labelPageDisabledDetail.Text = "Page Disabled.";
            // 
            // labelPageDisablelHeadline
            // 
            this.labelPageDisablelHeadline.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelPageDisablelHeadline.Location = new System.Drawing.Point(8, 8);
            this.labelPageDisablelHeadline.Name = "labelPageDisablelHeadline";
            this.labelPageDisablelHeadline.Size = new System.Drawing.Size(504, 16);
            this.labelPageDisablelHeadline.TabIndex = 91;
            this.labelPageDisablelHeadline.Text = "Page Disabled";
            this.labelPageDisablelHeadline.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // c1Report1
            // 
            this.c1Report1.ReportDefinition = resources.GetString("c1Report1.ReportDefinition");
            this.c1Report1.ReportName = "c1Report1";
            // 
            // TxModeGB
            // 
            this.TxModeGB.Controls.Add(this.TxModeText);
            this.TxModeGB.Location = new System.Drawing.Point(7, 653);
            this.TxModeGB.Name = "TxModeGB";
            this.TxModeGB.Size = new System.Drawing.Size(739, 60);
            this.TxModeGB.TabIndex = 91;
            this.TxModeGB.TabStop = false;
            this.TxModeGB.Visible = false;
            // 
            // TxModeText
            // 
            this.TxModeText.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TxModeText.Location = new System.Drawing.Point(12, 17);
            this.TxModeText.Name = "TxModeText";
            this.TxModeText.Size = new System.Drawing.Size(706, 32);
            this.TxModeText.TabIndex = 8;
            this.TxModeText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TxModeText.Visible = false;
            // 
            // timerRead
            // 
            this.timerRead = new System.Threading.Timer(new System.Threading.TimerCallback(this.timerRead_Tick), null, -1, -1);
            // 
            // ActuatorCalibration
            // 
            this.Controls.Add(this.TxModeGB);
            this.Controls.Add(this.panelCalibrate);
            this.Controls.Add(this.panelDisablePage);
            this.Controls.Add(this.panelSetUp);
            this.Name = "ActuatorCalibration";
            this.Size = new System.Drawing.Size(1200, 792);
            this.Controls.SetChildIndex(this.panelSetUp, 0);
            this.Controls.SetChildIndex(this.panelDisablePage, 0);
            this.Controls.SetChildIndex(this.panelCalibrate, 0);
            this.Controls.SetChildIndex(this.btnHelp, 0);
            this.Controls.SetChildIndex(this.TxModeGB, 0);
            ((System.ComponentModel.ISupportInitialize)(this.axRzNumericEditXSupply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axRzNumericEditXRawPort1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axRzNumericEditXRawPort2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiGaugePort1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiGaugePort2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditPort2Flag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditPort1Flag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditXFlagSupplyPressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditPort1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditPort2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.almFeedbackRangeSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.almPositionOurOfRange_100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.almPositionOutOfRange_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.almNonSettleTimeOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.almNoMotionTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.almInnerLoopOffsetTimeOut)).EndInit();
            this.panelSetUp.ResumeLayout(false);
            this.groupBoxActuator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSize)).EndInit();
            this.panelCalibrate.ResumeLayout(false);
            this.groupBoxCalibrationConsole.ResumeLayout(false);
            this.groupBoxCalibrationConsole.PerformLayout();
            this.groupBoxSupplyPressure.ResumeLayout(false);
            this.groupBoxSupplyPressure.PerformLayout();
            this.groupBoxPressurePorts.ResumeLayout(false);
            this.groupBoxMonitorCalibrationFlags.ResumeLayout(false);
            this.groupBoxMonitorCalibrationState.ResumeLayout(false);
            this.groupBoxMonitorCalibrationState.PerformLayout();
            this.panelDisablePage.ResumeLayout(false);
            this.Requirements.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1Report1)).EndInit();
            this.TxModeGB.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// This gives classes in the same assembly access to the base class's protected SDK
        /// manager.
        /// </summary>
        internal ISDKManager LocalSDKManager {
            get {
                return base.SDKManager;
            }
        }

        /// <summary>
        /// These report values start empty and are filled only by the replies requested by
        /// ReadReportVariables.
        /// </summary>
        private string sciInnerLoopOffSet = "";
        private string sciRawPositionLow = "";
        private string sciRawPositionHigh = "";
        private string sciRawPositionRange = "";
        private string sciRawPort1Low = "";
        private string sciRawPort1High = "";
        private string sciRawPort1Range = "";
        private string sciRawPort2Low = "";
        private string sciRawPort2High = "";
        private string sciRawPort2Range = "";
        private string sFRICTION_STARTING = "";
        private string s_ciActManuf = "";
        private string s_ciActModel = "";
        /// <summary>
        /// These report strings are converted from device byte codes by lookups such as GetActType
        /// when their replies arrive. The valve tag comes from the tag observer instead of a read
        /// reply.
        /// </summary>
        private string s_ciActType = "";
        private string s_ciSpringType = "";
        private string s_ciActFailAction = "";
        private string s_ciValveTag = "";
        private string s_ciValveModel = "";
        private string s_ciValveSize = "";
        private string s_ciValveDirection = "";
        /// <summary>
        /// This is the polling gate. It starts true, and once disposeTimer sets it false,
        /// startTimer never arms the timer again for this instance.
        /// </summary>
        private bool timerRun = true;
        /// <summary>
        /// Config uses this colour for the supply and port 2 flags when those alarms are switched
        /// off, so a disabled flag is not Lime.
        /// </summary>
        private Color colorPort2Disabled = Color.DarkGreen;
        /// <summary>
        /// This holds the six outer-loop alarm bindings refreshed by updateBits.
        /// </summary>
        private System.Collections.ArrayList annBits = new System.Collections.ArrayList(6);

        /// <summary>
        /// Constructor
        /// </summary>
        public ActuatorCalibration() {
            log.Info("Starting Page");
            // Timer trace goes to the separate timer logger, prefixed with the full class name, so
            // it can be filtered apart from page messages.
            logTimer.Debug(getClassName() + " Starting Page");
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            //C1 and Delano perform a complete recalculation of 
            // the wrapper metafile for every paint event.
            // Changing window style to stop this (eliminates flicker)
            browseControlTree(this);
            // This re-enables polling for a new instance. The first tick comes only when a connect
            // event calls startTimer.
            timerRun = true;
        }

        /// <summary>
        /// Sets up logging
        /// </summary>
        static ActuatorCalibration() {
            // Logging is configured before any instance is built, because the constructor logs on
            // its first line.
            LogHelper.Helper.setUpLogging();
            // Each logger name is fixed here. The page logger uses the full type name, and the
            // timer logger uses a shared name, so configuration can route the two apart.
            log = log4net.LogManager.GetLogger(getClassName());
            logTimer = log4net.LogManager.GetLogger("LogTimer");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Designer components are released only for an explicit Dispose, not when disposing is
            // false.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
            // The poll is stopped after base disposal as well, so no tick is left running for a
            // disposed page.
            disposeTimer();
        }

        /// <summary>
        /// This arms a 500 ms due time and period. Each tick stops the timer first, so in practice
        /// it schedules a single tick half a second later.
        /// </summary>
        private void startTimer() {
            // Once disposeTimer has run, timerRun stays false and this does nothing. After an
            // abort it also does nothing until Start clears _aborted.
            if (!_aborted && timerRun) {
                timerRead.Change(500, 500);
            }
        }
        /// <summary>
        /// QueryDisconnect and Dispose call this. The timer object itself is kept, so later Change
        /// calls on it still work.
        /// </summary>
        private void disposeTimer() {
            logTimer.Debug(getClassName() + " DisposeTimer()");
            // A due time of -1 stops the timer without freeing it. timerRun = false then blocks
            // startTimer.
            timerRead.Change(-1, -1);
            timerRun = false;
        }


        /// <summary>
        /// API call for pages derived from the 3420 CPM code base
        /// </summary>
        public override void Initialize(string moduleID, int lFunctionId, string bstrInitialization, ISDKManager pSDKManager) {
            // This is the page key for Config lookups. Each feature switch below pairs it with a
            // feature name.
            string strMod = "ActuatorCalibration";
            string strDisable;
            
            // The base class receives the module ID and the manager before this page creates
            // observers, starts reads or builds the interaction controller.
            base.Initialize(moduleID, lFunctionId, bstrInitialization, pSDKManager);
            // Send Read Index Request for Initial Data
            IsCalibrationStart = false;
            // The observers must exist before the reads and the base wiring deliver Update calls.
            initializeObservers();
            
            // Read initial data
            startReadTransaction(ciActPressUnits);
            // The date, the initials and the supply reference fill the calibration console. Their
            // replies come back asynchronously through updatedVariable.
            startReadTransaction(ciCalDate);
            startReadTransaction(ciCalWho);
            startReadTransaction(ciCalPress);
            // The slashes are quoted, so they are literal whatever the culture's date separator.
            // For example, 3 July 2025 gives "07/03/25".
            textBoxTodayDate.Text = DateTime.Now.ToString ("MM\"/\"dd\"/\"yy");
            // The raw port counts and the pressure status are read once now, so the calibrate
            // panel has values before the first poll tick.
            startReadTransaction(ciRawPort1);
            startReadTransaction(ciRawPort2);
            startReadTransaction(ciPRESSURE_STATUS);

            // The actuator and valve reads fill the setup panel and the report strings. The
            // manufacturer read goes out before the model read, and the model reply handler
            // depends on that.
            startReadTransaction(ciActManuf);
            startReadTransaction(ciActModel);
            startReadTransaction(ciActArea);
            startReadTransaction(ciActType);
            startReadTransaction(ciSpringType);
            startReadTransaction(ciValveModel);
            startReadTransaction(ciValveSize);
            startReadTransaction(ciValveDirection);
            startReadTransaction(ciActFailAction);

            // check disable feature
            if (Config.isDisabled(strMod, "NextButton")) {
                // The NextButton feature switch disables Next at start-up.
                buttonNext.Enabled = false;
            }
            // The unit combo can be edited unless config disables the PressureUnit feature.
            if (!Config.isDisabled (strMod, "PressureUnit")) {
                comboBoxActPressUnits.Enabled = true;
            } else {
                comboBoxActPressUnits.Enabled = false;
            }
            // Port 2 uses the positive check isEnabled here and in setPort2Pressure, while the raw
            // count reply checks isDisabled on the same key.
            bool show = Config.isEnabled(strMod, "Port2Gauge");
            if (!show) {
                // Only the raw count display is disabled here. The gauge and its edit are handled
                // by updatePressureGauge below.
                axRzNumericEditXRawPort2.Enabled = false;
            }
            // Port 2 is set up at pressure 0. Its visibility comes from the "Port2Gauge" setting.
            updatePressureGauge(show, "Port 2", axiGaugePort2, axiEditPort2, 0f);
            
            // PanelSetup decides whether the page opens on the setup panel or on the disabled-page
            // panel. After this, the calibrate panel is behind whichever of the two is brought
            // forward.
            strDisable = "PanelSetup";
            if (!Config.isDisabled(strMod, strDisable)) {
                panelSetUp.BringToFront();
                panelDisablePage.SendToBack();
                setTabStopSetupPanel(true);
                setTabStopCalibratePanel(false);
            } else {
                panelSetUp.SendToBack();
                panelDisablePage.BringToFront();
                setTabStopSetupPanel(false);
                setTabStopCalibratePanel(false);
                // This fills the requirement lists for the PanelSetup feature, so the panel shows
                // which level or sensor condition blocks the page.
                initDisablePagePanel(strMod, strDisable);
            }
            // The mediator form is used only when the manager offers it.
            _SdkInteractionController = pSDKManager is ISDKInteractionMessageMediator
                                       ? new SDKInteractionController(moduleID, this, (ISDKInteractionMessageMediator)pSDKManager)
                                       : new SDKInteractionController(moduleID, this);

            // Registering the page lets messages addressed to this module ID reach the
            // ReceiveMessage implementations below.
            _SdkInteractionController.RegisterReceiver(moduleID, this);

            // This is the relative path of the help page used by the base class help button.
            helpID = "html\\hs35.htm";

            // The localized text is applied after Config has set the enabled states, and it
            // replaces the designer's English text.
            SetLanguageText ();

            // The alarm bindings are made last, after the language text has been applied to the
            // same controls.
            initializeBits();
        }

        // All languages above ENGLISH need to be added to this list
        // simpler to see if we need to set attribute text as the size and positon is already calcluated based on English.
        private void SetLanguageText()
        {
            // This runs after InitializeComponent, so these values replace the designer's English
            // text. The manufacturer items must keep the order 0 to 7 used by the device code
            // maps.
            Requirements.Text = GetLanguageVersion("3400REQUIREMENTS");
            // Each control's text is replaced by the string GetLanguageVersion returns for its
            // key.
            labelPageDisablelHeadline.Text = GetLanguageVersion("3400PAGEDIS");
            labelCurrentVersion.Text = GetLanguageVersion("3400CURRVERSION");
            labelMinimumRequired.Text = GetLanguageVersion("3400MINREQ");
            labelDTMVersion.Text = GetLanguageVersion("3400VERSION");
            labelDeviceVersion.Text = GetLanguageVersion("3400DEVICEVERSION");
            labelPageDisabledDetail.Text = GetLanguageVersion("3400LICMANPAGE");
            // Each requirement list is cleared and refilled, so it holds exactly these localized
            // entries. initDisablePagePanel checks them by index, so this order is tied to what
            // Config.getMDIndex and License.getDTMIndex return.
            checkedListBoxDTMCurrentVersion.Items.Clear();
            checkedListBoxDTMCurrentVersion.Items.Add(GetLanguageVersion("3400BASIC"));
            checkedListBoxDTMCurrentVersion.Items.Add(GetLanguageVersion("3400ADVANCED"));
            toolTip1.SetToolTip(this.checkedListBoxDTMCurrentVersion, GetLanguageVersion("3400CURRENTDTMTIP"));
            checkedListBoxDeviceCurrentVersion.Items.Clear();
            // The first device level reuses the SPRINGTYPESTD key for its text.
            checkedListBoxDeviceCurrentVersion.Items.Add(GetLanguageVersion("SPRINGTYPESTD"));
            checkedListBoxDeviceCurrentVersion.Items.Add(GetLanguageVersion("3400ADVANCED"));
            checkedListBoxDeviceCurrentVersion.Items.Add(GetLanguageVersion("3400PRO"));
            toolTip1.SetToolTip(this.checkedListBoxDeviceCurrentVersion, GetLanguageVersion("3400CURRENTDEVICETP"));
            checkedListBoxDTMMinimumRequired.Items.Clear();
            checkedListBoxDTMMinimumRequired.Items.Add(GetLanguageVersion("3400BASIC"));
            checkedListBoxDTMMinimumRequired.Items.Add(GetLanguageVersion("3400ADVANCED"));
            toolTip1.SetToolTip(this.checkedListBoxDTMMinimumRequired, GetLanguageVersion("3400MINDTMTIP"));
            checkedListBoxDeviceMinimumRequired.Items.Clear();
            checkedListBoxDeviceMinimumRequired.Items.Add(GetLanguageVersion("SPRINGTYPESTD"));
            checkedListBoxDeviceMinimumRequired.Items.Add(GetLanguageVersion("3400ADVANCED"));
            checkedListBoxDeviceMinimumRequired.Items.Add(GetLanguageVersion("3400PRO"));
            toolTip1.SetToolTip(this.checkedListBoxDeviceMinimumRequired, GetLanguageVersion("3400MINDEVICETIP"));
            btnLicenseManagement.Text = GetLanguageVersion("3400LICENSEMANAG");
            toolTip1.SetToolTip(this.btnLicenseManagement, GetLanguageVersion("3400LICENSEMANAGLINK"));
            

			labelActuatorInformation.Text = GetLanguageVersion("IDC_ILABEL_PAGE1");

			groupBoxActuator.Text = GetLanguageVersion ("IDC_STATICACTUATOR");

			labelManufacturer.Text = GetLanguageVersion ("IDC_STATICMAN");
			// Clearing the manufacturer list removes the designer items. The eight entries are
			// then added back in device code order, codes 0 to 6 and then Other.
			comboBoxManufacturer.Items.Clear ();
			comboBoxManufacturer.Items.Add (GetLanguageVersion ("VALPISTACT")); 
			// Brand names are not translated. Only the generic entries are looked up.
			comboBoxManufacturer.Items.Add ("Kammer"); 
			comboBoxManufacturer.Items.Add (GetLanguageVersion ("VALDRACT")); 
			comboBoxManufacturer.Items.Add ("Automax"); 
			comboBoxManufacturer.Items.Add ("NAF"); 
			comboBoxManufacturer.Items.Add (GetLanguageVersion ("VALDLACT")); 
			comboBoxManufacturer.Items.Add ("Fisher"); 
			comboBoxManufacturer.Items.Add (GetLanguageVersion ("OTHER")); 
			
			labelModel.Text = GetLanguageVersion ("IDC_STATICMODEL");
			labelSize.Text = GetLanguageVersion ("IDC_STATICSIZE");
			labelPressureUOM.Text = GetLanguageVersion ("IDC_STATICUOM");
			btnBack.Text = GetLanguageVersion ("IDC_BTN_BACK");
			buttonApply.Text = GetLanguageVersion ("IDC_BUTTON_APPLY");
			buttonRetrieve.Text = GetLanguageVersion ("IDC_BUTTON_RETRIEVE");
			buttonNext.Text = GetLanguageVersion ("IDC_BUTTON_NEXT");


			// Each label and its control share one tooltip key, so hovering over either gives the
			// same help.
			toolTip1.SetToolTip (labelManufacturer, GetLanguageVersion ("IDC_COMBO_ACT_MANIFACTURETIP"));
			toolTip1.SetToolTip (comboBoxManufacturer, GetLanguageVersion ("IDC_COMBO_ACT_MANIFACTURETIP"));
			toolTip1.SetToolTip (labelModel, GetLanguageVersion ("IDC_COMBO_ACT_SIZETIP"));
			toolTip1.SetToolTip (comboBoxActModel, GetLanguageVersion ("IDC_COMBO_ACT_SIZETIP"));
			toolTip1.SetToolTip (labelSize, GetLanguageVersion  ("ACTAREATIP"));
			toolTip1.SetToolTip (numericUpDownSize, GetLanguageVersion  ("ACTAREATIP"));
			toolTip1.SetToolTip (labelPressureUOM, GetLanguageVersion ("IDC_COMBO_UNITS_PRESSURETIP"));
			toolTip1.SetToolTip (comboBoxActPressUnits, GetLanguageVersion ("IDC_COMBO_UNITS_PRESSURETIP"));
			toolTip1.SetToolTip (btnBack, GetLanguageVersion ("IDC_BUTTON_BACKCALTIP"));
			toolTip1.SetToolTip (buttonApply, GetLanguageVersion ("3400ApplyAllTip"));
			toolTip1.SetToolTip (buttonRetrieve, GetLanguageVersion ("IDC_BUTTON_RETRIEVETIP"));
			toolTip1.SetToolTip (buttonNext, GetLanguageVersion ("IDC_BUTTON_NEXTCALTIP"));



			// The calibration panel text follows, in the same pattern as the setup panel.
			groupBoxCalibrationConsole.Text = GetLanguageVersion ("IDC_STATICCONSOLE");

			labelDate.Text = GetLanguageVersion ("IDC_STATICLASTDATE");
			labelLast.Text = GetLanguageVersion ("IDC_STATICLASTBY");
			labelToday.Text = GetLanguageVersion ("IDC_STATICHARTTODAY");
			labelNew.Text = GetLanguageVersion ("IDC_STATICNEWBY");

			toolTip1.SetToolTip (labelDate, GetLanguageVersion ("IDC_LAST_CALIBRATED_DATETIP"));
			toolTip1.SetToolTip (textBoxLastDate, GetLanguageVersion ("IDC_LAST_CALIBRATED_DATETIP"));
			toolTip1.SetToolTip (labelLast, GetLanguageVersion ("IDC_LAST_CALIBRATED_BYTIP"));
			toolTip1.SetToolTip (textBoxLastCalBy, GetLanguageVersion ("IDC_LAST_CALIBRATED_BYTIP"));
			toolTip1.SetToolTip (labelToday, GetLanguageVersion ("IDC_CALIBRATED_DATETIP"));
			toolTip1.SetToolTip (textBoxTodayDate, GetLanguageVersion ("IDC_CALIBRATED_DATETIP"));
			toolTip1.SetToolTip (labelNew, GetLanguageVersion ("IDC_CEDIT_CALIBRATED_BYTIP"));
			toolTip1.SetToolTip (textBoxCaliBy, GetLanguageVersion ("IDC_CEDIT_CALIBRATED_BYTIP"));

			groupBoxSupplyPressure.Text = GetLanguageVersion ("IDC_BTN_SUPPLY");
			// The colon is appended here rather than stored in the translation.
			labelPressure.Text = GetLanguageVersion ("IPLOTYAXPRESS") + ":";

			groupBoxMonitorCalibrationFlags.Text = GetLanguageVersion ("IDC_STATICFLAGS");

			// The flag captions are set on Text. setCalibrationFlags and updateBits later set the
			// value and colour shown on each poll.
			axiEditXFlagSupplyPressure.Text = GetLanguageVersion ("IDC_BTN_SUPPLY");
			axiEditPort1Flag.Text = GetLanguageVersion ("IDC_FLAG_PORT1");
			axiEditPort2Flag.Text = GetLanguageVersion ("IDC_FLAG_PORT2");
			almPositionOutOfRange_0.Text = GetLanguageVersion ("EDT_ALM_OUL2");
			almInnerLoopOffsetTimeOut.Text = GetLanguageVersion ("EDT_ALM_OUL6");
			almPositionOurOfRange_100.Text = GetLanguageVersion ("EDT_ALM_OUL3");
			almNoMotionTime.Text = GetLanguageVersion ("EDT_ALM_OUL4");
			almFeedbackRangeSmall.Text = GetLanguageVersion ("EDT_ALM_OUL1");
			almNonSettleTimeOut.Text = GetLanguageVersion ("EDT_ALM_OUL5");

			toolTip1.SetToolTip (labelPressure, GetLanguageVersion ("IDC_EDIT_SUPPLYTIP"));
			toolTip1.SetToolTip (axRzNumericEditXSupply, GetLanguageVersion ("IDC_EDIT_SUPPLYTIP"));
			toolTip1.SetToolTip (axiEditXFlagSupplyPressure, GetLanguageVersion ("IDC_FLAG_SUPPLYTIP"));
			toolTip1.SetToolTip (axiEditPort1Flag, GetLanguageVersion ("IDC_FLAG_PORT1TIP"));
			toolTip1.SetToolTip (axiEditPort2Flag, GetLanguageVersion ("IDC_FLAG_PORT2"));
			toolTip1.SetToolTip (almPositionOutOfRange_0, GetLanguageVersion  ("0POSOUT"));
			toolTip1.SetToolTip (almInnerLoopOffsetTimeOut, GetLanguageVersion   ("ILOTO"));
			toolTip1.SetToolTip (almPositionOurOfRange_100, GetLanguageVersion   ("100POSOUT"));
			toolTip1.SetToolTip (almNoMotionTime, GetLanguageVersion   ("FDBKNOMO"));		
			toolTip1.SetToolTip (almFeedbackRangeSmall, GetLanguageVersion   ("FDBKRANGE"));		
			toolTip1.SetToolTip (almNonSettleTimeOut, GetLanguageVersion   ("FDBKNOSETTLE"));		

			groupBoxPressurePorts.Text = GetLanguageVersion ("IDC_STATICGAUGES");

			// Both A/D labels use the same key.
			label1ADCountPort1.Text = GetLanguageVersion ("IDC_STATICAD1");
			label1ADCountPort2.Text = GetLanguageVersion ("IDC_STATICAD1");

			// Label2Text is the gauge's second caption and carries the port name here. Label1Text
			// receives the unit name from setPresUnit.
			axiGaugePort1.Label2Text = GetLanguageVersion ("IDC_FLAG_PORT1");
			axiGaugePort2.Label2Text = GetLanguageVersion ("IDC_FLAG_PORT2");

			groupBoxMonitorCalibrationState.Text = GetLanguageVersion ("IDC_STATICSTATUS");

			labelCalibrationState.Text = GetLanguageVersion ("IDC_STATICSTATUS") + ":";
			labelCalibrationProgress.Text = GetLanguageVersion ("IDC_STATICPROGRESS");

			btnBack.Text = GetLanguageVersion ("IDC_BTN_BACK");
			buttonStart.Text = GetLanguageVersion ("IDC_BTN_START");
			buttonAbort.Text = GetLanguageVersion ("IDC_BTN_STOP");

			toolTip1.SetToolTip (axiGaugePort1, GetLanguageVersion ("IDC_PRESSUREPORT1TIP"));
			toolTip1.SetToolTip (axiEditPort1, GetLanguageVersion ("IDC_PRESSUREPORT1TIP"));
			toolTip1.SetToolTip (axiGaugePort2, GetLanguageVersion ("IDC_PRESSUREPORT2TIP"));
			toolTip1.SetToolTip (axiEditPort2, GetLanguageVersion ("IDC_PRESSUREPORT2TIP"));
			toolTip1.SetToolTip (label1ADCountPort1, GetLanguageVersion ("IDC_PORT1_ADCOUNTTIP"));
			toolTip1.SetToolTip (label1ADCountPort2, GetLanguageVersion ("IDC_PORT2_ADCOUNTTIP"));
			toolTip1.SetToolTip (labelCalibrationState, GetLanguageVersion ("IDC_CALI_STATETIP"));
			toolTip1.SetToolTip (textBoxCalibrationState, GetLanguageVersion ("IDC_CALI_STATETIP"));
			toolTip1.SetToolTip (labelCalibrationProgress, GetLanguageVersion ("IDC_PROGRESS_CALITIP"));
			toolTip1.SetToolTip (progressBarCalibrationProgress, GetLanguageVersion ("IDC_PROGRESS_CALITIP"));
			toolTip1.SetToolTip (axRzNumericEditXRawPort1, GetLanguageVersion ("3400RawADTIP"));
			toolTip1.SetToolTip (axRzNumericEditXRawPort2, GetLanguageVersion ("3400RawADTIP"));
			// SetToolTip replaces any earlier tip for the same control. This call and the next two
			// therefore override the tips set above for the state box, the progress bar and
			// btnBack.
			toolTip1.SetToolTip (textBoxCalibrationState, GetLanguageVersion ("3400CalibrationState"));
			toolTip1.SetToolTip (progressBarCalibrationProgress, GetLanguageVersion ("IDC_PROGRESS_CALISTROKETIP"));
			toolTip1.SetToolTip (btnBack, GetLanguageVersion ("IDC_BUTTON_CALIBRATORTIP"));
			toolTip1.SetToolTip (buttonStart, GetLanguageVersion ("IDC_BTN_STARTCALTIP"));
			toolTip1.SetToolTip (buttonAbort, GetLanguageVersion ("IDC_BTN_ABORTCALTIP"));
            // The print button text and tip are set last.
            buttonPrint.Text = GetLanguageVersion("3400PrintReport");
            toolTip1.SetToolTip(buttonPrint, GetLanguageVersion("3400PrintReportStrokeTip"));

        }

        /// <summary>
        /// This fills the disabled-page panel for one page and feature. Each of the three causes,
        /// device level, DTM level and pressure board, either checks its row to show current
        /// against minimum, or hides that row and its heading.
        /// </summary>
        private void initDisablePagePanel(string page, string feature)
        {
            // The detail text is rebuilt from empty. Each disabled cause sets or appends its own
            // line.
            labelPageDisabledDetail.Text = "";

            // Config.md is the device level currently licensed. The minimum comes from Config for
            // this page and feature.
            Config.mdStates currentState = Config.md;
            Config.mdStates minimumStateRequired = Config.getMinimumDeviceRequired(page, feature);
            // A new License object supplies the licensed DTM version text.
            License license = new License();
            string currentDTM = license.dtmVersion;
            string minimumDTMRequired = Config.getMinimumDTMRequired(page, feature);

            // Both column headings start hidden, and whichever cause applies shows them again.
            labelCurrentVersion.Visible = false;
            labelMinimumRequired.Visible = false;

            if (Config.isDeviceDisabled(page, feature))
            {
                // ClearSelected removes any highlight. SetItemCheckState marks the box without
                // changing the selection.
                this.checkedListBoxDeviceCurrentVersion.ClearSelected();
                // Config.getMDIndex must return an index within the three device items.
                this.checkedListBoxDeviceCurrentVersion.SetItemCheckState(Config.getMDIndex(currentState), CheckState.Checked);
                this.checkedListBoxDeviceMinimumRequired.ClearSelected();
                this.checkedListBoxDeviceMinimumRequired.SetItemCheckState(Config.getMDIndex(minimumStateRequired), CheckState.Checked);
                labelCurrentVersion.Visible = true;
                labelMinimumRequired.Visible = true;
                // This detail text is fixed English, not looked up through GetLanguageVersion, and
                // it replaces the localized text set in SetLanguageText.
                labelPageDisabledDetail.Text = "See \"license management\" to enable the full functionality of this page.";
            }
            else
            {
                // When the device level is not the cause, the device row and its heading are
                // hidden.
                this.checkedListBoxDeviceCurrentVersion.Visible = false;
                this.checkedListBoxDeviceMinimumRequired.Visible = false;
                this.labelDeviceVersion.Visible = false;
            }
            if (Config.isDTMDisabled(page, feature))
            {
                this.checkedListBoxDTMCurrentVersion.ClearSelected();
                // License.getDTMIndex has to give 0 or 1, the positions of the two DTM entries.
                this.checkedListBoxDTMCurrentVersion.SetItemCheckState(License.getDTMIndex(currentDTM), CheckState.Checked);
                this.checkedListBoxDTMMinimumRequired.ClearSelected();
                this.checkedListBoxDTMMinimumRequired.SetItemCheckState(License.getDTMIndex(minimumDTMRequired), CheckState.Checked);
                labelCurrentVersion.Visible = true;
                labelMinimumRequired.Visible = true;
                labelPageDisabledDetail.Text = "See \"license management\" to enable the full functionality of this page.";
            }
            else
            {
                // When the DTM level is not the cause, the DTM row and its heading are hidden.
                this.checkedListBoxDTMCurrentVersion.Visible = false;
                this.checkedListBoxDTMMinimumRequired.Visible = false;
                this.labelDTMVersion.Visible = false;
            }
            if (Config.isDisablePressureBoard(page, feature))
            {
                this.checkedListBoxPressureSensor.ClearSelected();
                // The pressure list has a single item, so index 0 is the one checked.
                this.checkedListBoxPressureSensor.SetItemCheckState(0, CheckState.Checked);
                // This appends to the license line instead of replacing it, so both reasons can
                // show.
                labelPageDisabledDetail.Text += "\nSee IOM for pressure sensor board maintenance instructions.";
            }
            else
            {
                this.checkedListBoxPressureSensor.Visible = false;
                this.labelPressureSensor.Visible = false;
            }
            
            // removing highlighting possibility
            this.checkedListBoxDeviceCurrentVersion.SelectionMode = SelectionMode.None;
            this.checkedListBoxDeviceMinimumRequired.SelectionMode = SelectionMode.None;
            this.checkedListBoxDTMCurrentVersion.SelectionMode = SelectionMode.None;
            this.checkedListBoxDTMMinimumRequired.SelectionMode = SelectionMode.None;
        }


        /// <summary>
        /// API call for pages derived from the 3420 CPM code base
        /// </summary>
        public override enumSDKQueryDisconnectResult QueryDisconnect() {
            // The base answer is not used, and this page always agrees to disconnect.
            base.QueryDisconnect();
            // This stops polling before the connection goes away.
            disposeTimer();
            return enumSDKQueryDisconnectResult.DISCONNECT_OK;
        } // public override enumSDKQueryDisconnectResult QueryDisconnect() {

        /// <summary>
        /// API call for pages derived from the 3420 CPM code base
        /// </summary>
        public override void OnConnectionStatusChange(string BusID, enumSDKConnectionState iStatus) {
            // The base class sees every status change before polling is started or stopped here.
            base.OnConnectionStatusChange(BusID, iStatus);
            switch (iStatus) {
                case enumSDKConnectionState.CCB_CONN_STAT_CONNECTED:
                    // A connect restarts polling through startTimer, so polling stays off after an
                    // abort or once disposeTimer has run.
                    startTimer ();
                    break;
                case enumSDKConnectionState.CCB_CONN_STAT_CONNECT_ABORTED:
                case enumSDKConnectionState.CCB_CONN_STAT_UNREACHABLE:
                case enumSDKConnectionState.CCB_CONN_STAT_DISCONNECTED:
                case enumSDKConnectionState.CCB_CONN_STAT_NOT_CONNECTED:
                default:
                    // Every state except connected stops polling.
                    timerRead.Change(-1, -1);
                    break;
            } // switch( iStatus ) {
        } // public override void OnConnectionStatusChange(string BusID, 

        /// <summary>
        /// API call for pages derived from the 3420 CPM code base
        /// </summary>
        public override enumSDKQueryDisconnectResult QueryDestroyModule(string moduleID) {
            base.QueryDestroyModule(moduleID);
            // Observers are closed through the base class before the timer is stopped.
            base.closeObservers();
            // This stops polling but leaves timerRun as it is.
            timerRead.Change(-1, -1);
            return enumSDKQueryDisconnectResult.DISCONNECT_OK;
        }

        /// <summary>
        /// A callback from the observer base class
        /// </summary>
        /// <param name="readObject"></param>
        /// <param name="workerData"></param>
        internal new void updatedVariable(SDKFFFmsReadIndexRequestObject readObject, object workerData) {
            // The empty defaults are replaced by the reply. If the cast below throws, nothing is
            // decoded and the catch logs the error.
            byte[] recvarray = new byte[0];
            uint recvidx = 0;

            try {
                // ReplyData has to be a byte array. The cases read one byte for codes, two bytes
                // for counts, four bytes for floats and the whole array for text.
                recvarray = (byte[])readObject.ReplyData;
                recvidx = readObject.Index;
                // Each case decodes the reply for one index and updates either a control or a
                // report string.
                switch (recvidx) {
                    case ciActManuf:
                        // Device codes 0 to 6 map one-to-one onto the combo order. Code 99 and any
                        // unknown code show "Other" (index 7). The combo order must stay in step
                        // with SetLanguageText.
                        switch (recvarray[0])
                        {
                            case 0:
                                comboBoxManufacturer.SelectedIndex = 0;
                                break;
                            case 1:
                                comboBoxManufacturer.SelectedIndex = 1;
                                break;
                            case 2:
                                comboBoxManufacturer.SelectedIndex = 2;
                                break;
                            case 3:
                                comboBoxManufacturer.SelectedIndex = 3;
                                break;
                            case 4:
                                comboBoxManufacturer.SelectedIndex = 4;
                                break;
                            case 5:
                                comboBoxManufacturer.SelectedIndex = 5;
                                break;
                            case 6:
                                comboBoxManufacturer.SelectedIndex = 6;
                                break;
                            case 99:
                                comboBoxManufacturer.SelectedIndex = 7;
                                break;
                            default:
                                comboBoxManufacturer.SelectedIndex = 7;
                                break;
                        }
                        // A manufacturer reply enables Apply.
                        buttonApply.Enabled = true;
                        break;
                    case ciActModel:
                        // The model list is rebuilt for the manufacturer currently selected. This
                        // relies on the ciActManuf reply having been handled first, and Initialize
                        // issues that read before ciActModel.
                        setActuatorSizeCombo(comboBoxManufacturer.SelectedIndex);
                        // This runs after the rebuild, because setActuatorSizeCombo resets the
                        // selection to index 0.
                        setActuatorModelCombo(recvarray[0], comboBoxManufacturer.SelectedIndex);
                        
                        // The returned text is kept for the printed report.
                        s_ciActModel = getActuatorModel((int)recvarray[0]);
                        // The area is derived from the table for every model except 105, where the
                        // value typed by the user is kept.
                        Calculate_Act_Area((int)recvarray[0]);
						buttonApply.Enabled = true;
						break;

					case ciActArea:
                        // The device sends multi-byte values big-endian. Reversing a copy lets
                        // BitConverter read them on little-endian Windows, and the reply buffer is
                        // left untouched.
                        byte[] b_float = (byte[])recvarray.Clone();
                        Array.Reverse(b_float);
                        // The value must lie in the control's range of 0 to 99999, or
                        // NumericUpDown throws. The throw is caught and logged below, and the
                        // field keeps its old value.
                        numericUpDownSize.Value = (decimal)BitConverter.ToSingle(b_float, 0);
                        break;
                    case ciActPressUnits:
                        // The unit codes are 6 psi, 7 bar, 10 kg/cm², 12 kPa, in combo order. Any
                        // other code shows psi. setPressureUnits holds the reverse map and must
                        // match.
                        switch (recvarray[0])
                        {
                            case c_bPressUnitPsi:
                                comboBoxActPressUnits.SelectedIndex = 0;
                                break;
                            case c_bPressUnitBar:
                                comboBoxActPressUnits.SelectedIndex = 1;
                                break;
                            case c_bPressUnitKGCM:
                                comboBoxActPressUnits.SelectedIndex = 2;
                                break;
                            case c_bPressUnitKpa:
                                comboBoxActPressUnits.SelectedIndex = 3;
                                break;
                            default:
                                comboBoxActPressUnits.SelectedIndex = 0;
                                break;
                        }
                        // A units reply enables Next.
                        buttonNext.Enabled = true;
                        break;
                    case ciCalDate:
                        byte[] calD = (byte[])recvarray.Clone();
                        // Text fields are single-byte Windows-1252, the same encoding used when
                        // writing the date and initials.
                        string s_3deg = System.Text.Encoding.GetEncoding("windows-1252").GetString(calD);
                        textBoxLastDate.Text = s_3deg;
                        break;
                    case ciCalWho:
                        byte[] calW = (byte[])recvarray.Clone();
                        string s_whoCal = System.Text.Encoding.GetEncoding("windows-1252").GetString(calW);
                        textBoxLastCalBy.Text = s_whoCal;
                        // This pre-fills the new initials with the previous ones. Trailing pad
                        // spaces are trimmed, because the device field is space-padded.
                        textBoxCaliBy.Text = s_whoCal.Trim();
                        break;
                    case ciCalPress:
                        byte[] actsize = (byte[])recvarray.Clone();
                        Array.Reverse(actsize);
                        // This is the same big-endian float decode as the area, here for the
                        // supply pressure used as the calibration reference.
                        axRzNumericEditXSupply.Value = (double)BitConverter.ToSingle(actsize, 0);
                        break;
                    case ciCALIBRATE:
                        // The state byte drives the text, the progress bar and the buttons in
                        // ShowTheState.
                        ShowTheState(recvarray[0]);

                        break;
                    case ciSpringType:
                        // Each code lookup turns the reply byte into display text for the report.
                        s_ciSpringType = GetSpringType(recvarray[0]);

                        break;
                    case ciActType:
                        s_ciActType = GetActType(recvarray[0]);

                        break;
                    case ciActFailAction:
                        s_ciActFailAction = GetFailPosition(recvarray[0]);

                        break;
                    case ciValveModel:
                        s_ciValveModel = GetValveModel(recvarray[0]);

                        break;
                    case ciValveSize:
                        s_ciValveSize = GetValveSize(recvarray[0]);

                        break;
                    case ciValveDirection:
                        s_ciValveDirection = GetValveDirection(recvarray[0]);
                        break;

                    case ciRawPort1:
                        byte[] rawPort1 = (byte[])recvarray.Clone();
                        Array.Reverse(rawPort1);
                        // This is a signed 16-bit count. For example, bytes 0x01 0x2C give 300.
                        axRzNumericEditXRawPort1.Value = BitConverter.ToInt16(rawPort1, 0);
                        break;
                    case ciRawPort2:
                        // When port 2 is disabled, its raw count is forced to 0 instead of showing
                        // the device value.
                        if (!Config.isDisabled("ActuatorCalibration", "Port2Gauge"))
                        {
                            byte[] rawPort2 = (byte[])recvarray.Clone();
                            Array.Reverse(rawPort2);
                            axRzNumericEditXRawPort2.Value = BitConverter.ToInt16(rawPort2, 0);
                        }
                        else
                        {
                            axRzNumericEditXRawPort2.Value = 0;
                        }
                        // This re-arms the poll, 500 ms after the ciRawPort2 reply. It runs
                        // whether or not port 2 is enabled, so polling keeps going when the gauge
                        // is hidden.
                        startTimer();
                        // The alarm colours are refreshed once per poll cycle.
                        updateBits();
                        break;
                    case ciPRESSURE_STATUS:
                        // The flag byte goes through SetBitOrder before its bits are tested.
                        setCalibrationFlags(SetBitOrder (recvarray[0]));

                        break;
                    case FRICTION_STARTING:
                        byte[] fstartAir = (byte[])recvarray.Clone();
                        Array.Reverse(fstartAir);
                        // The raw Int16 is shown without scaling. For example, 250 prints as
                        // "250.00".
                        int iFrictionAir = BitConverter.ToInt16(fstartAir, 0);
                        sFRICTION_STARTING = iFrictionAir.ToString("0.00");

						break;
					case ciInnerLoopOffSet:
						byte[] arrInnerLoopOffSet=(byte[])recvarray.Clone ();
						Array.Reverse (arrInnerLoopOffSet);
						// The stored value is in hundredths. For example, a raw 1234 becomes
						// "12.34".
						sciInnerLoopOffSet=(BitConverter.ToInt16 (arrInnerLoopOffSet,0)*.01).ToString();
						break;
					// The remaining report values are signed 16-bit counts shown as plain
					// integers. For example, bytes 0xFF 0x38 give -200.
					case ciRawPositionLow:
						byte[] arrsciRawPositionLow=(byte[])recvarray.Clone ();
						Array.Reverse (arrsciRawPositionLow);
						sciRawPositionLow=BitConverter.ToInt16 (arrsciRawPositionLow,0).ToString ();
						break;
					case ciRawPositionHigh:
						byte[] arrsciRawPositionHigh=(byte[])recvarray.Clone ();
						Array.Reverse (arrsciRawPositionHigh);
						sciRawPositionHigh=BitConverter.ToInt16 (arrsciRawPositionHigh,0).ToString ();
						break;
					case ciRawPositionRange:
						byte[] arrsciRawPositionRange=(byte[])recvarray.Clone ();
						Array.Reverse (arrsciRawPositionRange);
						sciRawPositionRange=BitConverter.ToInt16 (arrsciRawPositionRange,0).ToString ();
						break;
					case ciRawPort1Low:
						byte[] arrsciRawPort1Low=(byte[])recvarray.Clone ();
						Array.Reverse (arrsciRawPort1Low);
						sciRawPort1Low=BitConverter.ToInt16 (arrsciRawPort1Low,0).ToString ();
						break;
					case ciRawPort1High:
						byte[] arrsciRawPort1High=(byte[])recvarray.Clone ();
						Array.Reverse (arrsciRawPort1High);
						sciRawPort1High=BitConverter.ToInt16 (arrsciRawPort1High,0).ToString ();
						break;
					case ciRawPort1Range:
						byte[] arrsciRawPort1Range=(byte[])recvarray.Clone ();
						Array.Reverse (arrsciRawPort1Range);
						sciRawPort1Range=BitConverter.ToInt16 (arrsciRawPort1Range,0).ToString ();
						break;
					case ciRawPort2Low:
						byte[] arrsciRawPort2Low=(byte[])recvarray.Clone ();
						Array.Reverse (arrsciRawPort2Low);
						sciRawPort2Low=BitConverter.ToInt16 (arrsciRawPort2Low,0).ToString ();
						break;
					case ciRawPort2High:
						byte[] arrsciRawPort2High=(byte[])recvarray.Clone ();
						Array.Reverse (arrsciRawPort2High);
						sciRawPort2High=BitConverter.ToInt16 (arrsciRawPort2High,0).ToString ();
						break;
					case ciRawPort2Range:
						byte[] arrsciRawPort2Range=(byte[])recvarray.Clone ();
						Array.Reverse (arrsciRawPort2Range);
						sciRawPort2Range=BitConverter.ToInt16 (arrsciRawPort2Range,0).ToString ();
                        // Port 2 Range is the last index requested by ReadReportVariables, so its
                        // reply enables printing once the report values have been requested in
                        // order.
                        buttonPrint.Enabled = true;
						break;
					}
			} catch(Exception ex) {
                // Any short or malformed reply lands here and is only logged. The fields it would
                // have set keep their old values.
                log.Error("Exception thrown from Direct Read Upgrade",ex);
			}
		}

        /// <summary>
        /// API call for pages derived from the 3420 CPM code base
        /// </summary>
        internal static void SetBitOrder (byte[] b, int idx, int len) {
            // Each byte from idx through idx + len - 1 is replaced in place by the one-byte
            // SetBitOrder result. A range past the end of the array throws
            // IndexOutOfRangeException.
            for (int i = idx; i < idx + len; i++) {
                b[ i] = SetBitOrder (b[i]);
            }
        } // internal static void SetBitOrder (byte[] b, int idx, int len) {

        /// <summary>
        /// API call for pages derived from the 3420 CPM code base
        /// </summary>
        private void setActuatorModelCombo(int ActModel, int SelectedManufacturer) {
            // Each manufacturer owns a contiguous block of device model IDs: 0, 12, 29, 32, 63,
            // 75, 82, and 105 for Other. The list index is the ID minus the block start. For
            // example, Automax R205 has ID 43, which is 32 + 11. IDs outside a block leave the
            // selection as it is.
            switch (SelectedManufacturer) {
                case 0:
                    // IDs 0 to 10 map straight to list positions 0 to 10.
                    if (11 > ActModel && 0 <= ActModel) { comboBoxActModel.SelectedIndex = ActModel; }
                    break;
                case 1:
                    // 16 Kammer entries fill IDs 12 to 27.
                    if (28 > ActModel && 12 <= ActModel) { comboBoxActModel.SelectedIndex = ActModel - 12; }
                    break;
                case 2:
                    // Three entries fill IDs 29 to 31.
                    if (32 > ActModel && 29 <= ActModel) { comboBoxActModel.SelectedIndex = ActModel - 29; }
                    break;
                case 3:
                    // Thirty entries fill IDs 32 to 61.
                    if (62 > ActModel && 32 <= ActModel) { comboBoxActModel.SelectedIndex = ActModel - 32; }
                    break;
                case 4:
                    // Eleven entries fill IDs 63 to 73.
                    if (74 > ActModel && 63 <= ActModel) { comboBoxActModel.SelectedIndex = ActModel - 63; }
                    break;
                case 5:
                    // Six entries fill IDs 75 to 80.
                    if (81 > ActModel && 75 <= ActModel) { comboBoxActModel.SelectedIndex = ActModel - 75; }
                    break;
                case 6:
                    // 22 Fisher entries fill IDs 82 to 103.
                    if (104 > ActModel && 82 <= ActModel) { comboBoxActModel.SelectedIndex = ActModel - 82; }
                    break;
                case 7:
                    // Other has one entry, which is selected only for ID 105.
                    if (105 == ActModel) { comboBoxActModel.SelectedIndex = 0; }
                    break;
            } // switch (SelectedManufacturer) {
        } // private void setActuatorModelCombo(int ActModel, int SelectedManufacturer) {

        /// <summary>
        /// API call for pages derived from the 3420 CPM code base
        /// </summary>
        private void setActuatorSizeCombo(int ActModel) {
            // Clearing and refilling the list, and then selecting index 0, raises
            // comboBoxActModel_SelectedIndexChanged. That recalculates the area and disables Next.
            comboBoxActModel.Items.Clear();
            // The argument is a manufacturer list index. Each case fills the model list for that
            // block and sets whether the size field can be edited.
            switch (ActModel) {
                case 0:
                    // Localized generic names get a size suffix. The list order has to follow the
                    // block's device model IDs, because list position plus block start gives the
                    // ID.
                    comboBoxActModel.Items.Add(GetLanguageVersion("VALPISTACT") + " 25");
                    comboBoxActModel.Items.Add(GetLanguageVersion("VALPISTACT") + " 50");
                    comboBoxActModel.Items.Add(GetLanguageVersion("VALPISTACT") + " 100");
                    comboBoxActModel.Items.Add(GetLanguageVersion("VALPISTACT") + " 100C");
                    comboBoxActModel.Items.Add(GetLanguageVersion("VALPISTACT") + " 150C");
                    comboBoxActModel.Items.Add(GetLanguageVersion("VALPISTACT") + " 200");
                    comboBoxActModel.Items.Add(GetLanguageVersion("VALPISTACT") + " 200C");
                    comboBoxActModel.Items.Add(GetLanguageVersion("VALPISTACT") + " 300");
                    comboBoxActModel.Items.Add(GetLanguageVersion("VALPISTACT") + " 400");
                    comboBoxActModel.Items.Add(GetLanguageVersion("VALPISTACT") + " 500");
                    comboBoxActModel.Items.Add(GetLanguageVersion("VALPISTACT") + " 600");
                    // Listed models show the area from the table, but the user cannot edit it.
                    numericUpDownSize.Enabled = false;
                    numericUpDownSize.ReadOnly = true;
                    break;
                case 1:
                    comboBoxActModel.Items.Add("Kammer 37");
                    comboBoxActModel.Items.Add("Kammer 38");
                    comboBoxActModel.Items.Add("Kammer 39");
                    comboBoxActModel.Items.Add("Kammer 3D");
                    comboBoxActModel.Items.Add("Kammer 47");
                    comboBoxActModel.Items.Add("Kammer 48");
                    comboBoxActModel.Items.Add("Kammer 49");
                    comboBoxActModel.Items.Add("Kammer 4D");
                    comboBoxActModel.Items.Add("Kammer P0");
                    comboBoxActModel.Items.Add("Kammer P1");
                    comboBoxActModel.Items.Add("Kammer P2");
                    comboBoxActModel.Items.Add("Kammer P3");
                    comboBoxActModel.Items.Add("Kammer P4");
                    comboBoxActModel.Items.Add("Kammer P5");
                    comboBoxActModel.Items.Add("Kammer P6");
                    comboBoxActModel.Items.Add("Kammer P7");
                    numericUpDownSize.Enabled = false;
                    numericUpDownSize.ReadOnly = true;
                    break;
                case 2:
                    comboBoxActModel.Items.Add(GetLanguageVersion("VALDRACT") + " NR1");
                    comboBoxActModel.Items.Add(GetLanguageVersion("VALDRACT") + " NR2");
                    comboBoxActModel.Items.Add(GetLanguageVersion("VALDRACT") + " NR3");
                    numericUpDownSize.Enabled = false;
                    numericUpDownSize.ReadOnly = true;
                    break;
                case 3:
                    comboBoxActModel.Items.Add("Automax B050D");
                    comboBoxActModel.Items.Add("Automax B063D");
                    comboBoxActModel.Items.Add("Automax B085D");
                    comboBoxActModel.Items.Add("Automax B100D");
                    comboBoxActModel.Items.Add("Automax B115D");
                    comboBoxActModel.Items.Add("Automax B125D");
                    comboBoxActModel.Items.Add("Automax B150D");
                    comboBoxActModel.Items.Add("Automax B175D");
                    comboBoxActModel.Items.Add("Automax B200D");
                    comboBoxActModel.Items.Add("Automax B250D");
                    comboBoxActModel.Items.Add("Automax B300D");
                    comboBoxActModel.Items.Add("Automax R205");
                    comboBoxActModel.Items.Add("Automax R206");
                    comboBoxActModel.Items.Add("Automax R207");
                    comboBoxActModel.Items.Add("Automax R208");
                    comboBoxActModel.Items.Add("Automax R310");
                    comboBoxActModel.Items.Add("Automax R312");
                    comboBoxActModel.Items.Add("Automax R314");
                    comboBoxActModel.Items.Add("Automax R316");
                    comboBoxActModel.Items.Add("Automax R414");
                    comboBoxActModel.Items.Add("Automax R416");
                    comboBoxActModel.Items.Add("Automax R418");
                    comboBoxActModel.Items.Add("Automax R420");
                    comboBoxActModel.Items.Add("Automax R422");
                    comboBoxActModel.Items.Add("Automax R514");
                    comboBoxActModel.Items.Add("Automax R516");
                    comboBoxActModel.Items.Add("Automax R518");
                    comboBoxActModel.Items.Add("Automax R520");
                    comboBoxActModel.Items.Add("Automax R522");
                    comboBoxActModel.Items.Add("Automax R524");
                    numericUpDownSize.Enabled = false;
                    numericUpDownSize.ReadOnly = true;
                    break;
                case 4:
                    comboBoxActModel.Items.Add("NAF 02");
                    comboBoxActModel.Items.Add("NAF 11");
                    comboBoxActModel.Items.Add("NAF 12");
                    comboBoxActModel.Items.Add("NAF 21");
                    comboBoxActModel.Items.Add("NAF 22");
                    comboBoxActModel.Items.Add("NAF 31");
                    comboBoxActModel.Items.Add("NAF 32");
                    comboBoxActModel.Items.Add("NAF 41");
                    comboBoxActModel.Items.Add("NAF 42");
                    comboBoxActModel.Items.Add("NAF 51");
                    comboBoxActModel.Items.Add("NAF 52");
                    numericUpDownSize.Enabled = false;
                    numericUpDownSize.ReadOnly = true;
                    break;
                case 5:
                    comboBoxActModel.Items.Add(GetLanguageVersion("VALDLACT") + " 127");
                    comboBoxActModel.Items.Add(GetLanguageVersion("VALDLACT") + " 252");
                    comboBoxActModel.Items.Add(GetLanguageVersion("VALDLACT") + " 502");
                    comboBoxActModel.Items.Add(GetLanguageVersion("VALDLACT") + " 700");
                    comboBoxActModel.Items.Add(GetLanguageVersion("VALDLACT") + " 1502");
                    comboBoxActModel.Items.Add(GetLanguageVersion("VALDLACT") + " 3002");
                    numericUpDownSize.Enabled = false;
                    numericUpDownSize.ReadOnly = true;
                    break;
                case 6:
                    comboBoxActModel.Items.Add("Fisher 657-30");
                    comboBoxActModel.Items.Add("Fisher 657-34");
                    comboBoxActModel.Items.Add("Fisher 657-40");
                    comboBoxActModel.Items.Add("Fisher 657-45");
                    comboBoxActModel.Items.Add("Fisher 657-46");
                    comboBoxActModel.Items.Add("Fisher 657-50");
                    comboBoxActModel.Items.Add("Fisher 657-60");
                    comboBoxActModel.Items.Add("Fisher 657-70");
                    comboBoxActModel.Items.Add("Fisher 657-80");
                    comboBoxActModel.Items.Add("Fisher 657-87");
                    comboBoxActModel.Items.Add("Fisher 657-100");
                    comboBoxActModel.Items.Add("Fisher 667-30");
                    comboBoxActModel.Items.Add("Fisher 667-34");
                    comboBoxActModel.Items.Add("Fisher 667-40");
                    comboBoxActModel.Items.Add("Fisher 667-45");
                    comboBoxActModel.Items.Add("Fisher 667-46");
                    comboBoxActModel.Items.Add("Fisher 667-50");
                    comboBoxActModel.Items.Add("Fisher 667-60");
                    comboBoxActModel.Items.Add("Fisher 667-70");
                    comboBoxActModel.Items.Add("Fisher 667-80");
                    comboBoxActModel.Items.Add("Fisher 667-87");
                    comboBoxActModel.Items.Add("Fisher 667-100");
                    numericUpDownSize.Enabled = false;
                    numericUpDownSize.ReadOnly = true;
                    break;
                case 7:
                    comboBoxActModel.Items.Add("Other");
                    // Only "Other" lets the user type an area. Every listed model takes its area
                    // from Calculate_Act_Area.
                    numericUpDownSize.Enabled = true;
                    numericUpDownSize.ReadOnly = false;
                    break;
            } // switch (ActModel) {
            // An index outside 0 to 7 leaves the list empty, and setting SelectedIndex to 0 on an
            // empty ComboBox throws ArgumentOutOfRangeException.
            comboBoxActModel.SelectedIndex = 0;
        } // private void setActuatorSizeCombo(int ActModel) {

        #region ReadIndex and WriteIndex methods

        /// <summary>
        /// API call for pages derived from the 3420 CPM code base
        /// </summary>
        private void startReadTransaction(uint index) {
            AsyncStatus asyncStatus = null;
            SDKFFFmsReadIndexRequestObject obj = null;
            // A fresh request object is made for each read, so several reads can be in flight
            // together.
            obj = new SDKFFFmsReadIndexRequestObject();
            obj.Index = index;
            // AsyncStatus(this) ties the completion to this page. OwnerData carries the request,
            // so its Index and ReplyData are available when the reply is decoded.
            asyncStatus = new AsyncStatus(this);
            asyncStatus.OwnerData = obj;
            // This only queues the read and returns. The reply arrives later through
            // updatedVariable.
            this.SDKCommServer.AsynchronousTransaction(asyncStatus, obj);
        } // private void startReadTransaction(uint index) {

        /// <summary>
        /// API call for pages derived from the 3420 CPM code base
        /// </summary>
        private void startWriteTransaction(uint index, byte[] data) {
            AsyncStatus asyncStatus = null;
            SDKFFFmsWriteIndexRequestObject obj = null;
            obj = new SDKFFFmsWriteIndexRequestObject();
            // Writes by raw index are used only for the calibration date and the 32-byte initials.
            // The other writes go through the DD menu helpers.
            obj.Index = index;
            // The data is cloned, so the caller may reuse its buffer once the request is queued.
            obj.RequestData = data.Clone();
            asyncStatus = new AsyncStatus(this);
            asyncStatus.OwnerData = obj;
            // The write is queued like a read, and no reply is decoded for it here.
            this.SDKCommServer.AsynchronousTransaction(asyncStatus, obj);
        } // private void startWriteTransaction(uint index, byte[] data) {

        #endregion ReadIndex and WriteIndex methods

        /// <summary>
        /// API call for pages derived from the 3420 CPM code base
        /// </summary>
        public override void Update(int hObserver, object varNewValue) {
            // The base class handles the value first, and then this page reacts by handle.
            base.Update(hObserver, varNewValue);
            byte selectedVal;

            switch (hObserver) {
                case c_hObserverPRESS_UNITS_ENUMS:
                    // The enum table is rebuilt from scratch on each delivery.
                    setPresUnitItems(varNewValue);
                    break;
                case c_hObserverPRESS_UNITS_VALUE:
                    // Convert.ToByte throws for values outside 0 to 255.
                    selectedVal = System.Convert.ToByte(varNewValue);
                    setPresUnit (selectedVal);
                    // The unit text and the gauge scale follow the same code. A code missing from
                    // the enum table therefore still rescales the gauges, while the labels keep
                    // their old text.
                    setPresMax(selectedVal);
                    break;
                case c_hObserverPORT_1_PRESSURE:
                    // Port pressures drive the gauges continuously, separately from the raw count
                    // poll.
                    setPort1Pressure(varNewValue);
                    break;
                case c_hObserverPORT_2_PRESSURE:
                    setPort2Pressure(varNewValue);
                    break;
                // ignore the rest
                case c_hObserverACT_AREA:
                    // The area and supply pressure observers are ignored. Those values come from
                    // read replies instead.
                    break;
                case c_hObserverSUPPLY_PRESSURE:
                    break;
                case c_hObserverActualMode:
                    // The actual block mode decides whether Start may be enabled.
                    setXducerBlockMode (System.Convert.ToByte(varNewValue));
                    break;
                case c_hObserverTag:
                    // The tag is stored as text for the report.
                    s_ciValveTag = varNewValue.ToString ();
                    break;
            } // switch(hObserver) {
        } // public override void Update(int hObserver, ...

        /// <summary>
        /// API call for pages derived from the 3420 CPM code base
        /// </summary>
        private void timerRead_Tick(object sender) {
            // System.Threading.Timer runs this callback on a thread-pool thread, not the UI
            // thread. The reads are only queued here.
            logTimer.Debug(getClassName() + " timer tick");
            // The timer runs one shot per cycle. It is stopped here and re-armed only by
            // startTimer when the ciRawPort2 reply arrives, so ticks never overlap. If that reply
            // never comes, polling stops.
            timerRead.Change(-1, -1);
            
            // ciRawPort2 must stay among the polled indexes, because its reply is what schedules
            // the next tick.
            startReadTransaction(ciRawPort1);
            startReadTransaction(ciRawPort2);
            // The CALIBRATE reply drives ShowTheState, and the status reply drives the flags.
            startReadTransaction(ciCALIBRATE);
            startReadTransaction(ciPRESSURE_STATUS);
        }

        /// <summary>
        /// API call for pages derived from the 3420 CPM code base
        /// </summary>
        private void buttonStart_Click(object sender, System.EventArgs e) {
            
            try{
                // The state is reset before anything is sent, so ShowTheState does not treat the
                // new run as aborted.
                _aborted = false;
                // This marks the run as started from this page, so completion writes the initials
                // entered here.
                IsCalibrationStart = true;
                // The date is written as the text shown, for example "03/07/25", in Windows-1252.
                byte[] cal_date = System.Text.Encoding.GetEncoding("windows-1252").GetBytes(textBoxTodayDate.Text.Trim());
                // The date goes out by raw index ahead of the reference and the start command.
                startWriteTransaction(ciCalDate, cal_date);
                // Start is locked and Abort unlocked for the duration of the run. Print stays off
                // until an end state, the last report reply or Abort enables it.
                buttonStart.Enabled = false;
                buttonAbort.Enabled = true;
                buttonPrint.Enabled = false;
                
                // The supply reference is written before the run is started with CALIBRATE = 2, so
                // the device sees it at the start.
                float psupflt =(float)axRzNumericEditXSupply.Value;
                // The reference float is written by parameter name through the DD menu sequence.
                WriteFloatValue(ciCalPress, psupflt, 
                    "XDTB_MAIN[0].PARAM.PRESSURE_SUPPLY_CAL_REF");
                
                // Command 2 starts the run.
                WriteInt16Value(ciCALIBRATE, 2, "XDTB_MAIN[0].PARAM.CALIBRATE");
                // The state box shows the generic in-progress text until the first state reply
                // replaces it.
                textBoxCalibrationState.Text = GetLanguageVersion("CALIN");
                // This arms the poll directly, bypassing the _aborted and timerRun checks in
                // startTimer, so a new run always starts polling.
                timerRead.Change(500, 500);
			} catch(Exception ex) {
                // An exception here is only logged, and any button changes made before it stay in
                // place.
                log.Error("Exception thrown from Start Calibration Process", ex);
			}
		}

        /// <summary>
        /// API call for pages derived from the 3420 CPM code base
        /// </summary>
        private void buttonAbort_Click(object sender, System.EventArgs e)
        {
            // An abort is CALIBRATE = 5. It is sent again after polling stops and _aborted is set.
            WriteInt16Value(ciCALIBRATE, 5, "XDTB_MAIN[0].PARAM.CALIBRATE");
            // The bar is cleared at once, and ShowTheState keeps it at 0 while _aborted is set.
            progressBarCalibrationProgress.Value = 0;

			IsCalibrationStart = false;
			// After an abort, Start is available only in the block mode that sets _xducerOOS.
			buttonStart.Enabled = _xducerOOS;
            // Print is enabled after an abort. The report shows whatever report values were read
            // last, which may still be empty strings.
            buttonPrint.Enabled = true;
            buttonAbort.Enabled = false;
            timerRead.Change (-1,-1);
            _aborted = true;
            WriteInt16Value(ciCALIBRATE, 5, "XDTB_MAIN[0].PARAM.CALIBRATE");
            // The abort text is set directly, because polling is stopped and startTimer stays
            // blocked, so no further state reply arrives to set it.
            textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
		}

        /// <summary>
        /// API call for pages derived from the 3420 CPM code base
        /// </summary>
        private void buttonNext_Click(object sender, System.EventArgs e) {
            // This uses the same page key as Initialize. PanelCalibrate decides between the
            // calibrate panel and the disabled-page panel.
            string strMod = "ActuatorCalibration";
            string strProp = "PanelCalibrate";
            
            
            if (Config.isEnabled(strMod, strProp)) {
                setTabStopCalibratePanel(true);
                setTabStopSetupPanel(false);
                // Bringing the calibrate panel forward hides the setup panel behind it.
                // Invalidate(true) repaints the panel and all its children.
                panelCalibrate.BringToFront();
                panelCalibrate.Invalidate(true);
                // The supply reference is read again, so the field shows the device value each
                // time the panel opens.
                startReadTransaction(ciCalPress);
            } else {
                setTabStopCalibratePanel(false);
                setTabStopSetupPanel(false);
                // Both other panels go behind the disabled-page panel.
                panelSetUp.SendToBack();
                panelCalibrate.SendToBack();
                panelDisablePage.BringToFront();
                // The requirement lists are filled for the PanelCalibrate feature.
                initDisablePagePanel(strMod, strProp);
                panelDisablePage.Invalidate(true);
            }
		}

        /// <summary>
        /// API call for pages derived from the 3420 CPM code base
        /// </summary>
        private void setTabStopSetupPanel (bool value) {
			// This switches Tab focus on or off for the setup panel's inputs and buttons as a
			// group. Each panel switch turns one panel's group on and the other's off.
			comboBoxManufacturer.TabStop = value;
			comboBoxActModel.TabStop = value;
			comboBoxActPressUnits.TabStop = value;
			btnBack.TabStop = value;
			buttonApply.TabStop = value;
			buttonRetrieve.TabStop = value;
			buttonNext.TabStop = value;
		}

        /// <summary>
        /// API call for pages derived from the 3420 CPM code base
        /// </summary>
        private void setTabStopCalibratePanel (bool value) {
			// This does the same for the calibrate panel's inputs and buttons.
			textBoxCaliBy.TabStop = value;
			axRzNumericEditXSupply.TabStop = value;
			buttonBack.TabStop = value;
			buttonStart.TabStop = value;
			buttonAbort.TabStop = value;
		}

        /// <summary>
        /// API call for pages derived from the 3420 CPM code base
        /// </summary>
        private void button1_Click_1(object sender, System.EventArgs e) {
            // This Back stays within the page. It brings the setup panel forward and leaves
            // polling running, unlike the setup panel's Back, which asks the host to navigate.
            panelSetUp.BringToFront();
			panelSetUp.Invalidate(true);
			setTabStopSetupPanel (true);
			setTabStopCalibratePanel (false);
		}


		#region comboBox changing event glitches

        /// <summary>
        /// API call for pages derived from the 3420 CPM code base
        /// </summary>
        private void comboBoxManufacturer_SelectedIndexChanged(object sender, System.EventArgs e) {
			// Rebuilding the model list also selects its first entry, which recalculates the area
			// through the model change handler.
			setActuatorSizeCombo(comboBoxManufacturer.SelectedIndex);
			// After any manufacturer change, Next waits for Apply.
			buttonNext.Enabled = false;
		}

		#endregion comboBox changing event glitches

        /// <summary>
        /// API call for pages derived from the Trident code base
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            // This is the reverse of the read-side map. "Other" or no selection is written as code
            // 99.
            short selectedManufacturer;
            switch (comboBoxManufacturer.SelectedIndex)
            {
                case 0:
                    selectedManufacturer = 0;
                    break;
                case 1:
                    selectedManufacturer = 1;
                    break;
                case 2:
                    selectedManufacturer = 2;
                    break;
                case 3:
                    selectedManufacturer = 3;
                    break;
                case 4:
                    selectedManufacturer = 4;
                    break;
                case 5:
                    selectedManufacturer = 5;
                    break;
                case 6:
                    selectedManufacturer = 6;
                    break;
                default:
                    selectedManufacturer = 99;
                    break;
            }
            // The writes go in order: manufacturer, model ID, area (Other only), then units. The
            // model ID is computed from the current list index.
            WriteInt16Value(ciActManuf, selectedManufacturer, "XDTB_MAIN[0].PARAM.ACT_MAN_ID");
            // The model ID is the list position plus the block start of the manufacturer code just
            // written.
            setActuatorModelID(comboBoxActModel.SelectedIndex, selectedManufacturer);
            // This recomputes c_ActSize before the area write. For Other it reads the typed value.
            Calculate_Act_Area(calculateModelIndex ());
            // An area is written only when the size field is editable, that is, for "Other".
            // Listed models rely on the device knowing their area.
            if (!numericUpDownSize.ReadOnly)
            {
                // c_ActSize is passed to the menu write as a boxed double.
                WriteInt16Value(ciActArea, c_ActSize, c_sVarACT_AREA);
            }
            // Next stays disabled after any edit until Apply succeeds in queuing the writes.
            buttonNext.Enabled = true;

            // Set the Pressure Units
            setPressureUnits();

        }//private void buttonApply_Click(object sender, EventArgs e)

        /// <summary>
        /// This maps the unit list position back to the device code and writes it by parameter
        /// name.
        /// </summary>
        private void setPressureUnits()
        {
            // Get the Selected Pressure Units 
            short pressureUnits;

            switch (comboBoxActPressUnits.SelectedIndex)
            {
                case 0:
                    pressureUnits = c_bPressUnitPsi; //psi
                    break;
                case 1:
                    pressureUnits = c_bPressUnitBar;//bar
                    break;
                case 2:
                    pressureUnits = c_bPressUnitKGCM;//kg/cm^2
                    break;
                case 3:
                    pressureUnits = c_bPressUnitKpa;//kPa
                    break;
                default:
                    // Code 0 is written when no unit is selected.
                    pressureUnits = 0;//set to zero if anything else
                    break;
            }
            // The unit write goes last, after the actuator values.
            WriteInt16Value(ciActPressUnits, pressureUnits, "XDTB_MAIN[0].PARAM.PRESSURE_UNITS");
        }

        /// <summary>
        /// The offsets here must match setActuatorModelCombo, calculateModelIndex and
        /// Calculate_Act_Area, or the written ID and the displayed area disagree.
        /// </summary>
        private void setActuatorModelID(int ActModel, int SelectedManufacturer)
        {
            short ActModel_ID=0;
            // With no model selected, the first model of the block is written.
            if (ActModel == -1)
            {
                ActModel = 0;
            }
            // Each case adds the block start to the list position. For example, manufacturer index
            // 4 with list position 3 gives 63 + 3 = 66.
            switch (SelectedManufacturer)
            {
                case 0:
                    ActModel_ID = (short)ActModel;
                    break;
                case 1:
                    ActModel_ID = (short)(ActModel + 12);
                    break;
                case 2:
                    ActModel_ID = (short)(ActModel + 29);
                    break;
                case 3:
                    ActModel_ID = (short)(ActModel + 32);
                    break;
                case 4:
                    ActModel_ID = (short)(ActModel + 63);
                    break;
                case 5:
                    ActModel_ID = (short)(ActModel + 75);
                    break;
                case 6:
                    ActModel_ID = (short)(ActModel + 82);
                    break;
                case 7:
                // Apply passes 99 for Other, which lands here.
                case 99:
                    ActModel_ID = 105;
                    break;
            }
            // Any SelectedManufacturer value without a case writes ID 0.
            WriteInt16Value(ciActModel, ActModel_ID, "XDTB_MAIN[0].PARAM.ACT_SIZE");
        } // private void setActuatorModelID(int ActModel, int SelectedManufacturer) {

        /// <summary>
        /// Each write enters and leaves the handcrafted menu around a single ExecuteMenuObject
        /// call. Failures are only logged, so the caller cannot tell that a write was lost.
        /// </summary>
        private void WriteInt16Value(uint index, object newValue, string Address)
        {
            // Send the data
            AsyncStatus asyncStatus = new AsyncStatus(this);
            SDKFFFmsWriteIndexRequestObject obj = null;
            obj = new SDKFFFmsWriteIndexRequestObject();
            obj.Index = index;
            try
            {
                // Aquire Object Id for the Menu
                ISDKDDObjectID menuID = SDKManager.GetObjectID(AccessType, "XDTB_MAIN[0].HANDCRAFTED_BLOCK_NIVIEW_MENU");
                ISDKDDObjectID valID = SDKManager.GetObjectID(AccessType, Address);
                // The five menu calls run in order: start the menu, enter the object, execute it
                // with the new value, then exit the object and the menu. If any call throws, the
                // later calls are skipped and the exception is logged.
                SDKManager.DDProcessing.StartMenu(menuID, null);
                SDKManager.DDProcessing.EnterMenuObject(menuID, valID, null);
                SDKManager.DDProcessing.ExecuteMenuObject(menuID, valID, newValue, null);
                SDKManager.DDProcessing.ExitMenuObject(menuID, valID, null);
                SDKManager.DDProcessing.ExitMenu(menuID, null);
            }
            catch (Exception ex)
            {
                log.Error("Exception thrown", ex);
            }
        }

        /// <summary>
        /// This runs the same menu sequence as WriteInt16Value but takes a float. The two differ
        /// only in the declared value type.
        /// </summary>
        private void WriteFloatValue(uint index, float newValue, string Address)
        {
            // Send the data
            AsyncStatus asyncStatus = new AsyncStatus(this);
            SDKFFFmsWriteIndexRequestObject obj = null;
            obj = new SDKFFFmsWriteIndexRequestObject();
            obj.Index = index;
            try
            {
                // Aquire Object Id for the Menu
                ISDKDDObjectID menuID = SDKManager.GetObjectID(AccessType, "XDTB_MAIN[0].HANDCRAFTED_BLOCK_NIVIEW_MENU");
                ISDKDDObjectID valID = SDKManager.GetObjectID(AccessType, Address);
                SDKManager.DDProcessing.StartMenu(menuID, null);
                SDKManager.DDProcessing.EnterMenuObject(menuID, valID, null);
                // The float reaches ExecuteMenuObject boxed as a float.
                SDKManager.DDProcessing.ExecuteMenuObject(menuID, valID, newValue, null);
                SDKManager.DDProcessing.ExitMenuObject(menuID, valID, null);
                SDKManager.DDProcessing.ExitMenu(menuID, null);
            }
            catch (Exception ex)
            {
                log.Error("Exception thrown", ex);
            }
        }




        #region Observer wiring methods

			/// <summary>
			/// This registers eight observers in this order. Each pairs a variable name with a
			/// handle from the constants above and an update kind.
			/// </summary>
			private void initializeObservers() {
            observers.Add(new AlarmTemplate.Observer(this,
				_SDKManager, c_sVarActualMode, c_hObserverActualMode,
				enumSDKStdAttributeObserver.MODULE_UPDATE, AccessType));
            // The unit enum observer is registered before the unit value observer.
            observers.Add(new AlarmTemplate.Observer(this,
				_SDKManager, c_sVarPRESS_UNITS_ENUMS, c_hObserverPRESS_UNITS_ENUMS,
				enumSDKStdAttributeObserver.MODULE_ENUMS, AccessType));
            observers.Add(new AlarmTemplate.Observer(this,
				_SDKManager, c_sVarPRESS_UNITS_VALUE, c_hObserverPRESS_UNITS_VALUE,
				enumSDKStdAttributeObserver.MODULE_UPDATE, AccessType));
            observers.Add(new AlarmTemplate.Observer(this,
				_SDKManager, c_sVarSUPPLY_PRESSURE, c_hObserverSUPPLY_PRESSURE,
				enumSDKStdAttributeObserver.MODULE_UPDATE, AccessType));
            observers.Add(new AlarmTemplate.Observer(this,
				_SDKManager, c_sVarPORT_1_PRESSURE, c_hObserverPORT_1_PRESSURE,
				enumSDKStdAttributeObserver.MODULE_UPDATE, AccessType));
            observers.Add(new AlarmTemplate.Observer(this,
				_SDKManager, c_sVarPORT_2_PRESSURE, c_hObserverPORT_2_PRESSURE,
				enumSDKStdAttributeObserver.MODULE_UPDATE, AccessType));
            observers.Add(new AlarmTemplate.Observer(this,
                _SDKManager, c_sVarACT_AREA, c_hObserverACT_AREA,
                enumSDKStdAttributeObserver.MODULE_UPDATE, AccessType));
            // The tag observer uses read access explicitly instead of the page's AccessType.
            observers.Add(new AlarmTemplate.Observer(this,
				_SDKManager, c_sVarTag, c_hObserverTag,
				enumSDKStdAttributeObserver.MODULE_UPDATE, enumSDKAccessType.SDK_READ));
		}

        /// <summary>
        /// API call for pages derived from the 3420 CPM code base
        /// </summary>
        private void setPort1Pressure (object varNewValue) {
			// Convert.ToSingle accepts any numeric value from the observer, and port 1 is always
			// shown.
			float na1pressure = System.Convert.ToSingle (varNewValue);
			bool show = true;
			updatePressureGauge (show, "Port 1", axiGaugePort1, axiEditPort1, na1pressure);
		}
        private void setPort2Pressure(object varNewValue) {
            float na1pressure = System.Convert.ToSingle (varNewValue);
            // Port 2 is shown only when the Port2Gauge feature is enabled, and this is checked on
            // each update.
            bool show = Config.isEnabled("ActuatorCalibration", "Port2Gauge");
            updatePressureGauge (show, "Port 2", axiGaugePort2, axiEditPort2, na1pressure);
        }

        private void setPresUnitItems (object varNewValue) {
			// Each enum entry must be "code:text". An entry without ':' or a repeated code throws,
			// and Update has no catch.
			string[] items = (string[])varNewValue;
			_pressUnitItems = new System.Collections.Hashtable ();
			for (int i=0; i<items.Length; i++) {
                char[] Delimiters = {':'};
                // Split on ':' gives the code before the first colon and the text after it. For an
                // entry "6:psi", the key is byte 6 and the text is "psi", and any text after a
                // second colon is dropped.
                string[] parsedItem = items[i].Split(Delimiters);
                // The key is stored as a boxed byte, so lookups must use a byte. An int with the
                // same value would not match.
                _pressUnitItems.Add(System.Convert.ToByte (parsedItem[0]), (parsedItem[1]));
			}
		}

        /// <summary>
        /// Set Pressure Units for axiGaugePort1
        /// </summary>
        private void setPresUnit (byte unitVar) {
            _pressureUnit = unitVar;
            // Until the enum list arrives, the unit labels keep their old text.
            if (_pressUnitItems != null && _pressUnitItems.ContainsKey(unitVar)) {
                // The same unit text labels both gauges and the supply field.
                string units = (string)_pressUnitItems[unitVar];
                axiGaugePort1.Label1Text = units;
                axiGaugePort2.Label1Text = units;
                labelUnits.Text = units;
            }
        }

        /// <summary>
        /// Set Max Gauge values as per user's pressure unit selection
        /// </summary>
        private void setPresMax (byte unitVar) {
            // A zero maximum marks an unknown unit. Every known case replaces the default tick
            // counts.
            float newMax = 0;
            int ticksMajor = 10;
            int ticksMinor = 3;

            switch (unitVar) {
                case c_bPressUnitPsi:	//psi
                    // This gives psi a 0 to 160 scale with 9 major ticks, that is, steps of 20.
                    newMax = 160f;
                    ticksMajor = 9;
                    ticksMinor = 3;
                    break;
                case c_bPressUnitBar:	//bar
                case c_bPressUnitKGCM:	//kg/cm²
                    // Bar and kg/cm² share a 0 to 10 scale with 11 major ticks, that is, steps of
                    // 1.
                    newMax = 10f;
                    ticksMajor = 11;
                    ticksMinor = 3;
                    break;
                case c_bPressUnitKpa:	//kPa
                    // This gives kPa a 0 to 1200 scale with 7 major ticks, that is, steps of 200.
                    newMax = 1200f;
                    ticksMajor = 7;
                    ticksMinor = 3;
                    break;
            } // switch (unitVar) {
            // An unknown unit leaves the gauge scale unchanged.
            if (0 != newMax) {
                setPressureUnit(axiGaugePort1, newMax, ticksMajor, ticksMinor);
                setPressureUnit(axiGaugePort2, newMax, ticksMajor, ticksMinor);
            }
        } // private void setPresMax (byte unitVar) {

        /// <summary>
        /// This applies one scale to one gauge. setPresMax calls it for both ports, so the two
        /// gauges always match.
        /// </summary>
        private void setPressureUnit (AxisAnalogLibrary.AxiAngularGaugeX gauge, float newMax, int ticksMajor, int ticksMinor) {
            gauge.PositionMax = newMax;
            gauge.TickMajorCount = ticksMajor;
            gauge.TickMinorCount = ticksMinor;
        } // private void setPressureUnit (AxisAnalogLibrary.AxiAngularGaugeX gauge, float newMax, int ticksMajor, int ticksMinor) {

        #endregion Observer wiring methods

        /// <summary>
        /// API call for the Trident code base
        /// </summary>
        private void ReadReportVariables()
        {
            // These reads go out after a run reaches state 0 with the friction stage seen. The
            // Port 2 Range read is last, because its reply enables Print.
            startReadTransaction(FRICTION_STARTING);
            startReadTransaction(ciInnerLoopOffSet);
            startReadTransaction(ciRawPositionLow);
            startReadTransaction(ciRawPositionHigh);
            startReadTransaction(ciRawPositionRange);
            startReadTransaction(ciRawPort1Low);
            startReadTransaction(ciRawPort1High);
            startReadTransaction(ciRawPort1Range);
            startReadTransaction(ciRawPort2Low);
            startReadTransaction(ciRawPort2High);
            startReadTransaction(ciRawPort2Range);
        }

        /// <summary>
        /// API call for pages derived from the Trident code base
        /// </summary>
        private void ShowTheState(byte TheCalState)
        {
            
            // After an abort, the bar stays at 0 whatever state is reported.
            if (_aborted)
            {
                progressBarCalibrationProgress.Value = 0;
            }
            else if (( TheCalState > 19) && (TheCalState < 47))
            {
                // States 20 to 46 fill the bar from 0 to 26, against a Maximum of 27. For example,
                // state 33 shows 13, and completion sets 27.
                progressBarCalibrationProgress.Value = TheCalState - 20;
            }
            // Each case sets the state text, but while _aborted is set every case shows the abort
            // text instead.
            switch (TheCalState)
            {
                case 0:
					// A Tag of "0" means no friction stage (state 60) has been seen. A state of 0
					// then means idle, and the completion handling is skipped.
					if ((string)textBoxCalibrationState.Tag == "0") {
						progressBarCalibrationProgress.Value = 0;
						return;
					}
                    
					if (_aborted) {
						textBoxCalibrationState.Text = GetLanguageVersion ("CALABORT");
					} else {
						textBoxCalibrationState.Text = GetLanguageVersion ("CALCOMPLETE");
					}
					// The initials are written only for a run started from this page.
					if (IsCalibrationStart) {
                        // The initials are trimmed and encoded in Windows-1252, the same encoding
                        // used when they are read back.
                        byte[] calW = System.Text.Encoding.GetEncoding("windows-1252").GetBytes(textBoxCaliBy.Text.Trim());
                        // The field is a fixed 32 bytes, padded with spaces. For example, "AB"
                        // becomes 'A', 'B' and then 30 spaces. The text box MaxLength of 3 keeps
                        // the copy within 32 bytes.
                        byte[] calWArray = new byte[32];
                        for (int i = 0; i < 32; i++) {
							calWArray[i] = 0x20;
						}
						System.Array.Copy (calW, calWArray, calW.Length);
						// The initials go out by raw index.
						startWriteTransaction(ciCalWho, calWArray);
					}
					if (_aborted)
						progressBarCalibrationProgress.Value = 0;
					else {
                        // A full bar marks completion.
                        progressBarCalibrationProgress.Value = 27;
					}
					// This resets to idle, so later state-0 polls do not repeat the completion
					// writes.
					textBoxCalibrationState.Tag = "0";
					buttonAbort.Enabled = false;
					// Start becomes available again only if the block mode allows it.
					buttonStart.Enabled = _xducerOOS;
					// refresh gui
					startReadTransaction (ciCalDate);
					startReadTransaction (ciCalWho);
                    // The report values are read after each completion.
                    ReadReportVariables();
                    break;
                // States 20, 21 and 26 all show the same pressure stage text.
                case 20:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("CALPRESSURE");
                    break;
                 case 21:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("CALPRESSURE");
                    break;
                case 22:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("WAITSTARTCLOSE");
                    break;
                case 23:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("VALCLOSE");
                    break;
                case 24:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("SETFBACKOFF");
                    break;
                case 25:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("WAITBEGINOPEN");
                    break;
                case 26:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("CALPRESSURE");
                    break;
                case 27:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("WAITBEGINOPEN");
                    break;
                case 28:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("WAITSTOPOPEN");
                    break;
                case 29:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("DETECTFBDIR");
                    break;
                case 30:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("WAITUPJOG");
                    break;
                case 31:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("WAITRELJOG");
                    break;
                case 32:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("PRESSCALIN");
                    break;
                case 33:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("VALCLOSE");
                    break;
                case 34:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("WAITSTOPCLOSE");
                    break;
                case 35:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("PRESSCALIN");
                    break;
                case 36:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("PRESSCALIN");
                    break;
                case 37:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("PRESSCALIN");
                    break;
                case 38:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("WAITBEGINOPEN");
                    break;
                case 39:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("WAITSTOPOPEN");
                    break;
                case 40:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("PRESSCALIN");
                    break;
                case 41:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("PRESSCALIN");
                    break;
                case 42:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("WAITUPJOG");
                    break;
                case 43:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("STROKECALIN");
                    break;
                case 45:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("DETECTIL");
                    break;
                // States from 47 up are outside the bar range, so the bar keeps its last value.
                case 48:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("PRESSCALTO");
                    // Ending states 48, 49, 97, 98 and 99 allow printing without waiting for the
                    // report reads.
                    buttonPrint.Enabled = true;
                    break;
                case 49:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else 
                        textBoxCalibrationState.Text = GetLanguageVersion("CALZEROSPAN");
                    buttonPrint.Enabled = true;
                    break;
                case 60:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("FRICCAL");
                    // This marks that the friction stage was reached, so the next state 0 is
                    // treated as completion.
                    textBoxCalibrationState.Tag = "1";
                    break;
                case 97:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("PRESSPROB");
                    buttonPrint.Enabled = true;
                    break;
                case 98:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("TIMEOUTCAL");
                    buttonPrint.Enabled = true;
                    break;
                case 99:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("FBACKOUT");
                    buttonPrint.Enabled = true;
                    break;
                // Unlisted states, including 44, 46 and 47, show the generic in-progress text.
                default:
                    if (_aborted)
                        textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
                    else
                        textBoxCalibrationState.Text = GetLanguageVersion("CALIN");
                    break;
            }
        }


        /// <summary>
        /// Calculate_Act_Area
        /// </summary>
        private void Calculate_Act_Area(int Act_Size)
        {
            // This is the fallback used by the gap IDs 11, 28, 62, 74, 81 and 104, which keep
            // 23.8. Any ID outside the table gives 0.
            c_ActSize = 23.8;
            // Each case maps a device model ID to its area, in the unit shown beside the size
            // field. Only ID 105 takes its area from the field instead of this table.
            switch (Act_Size)
            {
                case 0://"Evtelin 25":
                    c_ActSize = 23.8;
                    break;
                case 1://"Evtelin 50":
                    c_ActSize = 47.2;
                    break;
                case 2://"Evtelin 100":
                    c_ActSize = 95;
                    break;
                case 3://"Evtelin 100C":
                    c_ActSize = 113;
                    break;
                 case 4: 
                    c_ActSize= 154;//"Evtelin 150C":
                    break;
                case 5: 
                    c_ActSize = 188.7; //"Evtelin 200":
                    break;
                case 6: 
                    c_ActSize = 201; //"Evtelin 200C":
                    break;
                case 7: 
                    c_ActSize = 298.6; //"Evtelin 300":
                    break;
                case 8: 
                    c_ActSize = 371.5; //"Evtelin 400":
                    break;
                case 9: 
                    c_ActSize = 500.7; //"Evtelin 500":
                    break;
                case 10: 
                    c_ActSize = 590.2; //"Evtelin 600":
                    break;
                // Kammer IDs 16 to 19 repeat the areas of 12 to 15.
                case 12: 
                case 16: 
                    c_ActSize = 12.4; //"Kammer 37":
                    break;
                case 13: 
                case 17: 
                    c_ActSize = 31; //"Kammer 38":
                    break;
                case 14: 
                case 18: 
                    c_ActSize = 77.5; //"Kammer 39":
                    break;
                case 15: 
                case 19: 
                    c_ActSize = 155; //"Kammer 3D":
                    break;
                case 20: 
                    c_ActSize = 4; //"Kammer P0":
                    break;
                case 21: 
                    c_ActSize = 12.4; //"Kammer P1":
                    break;
                case 22: 
                    c_ActSize = 18.6; //"Kammer P2":
                    break;
                case 23: 
                    c_ActSize = 46.5; //"Kammer P3":
                    break;
                case 24: 
                    c_ActSize = 93; //"Kammer P4":
                    break;
                case 25: 
                    c_ActSize = 186; //"Kammer P5":
                    break;
                case 26: 
                    c_ActSize = 263.5; //"Kammer P6":
                    break;
                case 27: 
                    c_ActSize = 496; //"Kammer P7":
                    break;
                // IDs 29 to 31 are the block of manufacturer 2.
                case 29: 
                    c_ActSize = 17; //"VDr NR1":
                    break;
                case 30: 
                    c_ActSize = 54.3; //"VDr NR2":
                    break;
                case 31: 
                    c_ActSize = 116.3; //"VDr NR3":
                    break;
                // IDs 32 to 61 are the block of manufacturer 3. Several sizes share an area, for
                // example IDs 49, 51 and 56 all give 153.9.
                case 32: 
                    c_ActSize = 2.3; //"Auto B050D":
                    break;
                case 33: 
                    c_ActSize = 3.6; //"Auto B063D":
                    break;
                case 34: 
                    c_ActSize = 6.6; //"Auto B085D":
                    break;
                case 35: 
                    c_ActSize = 9; //"Auto B100D":
                    break;
                case 36: 
                    c_ActSize = 12; //"Auto B115D":
                    break;
                case 37: 
                    c_ActSize = 14.2; //"Auto B125D":
                    break;
                case 38: 
                    c_ActSize = 20.4; //"Auto B150D":
                    break;
                case 39: 
                    c_ActSize = 27.8; //"Auto B175D":
                    break;
                case 40: 
                    c_ActSize = 36.3; //"Auto B200D":
                    break;
                case 41: 
                    c_ActSize = 56.7; //"Auto B250D":
                    break;
                case 42: 
                    c_ActSize = 81.7; //"Auto B300D":
                    break;
                case 43: 
                    c_ActSize = 19.6; //"Auto R205":
                    break;
                case 44: 
                    c_ActSize = 28.3; //"Auto R206":
                    break;
                case 45: 
                    c_ActSize = 38.5; //"Auto R207":
                    break;
                case 46: 
                    c_ActSize = 50.2; //"Auto R208":
                    break;
                case 47: 
                    c_ActSize = 78.5; //"Auto R310":
                    break;
                case 48: 
                    c_ActSize = 113; //"Auto R312":
                    break;
                case 49: 
                    c_ActSize = 153.9; //"Auto R314":
                    break;
                case 50: 
                    c_ActSize = 201; //"Auto R316":
                    break;
                case 51: 
                    c_ActSize = 153.9; //"Auto R414":
                    break;
                case 52: 
                    c_ActSize = 201; //"Auto R416":
                    break;
                case 53: 
                    c_ActSize = 254.3; //"Auto R418":
                    break;
                case 54: 
                    c_ActSize = 254.3; //"Auto R420":
                    break;
                case 55: 
                    c_ActSize = 379.9; //"Auto R422":
                    break;
                case 56: 
                    c_ActSize = 153.9; //"Auto R514":
                    break;
                case 57: 
                    c_ActSize = 201; //"Auto R516":
                    break;
                case 58: 
                    c_ActSize = 254.3; //"Auto R518":
                    break;
                case 59: 
                    c_ActSize = 254.3; //"Auto R520":
                    break;
                case 60: 
                    c_ActSize = 379.9; //"Auto R522":
                    break;
                case 61: 
                    c_ActSize = 452.2; //"Auto R524":
                    break;
                // IDs 63 to 73 are the block of manufacturer 4.
                case 63: 
                    c_ActSize = 2.3; //"NAF 02":
                    break;
                case 64: 
                    c_ActSize = 3.6; //"NAF 11":
                    break;
                case 65: 
                    c_ActSize = 7.2; //"NAF 12":
                    break;
                case 66: 
                    c_ActSize = 9.1; //"NAF 21":
                    break;
                case 67: 
                    c_ActSize = 18.1; //"NAF 22":
                    break;
                case 68: 
                    c_ActSize = 23.2; //"NAF 31":
                    break;
                 case 69: 
                    c_ActSize=46.5; //"NAF 32":
                    break;
                case 70: 
                    c_ActSize = 36.3; //"NAF 41":
                    break;
                case 71: 
                    c_ActSize = 72.6; //"NAF 42":
                    break;
                case 72: 
                    c_ActSize = 92.9; //"NAF 51":
                    break;
                case 73: 
                    c_ActSize = 185.8; //"NAF 52":
                    break;
                // IDs 75 to 80 are the block of manufacturer 5.
                case 75: 
                    c_ActSize = 19.4; //"Vdl 127":
                    break;
                case 76: 
                    c_ActSize = 38.8; //"Vdl 252":
                    break;
                case 77: 
                    c_ActSize = 77.5; //"Vdl 502":
                    break;
                case 78: 
                    c_ActSize = 109; //"Vdl 700":
                    break;
                case 79: 
                    c_ActSize = 233; //"Vdl 1502":
                    break;
                case 80: 
                    c_ActSize = 465; //"Vdl 3002":
                    break;
                // IDs 82 to 103 are the block of manufacturer 6.
                case 82: 
                    c_ActSize = 46; //"Fish 657-30":
                    break;
                case 83: 
                    c_ActSize = 69; //"Fish 657-34":
                    break;
                case 84: 
                    c_ActSize = 69; //"Fish 657-40":
                    break;
                case 85: 
                    c_ActSize = 105; //"Fish 657-45":
                    break;
                case 86: 
                    c_ActSize = 156; //"Fish 657-46":
                    break;
                case 87: 
                    c_ActSize = 105; //"Fish 657-50":
                    break;
                case 88: 
                    c_ActSize = 156; //"Fish 657-60":
                    break;
                case 89: 
                    c_ActSize = 220; //"Fish 657-70":
                    break;
                case 90: 
                    c_ActSize = 273; //"Fish 657-80":
                    break;
                case 91: 
                    c_ActSize = 220.9; //"Fish 657-87":
                    break;
                case 92: 
                    c_ActSize = 450; //"Fish 657-100":
                    break;
                case 93: 
                    c_ActSize = 46; //"Fish 667-30":
                    break;
                case 94: 
                    c_ActSize = 69; //"Fish 667-34":
                    break;
                case 95: 
                    c_ActSize = 69; //"Fish 667-40":
                    break;
                case 96: 
                    c_ActSize = 105; //"Fish 667-45":
                    break;
                case 97: 
                    c_ActSize = 156; //"Fish 667-46":
                    break;
                case 98: 
                    c_ActSize = 105; //"Fish 667-50":
                    break;
                case 99: 
                    c_ActSize = 156; //"Fish 667-60":
                    break;
                case 100: 
                    c_ActSize = 220; //"Fish 667-70":
                    break;
                case 101: 
                    c_ActSize = 273; //"Fish 667-80":
                    break;
                case 102: 
                    c_ActSize = 220; //"Fish 667-87":
                    break;
                case 103: 
                    c_ActSize = 450; //"Fish 667-100":
                    break;
                case 105:
                    // For Other, the user value is kept, so the assignment below writes it back
                    // unchanged.
                    c_ActSize = (double)numericUpDownSize.Value;
                    break;
                case 11:
                case 28:
                case 62:
                case 74:
                case 81:
                case 104:
                    break;
                default:
                    // Zero is within the size field's default Minimum, so the assignment below
                    // does not throw.
                    c_ActSize =0;
                    break;
            } // switch (Act_Size)
            // Setting Value raises numericUpDownSize_ValueChanged, which disables Next until
            // Apply.
            numericUpDownSize.Value = (decimal)c_ActSize;
        } // private void Calculate_Act_Area(int Act_Size) {

        /// <summary>
        /// API call for pages derived from the 3420 CPM code base
        /// </summary>
        private void buttonRetrieve_Click(object sender, System.EventArgs e)
        {
            // This reads the four setup values from the device again. The manufacturer read goes
            // first, because the model reply rebuilds its list from the selected manufacturer.
            startReadTransaction(ciActManuf);
            startReadTransaction(ciActModel);
            startReadTransaction(ciActPressUnits);
            startReadTransaction(ciActArea);
        } // private void buttonRetrieve_Click(object sender, System.EventArgs e) {

        #region Bits Color

        /// <summary>
        /// Instantiate color bits
        /// </summary>
        private void initializeBits() {
            // Each binding pairs an alarm display with one outer-loop status bit taken from the
            // base class statusBits table. updateBits later refreshes all six.
            annBits.Add(new StatusBits.StatusBitAlarm(almNoMotionTime, statusBits[StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.olNO_MOTION_TIME_OUT]));
            annBits.Add(new StatusBits.StatusBitAlarm(almNonSettleTimeOut, statusBits[StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.olNON_SETTLE_TIME_OUT]));
            annBits.Add(new StatusBits.StatusBitAlarm(almInnerLoopOffsetTimeOut, statusBits[StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.olINNER_LOOP_OFFSET_TIME_OUT]));
            annBits.Add(new StatusBits.StatusBitAlarm(almFeedbackRangeSmall, statusBits[StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.olFEEDBACK_RANGE_TOO_SMALL]));
            annBits.Add(new StatusBits.StatusBitAlarm(almPositionOutOfRange_0, statusBits[StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.olPOSITION_OUT_OF_RANGE_0 ]));
            annBits.Add(new StatusBits.StatusBitAlarm(almPositionOurOfRange_100, statusBits[StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.olPOSITION_OUT_OF_RANGE_100]));
        } // private void initializeBits() {

        /// <summary>
        /// Update flag colors
        /// </summary>
        private void updateBits() {
            // Each entry is cast to StatusBitColor as it is read, and updateUI recolours the bound
            // display.
            foreach (StatusBits.StatusBitColor bit in annBits) {
                bit.updateUI ();
            }
        }

        #endregion Bits Color

        #region Calibration Flags methods

        /// <summary>
        /// Fills in the Status Flag Alarms.
        /// </summary>
        private void setCalibrationFlags(byte Flags) {
            // The whole update is inside a try, so a failing lookup or control call is logged and
            // the rest of the reply handling still runs.
            try {
                // if Supply Pressure is disabled set it disable colour
                if (Config.isEnabled("ActuatorCalibration", "SupplyPressureAlarm")) {
                    // Bits are tested in priority order, and only the first match is shown. Bit 1
                    // is the supply low alarm (red), then bit 2 is the high warning and bit 4 is
                    // the low warning (both yellow).
                    if ((Flags & 1) > 0) {
                        axiEditXFlagSupplyPressure.Value = GetLanguageVersion("PRESSLOALM");
                        axiEditXFlagSupplyPressure.Color = Color.Red;
                    } else if ((Flags & 2) > 0) {
                        axiEditXFlagSupplyPressure.Value = GetLanguageVersion("PRESSHIWARN");
                        axiEditXFlagSupplyPressure.Color = Color.Yellow;
                    } else if ((Flags & 4) > 0) {
                        axiEditXFlagSupplyPressure.Value = GetLanguageVersion("PRESSLOWARN");
                        axiEditXFlagSupplyPressure.Color = Color.Yellow;
                    } else {
                        axiEditXFlagSupplyPressure.Value = GetLanguageVersion("IDC_STATICSUPPLY");
                        axiEditXFlagSupplyPressure.Color = Color.Lime;
                    }
                } else {
                    axiEditXFlagSupplyPressure.Value = GetLanguageVersion("IDC_STATICSUPPLY");;
                    // A disabled flag is painted colorPort2Disabled rather than Lime.
                    axiEditXFlagSupplyPressure.Color = colorPort2Disabled;
                }

                // port 1
                if ((Flags & 8) > 0) {
                    axiEditPort1Flag.Value = GetLanguageVersion("3400P1OutOfRange");
                    axiEditPort1Flag.Color = Color.Yellow;
                } else if ((Flags & 32) > 0) {
                    axiEditPort1Flag.Value = GetLanguageVersion("3400P1TooSmall");
                    axiEditPort1Flag.Color = Color.Yellow;
                } else {
                    axiEditPort1Flag.Value = GetLanguageVersion("IDC_FLAG_PORT1");;
                    axiEditPort1Flag.Color = Color.Lime;
                }
                // port 2
                if (Config.isEnabled("ActuatorCalibration", "Port2RangeTooSmall")) {
                    // Port 2 uses bit 16 for out of range, which takes priority over bit 64 for
                    // too small.
                    if ((Flags & 16) > 0) {
                        axiEditPort2Flag.Value = GetLanguageVersion("3400P2OutOfRange");
                        axiEditPort2Flag.Color = Color.Yellow;
                    } else if ((Flags & 64) > 0) {
                        axiEditPort2Flag.Value = GetLanguageVersion("3400P2TooSmall");
                        axiEditPort2Flag.Color = Color.Yellow;
                    } else {
                        axiEditPort2Flag.Value = GetLanguageVersion("IDC_FLAG_PORT2");;
                        axiEditPort2Flag.Color = Color.Lime;
                    }
                } else {
                    axiEditPort2Flag.Value = GetLanguageVersion("IDC_FLAG_PORT2");;
                    axiEditPort2Flag.Color = colorPort2Disabled;
                }

            } catch (Exception ex) {
                log.Error("Exception thrown from Setting the calibration Flags", ex);
            }

        }

        #endregion Calibration Flags methods

       // Implementation of ISDKInteractionMessageReceiver Interface
        bool ISDKInteractionMessageReceiver.ReceiveMessage(ISDKInteractionMessage message) {
            // The message is forwarded to the interaction controller, and its answer is returned.
            return _SdkInteractionController.ReceiveMessage(message);
        }

        // ISDKInteractionClient Interface Implementation
        bool ISDKInteractionClient.ReceiveMessage(string senderModuleId, bool broadcastMessage, string messageName,
                                                          object messageData, ISDKAsyncStatus messageStatus) {

            // HostingGuiSdkModule Messages
            if (messageData is CommonMessages.HostingGuiNotification) {
                // The host's module ID is kept. The Back and License buttons send their navigation
                // requests to it.
                _HostingGuiSdkModuleID = senderModuleId;
                // Returning true reports the message as handled. Any other message type returns
                // false.
                return true;
            }
            return false;
        }

        private void btnBack_Click(object sender, System.EventArgs e) {
            // This asks the hosting GUI module to navigate to the calibration menu path.
            CommonMessages.GuiNavigationRequest msgNavigationRequest = new CommonMessages.GuiNavigationRequest(c_sMenuCalibration);
            this._SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, msgNavigationRequest);
        }

        private void btnLicenseManagement_Click(object sender, System.EventArgs e) {
            // This sends the same kind of request for the license management menu path.
            CommonMessages.GuiNavigationRequest msgNavigationRequest = new CommonMessages.GuiNavigationRequest(c_sMenuLicenseUpgradeManagementOnline);
            this._SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, msgNavigationRequest);
        }

        /// <summary>
        /// API call for pages derived from the 3420 CPM code base
        /// </summary>
        private void comboBoxActModel_SelectedIndexChanged(object sender, System.EventArgs e) {
            try {
				// The area is recalculated from the manufacturer block and the new list position,
				// and Next then waits for Apply.
				Calculate_Act_Area(calculateModelIndex ());
				buttonNext.Enabled = false;
			} catch(Exception ex) {
                log.Error("Exception thrown from comboBoxActModel_SelectedIndexChanged", ex);
			}
		}

		#region functions adapted from ActuatorSetup C++ version
        /// <summary>
        /// API call for pages derived from the 3420 CPM code base
        /// </summary>
        private int calculateModelIndex() {
            // The block starts must equal those in setActuatorModelID. For example, Fisher at list
            // index 2 gives 82 + 2 = 84, which is 69 in².
            int calIndex;
            switch (comboBoxManufacturer.SelectedIndex) {
                case 0:
                    calIndex = 0;
                    break;
                case 1:
                    calIndex = 12;
                    break;
                case 2:
                    calIndex = 29;
                    break;
                case 3:
                    calIndex = 32;
                    break;
                case 4:
                    calIndex = 63;
                    break;
                case 5:
                    calIndex = 75;
                    break;
                case 6:
                    calIndex = 82;
                    break;
                case 99:
                    calIndex = 105;
                    break;
                // "Other" is manufacturer index 7. It falls through here to 105, and its single
                // list entry adds 0.
                default:
                    calIndex = 105;
                    break;
            }
            // With no model selected, SelectedIndex is -1, so the result is one below the block
            // start. For manufacturer 1 that gives 11, a gap ID that keeps 23.8.
            calIndex = calIndex + comboBoxActModel.SelectedIndex;
            return calIndex;
        } // private int calculateModelIndex() {

        /// <summary>
        /// API call for pages derived from the 3420 CPM code base
        /// </summary>
        private void numericUpDownSize_ValueChanged(object sender, System.EventArgs e) {
            // Any area change, typed or set from code, disables Next until Apply.
            buttonNext.Enabled = false;
		}
		
        /// <summary>
        /// API call for pages derived from the 3420 CPM code base
        /// </summary>
        private void comboBoxActPressUnits_SelectedIndexChanged(object sender, System.EventArgs e) {
            // A unit change also disables Next until Apply.
            buttonNext.Enabled = false;
        }

		#endregion functions adapted from ActuatorSetup C++ version

		/// <summary>
		/// There are four states, valued 0 to 3 in the order listed.
		/// </summary>
		private enum enumReadDipSwitchesState : int {
			writePhysicalIndex, readPhysicalData, writeInEffectIndex, readInEffectData
		} // private enum enumReadDipSwitchesState : int {

		#region Disable Global Variables

        /// <summary>
        /// API call for pages derived from the C++ template
        /// </summary>
        private static string getClassName() {
            // This names the declaring class, which works from static members where GetType() is
            // unavailable.
            return System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName;
        }
		#endregion // Disable Global Variables

        /// <summary>
        /// API call for pages derived from the 3420 CPM code base
        /// </summary>
        private void setXducerBlockMode(byte newMode ) {
            // The mode byte comes from the actual mode observer.
            switch ( newMode ) {
                case 8:
                    _xducerOOS = false;
                    // Mode 8 shows the banner and keeps Start disabled.
                    TxModeGB.Visible = true;
                    TxModeText.Visible = true;
                    TxModeText.Text = GetLanguageVersion ("DIAGTxModeMSG");

                    break;
                case 128:
                    // Only mode 128 enables Start.
                    _xducerOOS = true;
                    TxModeGB.Visible = false;
                    TxModeText.Visible = false;
                    break;
                default:
                    // Every other mode hides the banner and leaves Start disabled.
                    _xducerOOS = false;
                    TxModeGB.Visible = false;
                    TxModeText.Visible = false;
                    break;
            } // switch(
            // During a run, Start stays disabled whatever mode is reported.
            if (!buttonAbort.Enabled) {
                buttonStart.Enabled = _xducerOOS;
            }
        } // private void setXducerBlockMode(byte newMode ) {


        /// <summary>
        /// API call for pages derived from the 3420 CPM code base
        /// </summary>
        private void buttonPrint_Click(object sender, EventArgs e) {
            try {
                // The report layout and its bitmaps are loaded from the folder holding this
                // assembly.
                string moduleDir = Path.GetDirectoryName(Assembly.GetAssembly(typeof(ActuatorCalibration)).Location);
                // The report definition named "New Report" is loaded from
                // ActStrokeFricCalRept.xml, replacing the designer definition on every print.
                c1Report1.Load(moduleDir + "\\ActStrokeFricCalRept.xml", "New Report");


                // The field text is a report expression: a quoted localized word joined with & to
                // the page number field.
                c1Report1.Fields["PageLine"].Text = "\"" + GetLanguageVersion("Page") + "\"  & [Page]";
                c1Report1.Fields["LabelDevicePicture"].Picture = moduleDir + "\\Device.bmp";
                
                
                c1Report1.Fields["TitleLbl1"].Picture = moduleDir + "\\CompanyLogo.bmp";

                // The report fields show the values read most recently. Report values not yet read
                // print as empty strings.
                SetCalibrationResultsPrintOut();

                // Each helper fills one group of report fields by field name.
                SetCalibrationFlagsResultsPrintOut();
                SetCalibrationInformationPrintOut();
                SetActuatorInfoPrintOut();
                SetValveBodyInfoPrintOut();
                SetDeviceInfoPrintOut();

                // Render builds the pages from the filled fields before the document is handed to
                // the dialog.
                c1Report1.Render();
                printPreviewDialog1.Document = c1Report1.Document;
                // StandardPrintController prints without a progress window, straight to the
                // document's printer settings. The preview dialog is not shown.
                printPreviewDialog1.Document.PrintController = new System.Drawing.Printing.StandardPrintController();
                printPreviewDialog1.Document.Print();
            } catch (Exception ex) {
                log.Error("Printing Exception thrown", ex);
            }
        }

        private void SetDeviceInfoPrintOut() {
            string tempString = "";
            // Device Line 
            tempString = GetLanguageVersion("DEVTAGID") + " " + s_ciValveTag + "            ";
            tempString = tempString + GetLanguageVersion("DEVTYPE") + " " + GetDeviceVersion();
            c1Report1.Fields["DeviceLine"].Text = tempString;
            c1Report1.Fields["ActStrkFricCalTitleLbl"].Text = GetLanguageVersion("ActStrkFricCalTitleLbl");
        }

        private void SetActuatorInfoPrintOut() {
            string tempString = "";
            // Actuator Info Line
            tempString = GetLanguageVersion("HEADACTINFO") + " --> ";// Actuator Information  -->
            // The model and manufacturer come from the combo text at print time, so a selection
            // that has not been applied is printed as shown.
            tempString = tempString + GetLanguageVersion("IDC_STATICSIZE") + " " + comboBoxActModel.Text + ", ";
            tempString = tempString + GetLanguageVersion("IDC_STATICMAN") + " " + comboBoxManufacturer.Text + ", ";
            tempString = tempString + GetLanguageVersion("IDC_STATICTRTYPE") + " " + s_ciActType + ", ";
            tempString = tempString + GetLanguageVersion("IDC_STATICSPRTYPE") + " " + s_ciSpringType;
            c1Report1.Fields["ActInfoLine"].Text = tempString;
        }

        private void SetValveBodyInfoPrintOut() {
            string tempString = "";
            // Valve Body Info Line
            tempString = GetLanguageVersion("HEADBODINFO") + " --> ";
            // Each value comes from the lookup strings filled by read replies at Initialize.
            tempString = tempString + GetLanguageVersion("IDC_STATICMODEL") + " " + s_ciValveModel + ", ";
            tempString = tempString + GetLanguageVersion("IDC_STATICBODSIZE") + " " + s_ciValveSize + ", ";      
            tempString = tempString + GetLanguageVersion("IDC_STATICBODFLOWDIR") + " " + s_ciValveDirection+ ", ";
            tempString = tempString + GetLanguageVersion("IDC_STATICFAILPOS") + s_ciActFailAction;
            c1Report1.Fields["BodInfoLine"].Text = tempString;
        }

        private void SetCalibrationInformationPrintOut() {
            c1Report1.Fields["StrokeCalInfoLbl"].Text = GetLanguageVersion("StrokeCalInfoLbl");
            c1Report1.Fields["DateLastLbl"].Text = GetLanguageVersion("CalibrationDate");
            c1Report1.Fields["NewCalByLbl"].Text = GetLanguageVersion("IDC_STATICNEWBY");
            c1Report1.Fields["NewCalBy"].Text = textBoxCaliBy.Text;
            // LastCalDate gets today's date box, the date Start writes, not the date read into the
            // last-date box.
            c1Report1.Fields["LastCalDate"].Text = textBoxTodayDate.Text;
            c1Report1.Fields["SupPressLbl"].Text = GetLanguageVersion("IDC_ILABELXSUPLBL");
            // The supply pressure and its unit are printed as shown in their controls.
            c1Report1.Fields["StrkCalPressure"].Text = axRzNumericEditXSupply.Text;
            c1Report1.Fields["StrkCalPressureUnit"].Text = labelUnits.Text;
            c1Report1.Fields["ActSizeLbl"].Text = GetLanguageVersion("IDC_ILABELXACTSIZE");
            // This prints the area currently shown, which for "Other" may be an unapplied edit.
            c1Report1.Fields["StrkCalActSize"].Text = numericUpDownSize.Value.ToString();
        }

        private void SetCalibrationResultsPrintOut(){
            c1Report1.Fields["blbFriction"].Text = GetLanguageVersion("FRICCHAN");
            c1Report1.Fields["StrkCalDerFricLbl"].Text = GetLanguageVersion("StrkCalDerFricLbl");
            // The values are the strings filled by the report replies. Each label and value pair
            // is set separately.
            c1Report1.Fields["StrkCalFricValue"].Text = sFRICTION_STARTING;
            c1Report1.Fields["StrkCalPosnLbl"].Text = GetLanguageVersion("Position");
            c1Report1.Fields["StrkCalILOLbl"].Text = GetLanguageVersion("StrkCalILOLbl");
            c1Report1.Fields["StrkLowADLbl"].Text = GetLanguageVersion("StrkLowADLbl");
            c1Report1.Fields["StrkHiADLbl"].Text = GetLanguageVersion("StrkHiADLbl");
            c1Report1.Fields["StrkCalADRangeLbl"].Text = GetLanguageVersion("StrkCalADRangeLbl");
            c1Report1.Fields["StrkCalILO"].Text = sciInnerLoopOffSet;
            c1Report1.Fields["StrkCalLoADVal"].Text = sciRawPositionLow;
            c1Report1.Fields["StrkCalHiADVal"].Text = sciRawPositionHigh;
            c1Report1.Fields["StrkCalADRange"].Text = sciRawPositionRange;
            c1Report1.Fields["StrkCalPort1Lbl"].Text = GetLanguageVersion("IDC_FLAG_PORT1");
            c1Report1.Fields["StrkCalP1LoLbl"].Text = GetLanguageVersion("StrkCalPortLoLbl");
            c1Report1.Fields["StrkCalP1HiLbl"].Text = GetLanguageVersion("StrkCalPortHiLbl");
            c1Report1.Fields["StrkCalP1RangeLbl"].Text = GetLanguageVersion("StrkCalADRangeLbl");
            c1Report1.Fields["StrkCalPort1Lo"].Text = sciRawPort1Low;
            c1Report1.Fields["StrkCalPort1Hi"].Text = sciRawPort1High;
            c1Report1.Fields["StrkCalPort1Range"].Text = sciRawPort1Range;
            c1Report1.Fields["StrkCalPort2Lbl"].Text = GetLanguageVersion("IDC_FLAG_PORT2");
            c1Report1.Fields["StrkCalP2LoLbl"].Text = GetLanguageVersion("StrkCalPortLoLbl");
            c1Report1.Fields["StrkCalP2HiLbl"].Text = GetLanguageVersion("StrkCalPortHiLbl");
            c1Report1.Fields["StrkCalP2RangeLbl"].Text = GetLanguageVersion("StrkCalADRangeLbl");
            c1Report1.Fields["StrkCalPort2Lo"].Text = sciRawPort2Low;
            c1Report1.Fields["StrkCalPort2Hi"].Text = sciRawPort2High;
            c1Report1.Fields["StrkCalPort2Range"].Text = sciRawPort2Range;
        }

        private void SetCalibrationFlagsResultsPrintOut() {
            try {
            c1Report1.Fields["StrokeCalResultsLbl"].Text = GetLanguageVersion("StrokeCalResultsLbl");
            c1Report1.Fields["StrkCalStateLbl"].Text = GetLanguageVersion("IDC_STATICCALSTATE");
            // The state printed is whatever the state box shows at this moment.
            c1Report1.Fields["StrkCalState"].Text = textBoxCalibrationState.Text;
            c1Report1.Fields["StrkCalFlagsLbl"].Text = GetLanguageVersion("IDC_STATICFLAGS");
            c1Report1.Fields["StrkCal0PosOutLbl"].Text = GetLanguageVersion("EDT_ALM_OUL2");
            c1Report1.Fields["StrkCal100PosOutLbl"].Text = GetLanguageVersion("EDT_ALM_OUL3");
            c1Report1.Fields["StrkCalFdbkSmallLbl"].Text = GetLanguageVersion("EDT_ALM_OUL1"); 
            c1Report1.Fields["StrkCalILOTOLbl"].Text = GetLanguageVersion("EDT_ALM_OUL6"); 
            c1Report1.Fields["StrkCalNoMoTOLbl"].Text = GetLanguageVersion("EDT_ALM_OUL4"); 
            c1Report1.Fields["StrkCalNoSetTimeOutLbl"].Text = GetLanguageVersion("EDT_ALM_OUL5");
            // The supply row label uses the EDT_ALM_AIR3 key, while the port rows reuse the port
            // flag captions.
            c1Report1.Fields["SuppLoLbl"].Text = GetLanguageVersion("EDT_ALM_AIR3"); 
            c1Report1.Fields["SuppP1Lbl"].Text = GetLanguageVersion("IDC_FLAG_PORT1");
            c1Report1.Fields["SuppP2Lbl"].Text = GetLanguageVersion("IDC_FLAG_PORT2");
            // Any colour other than Lime prints an X. A flag painted in the disabled colour
            // therefore also prints an X.
            if (almPositionOutOfRange_0.Color.Equals(Color.Lime)) {
                c1Report1.Fields["StrkCal0PosOutChk"].Text = GetLanguageVersion("");
            } else {c1Report1.Fields["StrkCal0PosOutChk"].Text = "X";
            }
            if (almPositionOurOfRange_100.Color.Equals(Color.Lime)) {
                c1Report1.Fields["StrkCal100PosOutChk"].Text = GetLanguageVersion("");
            } else {c1Report1.Fields["StrkCal100PosOutChk"].Text = "X";
            }
            if (almFeedbackRangeSmall.Color.Equals(Color.Lime)) {
                c1Report1.Fields["StrkCalFdbkSmall"].Text = GetLanguageVersion("");
            } else {c1Report1.Fields["StrkCalFdbkSmall"].Text = "X";
            }
            if (almInnerLoopOffsetTimeOut.Color.Equals(Color.Lime)) {
                c1Report1.Fields["StrkCalILOTO"].Text = GetLanguageVersion("");
            } else {c1Report1.Fields["StrkCalILOTO"].Text = "X";
            }
            if (almNoMotionTime.Color.Equals(Color.Lime)) {
                c1Report1.Fields["StrkCalNoMoTO"].Text = GetLanguageVersion("");
            } else {c1Report1.Fields["StrkCalNoMoTO"].Text = "X";
            }
            if (almNonSettleTimeOut.Color.Equals(Color.Lime)) {
                c1Report1.Fields["StrkCalNoSetTimeOut"].Text = GetLanguageVersion("");
            } else {c1Report1.Fields["StrkCalNoSetTimeOut"].Text = "X";
            }
            if (axiEditXFlagSupplyPressure.Color.Equals(Color.Lime)) {
                c1Report1.Fields["SuppLoChk"].Text = GetLanguageVersion("");
            } else {c1Report1.Fields["SuppLoChk"].Text = "X";
            }
            if (axiEditPort1Flag.Color.Equals(Color.Lime)) {
                c1Report1.Fields["SuppP1Chk"].Text = GetLanguageVersion("");
             } else {c1Report1.Fields["SuppP1Chk"].Text = "X";
            }
            if (axiEditPort2Flag.Color.Equals(Color.Lime)) {
                c1Report1.Fields["SuppP2Chk"].Text = GetLanguageVersion("");
            } else {c1Report1.Fields["SuppP2Chk"].Text = "X";}
            } catch (Exception ex) {
                log.Error("Printing Exception thrown", ex);
            }
        }

	} // public class ActuatorCalibration : AlarmTemplate, ISDKCommClient {
} // namespace ActuatorCalibration {
