/*
 * Shows actuator health on a hosted SDK page: pneumatic leak, supply pressure and actuator ratio
 * on linear gauges whose numbered pointers mark limits, plus LEDs driven by pressure and
 * mechanical status bits. Initialize localises texts, then either registers 15 device observers or
 * shows a licence-requirements panel. Device values enter through Update, keyed by observer
 * handle, and fill text boxes, gauges and spin boxes. Spin-box and pointer handlers mirror each
 * other while keeping limits ordered, and the _hChangingSpin and _hChangingGraph flags stop them
 * from chasing each other. Apply writes seven limits through DD menu calls, and Back and License
 * Management navigate via the hosting GUI module.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension.InterModuleCommunication;
using SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages;
using log4net;
using Utility;
using License = Utility.License;

namespace ActuatorHealth
{
    /// <summary>
    /// Members used here but not declared in this class, such as observers, SDKManager,
    /// _SDKManager, AccessType, statusBits, helpID, the error text tables and GetLanguageVersion,
    /// come from the AlarmTemplate base. The two ISDKInteraction interfaces are implemented
    /// explicitly at the end of the class, so their ReceiveMessage methods are reachable only
    /// through an interface reference.
    /// </summary>
    public class ActuatorHealth : ValveSightModules.AlarmTemplate, ISDKCommClient, ISDKInteractionClient, ISDKInteractionMessageReceiver
    {
        /// <summary>
        /// These indices are passed to the write helpers next to the matching variable names.
        /// </summary>
        private const uint ciPNEUMATICLEAK = 2352;
        /// <summary>
        /// Leak start is the warning limit and leak end is the alarm limit. btnApply_Click pairs
        /// each with the spin box of that meaning and with the variable path of the same name.
        /// </summary>
        private const uint ciPNEUMATICLEAKSTART = 2353;
        private const uint ciPNEUMATICLEAKEND = 2354;
        private const uint ciSUPPLYPRESSURE = 2373;
        private const uint ciSUPPLYPRESSURELOWENDLIMIT = 2370;
        private const uint ciSUPPLYPRESSURELOWSTARTLIMIT = 2369;
        private const uint ciSUPPLYPRESSUREHIGHSTARTLIMIT = 2368;
        /// <summary>
        /// These ratio indices lack the ci prefix but play the same role: btnApply_Click passes
        /// them to WriteFloatValue together with the matching c_sVar path.
        /// </summary>
        private const uint ACTUATORRATIOHIGHSTARTLIMIT = 2328;
        private const uint ACTUATORRATIOHIGHENDLIMIT = 2329;
        private const uint ACTUATORRATIO = 2327;
        /// <summary>
        /// This is true while a gauge's pointer handler runs. The spin-box handlers test it and
        /// skip moving a pointer back, because that would raise the pointer event again from inside
        /// itself.
        /// </summary>
        private bool _hChangingGraph = false;
        /// <summary>
        /// This is true while a spin-box handler or one of the guarded limit cases in Update runs.
        /// The gauge pointer handlers test it and skip copying pointer positions into the spin
        /// boxes. The leak-end case in Update also reads it together with _hChangingGraph.
        /// </summary>
        private bool _hChangingSpin = false;
        /// <summary>
        /// This holds the last unit code that setPresUnit received. It is stored even when no enum
        /// table exists yet, so it can run ahead of what the captions show.
        /// </summary>
        private byte _pressureUnit;
        /// <summary>
        /// This maps a unit code byte to the text after the colon in the device's enum list. It
        /// stays null until the first enum-text notification arrives.
        /// </summary>
        private System.Collections.Hashtable _pressUnitItems = null;
        /// <summary>
        /// This is created in Initialize. Both the message receiver and the navigation buttons use
        /// it, so they must not run before Initialize.
        /// </summary>
        private SDKInteractionController _SdkInteractionController;
        /// <summary>
        /// This stays null until a HostingGuiNotification arrives. After that it names the module
        /// that navigation requests are sent to.
        /// </summary>
        private string _HostingGuiSdkModuleID;

        /// <summary>
        /// There are 15 observers, matching the handles 0..14 below.
        /// </summary>
        private const int c_iNumObservers = 15;

        /// <summary>
        /// Each handle is paired with one variable path. initializeObservers passes both to an
        /// Observer, and Update switches on the handle. Two handles with the same value would give
        /// duplicate case labels, which C# rejects at compile time.
        /// </summary>
        private const int c_hObserverSUPPLYPRESSURE = 0;
        /// <summary>
        /// These paths name DD objects that the SDK resolves. The limit paths are also used as
        /// write addresses in btnApply_Click, so a changed path affects both reading and writing.
        /// </summary>
        private const string c_sVarSUPPLYPRESSURE = "XDTB_MAIN[0].PARAM.PRESSURE_SUPPLY";

        private const int c_hObserverSUPPLYPRESSUREHIGHSTARTLIMIT = 1;
        private const string c_sVarSUPPLYPRESSUREHIGHSTARTLIMIT = "XDTB_MD[0].PARAM.SUPPLY_PRESSURE_HIGH_START_LIMIT";

        private const int c_hObserverSUPPLYPRESSURELOWSTARTLIMIT = 2;
        private const string c_sVarSUPPLYPRESSURELOWSTARTLIMIT = "XDTB_MD[0].PARAM.SUPPLY_PRESSURE_LOW_START_LIMIT";

        private const int c_hObserverSUPPLYPRESSURELOWENDLIMIT = 3;
        private const string c_sVarSUPPLYPRESSURELOWENDLIMIT = "XDTB_MD[0].PARAM.SUPPLY_PRESSURE_LOW_END_LIMIT";

        private const int c_hObserverPNEUMATICLEAK = 4;
        private const string c_sVarPNEUMATICLEAK = "XDTB_MD[0].PARAM.PNEUMATIC_LEAK";

        private const int c_hObserverPNEUMATICLEAKSTART = 5;
        private const string c_sVarPNEUMATICLEAKSTART = "XDTB_MD[0].PARAM.PNEUMATIC_LEAK_START";

        private const int c_hObserverPNEUMATICLEAKEND = 6;
        private const string c_sVarPNEUMATICLEAKEND = "XDTB_MD[0].PARAM.PNEUMATIC_LEAK_END";

        private const int c_hObserverACTUATOR_RATIO = 7;
        private const string c_sVarPACTUATOR_RATIO = "XDTB_MD[0].PARAM.ACTUATOR_RATIO";

        private const int c_hObserverACTUATORRATIOHIGHSTARTLIMIT = 8;
        private const string c_sVarACTUATORRATIOHIGHSTARTLIMIT = "XDTB_MD[0].PARAM.ACTUATOR_RATIO_HIGH_START_LIMIT";

        private const int c_hObserverACTUATORRATIOHIGHENDLIMIT = 9;
        private const string c_sVarPACTUATORRATIOHIGHENDLIMIT = "XDTB_MD[0].PARAM.ACTUATOR_RATIO_HIGH_END_LIMIT";

        private const int c_hObserverPRESS_UNITS_VALUE = 10;
        private const string c_sVarPRESS_UNITS_VALUE = "XDTB_MAIN[0].PARAM.PRESSURE_UNITS";

        /// <summary>
        /// This is the same variable as the unit value, but it is observed for its enum texts
        /// (ATTR_ENUM_TXT) rather than its value.
        /// </summary>
        private const int c_hObserverPRESS_UNITS_ENUMS = 11;
        private const string c_sVarPRESS_UNITS_ENUMS = "XDTB_MAIN[0].PARAM.PRESSURE_UNITS";

        private const int c_hObserverPRESSURE_SUPPLY_CAL_REF = 12;
        private const string c_sVarPRESSURE_SUPPLY_CAL_REF = "XDTB_MAIN[0].PARAM.PRESSURE_SUPPLY_CAL_REF";

        private const int c_hObserverPRESSURE_STATUS = 13;
        /// <summary>
        /// This status variable lives in the XDTB_TECH block. processPressureStatus reads bits 0x08
        /// and 0x10 from it.
        /// </summary>
        private const string c_sVarPRESSURE_STATUS = "XDTB_TECH[0].PARAM.PRESSURE_STATUS";

        private const int c_hObserverMECHANICAL_STATUS = 14;
        private const string c_sVarMECHANICAL_STATUS = "XDTB_MD[0].PARAM.MECHANICAL_STATUS";


        /// <summary>
        /// These colours are OLE/COLORREF values in 0x00BBGGRR order, so 0x0000FF is red and
        /// 0x00FFFF is yellow.
        /// </summary>
        private const int COLOR_YELLOW = 0x00ffff;
        private const int COLOR_LIME = 0x00FF00;
        private const int COLOR_RED = 0x0000FF;

        /// <summary>
        /// These are the device pressure-unit codes that setPresUnit switches on.
        /// </summary>
        private const byte c_bPressUnitPsi     = 0x06;
        /// <summary>
        /// These codes are the case labels in setPresUnit. A unit code that matches none of them
        /// leaves the captions and ranges as they were.
        /// </summary>
        private const byte c_bPressUnitBar     = 0x07;
        private const byte c_bPressUnitKGCM    = 0x0a;
        private const byte c_bPressUnitKpa     = 0x0c;

        /// <summary>
        /// These are the navigation targets that the Back and License Management buttons send to
        /// the hosting GUI module.
        /// </summary>
        private const string c_sMenuHealth = "MenuHealth";
        private const string c_sMenuLicenseUpgradeManagementOnline = "MenuConfigurationOnline/MenuLicenseUpgradeManagementOnline";
        
        /// <summary>
        /// These are bit masks within the pressure status and mechanical status bytes.
        /// </summary>
        private const byte psPORT_1_VALUE_OUT_OF_RANGE = 0x08;
        private const byte psPORT_2_VALUE_OUT_OF_RANGE = 0x10;
        private const byte msPNEUMATIC_INABILITY_TO_FAIL_SAFE = 0x02;
      
        /// <summary>
        /// The tooltip is created with the components container, so Dispose releases it.
        /// SetLanguageText later replaces every design-time tip text with a localised one.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// These are 16x16 image displays placed beside the limit labels. Their content comes from
        /// the OcxState resources loaded in InitializeComponent.
        /// </summary>
        private AxiProfessionalLibrary.AxiImageDisplayX axiImageDisplayX3;
        private AxiProfessionalLibrary.AxiImageDisplayX axiImageDisplayX4;
        private AxiProfessionalLibrary.AxiImageDisplayX axiImageDisplayX5;
        private AxiProfessionalLibrary.AxiImageDisplayX axiImageDisplayX7;
        private AxiProfessionalLibrary.AxiImageDisplayX axiImageDisplayX6;
        private System.Windows.Forms.TextBox textBoxActualLeak;
        private System.Windows.Forms.TextBox textBoxNaminalValue;
        private System.Windows.Forms.NumericUpDown numericLeakAlarm;
        private System.Windows.Forms.NumericUpDown numericLeakWarning;
        private AxiProfessionalLibrary.AxiImageDisplayX axiImageDisplayX1;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnRetrieve;
        private System.Windows.Forms.NumericUpDown numericAirLowWarn;
        private System.Windows.Forms.NumericUpDown numericSupplyLow;
        private System.Windows.Forms.TextBox textBoxSupplyValue;
        private System.Windows.Forms.TextBox textBoxAirNominal;
        private System.Windows.Forms.NumericUpDown numericRatioHighAlarm;
        private System.Windows.Forms.NumericUpDown numericAirHighWarn;
        private System.Windows.Forms.TextBox textBoxRatioValue;
        private System.Windows.Forms.NumericUpDown numericRatioLowAlarm;
        private System.Windows.Forms.RichTextBox rtSolution;
        private System.Windows.Forms.RichTextBox rtImplication;
        private System.Windows.Forms.CheckBox cb_Failsafe;
        private System.Windows.Forms.CheckBox cb_Port1;
        private System.Windows.Forms.CheckBox cb_Port2;
        private System.Windows.Forms.CheckBox cb_Ratio;
        private System.Windows.Forms.CheckBox cb_Supply;
        private System.Windows.Forms.CheckBox cb_leak;
        private System.Windows.Forms.GroupBox groupBoxLeak;
        /// <summary>
        /// Each gauge shows the live value as Position, and the OnPositionChange handlers set
        /// colour index 0 to show the band. The numbered pointers are limits: leak 1 is the warning
        /// and 2 the alarm; supply 1 is the low warning, 2 the high warning and 3 the low alarm;
        /// ratio 1 is the low alarm and 2 the high alarm.
        /// </summary>
        private AxisAnalogLibrary.AxiLinearGaugeX axiLinearGaugeLeak;
        private AxisAnalogLibrary.AxiLinearGaugeX axiLinearGaugeAirSupply;
        private AxisAnalogLibrary.AxiLinearGaugeX axiLinearGaugeRatio;
        private AxiProfessionalLibrary.AxiImageDisplayX axiImageDisplayX2;
        private System.Windows.Forms.GroupBox groupBoxSupply;
        /// <summary>
        /// These LEDs are set only by processPressureStatus and processMechanicalStatus. Each is
        /// switched active and coloured lime or red.
        /// </summary>
        private AxisDigitalLibrary.AxiLedRoundX led_Failsafe;
        private AxisDigitalLibrary.AxiLedRoundX led_Port1;
        private AxisDigitalLibrary.AxiLedRoundX led_Port2;
        /// <summary>
        /// Both panels overlap on the control. Initialize brings one to the front and sends the
        /// other back, so only the z-order decides which one the user sees.
        /// </summary>
        private System.Windows.Forms.Panel panelEnablePage;
        private System.Windows.Forms.Panel panelDisablePage;
        private System.Windows.Forms.GroupBox Requirements;
        /// <summary>
        /// SetLanguageText replaces the items of these lists. initDisablePagePanel then checks
        /// items by index, so the item order must match the indices returned by Config.getMDIndex
        /// and License.getDTMIndex.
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
        private System.Windows.Forms.Label labelImplications;
        private System.Windows.Forms.Label labelPossibleSolution;
        private System.Windows.Forms.Label labelLeakValue;
        private System.Windows.Forms.Label labelLeakNominal;
        private System.Windows.Forms.Label labelLeakWarnLimit;
        private System.Windows.Forms.Label labelLeakAlarmLimit;
        private System.Windows.Forms.Label labelSupplyHighWarn;
        private System.Windows.Forms.Label labelSupplyLowAlarm;
        private System.Windows.Forms.Label labelSupplyLowWarn;
        private System.Windows.Forms.Label labelRatioLowAlarm;
        private System.Windows.Forms.Label labelRatioHighAlarm;
        private System.Windows.Forms.Label labelSupplyValueNominal;
        private System.Windows.Forms.Label labelSupplyValue;
        private System.Windows.Forms.GroupBox groupBoxRatio;
        private System.Windows.Forms.Label labelActuatorRatio;
        private System.Windows.Forms.GroupBox groupBoxTroubleShooting;
        private System.Windows.Forms.Label labelPneumatic;
        private System.Windows.Forms.Label labelPort1;
        private System.Windows.Forms.Label labelPort2;
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Builds and nests every control in designer style and wires the events. The decimal
        /// arrays use the decimal(int[]) layout, where the last int holds the scale in bits 16 to
        /// 23: {1,0,0,131072} is 1 with scale 2, an increment of 0.01, and {99,0,0,0} is 99. Each
        /// limit spin box hooks one handler to both ValueChanged and Leave, so leaving a box
        /// re-runs its clamping even when the value did not change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActuatorHealth));
            this.groupBoxLeak = new System.Windows.Forms.GroupBox();
            this.cb_leak = new System.Windows.Forms.CheckBox();
            this.textBoxActualLeak = new System.Windows.Forms.TextBox();
            this.textBoxNaminalValue = new System.Windows.Forms.TextBox();
            this.labelLeakValue = new System.Windows.Forms.Label();
            this.labelLeakNominal = new System.Windows.Forms.Label();
            this.axiImageDisplayX4 = new AxiProfessionalLibrary.AxiImageDisplayX();
            this.axiImageDisplayX3 = new AxiProfessionalLibrary.AxiImageDisplayX();
            this.numericLeakAlarm = new System.Windows.Forms.NumericUpDown();
            this.numericLeakWarning = new System.Windows.Forms.NumericUpDown();
            this.axiLinearGaugeLeak = new AxisAnalogLibrary.AxiLinearGaugeX();
            this.labelLeakWarnLimit = new System.Windows.Forms.Label();
            this.labelLeakAlarmLimit = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cb_Supply = new System.Windows.Forms.CheckBox();
            this.textBoxSupplyValue = new System.Windows.Forms.TextBox();
            this.textBoxAirNominal = new System.Windows.Forms.TextBox();
            this.cb_Ratio = new System.Windows.Forms.CheckBox();
            this.textBoxRatioValue = new System.Windows.Forms.TextBox();
            this.cb_Port2 = new System.Windows.Forms.CheckBox();
            this.cb_Port1 = new System.Windows.Forms.CheckBox();
            this.cb_Failsafe = new System.Windows.Forms.CheckBox();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnRetrieve = new System.Windows.Forms.Button();
            this.labelSupplyHighWarn = new System.Windows.Forms.Label();
            this.labelSupplyLowAlarm = new System.Windows.Forms.Label();
            this.labelSupplyLowWarn = new System.Windows.Forms.Label();
            this.labelRatioLowAlarm = new System.Windows.Forms.Label();
            this.labelRatioHighAlarm = new System.Windows.Forms.Label();
            this.checkedListBoxDTMMinimumRequired = new System.Windows.Forms.CheckedListBox();
            this.checkedListBoxDTMCurrentVersion = new System.Windows.Forms.CheckedListBox();
            this.checkedListBoxDeviceMinimumRequired = new System.Windows.Forms.CheckedListBox();
            this.checkedListBoxDeviceCurrentVersion = new System.Windows.Forms.CheckedListBox();
            this.numericAirHighWarn = new System.Windows.Forms.NumericUpDown();
            this.numericAirLowWarn = new System.Windows.Forms.NumericUpDown();
            this.numericSupplyLow = new System.Windows.Forms.NumericUpDown();
            this.numericRatioLowAlarm = new System.Windows.Forms.NumericUpDown();
            this.numericRatioHighAlarm = new System.Windows.Forms.NumericUpDown();
            this.groupBoxSupply = new System.Windows.Forms.GroupBox();
            this.axiImageDisplayX1 = new AxiProfessionalLibrary.AxiImageDisplayX();
            this.axiImageDisplayX5 = new AxiProfessionalLibrary.AxiImageDisplayX();
            this.axiImageDisplayX7 = new AxiProfessionalLibrary.AxiImageDisplayX();
            this.labelSupplyValueNominal = new System.Windows.Forms.Label();
            this.axiLinearGaugeAirSupply = new AxisAnalogLibrary.AxiLinearGaugeX();
            this.labelSupplyValue = new System.Windows.Forms.Label();
            this.groupBoxRatio = new System.Windows.Forms.GroupBox();
            this.axiImageDisplayX2 = new AxiProfessionalLibrary.AxiImageDisplayX();
            this.axiImageDisplayX6 = new AxiProfessionalLibrary.AxiImageDisplayX();
            this.axiLinearGaugeRatio = new AxisAnalogLibrary.AxiLinearGaugeX();
            this.labelActuatorRatio = new System.Windows.Forms.Label();
            this.labelImplications = new System.Windows.Forms.Label();
            this.labelPossibleSolution = new System.Windows.Forms.Label();
            this.groupBoxTroubleShooting = new System.Windows.Forms.GroupBox();
            this.led_Port1 = new AxisDigitalLibrary.AxiLedRoundX();
            this.led_Port2 = new AxisDigitalLibrary.AxiLedRoundX();
            this.led_Failsafe = new AxisDigitalLibrary.AxiLedRoundX();
            this.labelPneumatic = new System.Windows.Forms.Label();
            this.labelPort1 = new System.Windows.Forms.Label();
            this.labelPort2 = new System.Windows.Forms.Label();
            this.rtSolution = new System.Windows.Forms.RichTextBox();
            this.rtImplication = new System.Windows.Forms.RichTextBox();
            this.panelEnablePage = new System.Windows.Forms.Panel();
            this.panelDisablePage = new System.Windows.Forms.Panel();
            this.Requirements = new System.Windows.Forms.GroupBox();
            this.labelDeviceVersion = new System.Windows.Forms.Label();
            this.labelDTMVersion = new System.Windows.Forms.Label();
            this.labelMinimumRequired = new System.Windows.Forms.Label();
            this.labelCurrentVersion = new System.Windows.Forms.Label();
            this.btnLicenseManagement = new System.Windows.Forms.Button();
            this.labelPageDisabledDetail = new System.Windows.Forms.Label();
            this.labelPageDisablelHeadline = new System.Windows.Forms.Label();
            this.groupBoxLeak.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axiImageDisplayX4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiImageDisplayX3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLeakAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLeakWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiLinearGaugeLeak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAirHighWarn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAirLowWarn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSupplyLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRatioLowAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRatioHighAlarm)).BeginInit();
            this.groupBoxSupply.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axiImageDisplayX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiImageDisplayX5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiImageDisplayX7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiLinearGaugeAirSupply)).BeginInit();
            this.groupBoxRatio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axiImageDisplayX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiImageDisplayX6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiLinearGaugeRatio)).BeginInit();
            this.groupBoxTroubleShooting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.led_Port1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_Port2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_Failsafe)).BeginInit();
            this.panelEnablePage.SuspendLayout();
            this.panelDisablePage.SuspendLayout();
            this.Requirements.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnHelp
            // 
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.TabIndex = 6;
            // 
            // groupBoxLeak
            // 
            this.groupBoxLeak.Controls.Add(this.cb_leak);
            this.groupBoxLeak.Controls.Add(this.textBoxActualLeak);
            this.groupBoxLeak.Controls.Add(this.textBoxNaminalValue);
            this.groupBoxLeak.Controls.Add(this.labelLeakValue);
            this.groupBoxLeak.Controls.Add(this.labelLeakNominal);
            this.groupBoxLeak.Controls.Add(this.axiImageDisplayX4);
            this.groupBoxLeak.Controls.Add(this.axiImageDisplayX3);
            this.groupBoxLeak.Controls.Add(this.numericLeakAlarm);
            this.groupBoxLeak.Controls.Add(this.numericLeakWarning);
            this.groupBoxLeak.Controls.Add(this.axiLinearGaugeLeak);
            this.groupBoxLeak.Controls.Add(this.labelLeakWarnLimit);
            this.groupBoxLeak.Controls.Add(this.labelLeakAlarmLimit);
            this.groupBoxLeak.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.groupBoxLeak.Location = new System.Drawing.Point(8, 8);
            this.groupBoxLeak.Name = "groupBoxLeak";
            this.groupBoxLeak.Size = new System.Drawing.Size(624, 144);
            this.groupBoxLeak.TabIndex = 0;
            this.groupBoxLeak.TabStop = false;
            this.groupBoxLeak.Text = "Actuator Pneumatic Leak (scfm)";
            // 
            // cb_leak
            // 
            this.cb_leak.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.cb_leak.Location = new System.Drawing.Point(384, 48);
            this.cb_leak.Name = "cb_leak";
            this.cb_leak.Size = new System.Drawing.Size(235, 32);
            this.cb_leak.TabIndex = 0;
            this.cb_leak.Text = "Implications and Possible Solutions";
            this.toolTip1.SetToolTip(this.cb_leak, "Display Implications and Possible Solutions in boxes on the right.");
            this.cb_leak.CheckedChanged += new System.EventHandler(this.cb_leak_CheckedChanged);
            // 
            // textBoxActualLeak
            // 
            this.textBoxActualLeak.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxActualLeak.Location = new System.Drawing.Point(168, 104);
            this.textBoxActualLeak.Name = "textBoxActualLeak";
            this.textBoxActualLeak.ReadOnly = true;
            this.textBoxActualLeak.Size = new System.Drawing.Size(127, 22);
            this.textBoxActualLeak.TabIndex = 7;
            this.textBoxActualLeak.TabStop = false;
            this.textBoxActualLeak.Text = "";
            this.textBoxActualLeak.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.textBoxActualLeak, "Actual Leak Value");
            // 
            // textBoxNaminalValue
            // 
            this.textBoxNaminalValue.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxNaminalValue.Location = new System.Drawing.Point(16, 104);
            this.textBoxNaminalValue.Name = "textBoxNaminalValue";
            this.textBoxNaminalValue.ReadOnly = true;
            this.textBoxNaminalValue.Size = new System.Drawing.Size(127, 22);
            this.textBoxNaminalValue.TabIndex = 5;
            this.textBoxNaminalValue.TabStop = false;
            this.textBoxNaminalValue.Text = "";
            this.textBoxNaminalValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.textBoxNaminalValue, "Nominal Leak Value");
            // 
            // labelLeakValue
            // 
            this.labelLeakValue.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelLeakValue.Location = new System.Drawing.Point(168, 88);
            this.labelLeakValue.Name = "labelLeakValue";
            this.labelLeakValue.Size = new System.Drawing.Size(120, 23);
            this.labelLeakValue.TabIndex = 6;
            this.labelLeakValue.Text = "Actual Leak Value:";
            // 
            // labelLeakNominal
            // 
            this.labelLeakNominal.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelLeakNominal.Location = new System.Drawing.Point(16, 88);
            this.labelLeakNominal.Name = "labelLeakNominal";
            this.labelLeakNominal.Size = new System.Drawing.Size(120, 23);
            this.labelLeakNominal.TabIndex = 4;
            this.labelLeakNominal.Text = "Nominal Value:";
            // 
            // axiImageDisplayX4
            // 
            this.axiImageDisplayX4.ContainingControl = this;
            this.axiImageDisplayX4.Location = new System.Drawing.Point(320, 88);
            this.axiImageDisplayX4.Name = "axiImageDisplayX4";
            this.axiImageDisplayX4.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiImageDisplayX4.OcxState")));
            this.axiImageDisplayX4.Size = new System.Drawing.Size(16, 16);
            this.axiImageDisplayX4.TabIndex = 9;
            this.axiImageDisplayX4.TabStop = false;
            // 
            // axiImageDisplayX3
            // 
            this.axiImageDisplayX3.ContainingControl = this;
            this.axiImageDisplayX3.Location = new System.Drawing.Point(474, 88);
            this.axiImageDisplayX3.Name = "axiImageDisplayX3";
            this.axiImageDisplayX3.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiImageDisplayX3.OcxState")));
            this.axiImageDisplayX3.Size = new System.Drawing.Size(16, 16);
            this.axiImageDisplayX3.TabIndex = 8;
            this.axiImageDisplayX3.TabStop = false;
            // 
            // numericLeakAlarm
            // 
            this.numericLeakAlarm.DecimalPlaces = 2;
            this.numericLeakAlarm.Increment = new System.Decimal(new int[] {
                                                                               1,
                                                                               0,
                                                                               0,
                                                                               131072});
            this.numericLeakAlarm.Location = new System.Drawing.Point(474, 104);
            this.numericLeakAlarm.Maximum = new System.Decimal(new int[] {
                                                                             99,
                                                                             0,
                                                                             0,
                                                                             0});
            this.numericLeakAlarm.Name = "numericLeakAlarm";
            this.numericLeakAlarm.Size = new System.Drawing.Size(128, 22);
            this.numericLeakAlarm.TabIndex = 2;
            this.numericLeakAlarm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericLeakAlarm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.handleNumericUpDownKeyEvent);
            this.numericLeakAlarm.ValueChanged += new System.EventHandler(this.numericLeakAlarm_ValueChanged);
            this.numericLeakAlarm.Leave += new System.EventHandler(this.numericLeakAlarm_ValueChanged);
            // 
            // numericLeakWarning
            // 
            this.numericLeakWarning.DecimalPlaces = 2;
            this.numericLeakWarning.Increment = new System.Decimal(new int[] {
                                                                                 1,
                                                                                 0,
                                                                                 0,
                                                                                 131072});
            this.numericLeakWarning.Location = new System.Drawing.Point(320, 104);
            this.numericLeakWarning.Maximum = new System.Decimal(new int[] {
                                                                               99,
                                                                               0,
                                                                               0,
                                                                               0});
            this.numericLeakWarning.Name = "numericLeakWarning";
            this.numericLeakWarning.Size = new System.Drawing.Size(136, 22);
            this.numericLeakWarning.TabIndex = 1;
            this.numericLeakWarning.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.numericLeakWarning, "Set warning when value goes above this set point.");
            this.numericLeakWarning.KeyDown += new System.Windows.Forms.KeyEventHandler(this.handleNumericUpDownKeyEvent);
            this.numericLeakWarning.ValueChanged += new System.EventHandler(this.numericLeakWarning_ValueChanged);
            this.numericLeakWarning.Leave += new System.EventHandler(this.numericLeakWarning_ValueChanged);
            // 
            // axiLinearGaugeLeak
            // 
            this.axiLinearGaugeLeak.ContainingControl = this;
            this.axiLinearGaugeLeak.Enabled = true;
            this.axiLinearGaugeLeak.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.axiLinearGaugeLeak.Location = new System.Drawing.Point(16, 24);
            this.axiLinearGaugeLeak.Name = "axiLinearGaugeLeak";
            this.axiLinearGaugeLeak.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiLinearGaugeLeak.OcxState")));
            this.axiLinearGaugeLeak.Size = new System.Drawing.Size(360, 56);
            this.axiLinearGaugeLeak.TabIndex = 3;
            this.axiLinearGaugeLeak.TabStop = false;
            this.axiLinearGaugeLeak.OnPointerPositionChanged += new AxisAnalogLibrary.IiLinearGaugeXEvents_OnPointerPositionChangedEventHandler(this.axiLinearGaugeLeak_OnPointerPositionChanged);
            this.axiLinearGaugeLeak.OnPositionChange += new System.EventHandler(this.axiLinearGaugeLeak_OnPositionChange);
            // 
            // labelLeakWarnLimit
            // 
            this.labelLeakWarnLimit.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelLeakWarnLimit.Location = new System.Drawing.Point(333, 88);
            this.labelLeakWarnLimit.Name = "labelLeakWarnLimit";
            this.labelLeakWarnLimit.Size = new System.Drawing.Size(123, 23);
            this.labelLeakWarnLimit.TabIndex = 8;
            this.labelLeakWarnLimit.Text = "Leak Warning Limit:";
            this.toolTip1.SetToolTip(this.labelLeakWarnLimit, "Set warning when value goes above this set point.");
            // 
            // labelLeakAlarmLimit
            // 
            this.labelLeakAlarmLimit.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelLeakAlarmLimit.Location = new System.Drawing.Point(486, 88);
            this.labelLeakAlarmLimit.Name = "labelLeakAlarmLimit";
            this.labelLeakAlarmLimit.Size = new System.Drawing.Size(119, 23);
            this.labelLeakAlarmLimit.TabIndex = 10;
            this.labelLeakAlarmLimit.Text = "Leak Alarm Limit:";
            this.toolTip1.SetToolTip(this.labelLeakAlarmLimit, "Set alarm when value goes above this set point.");
            // 
            // cb_Supply
            // 
            this.cb_Supply.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.cb_Supply.Location = new System.Drawing.Point(384, 48);
            this.cb_Supply.Name = "cb_Supply";
            this.cb_Supply.Size = new System.Drawing.Size(235, 32);
            this.cb_Supply.TabIndex = 0;
            this.cb_Supply.Text = "Implications and Possible Solutions";
            this.toolTip1.SetToolTip(this.cb_Supply, "Display Implications and Possible Solutions in boxes on the right.");
            this.cb_Supply.CheckedChanged += new System.EventHandler(this.cb_Supply_CheckedChanged);
            // 
            // textBoxSupplyValue
            // 
            this.textBoxSupplyValue.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxSupplyValue.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxSupplyValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxSupplyValue.Location = new System.Drawing.Point(136, 108);
            this.textBoxSupplyValue.Name = "textBoxSupplyValue";
            this.textBoxSupplyValue.ReadOnly = true;
            this.textBoxSupplyValue.Size = new System.Drawing.Size(104, 22);
            this.textBoxSupplyValue.TabIndex = 8;
            this.textBoxSupplyValue.TabStop = false;
            this.textBoxSupplyValue.Text = "0.0";
            this.textBoxSupplyValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.textBoxSupplyValue, "Supply Value");
            // 
            // textBoxAirNominal
            // 
            this.textBoxAirNominal.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxAirNominal.Location = new System.Drawing.Point(16, 108);
            this.textBoxAirNominal.Name = "textBoxAirNominal";
            this.textBoxAirNominal.ReadOnly = true;
            this.textBoxAirNominal.Size = new System.Drawing.Size(104, 22);
            this.textBoxAirNominal.TabIndex = 6;
            this.textBoxAirNominal.TabStop = false;
            this.textBoxAirNominal.Text = "";
            this.textBoxAirNominal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.textBoxAirNominal, "Nominal Supply Value");
            // 
            // cb_Ratio
            // 
            this.cb_Ratio.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.cb_Ratio.Location = new System.Drawing.Point(384, 48);
            this.cb_Ratio.Name = "cb_Ratio";
            this.cb_Ratio.Size = new System.Drawing.Size(235, 32);
            this.cb_Ratio.TabIndex = 0;
            this.cb_Ratio.Text = "Implications and Possible Solutions";
            this.toolTip1.SetToolTip(this.cb_Ratio, "Display Implications and Possible Solutions in boxes on the right.");
            this.cb_Ratio.CheckedChanged += new System.EventHandler(this.cb_Ratio_CheckedChanged);
            // 
            // textBoxRatioValue
            // 
            this.textBoxRatioValue.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxRatioValue.Location = new System.Drawing.Point(16, 104);
            this.textBoxRatioValue.Name = "textBoxRatioValue";
            this.textBoxRatioValue.ReadOnly = true;
            this.textBoxRatioValue.Size = new System.Drawing.Size(160, 22);
            this.textBoxRatioValue.TabIndex = 5;
            this.textBoxRatioValue.TabStop = false;
            this.textBoxRatioValue.Text = "0.00";
            this.textBoxRatioValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.textBoxRatioValue, "Actuator Ratio");
            // 
            // cb_Port2
            // 
            this.cb_Port2.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.cb_Port2.Location = new System.Drawing.Point(360, 92);
            this.cb_Port2.Name = "cb_Port2";
            this.cb_Port2.Size = new System.Drawing.Size(256, 24);
            this.cb_Port2.TabIndex = 2;
            this.cb_Port2.Text = "Implications and Possible Solutions";
            this.toolTip1.SetToolTip(this.cb_Port2, "Display Implications and Possible Solutions in boxes on the right.");
            this.cb_Port2.CheckedChanged += new System.EventHandler(this.cb_Port2_CheckedChanged);
            // 
            // cb_Port1
            // 
            this.cb_Port1.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.cb_Port1.Location = new System.Drawing.Point(360, 60);
            this.cb_Port1.Name = "cb_Port1";
            this.cb_Port1.Size = new System.Drawing.Size(256, 24);
            this.cb_Port1.TabIndex = 1;
            this.cb_Port1.Text = "Implications and Possible Solutions";
            this.toolTip1.SetToolTip(this.cb_Port1, "Display Implications and Possible Solutions in boxes on the right.");
            this.cb_Port1.CheckedChanged += new System.EventHandler(this.cb_Port1_CheckedChanged);
            // 
            // cb_Failsafe
            // 
            this.cb_Failsafe.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.cb_Failsafe.Location = new System.Drawing.Point(360, 28);
            this.cb_Failsafe.Name = "cb_Failsafe";
            this.cb_Failsafe.Size = new System.Drawing.Size(256, 24);
            this.cb_Failsafe.TabIndex = 0;
            this.cb_Failsafe.Text = "Implications and Possible Solutions";
            this.toolTip1.SetToolTip(this.cb_Failsafe, "Display Implications and Possible Solutions in boxes on the right.");
            this.cb_Failsafe.CheckedChanged += new System.EventHandler(this.cb_Failsafe_CheckedChanged);
            // 
            // btnBack
            // 
            this.btnBack.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnBack.Location = new System.Drawing.Point(656, 520);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(78, 23);
            this.btnBack.TabIndex = 4;
            this.btnBack.Text = "Back";
            this.toolTip1.SetToolTip(this.btnBack, "Return to the main Health page");
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnApply
            // 
            this.btnApply.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnApply.Location = new System.Drawing.Point(744, 520);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(78, 23);
            this.btnApply.TabIndex = 5;
            this.btnApply.Text = "Apply";
            this.toolTip1.SetToolTip(this.btnApply, "Apply all changes to device");
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnRetrieve
            // 
            this.btnRetrieve.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnRetrieve.Location = new System.Drawing.Point(832, 520);
            this.btnRetrieve.Name = "btnRetrieve";
            this.btnRetrieve.Size = new System.Drawing.Size(78, 23);
            this.btnRetrieve.TabIndex = 6;
            this.btnRetrieve.Text = "Retrieve";
            this.toolTip1.SetToolTip(this.btnRetrieve, "Retrieve information from device");
            this.btnRetrieve.Click += new System.EventHandler(this.btnRetrieve_Click);
            // 
            // labelSupplyHighWarn
            // 
            this.labelSupplyHighWarn.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelSupplyHighWarn.Location = new System.Drawing.Point(509, 88);
            this.labelSupplyHighWarn.Name = "labelSupplyHighWarn";
            this.labelSupplyHighWarn.Size = new System.Drawing.Size(107, 23);
            this.labelSupplyHighWarn.TabIndex = 13;
            this.labelSupplyHighWarn.Text = "High Warning:";
            this.toolTip1.SetToolTip(this.labelSupplyHighWarn, "Set warning when value goes above this set point.");
            // 
            // labelSupplyLowAlarm
            // 
            this.labelSupplyLowAlarm.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelSupplyLowAlarm.Location = new System.Drawing.Point(269, 91);
            this.labelSupplyLowAlarm.Name = "labelSupplyLowAlarm";
            this.labelSupplyLowAlarm.Size = new System.Drawing.Size(107, 23);
            this.labelSupplyLowAlarm.TabIndex = 9;
            this.labelSupplyLowAlarm.Text = "Low Alarm:";
            this.toolTip1.SetToolTip(this.labelSupplyLowAlarm, "Set alarm when value goes below this set point.");
            // 
            // labelSupplyLowWarn
            // 
            this.labelSupplyLowWarn.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelSupplyLowWarn.Location = new System.Drawing.Point(389, 91);
            this.labelSupplyLowWarn.Name = "labelSupplyLowWarn";
            this.labelSupplyLowWarn.Size = new System.Drawing.Size(107, 23);
            this.labelSupplyLowWarn.TabIndex = 11;
            this.labelSupplyLowWarn.Text = "Low Warning:";
            this.toolTip1.SetToolTip(this.labelSupplyLowWarn, "Set warning when value goes below this set point.");
            // 
            // labelRatioLowAlarm
            // 
            this.labelRatioLowAlarm.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelRatioLowAlarm.Location = new System.Drawing.Point(224, 88);
            this.labelRatioLowAlarm.Name = "labelRatioLowAlarm";
            this.labelRatioLowAlarm.Size = new System.Drawing.Size(147, 23);
            this.labelRatioLowAlarm.TabIndex = 6;
            this.labelRatioLowAlarm.Text = "Low Alarm Limit:";
            this.toolTip1.SetToolTip(this.labelRatioLowAlarm, "Set alarm when value goes below this set point.");
            // 
            // labelRatioHighAlarm
            // 
            this.labelRatioHighAlarm.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelRatioHighAlarm.Location = new System.Drawing.Point(392, 88);
            this.labelRatioHighAlarm.Name = "labelRatioHighAlarm";
            this.labelRatioHighAlarm.Size = new System.Drawing.Size(131, 23);
            this.labelRatioHighAlarm.TabIndex = 8;
            this.labelRatioHighAlarm.Text = "High Alarm Limit:";
            this.toolTip1.SetToolTip(this.labelRatioHighAlarm, "Set alarm when value goes above this set point.");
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
            this.checkedListBoxDTMMinimumRequired.TabIndex = 1;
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
            this.checkedListBoxDTMCurrentVersion.TabIndex = 0;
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
            this.checkedListBoxDeviceMinimumRequired.TabIndex = 3;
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
            this.checkedListBoxDeviceCurrentVersion.TabIndex = 2;
            this.checkedListBoxDeviceCurrentVersion.TabStop = false;
            this.checkedListBoxDeviceCurrentVersion.ThreeDCheckBoxes = true;
            this.toolTip1.SetToolTip(this.checkedListBoxDeviceCurrentVersion, "The version of the device that has been licensed.");
            // 
            // numericAirHighWarn
            // 
            this.numericAirHighWarn.DecimalPlaces = 2;
            this.numericAirHighWarn.Location = new System.Drawing.Point(496, 108);
            this.numericAirHighWarn.Maximum = new System.Decimal(new int[] {
                                                                               32000,
                                                                               0,
                                                                               0,
                                                                               0});
            this.numericAirHighWarn.Name = "numericAirHighWarn";
            this.numericAirHighWarn.Size = new System.Drawing.Size(116, 22);
            this.numericAirHighWarn.TabIndex = 3;
            this.numericAirHighWarn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericAirHighWarn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.handleNumericUpDownKeyEvent);
            this.numericAirHighWarn.ValueChanged += new System.EventHandler(this.numericAirHighWarn_ValueChanged);
            this.numericAirHighWarn.Leave += new System.EventHandler(this.numericAirHighWarn_ValueChanged);
            // 
            // numericAirLowWarn
            // 
            this.numericAirLowWarn.DecimalPlaces = 2;
            this.numericAirLowWarn.Location = new System.Drawing.Point(376, 108);
            this.numericAirLowWarn.Maximum = new System.Decimal(new int[] {
                                                                              32000,
                                                                              0,
                                                                              0,
                                                                              0});
            this.numericAirLowWarn.Name = "numericAirLowWarn";
            this.numericAirLowWarn.Size = new System.Drawing.Size(110, 22);
            this.numericAirLowWarn.TabIndex = 2;
            this.numericAirLowWarn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericAirLowWarn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.handleNumericUpDownKeyEvent);
            this.numericAirLowWarn.ValueChanged += new System.EventHandler(this.numericAirLowWarn_ValueChanged);
            this.numericAirLowWarn.Leave += new System.EventHandler(this.numericAirLowWarn_ValueChanged);
            // 
            // numericSupplyLow
            // 
            this.numericSupplyLow.DecimalPlaces = 2;
            this.numericSupplyLow.Location = new System.Drawing.Point(256, 108);
            this.numericSupplyLow.Maximum = new System.Decimal(new int[] {
                                                                             32000,
                                                                             0,
                                                                             0,
                                                                             0});
            this.numericSupplyLow.Name = "numericSupplyLow";
            this.numericSupplyLow.Size = new System.Drawing.Size(104, 22);
            this.numericSupplyLow.TabIndex = 1;
            this.numericSupplyLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericSupplyLow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.handleNumericUpDownKeyEvent);
            this.numericSupplyLow.ValueChanged += new System.EventHandler(this.numericSupplyLow_ValueChanged);
            this.numericSupplyLow.Leave += new System.EventHandler(this.numericSupplyLow_ValueChanged);
            // 
            // numericRatioLowAlarm
            // 
            this.numericRatioLowAlarm.DecimalPlaces = 2;
            this.numericRatioLowAlarm.Location = new System.Drawing.Point(208, 104);
            this.numericRatioLowAlarm.Maximum = new System.Decimal(new int[] {
                                                                                 32000,
                                                                                 0,
                                                                                 0,
                                                                                 0});
            this.numericRatioLowAlarm.Name = "numericRatioLowAlarm";
            this.numericRatioLowAlarm.Size = new System.Drawing.Size(144, 22);
            this.numericRatioLowAlarm.TabIndex = 1;
            this.numericRatioLowAlarm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericRatioLowAlarm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.handleNumericUpDownKeyEvent);
            this.numericRatioLowAlarm.ValueChanged += new System.EventHandler(this.numericRatioLowAlarm_ValueChanged);
            this.numericRatioLowAlarm.Leave += new System.EventHandler(this.numericRatioLowAlarm_ValueChanged);
            // 
            // numericRatioHighAlarm
            // 
            this.numericRatioHighAlarm.DecimalPlaces = 2;
            this.numericRatioHighAlarm.Location = new System.Drawing.Point(376, 104);
            this.numericRatioHighAlarm.Maximum = new System.Decimal(new int[] {
                                                                                  32000,
                                                                                  0,
                                                                                  0,
                                                                                  0});
            this.numericRatioHighAlarm.Name = "numericRatioHighAlarm";
            this.numericRatioHighAlarm.Size = new System.Drawing.Size(144, 22);
            this.numericRatioHighAlarm.TabIndex = 2;
            this.numericRatioHighAlarm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericRatioHighAlarm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.handleNumericUpDownKeyEvent);
            this.numericRatioHighAlarm.ValueChanged += new System.EventHandler(this.numericRatioHighAlarm_ValueChanged);
            this.numericRatioHighAlarm.Leave += new System.EventHandler(this.numericRatioHighAlarm_ValueChanged);
            // 
            // groupBoxSupply
            // 
            this.groupBoxSupply.Controls.Add(this.cb_Supply);
            this.groupBoxSupply.Controls.Add(this.numericAirHighWarn);
            this.groupBoxSupply.Controls.Add(this.axiImageDisplayX1);
            this.groupBoxSupply.Controls.Add(this.labelSupplyHighWarn);
            this.groupBoxSupply.Controls.Add(this.numericAirLowWarn);
            this.groupBoxSupply.Controls.Add(this.numericSupplyLow);
            this.groupBoxSupply.Controls.Add(this.textBoxSupplyValue);
            this.groupBoxSupply.Controls.Add(this.textBoxAirNominal);
            this.groupBoxSupply.Controls.Add(this.axiImageDisplayX5);
            this.groupBoxSupply.Controls.Add(this.axiImageDisplayX7);
            this.groupBoxSupply.Controls.Add(this.labelSupplyValueNominal);
            this.groupBoxSupply.Controls.Add(this.axiLinearGaugeAirSupply);
            this.groupBoxSupply.Controls.Add(this.labelSupplyValue);
            this.groupBoxSupply.Controls.Add(this.labelSupplyLowAlarm);
            this.groupBoxSupply.Controls.Add(this.labelSupplyLowWarn);
            this.groupBoxSupply.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.groupBoxSupply.Location = new System.Drawing.Point(8, 160);
            this.groupBoxSupply.Name = "groupBoxSupply";
            this.groupBoxSupply.Size = new System.Drawing.Size(624, 144);
            this.groupBoxSupply.TabIndex = 1;
            this.groupBoxSupply.TabStop = false;
            this.groupBoxSupply.Text = "Upper and Lower Limit Air Supply";
            // 
            // axiImageDisplayX1
            // 
            this.axiImageDisplayX1.ContainingControl = this;
            this.axiImageDisplayX1.Location = new System.Drawing.Point(496, 88);
            this.axiImageDisplayX1.Name = "axiImageDisplayX1";
            this.axiImageDisplayX1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiImageDisplayX1.OcxState")));
            this.axiImageDisplayX1.Size = new System.Drawing.Size(16, 16);
            this.axiImageDisplayX1.TabIndex = 18;
            this.axiImageDisplayX1.TabStop = false;
            // 
            // axiImageDisplayX5
            // 
            this.axiImageDisplayX5.ContainingControl = this;
            this.axiImageDisplayX5.Location = new System.Drawing.Point(376, 91);
            this.axiImageDisplayX5.Name = "axiImageDisplayX5";
            this.axiImageDisplayX5.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiImageDisplayX5.OcxState")));
            this.axiImageDisplayX5.Size = new System.Drawing.Size(16, 16);
            this.axiImageDisplayX5.TabIndex = 10;
            this.axiImageDisplayX5.TabStop = false;
            // 
            // axiImageDisplayX7
            // 
            this.axiImageDisplayX7.ContainingControl = this;
            this.axiImageDisplayX7.Location = new System.Drawing.Point(256, 91);
            this.axiImageDisplayX7.Name = "axiImageDisplayX7";
            this.axiImageDisplayX7.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiImageDisplayX7.OcxState")));
            this.axiImageDisplayX7.Size = new System.Drawing.Size(16, 16);
            this.axiImageDisplayX7.TabIndex = 10;
            this.axiImageDisplayX7.TabStop = false;
            // 
            // labelSupplyValueNominal
            // 
            this.labelSupplyValueNominal.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelSupplyValueNominal.Location = new System.Drawing.Point(16, 91);
            this.labelSupplyValueNominal.Name = "labelSupplyValueNominal";
            this.labelSupplyValueNominal.Size = new System.Drawing.Size(120, 23);
            this.labelSupplyValueNominal.TabIndex = 4;
            this.labelSupplyValueNominal.Text = "Nominal Value:";
            // 
            // axiLinearGaugeAirSupply
            // 
            this.axiLinearGaugeAirSupply.ContainingControl = this;
            this.axiLinearGaugeAirSupply.Enabled = true;
            this.axiLinearGaugeAirSupply.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.axiLinearGaugeAirSupply.Location = new System.Drawing.Point(16, 26);
            this.axiLinearGaugeAirSupply.Name = "axiLinearGaugeAirSupply";
            this.axiLinearGaugeAirSupply.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiLinearGaugeAirSupply.OcxState")));
            this.axiLinearGaugeAirSupply.Size = new System.Drawing.Size(362, 56);
            this.axiLinearGaugeAirSupply.TabIndex = 4;
            this.axiLinearGaugeAirSupply.TabStop = false;
            this.axiLinearGaugeAirSupply.OnPointerPositionChanged += new AxisAnalogLibrary.IiLinearGaugeXEvents_OnPointerPositionChangedEventHandler(this.axiLinearGaugeAirSupply_OnPointerPositionChanged);
            this.axiLinearGaugeAirSupply.OnPositionChange += new System.EventHandler(this.axiLinearGaugeAirSupply_OnPositionChange);
            // 
            // labelSupplyValue
            // 
            this.labelSupplyValue.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelSupplyValue.Location = new System.Drawing.Point(136, 91);
            this.labelSupplyValue.Name = "labelSupplyValue";
            this.labelSupplyValue.Size = new System.Drawing.Size(119, 23);
            this.labelSupplyValue.TabIndex = 7;
            this.labelSupplyValue.Text = "Supply Value:";
            // 
            // groupBoxRatio
            // 
            this.groupBoxRatio.Controls.Add(this.axiImageDisplayX2);
            this.groupBoxRatio.Controls.Add(this.cb_Ratio);
            this.groupBoxRatio.Controls.Add(this.numericRatioLowAlarm);
            this.groupBoxRatio.Controls.Add(this.numericRatioHighAlarm);
            this.groupBoxRatio.Controls.Add(this.textBoxRatioValue);
            this.groupBoxRatio.Controls.Add(this.axiImageDisplayX6);
            this.groupBoxRatio.Controls.Add(this.axiLinearGaugeRatio);
            this.groupBoxRatio.Controls.Add(this.labelActuatorRatio);
            this.groupBoxRatio.Controls.Add(this.labelRatioLowAlarm);
            this.groupBoxRatio.Controls.Add(this.labelRatioHighAlarm);
            this.groupBoxRatio.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.groupBoxRatio.Location = new System.Drawing.Point(8, 312);
            this.groupBoxRatio.Name = "groupBoxRatio";
            this.groupBoxRatio.Size = new System.Drawing.Size(624, 144);
            this.groupBoxRatio.TabIndex = 2;
            this.groupBoxRatio.TabStop = false;
            this.groupBoxRatio.Text = "Upper and Lower Actuator Ratio Limits";
            // 
            // axiImageDisplayX2
            // 
            this.axiImageDisplayX2.ContainingControl = this;
            this.axiImageDisplayX2.Location = new System.Drawing.Point(208, 88);
            this.axiImageDisplayX2.Name = "axiImageDisplayX2";
            this.axiImageDisplayX2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiImageDisplayX2.OcxState")));
            this.axiImageDisplayX2.Size = new System.Drawing.Size(16, 16);
            this.axiImageDisplayX2.TabIndex = 13;
            this.axiImageDisplayX2.TabStop = false;
            // 
            // axiImageDisplayX6
            // 
            this.axiImageDisplayX6.ContainingControl = this;
            this.axiImageDisplayX6.Location = new System.Drawing.Point(376, 88);
            this.axiImageDisplayX6.Name = "axiImageDisplayX6";
            this.axiImageDisplayX6.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiImageDisplayX6.OcxState")));
            this.axiImageDisplayX6.Size = new System.Drawing.Size(16, 16);
            this.axiImageDisplayX6.TabIndex = 10;
            this.axiImageDisplayX6.TabStop = false;
            // 
            // axiLinearGaugeRatio
            // 
            this.axiLinearGaugeRatio.ContainingControl = this;
            this.axiLinearGaugeRatio.Enabled = true;
            this.axiLinearGaugeRatio.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.axiLinearGaugeRatio.Location = new System.Drawing.Point(16, 26);
            this.axiLinearGaugeRatio.Name = "axiLinearGaugeRatio";
            this.axiLinearGaugeRatio.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiLinearGaugeRatio.OcxState")));
            this.axiLinearGaugeRatio.Size = new System.Drawing.Size(362, 56);
            this.axiLinearGaugeRatio.TabIndex = 3;
            this.axiLinearGaugeRatio.TabStop = false;
            this.axiLinearGaugeRatio.OnPointerPositionChanged += new AxisAnalogLibrary.IiLinearGaugeXEvents_OnPointerPositionChangedEventHandler(this.axiLinearGaugeRatio_OnPointerPositionChanged);
            this.axiLinearGaugeRatio.OnPositionChange += new System.EventHandler(this.axiLinearGaugeRatio_OnPositionChange);
            // 
            // labelActuatorRatio
            // 
            this.labelActuatorRatio.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelActuatorRatio.Location = new System.Drawing.Point(16, 88);
            this.labelActuatorRatio.Name = "labelActuatorRatio";
            this.labelActuatorRatio.Size = new System.Drawing.Size(168, 23);
            this.labelActuatorRatio.TabIndex = 4;
            this.labelActuatorRatio.Text = "Actuator Ratio:";
            // 
            // labelImplications
            // 
            this.labelImplications.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelImplications.Location = new System.Drawing.Point(656, 24);
            this.labelImplications.Name = "labelImplications";
            this.labelImplications.TabIndex = 19;
            this.labelImplications.Text = "Implications:";
            // 
            // labelPossibleSolution
            // 
            this.labelPossibleSolution.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelPossibleSolution.Location = new System.Drawing.Point(656, 280);
            this.labelPossibleSolution.Name = "labelPossibleSolution";
            this.labelPossibleSolution.Size = new System.Drawing.Size(136, 23);
            this.labelPossibleSolution.TabIndex = 21;
            this.labelPossibleSolution.Text = "Possible Solution:";
            // 
            // groupBoxTroubleShooting
            // 
            this.groupBoxTroubleShooting.Controls.Add(this.cb_Port2);
            this.groupBoxTroubleShooting.Controls.Add(this.cb_Port1);
            this.groupBoxTroubleShooting.Controls.Add(this.cb_Failsafe);
            this.groupBoxTroubleShooting.Controls.Add(this.led_Port1);
            this.groupBoxTroubleShooting.Controls.Add(this.led_Port2);
            this.groupBoxTroubleShooting.Controls.Add(this.led_Failsafe);
            this.groupBoxTroubleShooting.Controls.Add(this.labelPneumatic);
            this.groupBoxTroubleShooting.Controls.Add(this.labelPort1);
            this.groupBoxTroubleShooting.Controls.Add(this.labelPort2);
            this.groupBoxTroubleShooting.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.groupBoxTroubleShooting.Location = new System.Drawing.Point(8, 464);
            this.groupBoxTroubleShooting.Name = "groupBoxTroubleShooting";
            this.groupBoxTroubleShooting.Size = new System.Drawing.Size(624, 128);
            this.groupBoxTroubleShooting.TabIndex = 3;
            this.groupBoxTroubleShooting.TabStop = false;
            this.groupBoxTroubleShooting.Text = "Actuator Trouble Shooting";
            // 
            // led_Port1
            // 
            this.led_Port1.ContainingControl = this;
            this.led_Port1.Location = new System.Drawing.Point(8, 61);
            this.led_Port1.Name = "led_Port1";
            this.led_Port1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("led_Port1.OcxState")));
            this.led_Port1.Size = new System.Drawing.Size(24, 24);
            this.led_Port1.TabIndex = 7;
            this.led_Port1.TabStop = false;
            // 
            // led_Port2
            // 
            this.led_Port2.ContainingControl = this;
            this.led_Port2.Location = new System.Drawing.Point(8, 93);
            this.led_Port2.Name = "led_Port2";
            this.led_Port2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("led_Port2.OcxState")));
            this.led_Port2.Size = new System.Drawing.Size(24, 24);
            this.led_Port2.TabIndex = 8;
            this.led_Port2.TabStop = false;
            // 
            // led_Failsafe
            // 
            this.led_Failsafe.ContainingControl = this;
            this.led_Failsafe.Location = new System.Drawing.Point(8, 29);
            this.led_Failsafe.Name = "led_Failsafe";
            this.led_Failsafe.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("led_Failsafe.OcxState")));
            this.led_Failsafe.Size = new System.Drawing.Size(24, 24);
            this.led_Failsafe.TabIndex = 6;
            this.led_Failsafe.TabStop = false;
            // 
            // labelPneumatic
            // 
            this.labelPneumatic.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelPneumatic.Location = new System.Drawing.Point(32, 32);
            this.labelPneumatic.Name = "labelPneumatic";
            this.labelPneumatic.Size = new System.Drawing.Size(320, 18);
            this.labelPneumatic.TabIndex = 3;
            this.labelPneumatic.Text = "Pneumatic Inability to Failsafe";
            this.labelPneumatic.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPort1
            // 
            this.labelPort1.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelPort1.Location = new System.Drawing.Point(32, 64);
            this.labelPort1.Name = "labelPort1";
            this.labelPort1.Size = new System.Drawing.Size(320, 18);
            this.labelPort1.TabIndex = 4;
            this.labelPort1.Text = "Port 1 Pressure Sensor Out of Range";
            this.labelPort1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPort2
            // 
            this.labelPort2.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelPort2.Location = new System.Drawing.Point(32, 96);
            this.labelPort2.Name = "labelPort2";
            this.labelPort2.Size = new System.Drawing.Size(320, 18);
            this.labelPort2.TabIndex = 5;
            this.labelPort2.Text = "Port 2 Pressure Sensor Out of Range";
            this.labelPort2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rtSolution
            // 
            this.rtSolution.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.rtSolution.Location = new System.Drawing.Point(656, 304);
            this.rtSolution.Name = "rtSolution";
            this.rtSolution.ReadOnly = true;
            this.rtSolution.Size = new System.Drawing.Size(256, 208);
            this.rtSolution.TabIndex = 10;
            this.rtSolution.TabStop = false;
            this.rtSolution.Text = "";
            // 
            // rtImplication
            // 
            this.rtImplication.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.rtImplication.Location = new System.Drawing.Point(656, 56);
            this.rtImplication.Name = "rtImplication";
            this.rtImplication.ReadOnly = true;
            this.rtImplication.Size = new System.Drawing.Size(256, 208);
            this.rtImplication.TabIndex = 9;
            this.rtImplication.TabStop = false;
            this.rtImplication.Text = "";
            // 
            // panelEnablePage
            // 
            this.panelEnablePage.Controls.Add(this.rtSolution);
            this.panelEnablePage.Controls.Add(this.rtImplication);
            this.panelEnablePage.Controls.Add(this.btnBack);
            this.panelEnablePage.Controls.Add(this.groupBoxTroubleShooting);
            this.panelEnablePage.Controls.Add(this.labelImplications);
            this.panelEnablePage.Controls.Add(this.labelPossibleSolution);
            this.panelEnablePage.Controls.Add(this.groupBoxRatio);
            this.panelEnablePage.Controls.Add(this.groupBoxSupply);
            this.panelEnablePage.Controls.Add(this.btnRetrieve);
            this.panelEnablePage.Controls.Add(this.groupBoxLeak);
            this.panelEnablePage.Controls.Add(this.btnApply);
            this.panelEnablePage.Location = new System.Drawing.Point(8, 40);
            this.panelEnablePage.Name = "panelEnablePage";
            this.panelEnablePage.Size = new System.Drawing.Size(920, 608);
            this.panelEnablePage.TabIndex = 5;
            // 
            // panelDisablePage
            // 
            this.panelDisablePage.Controls.Add(this.Requirements);
            this.panelDisablePage.Controls.Add(this.btnLicenseManagement);
            this.panelDisablePage.Controls.Add(this.labelPageDisabledDetail);
            this.panelDisablePage.Controls.Add(this.labelPageDisablelHeadline);
            this.panelDisablePage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelDisablePage.Location = new System.Drawing.Point(8, 48);
            this.panelDisablePage.Name = "panelDisablePage";
            this.panelDisablePage.Size = new System.Drawing.Size(920, 600);
            this.panelDisablePage.TabIndex = 90;
            // 
            // Requirements
            // 
            this.Requirements.Controls.Add(this.checkedListBoxDTMMinimumRequired);
            this.Requirements.Controls.Add(this.checkedListBoxDTMCurrentVersion);
            this.Requirements.Controls.Add(this.checkedListBoxDeviceMinimumRequired);
            this.Requirements.Controls.Add(this.labelDeviceVersion);
            this.Requirements.Controls.Add(this.labelDTMVersion);
            this.Requirements.Controls.Add(this.labelMinimumRequired);
            this.Requirements.Controls.Add(this.labelCurrentVersion);
            this.Requirements.Controls.Add(this.checkedListBoxDeviceCurrentVersion);
            this.Requirements.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Requirements.Location = new System.Drawing.Point(8, 32);
            this.Requirements.Name = "Requirements";
            this.Requirements.Size = new System.Drawing.Size(512, 160);
            this.Requirements.TabIndex = 99;
            this.Requirements.TabStop = false;
            this.Requirements.Text = "Requirements";
            // 
            // labelDeviceVersion
            // 
            this.labelDeviceVersion.Location = new System.Drawing.Point(8, 96);
            this.labelDeviceVersion.Name = "labelDeviceVersion";
            this.labelDeviceVersion.Size = new System.Drawing.Size(96, 24);
            this.labelDeviceVersion.TabIndex = 4;
            this.labelDeviceVersion.Text = "Device Version";
            // 
            // labelDTMVersion
            // 
            this.labelDTMVersion.Location = new System.Drawing.Point(8, 48);
            this.labelDTMVersion.Name = "labelDTMVersion";
            this.labelDTMVersion.Size = new System.Drawing.Size(104, 24);
            this.labelDTMVersion.TabIndex = 3;
            this.labelDTMVersion.Text = "DTM Version";
            // 
            // labelMinimumRequired
            // 
            this.labelMinimumRequired.Location = new System.Drawing.Point(320, 24);
            this.labelMinimumRequired.Name = "labelMinimumRequired";
            this.labelMinimumRequired.Size = new System.Drawing.Size(128, 24);
            this.labelMinimumRequired.TabIndex = 2;
            this.labelMinimumRequired.Text = "Minimum Required";
            // 
            // labelCurrentVersion
            // 
            this.labelCurrentVersion.Location = new System.Drawing.Point(112, 24);
            this.labelCurrentVersion.Name = "labelCurrentVersion";
            this.labelCurrentVersion.Size = new System.Drawing.Size(152, 16);
            this.labelCurrentVersion.TabIndex = 1;
            this.labelCurrentVersion.Text = "Current Version";
            // 
            // btnLicenseManagement
            // 
            this.btnLicenseManagement.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnLicenseManagement.Location = new System.Drawing.Point(336, 240);
            this.btnLicenseManagement.Name = "btnLicenseManagement";
            this.btnLicenseManagement.Size = new System.Drawing.Size(176, 24);
            this.btnLicenseManagement.TabIndex = 97;
            this.btnLicenseManagement.TabStop = false;
            this.btnLicenseManagement.Text = "License Management";
            this.btnLicenseManagement.Click += new System.EventHandler(this.btnLicenseManagement_Click);
            // 
            // labelPageDisabledDetail
            // 
            this.labelPageDisabledDetail.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelPageDisabledDetail.Location = new System.Drawing.Point(8, 200);
            this.labelPageDisabledDetail.Name = "labelPageDisabledDetail";
            this.labelPageDisabledDetail.Size = new System.Drawing.Size(504, 32);
            this.labelPageDisabledDetail.TabIndex = 98;
            this.labelPageDisabledDetail.Text = "Page Disabled.";
            // 
            // labelPageDisablelHeadline
            // 
            this.labelPageDisablelHeadline.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelPageDisablelHeadline.Location = new System.Drawing.Point(8, 8);
            this.labelPageDisablelHeadline.Name = "labelPageDisablelHeadline";
            this.labelPageDisablelHeadline.Size = new System.Drawing.Size(504, 16);
            this.labelPageDisablelHeadline.TabIndex = 99;
            this.labelPageDisablelHeadline.Text = "Page Disabled";
            this.labelPageDisablelHeadline.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ActuatorHealth
            // 
            this.Controls.Add(this.panelEnablePage);
            this.Controls.Add(this.panelDisablePage);
            this.Name = "ActuatorHealth";
            this.Size = new System.Drawing.Size(992, 656);
            this.Controls.SetChildIndex(this.panelDisablePage, 0);
            this.Controls.SetChildIndex(this.panelEnablePage, 0);
            this.Controls.SetChildIndex(this.btnHelp, 0);
            this.groupBoxLeak.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axiImageDisplayX4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiImageDisplayX3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLeakAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLeakWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiLinearGaugeLeak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAirHighWarn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAirLowWarn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSupplyLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRatioLowAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRatioHighAlarm)).EndInit();
            this.groupBoxSupply.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axiImageDisplayX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiImageDisplayX5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiImageDisplayX7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiLinearGaugeAirSupply)).EndInit();
            this.groupBoxRatio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axiImageDisplayX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiImageDisplayX6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiLinearGaugeRatio)).EndInit();
            this.groupBoxTroubleShooting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.led_Port1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_Port2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_Failsafe)).EndInit();
            this.panelEnablePage.ResumeLayout(false);
            this.panelDisablePage.ResumeLayout(false);
            this.Requirements.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #region instance methods


        /// <summary>
        /// This logger is shared by all instances. It is assigned in the static constructor, which
        /// runs before any instance constructor.
        /// </summary>
        private static ILog log;

        /// <summary>
        /// The constructor only builds the controls. Device access starts later in Initialize,
        /// which the host calls with the SDK manager.
        /// </summary>
        public ActuatorHealth()
        {
            log.Info("Starting Page");
            InitializeComponent();
        }

        /// <summary>
        /// Logging is set up here before any instance exists, because the instance constructor logs
        /// before InitializeComponent.
        /// </summary>
        static ActuatorHealth()
        {
            LogHelper.Helper.setUpLogging();
            // Inside a static constructor GetCurrentMethod returns that constructor, whose
            // DeclaringType is ActuatorHealth, so the logger is named after the full class name.
            log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType.FullName);
        }

        /// <summary>
        /// The designer container, which holds the tooltip, is disposed only on explicit disposal.
        /// The base class handles the rest in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Texts are localised before base initialisation. Then either the observers start or the
        /// disabled-page panel is shown, never both.
        /// </summary>
        public override void Initialize(string moduleID, int lFunctionId, string bstrInitialization, ISDKManager pSDKManager)
        {
            SetLanguageText();
            // Base initialisation comes before the config check and the observer setup, so the
            // members the observers need are set up by then.
            base.Initialize(moduleID, lFunctionId, bstrInitialization, pSDKManager);
            // "HealthAcutator" is the exact config key, also used for the port-2 feature check.
            // Changing its spelling breaks the lookup.
            string page = "HealthAcutator";
            string feature = "Page";
            // The "Page" feature decides the whole page. Observers are registered only in the
            // enabled branch (and again from Retrieve on the enabled panel), so a disabled page
            // never receives device values.
            if (!Utility.Config.isDisabled(page, feature))
            {
                initializeObservers();
                panelEnablePage.BringToFront();
                panelDisablePage.SendToBack();

            }
            else
            {
                panelEnablePage.SendToBack();
                panelDisablePage.BringToFront();
                // The disabled panel is filled after it is brought to front, using the same page
                // and feature keys that made it disabled.
                initDisablePagePanel(page, feature);
            }
            // The controller uses the manager as mediator when it supports that interface.
            // Otherwise it is created without one.
            _SdkInteractionController = (pSDKManager is ISDKInteractionMessageMediator)
                ? new SDKInteractionController(moduleID, this, (ISDKInteractionMessageMediator)pSDKManager)
                : new SDKInteractionController(moduleID, this);
            // The page registers itself as the receiver for its own module ID. The explicit
            // ReceiveMessage implementations at the end of the class handle what is delivered.
            _SdkInteractionController.RegisterReceiver(moduleID, this);
            // This is the help topic path for this page, given relative to the help folder.
            helpID=@"html\hs63.htm";
           }

        /// <summary>
        /// Replaces every design-time caption, list item and tooltip with text looked up by key
        /// through GetLanguageVersion. It runs before the page decides between its two panels, so
        /// both panels are localised whichever one is shown.
        /// </summary>
        private void SetLanguageText()
        {
            Requirements.Text = GetLanguageVersion("3400REQUIREMENTS");
            labelPageDisablelHeadline.Text = GetLanguageVersion("3400PAGEDIS");
            labelCurrentVersion.Text = GetLanguageVersion("3400CURRVERSION");
            labelMinimumRequired.Text = GetLanguageVersion("3400MINREQ");
            labelDTMVersion.Text = GetLanguageVersion("3400VERSION");
            labelDeviceVersion.Text = GetLanguageVersion("3400DEVICEVERSION");
            labelPageDisabledDetail.Text = GetLanguageVersion("3400LICMANPAGE");
            // Clearing first drops the designer's English items. The re-added items keep the order
            // basic, advanced for the DTM lists and standard, advanced, pro for the device lists,
            // which the check indices rely on.
            checkedListBoxDTMCurrentVersion.Items.Clear();
            checkedListBoxDTMCurrentVersion.Items.Add(GetLanguageVersion("3400BASIC"));
            checkedListBoxDTMCurrentVersion.Items.Add(GetLanguageVersion("3400ADVANCED"));
            toolTip1.SetToolTip(this.checkedListBoxDTMCurrentVersion, GetLanguageVersion("3400CURRENTDTMTIP"));
            checkedListBoxDeviceCurrentVersion.Items.Clear();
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

            btnBack.Text = GetLanguageVersion("IDC_BTN_BACK");
            btnApply.Text = GetLanguageVersion("IDC_BUTTON_APPLY");
            btnRetrieve.Text = GetLanguageVersion("IDC_BUTTON_RETRIEVE");
            labelImplications.Text = GetLanguageVersion("IDC_ILABELXIMP");
            labelPossibleSolution.Text = GetLanguageVersion("IDC_ILABELXPOSSSOL");
            toolTip1.SetToolTip(this.btnBack, GetLanguageVersion("IDC_BTN_VALVETIP"));
            toolTip1.SetToolTip(this.btnApply, GetLanguageVersion("IDC_BUTTON_APPLYCFGTIP"));
            toolTip1.SetToolTip(this.btnRetrieve, GetLanguageVersion("IDC_BUTTON_RETRIEVETIP"));
            // All six trouble-shooting check boxes share the same "Implications and Possible
            // Solutions" caption key. Only their tooltips differ.
            cb_leak.Text = GetLanguageVersion("IMPOSSSOL");
            cb_Supply.Text = GetLanguageVersion("IMPOSSSOL");
            cb_Ratio.Text = GetLanguageVersion("IMPOSSSOL");
            cb_Failsafe.Text = GetLanguageVersion("IMPOSSSOL");
            cb_Port1.Text = GetLanguageVersion("IMPOSSSOL");
            cb_Port2.Text = GetLanguageVersion("IMPOSSSOL");
            toolTip1.SetToolTip(this.cb_leak, GetLanguageVersion("IDC_RADIO_LEAKTIP"));
            toolTip1.SetToolTip(this.cb_Supply, GetLanguageVersion("IDC_RADIO_SUPPLYTIP"));
            toolTip1.SetToolTip(this.cb_Ratio, GetLanguageVersion("IDC_RADIO_RATIOTIP"));
            toolTip1.SetToolTip(this.cb_Failsafe, GetLanguageVersion("IDC_RADIO_INFAILSAFETIP"));
            toolTip1.SetToolTip(this.cb_Port1, GetLanguageVersion("IDC_RADIO_PORT1TIP"));
            toolTip1.SetToolTip(this.cb_Port2, GetLanguageVersion("IDC_RADIO_PORT2TIP"));
            labelLeakNominal.Text = GetLanguageVersion("IDC_ILABELXLEAKNOM");
            labelLeakValue.Text = GetLanguageVersion("IDC_ILABELXCURVAL");
            labelLeakWarnLimit.Text = GetLanguageVersion("IDC_ILABELXLKWARN");
            labelLeakAlarmLimit.Text = GetLanguageVersion("IDC_ILABELXLKALM");
            toolTip1.SetToolTip(this.labelLeakNominal, GetLanguageVersion("IDC_EDIT_NOMINAL_LEAKTIP"));
            toolTip1.SetToolTip(this.textBoxNaminalValue, GetLanguageVersion("IDC_EDIT_NOMINAL_LEAKTIP"));
            toolTip1.SetToolTip(this.labelLeakValue, GetLanguageVersion("3400ACTUALLEAKVALUE"));
            toolTip1.SetToolTip(this.textBoxActualLeak, GetLanguageVersion("3400ACTUALLEAKVALUE"));
            toolTip1.SetToolTip(this.labelLeakWarnLimit, GetLanguageVersion("3400CYCLEWARNINGTIP"));
            toolTip1.SetToolTip(this.numericLeakWarning, GetLanguageVersion("3400CYCLEWARNINGTIP"));
            toolTip1.SetToolTip(this.labelLeakAlarmLimit, GetLanguageVersion("3400HIGHALARM"));
            toolTip1.SetToolTip(this.numericLeakAlarm, GetLanguageVersion("3400HIGHALARM"));

            // The supply group reuses the leak group's nominal-value and current-value label keys,
            // so changing those texts changes both groups.
            labelSupplyValueNominal.Text = GetLanguageVersion("IDC_ILABELXLEAKNOM");
            labelSupplyValue.Text = GetLanguageVersion("IDC_ILABELXCURVAL");
            labelSupplyLowAlarm.Text = GetLanguageVersion("IDC_ILABELXSUPPLOW");
            labelSupplyLowWarn.Text = GetLanguageVersion("IDC_ILABELXSUPPLOWARN");
            labelSupplyHighWarn.Text = GetLanguageVersion("IDC_ILABELXSUPPHIWARN");
            toolTip1.SetToolTip(this.labelSupplyValueNominal, GetLanguageVersion("IDC_EDIT_NOMINAL_SUPPLYTIP"));
            toolTip1.SetToolTip(this.textBoxAirNominal, GetLanguageVersion("IDC_EDIT_NOMINAL_SUPPLYTIP"));
            toolTip1.SetToolTip(this.labelSupplyValue, GetLanguageVersion("3400ACTUALSUPPLYPRESSURE"));
            toolTip1.SetToolTip(this.textBoxSupplyValue, GetLanguageVersion("3400ACTUALSUPPLYPRESSURE"));
            toolTip1.SetToolTip(this.labelSupplyLowAlarm, GetLanguageVersion("3400HIGHLOWALARM"));
            toolTip1.SetToolTip(this.numericSupplyLow, GetLanguageVersion("3400HIGHLOWALARM"));
            toolTip1.SetToolTip(this.labelSupplyLowWarn, GetLanguageVersion("3400WARNBELOW"));
            toolTip1.SetToolTip(this.numericAirLowWarn, GetLanguageVersion("3400WARNBELOW"));
            toolTip1.SetToolTip(this.labelSupplyHighWarn, GetLanguageVersion("3400CYCLEWARNINGTIP"));
            toolTip1.SetToolTip(this.numericAirHighWarn, GetLanguageVersion("3400CYCLEWARNINGTIP"));

            // The ratio group title is set here. The leak and supply group titles are set in
            // setPresUnit instead, because they carry a unit suffix.
            groupBoxRatio.Text = GetLanguageVersion("3400ACTUATOR_RATIO_GROUP");
            labelActuatorRatio.Text = GetLanguageVersion("IDC_ILABELXCURVAL");
            labelRatioLowAlarm.Text = GetLanguageVersion("IDC_ILABELXINITWARN");
            labelRatioHighAlarm.Text = GetLanguageVersion("IDC_ILABELXFULLWARN");
            toolTip1.SetToolTip(this.labelActuatorRatio, GetLanguageVersion("3400RATIOVALUETIP"));
            toolTip1.SetToolTip(this.textBoxRatioValue, GetLanguageVersion("3400RATIOVALUETIP"));
            toolTip1.SetToolTip(this.labelRatioLowAlarm, GetLanguageVersion("3400HIGHLOWALARM"));
            toolTip1.SetToolTip(this.numericRatioLowAlarm, GetLanguageVersion("3400HIGHLOWALARM"));
            toolTip1.SetToolTip(this.labelRatioHighAlarm, GetLanguageVersion("3400HIGHALARM"));
            toolTip1.SetToolTip(this.numericRatioHighAlarm, GetLanguageVersion("3400HIGHALARM"));
            groupBoxTroubleShooting.Text = GetLanguageVersion("3400ACTUATORTROUBLESHOOTING");
            labelPneumatic.Text = GetLanguageVersion("IDC_STATICPNEUINABLE");
            labelPort1.Text = GetLanguageVersion("IDC_STATICP1OUT");
            labelPort2.Text = GetLanguageVersion("IDC_STATICP2OUT");
        }

        /// <summary>
        /// This shows only the requirement rows that actually block the page. Each row checks the
        /// current and the minimum level.
        /// </summary>
        private void initDisablePagePanel(string page, string feature)
        {
            // Config.md is the current device level. Its index from getMDIndex selects which item
            // is checked in the device list.
            Config.mdStates myDevice = Config.md;
            Config.mdStates myMinDevice = Config.getMinimumDeviceRequired(page, feature);
            // License here is Utility.License through the using alias, not
            // System.ComponentModel.License, which the System.ComponentModel import would
            // otherwise make ambiguous.
            License myLicense = new License();
            string myCurrentVersion = myLicense.dtmVersion;
            string myMinimumVersion = Config.getMinimumDTMRequired(page, feature);

            // A row is shown only when that requirement blocks the page. When neither blocks it,
            // the Requirements box keeps only its column headings.
            if (Config.isDeviceDisabled(page, feature))
            {
                // ClearSelected removes the selection highlight, not check marks. The lists were
                // just refilled with unchecked items, so after SetItemCheckState exactly one item
                // per shown list is checked.
                checkedListBoxDeviceCurrentVersion.ClearSelected();
                checkedListBoxDeviceCurrentVersion.SetItemCheckState(Config.getMDIndex(myDevice), System.Windows.Forms.CheckState.Checked);
                checkedListBoxDeviceMinimumRequired.ClearSelected();
                checkedListBoxDeviceMinimumRequired.SetItemCheckState(Config.getMDIndex(myMinDevice), System.Windows.Forms.CheckState.Checked);
            }
            else
            {
                checkedListBoxDeviceCurrentVersion.Visible = false;
                checkedListBoxDeviceMinimumRequired.Visible = false;
                labelDeviceVersion.Visible = false;
            }

            if (Config.isDTMDisabled(page, feature))
            {
                checkedListBoxDTMCurrentVersion.ClearSelected();
                checkedListBoxDTMCurrentVersion.SetItemCheckState(License.getDTMIndex(myCurrentVersion), System.Windows.Forms.CheckState.Checked);
                checkedListBoxDTMMinimumRequired.ClearSelected();
                checkedListBoxDTMMinimumRequired.SetItemCheckState(License.getDTMIndex(myMinimumVersion), System.Windows.Forms.CheckState.Checked);
            }
            else
            {
                checkedListBoxDTMCurrentVersion.Visible = false;
                checkedListBoxDTMMinimumRequired.Visible = false;
                labelDTMVersion.Visible = false;
            }
            // The lists are display-only, so users cannot change the check marks by selecting.
            checkedListBoxDeviceCurrentVersion.SelectionMode = System.Windows.Forms.SelectionMode.None;
            checkedListBoxDeviceMinimumRequired.SelectionMode = System.Windows.Forms.SelectionMode.None;
            checkedListBoxDTMCurrentVersion.SelectionMode=System.Windows.Forms.SelectionMode.None;
            checkedListBoxDTMMinimumRequired.SelectionMode=System.Windows.Forms.SelectionMode.None;

        }

        internal void updatedVariable(SDKFFFmsReadIndexRequestObject readObject, object workerData)
        {
            try
            {
                byte[] requestData = (byte[])readObject.ReplyData;
                uint index = readObject.Index;
            }
            catch (Exception e)
            {
                log.Error("Exception thrown", e);
            }
        }

        private void WriteInt16Value(uint index, short newValue, string Address)
        {
            AsyncStatus asyncStatus = new AsyncStatus(this);
            SDKFFFmsWriteIndexRequestObject writeObj = null;
            writeObj = new SDKFFFmsWriteIndexRequestObject();
            writeObj.Index = index;

            try
            {
                ISDKDDObjectID objId = null;
                ISDKDDObjectID entryId = null;
                // Both the handcrafted menu object and the entry are resolved by name on every
                // call, through the manager's AccessType.
                objId = SDKManager.GetObjectID(AccessType, "XDTB_MAIN[0].HANDCRAFTED_BLOCK_NIVIEW_MENU");
                entryId = SDKManager.GetObjectID(AccessType, Address);
                // The DD menu must be started and entered before ExecuteMenuObject writes the
                // value. It is then exited in reverse order, object first and menu last.
                SDKManager.DDProcessing.StartMenu(objId, null);
                SDKManager.DDProcessing.EnterMenuObject(objId, entryId, null);

                SDKManager.DDProcessing.ExecuteMenuObject(objId, entryId, newValue, null);
                SDKManager.DDProcessing.ExitMenuObject(objId, entryId, null);
                SDKManager.DDProcessing.ExitMenu(objId, null);
            }
            catch (Exception e)
            {
                log.Error("Exception thrown", e);
            }
        }

        /// <summary>
        /// Same DD menu sequence as WriteInt16Value, but passes a float. btnApply_Click casts the
        /// decimal spin value, so for example 0.10 is written as the nearest float, about
        /// 0.1000000015. Exceptions are logged here and not passed back to the caller.
        /// </summary>
        private void WriteFloatValue(uint index, float newValue, string Address)
        {
            AsyncStatus asyncStatus = new AsyncStatus(this);
            SDKFFFmsWriteIndexRequestObject writeObj = null;
            writeObj = new SDKFFFmsWriteIndexRequestObject();
            writeObj.Index = index;

            try
            {
                ISDKDDObjectID objId = null;
                ISDKDDObjectID entryId = null;
                objId = SDKManager.GetObjectID(AccessType, "XDTB_MAIN[0].HANDCRAFTED_BLOCK_NIVIEW_MENU");
                entryId = SDKManager.GetObjectID(AccessType, Address);
                SDKManager.DDProcessing.StartMenu(objId, null);
                SDKManager.DDProcessing.EnterMenuObject(objId, entryId, null);

                SDKManager.DDProcessing.ExecuteMenuObject(objId, entryId, newValue, null);
                SDKManager.DDProcessing.ExitMenuObject(objId, entryId, null);
                SDKManager.DDProcessing.ExitMenu(objId, null);
            }
            catch (Exception e)
            {
                log.Error("Exception thrown", e);
            }
        }

        private void startReadTransaction(uint index)
        {
            AsyncStatus asyncStatus = null;
            SDKFFFmsReadIndexRequestObject requestObj = null;
            requestObj = new SDKFFFmsReadIndexRequestObject();
            requestObj.Index = index;
            asyncStatus = new AsyncStatus(this);
            asyncStatus.OwnerData = requestObj;
            base.SDKCommServer.AsynchronousTransaction(asyncStatus, requestObj);
        }

        private void startWriteTransaction(uint index, byte[] data)
        {
            AsyncStatus asyncStatus = null;
            SDKFFFmsWriteIndexRequestObject requestObj = null;
            requestObj = new SDKFFFmsWriteIndexRequestObject();
            requestObj.Index = index;
            // The data is cloned so the caller can reuse its array while the asynchronous
            // transaction is pending.
            requestObj.RequestData = (byte[])data.Clone();
            asyncStatus = new AsyncStatus(this);
            asyncStatus.OwnerData = requestObj;
            base.SDKCommServer.AsynchronousTransaction(asyncStatus, requestObj);
        }

        internal void setBlockMode(uint newMode)
        {
            // The cast keeps only the low 8 bits, so for example 260 becomes 4.
            byte mode = (byte)(newMode);
            ISDKDDObjectID objId = SDKManager.GetObjectID(AccessType, "XDTB_MAIN[0].HANDCRAFTED_BLOCK_NIVIEW_MENU");
            ISDKDDObjectID entryId = SDKManager.GetObjectID(AccessType, "XDTB_MAIN[0].PARAM.MODE_BLK.TARGET");
            SDKManager.DDProcessing.StartMenu(objId, null);
            SDKManager.DDProcessing.EnterMenuObject(objId, entryId, null);
            SDKManager.DDProcessing.ExecuteMenuObject(objId, entryId, mode, null);
            SDKManager.DDProcessing.ExitMenuObject(objId, entryId, null);
            SDKManager.DDProcessing.ExitMenu(objId, null);
            SDKManager.DDProcessing.StartMenu(objId, null);
            SDKManager.DDProcessing.EnterMenuObject(objId, entryId, null);
            SDKManager.DDProcessing.ExecuteMenuObject(objId, entryId, mode, null);
            SDKManager.DDProcessing.ExitMenuObject(objId, entryId, null);
            SDKManager.DDProcessing.ExitMenu(objId, null);
        }

        public override void Update(int hObserver, object varNewValue)
        {
            try
            {
                // The template sees every notification first, before the page-specific switch
                // below. Handles not listed in the switch are left to the base only.
                base.Update(hObserver, varNewValue);
                switch (hObserver)
                {
                    case c_hObserverSUPPLYPRESSURE:
                        // The text box shows the value rounded to 2 places while the gauge gets
                        // the unrounded value. For example, 87.456 shows as "87.46" but the
                        // pointer sits at 87.456.
                        double PrSuppl = Convert.ToSingle(varNewValue);
                        decimal pressureSupply = Decimal.Round((decimal)PrSuppl, 2);
                        textBoxSupplyValue.Text = pressureSupply.ToString();
                        axiLinearGaugeAirSupply.Position = PrSuppl;
                        break;
                    case c_hObserverPRESSURE_SUPPLY_CAL_REF:
                        // Decimal.Round defaults to rounding half to even, so for example 90.125
                        // becomes 90.12 and 90.135 becomes 90.14.
                        decimal PrSupplRef = Decimal.Round(Convert.ToDecimal(varNewValue), 2);
                        textBoxAirNominal.Text = PrSupplRef.ToString();
                        break;
                    case c_hObserverSUPPLYPRESSUREHIGHSTARTLIMIT:
                        // This case has no guard. Setting Value raises
                        // numericAirHighWarn_ValueChanged, which may raise the value to the low
                        // warning and moves pointer 2. A value outside 0..32000 throws and ends up
                        // in the outer catch.
                        double HighStart = Convert.ToSingle(varNewValue);
                        HighStart = HighStart;
                        axiLinearGaugeAirSupply.SetPointersPosition(2, HighStart);
                        this.numericAirHighWarn.Value = (decimal)HighStart;
                        break;
                    case c_hObserverSUPPLYPRESSURELOWSTARTLIMIT:
                        double LowStart = Convert.ToSingle(varNewValue);
                        LowStart = LowStart;
                        // The flag and the removed handler together show the device value without
                        // the low-warning clamping. Removing a new delegate works because
                        // delegates compare by target and method, and the finally re-adds it even
                        // when setting Value throws.
                        _hChangingSpin = true;
                        this.numericAirLowWarn.ValueChanged -= new System.EventHandler(this.numericAirLowWarn_ValueChanged);
                        try
                        {
                            axiLinearGaugeAirSupply.SetPointersPosition(1, LowStart);
                            this.numericAirLowWarn.Value = (decimal)LowStart;
                        }
                        finally
                        {
                            this.numericAirLowWarn.ValueChanged += new System.EventHandler(this.numericAirLowWarn_ValueChanged);
                            _hChangingSpin = false;
                        }
                        break;
                    case c_hObserverSUPPLYPRESSURELOWENDLIMIT:
                        double LowEnd = Convert.ToSingle(varNewValue);
                        LowEnd = LowEnd;
                        _hChangingSpin = true;
                        // Same guard as the low-start case, so a device value below the low
                        // warning is shown as it is instead of being pulled down by
                        // numericSupplyLow_ValueChanged.
                        this.numericSupplyLow.ValueChanged -= new System.EventHandler(this.numericSupplyLow_ValueChanged);
                        try
                        {
                            axiLinearGaugeAirSupply.SetPointersPosition(3, LowEnd);
                            this.numericSupplyLow.Value = (decimal)LowEnd;
                        }
                        finally
                        {
                            this.numericSupplyLow.ValueChanged += new System.EventHandler(this.numericSupplyLow_ValueChanged);
                            _hChangingSpin = false;
                        }
                        break;
                    case c_hObserverPNEUMATICLEAK:
                        double leakActual;
                        // The value passes through float, so a double from the device loses
                        // precision. For example 0.1 becomes about 0.100000001490116 before it is
                        // formatted.
                        leakActual = Convert.ToSingle(varNewValue);
                        // The leak is shown to 3 places, but its limits use 2 (DecimalPlaces = 2).
                        textBoxActualLeak.Text = leakActual.ToString("0.000");
                        axiLinearGaugeLeak.Position = leakActual;
                        break;
                    case c_hObserverPNEUMATICLEAKSTART:
                        double leakStart = Convert.ToSingle(varNewValue);
                        // The value is rounded by formatting and parsing, for example 0.456
                        // becomes "0.46" and then 0.46m. Both steps use the current culture, so a
                        // comma decimal separator works both ways.
                        _hChangingSpin = true;
                        this.numericLeakWarning.ValueChanged -= new System.EventHandler(this.numericLeakWarning_ValueChanged);
                        try
                        {
                            axiLinearGaugeLeak.SetPointersPosition(1, leakStart);
                            // The shown number is clamped to the range, as parsing the text would.
                            numericLeakWarning.Value = Math.Max(numericLeakWarning.Minimum, Math.Min(numericLeakWarning.Maximum, decimal.Parse(leakStart.ToString("0.00"))));
                        }
                        finally
                        {
                            this.numericLeakWarning.ValueChanged += new System.EventHandler(this.numericLeakWarning_ValueChanged);
                            _hChangingSpin = false;
                        }
                        break;
                    case c_hObserverPNEUMATICLEAKEND:
                        double leakEnd = Convert.ToSingle(varNewValue);
                        // The decimal comes straight from the notification, not through float. So
                        // the range check and the spin box use the exact device value, while the
                        // pointer gets the float-rounded one.
                        decimal leakEndDec = Convert.ToDecimal(varNewValue);
                        // The device value is applied unless a spin-box edit and a gauge drag are
                        // both in progress. That keeps a device echo from overwriting a limit the
                        // user is moving.
                        if (!_hChangingGraph || !_hChangingSpin)
                        {
                            // Setting NumericUpDown.Value outside Minimum..Maximum throws, so
                            // out-of-range values are only logged. The other limit cases have no
                            // such check and rely on the outer catch, which drops the whole
                            // update.
                            if (numericLeakAlarm.Minimum <= leakEndDec
                                && leakEndDec <= numericLeakAlarm.Maximum)
                            {
                                axiLinearGaugeLeak.SetPointersPosition(2, leakEnd);
                                numericLeakAlarm.Value = leakEndDec;
                            }
                            else
                            {
                                log.Info("Value out of range. value = "+leakEnd.ToString());
                            }
                        }
                        break;
                    case c_hObserverACTUATOR_RATIO:
                        double ratioActual = Convert.ToSingle(varNewValue);
                        // The ratio text box shows 2 places, for example 1.005 as "1.00" or "1.01"
                        // depending on the float value. The gauge gets the unrounded value.
                        textBoxRatioValue.Text = ratioActual.ToString("0.00");
                        axiLinearGaugeRatio.Position = ratioActual;
                        break;
                    // The ratio "high start" limit drives the low-alarm spin box and gauge pointer
                    // 1. Pointer 2 is the high end.
                    case c_hObserverACTUATORRATIOHIGHSTARTLIMIT:
                        double ratioHighStart = Convert.ToSingle(varNewValue);
                        ratioHighStart = ratioHighStart;
                        // Guarded like the supply low-start case.
                        // numericRatioLowAlarm_ValueChanged is off, so a device low value above
                        // the high alarm is not pulled down here.
                        _hChangingSpin = true;
                        this.numericRatioLowAlarm.ValueChanged -= new System.EventHandler(this.numericRatioLowAlarm_ValueChanged);
                        try
                        {
                            axiLinearGaugeRatio.SetPointersPosition(1, ratioHighStart);
                            this.numericRatioLowAlarm.Value = (decimal)ratioHighStart;
                        }
                        finally
                        {
                            this.numericRatioLowAlarm.ValueChanged += new System.EventHandler(this.numericRatioLowAlarm_ValueChanged);
                            _hChangingSpin = false;
                        }
                        break;
                    case c_hObserverACTUATORRATIOHIGHENDLIMIT:
                        double ratioHighEnd = Convert.ToSingle(varNewValue);
                        ratioHighEnd = ratioHighEnd;
                        // Unguarded, like the supply high-start case. The Value change runs
                        // numericRatioHighAlarm_ValueChanged, which may raise the value to the low
                        // alarm and moves pointer 2.
                        axiLinearGaugeRatio.SetPointersPosition(2, ratioHighEnd);
                        this.numericRatioHighAlarm.Value = (decimal)ratioHighEnd;
                        break;
                    // The enum texts must arrive before the unit value. setPresUnit changes
                    // nothing on screen while _pressUnitItems is null.
                    case c_hObserverPRESS_UNITS_ENUMS:
                        setPresUnitItems(varNewValue);
                        break;
                    case c_hObserverPRESS_UNITS_VALUE:
                        setPresUnit(varNewValue);
                        break;
                
                    case c_hObserverPRESSURE_STATUS:
                        try
                        {
                            // Convert.ToByte throws on values above 255 or on non-numeric input.
                            // That is caught here, so one bad status does not reach the outer
                            // handler.
                            byte bStatus = Convert.ToByte(varNewValue);
                            processPressureStatus(bStatus);
                        }
                        catch (Exception ex)
                        {
                            log.Error("Convert to byte error. varNewValue = " + varNewValue, ex);
                        }
                        break;
                    case c_hObserverMECHANICAL_STATUS:
                        try
                        {
                            // Same conversion guard as the pressure status case. A value such as
                            // 300 fails Convert.ToByte and is logged, and the LED keeps its
                            // previous state.
                            byte bMechanicalStatus = Convert.ToByte(varNewValue);
                            processMechanicalStatus(bMechanicalStatus);
                        }
                        catch (Exception ex)
                        {
                            log.Error("Convert to byte error. varNewValue = " + varNewValue, ex);
                        }
                        break;
                }                
            }
            catch (Exception e)
            {
                log.Error("Exception Thrown", e);
            }
        }

        /// <summary>
        /// This turns the pressure status byte into the two port LEDs: bit 0x08 is port 1 and bit
        /// 0x10 is port 2. For example, status 0x18 turns both red and 0x00 leaves both lime.
        /// </summary>
        private void processPressureStatus(byte status)
        {
            try
            {
                // The LED is set lime first, so clearing the bit on a later update turns it back
                // to lime.
                led_Port1.Active = true;
                led_Port1.ActiveColor = Color.Lime;
                if ((status & psPORT_1_VALUE_OUT_OF_RANGE) != 0)
                {
                    led_Port1.ActiveColor = Color.Red;
                }
                // The config key spelling "HealthAcutator" must match the key used in Initialize.
                // When the feature is off, the port-2 LED stays inactive whatever the bit says.
                if (Utility.Config.isEnabled("HealthAcutator", "Port2ValueOutOfRange"))
                {
                    led_Port2.Active = true;
                    led_Port2.ActiveColor = Color.Lime;
                    if ((status & psPORT_2_VALUE_OUT_OF_RANGE) != 0)
                    {
                        led_Port2.ActiveColor = Color.Red;
                    }
                }
                else
                {
                    led_Port2.Active = false;
                }
            }
            catch (Exception e)
            {
                log.Error("Exception Thrown", e);
            }

        }

        /// <summary>
        /// Bit 0x02 of the mechanical status turns the fail-safe LED red. Otherwise it is lime.
        /// </summary>
        private void processMechanicalStatus(byte status)
        {
            try
            {
                // Same reset-then-set order as the port LEDs, so a cleared bit on a later update
                // turns the LED back to lime.
                led_Failsafe.Active = true;
                led_Failsafe.ActiveColor = Color.Lime;
                if ((status & msPNEUMATIC_INABILITY_TO_FAIL_SAFE) != 0)
                {
                    led_Failsafe.ActiveColor = Color.Red;
                }
            }
            catch (Exception e)
            {
                log.Error("Exception Thrown", e);
            }
        }

        /// <summary>
        /// Each entry is expected as "code:text", for example "7:Bar", which is stored under key
        /// (byte)7. A duplicate code makes Hashtable.Add throw, and an entry without ':' throws on
        /// parts[1]. Either way the loop stops, and the entries after it are missing from the
        /// table.
        /// </summary>
        private void setPresUnitItems(object varNewValue)
        {
            try
            {
                // If the notification is not a string array, this cast throws before a new table
                // is assigned. The previous table then stays in use.
                string[] enumStringList = (string[])varNewValue;

                // A new table is built on every notification, so a shorter list fully replaces the
                // old one.
                _pressUnitItems = new System.Collections.Hashtable();
                for (int i = 0; i < enumStringList.Length; i++)
                {
                    char[] delimiter = new Char[] { ':' };
                    string[] parts = enumStringList[i].Split(delimiter);
                    // Split can return more than two parts, and only parts[1] is kept: "7:a:b"
                    // stores "a". A code outside 0..255 or non-numeric text throws as well and
                    // stops the loop.
                    _pressUnitItems.Add(Convert.ToByte(parts[0]), parts[1]);
                }
            }
            catch (Exception e)
            {
                log.Error("Exception Thrown", e);
            }
        }

        /// <summary>
        /// This switches gauge ranges, spin-box maxima and captions to match the device pressure
        /// unit. Lowering a NumericUpDown Maximum below its current Value pulls Value down and
        /// raises ValueChanged, which re-runs the limit clamping.
        /// </summary>
        private void setPresUnit(object varNewValue)
        {
            try
            {
                // A value that cannot be converted throws here, before _pressureUnit changes, so
                // the last good code stays stored.
                byte bPressUnit = Convert.ToByte(varNewValue);
                _pressureUnit = bPressUnit;
                // The unit code is stored even when the table is missing, but the display is only
                // changed once the enum texts are known.
                if (_pressUnitItems != null)
                {
                    switch (bPressUnit)
                    {
                        // In psi the leak is in scfm with a 0..1 gauge. The other three units
                        // share the slm leak scale of 0..28.3 and differ only in the supply range
                        // and caption.
                        case c_bPressUnitPsi:  // "PSI"
                            textBoxNaminalValue.Text = "0.10";
                            axiLinearGaugeLeak.PositionMax = 1.0;
                            numericLeakAlarm.Maximum = 1;
                            numericLeakWarning.Maximum = (decimal)9.99;
                            // Each caption is the localised group title with the unit in
                            // parentheses. This replaces the designer's fixed "(scfm)" title, and
                            // the title changes only when a known unit arrives.
                            groupBoxLeak.Text = GetLanguageVersion("IDC_GB_LEAKLIMS") + " (scfm)";
                            groupBoxSupply.Text = GetLanguageVersion("IDC_GB_SUPPLIMS") + " (psi)";
                            // The supply gauge end per unit is 160 for psi, 11 for bar and kg/cm²,
                            // and 1100 for kPa. The supply spin boxes keep their designer maximum
                            // of 32000 in every unit.
                            axiLinearGaugeAirSupply.PositionMax = 160.0;
                            break;
                        case c_bPressUnitBar:  // "Bar":
                            textBoxNaminalValue.Text = "2.83";
                            axiLinearGaugeLeak.PositionMax = 28.3;
                            numericLeakAlarm.Maximum = (decimal)28.3;
                            numericLeakWarning.Maximum = (decimal)28.0;
                            groupBoxLeak.Text = GetLanguageVersion("IDC_GB_LEAKLIMS") + " (slm)";
                            groupBoxSupply.Text = GetLanguageVersion("IDC_GB_SUPPLIMS") + " (Bar)";
                            axiLinearGaugeAirSupply.PositionMax = 11.0;
                            break;
                        case c_bPressUnitKGCM: // "Kg/cm²":
                            textBoxNaminalValue.Text = "2.83";
                            axiLinearGaugeLeak.PositionMax = 28.3;
                            numericLeakAlarm.Maximum = (decimal)28.3;
                            numericLeakWarning.Maximum = (decimal)28.0;
                            groupBoxLeak.Text = GetLanguageVersion("IDC_GB_LEAKLIMS") + " (slm)";
                            groupBoxSupply.Text = GetLanguageVersion("IDC_GB_SUPPLIMS") + " (Kg/cm²)";
                            axiLinearGaugeAirSupply.PositionMax = 11.0;
                            break;
                        case c_bPressUnitKpa: // "Kpa":
                            textBoxNaminalValue.Text = "2.83";
                            axiLinearGaugeLeak.PositionMax = 28.3;
                            numericLeakAlarm.Maximum = (decimal)28.3;
                            numericLeakWarning.Maximum = (decimal)28.0;
                            groupBoxLeak.Text = GetLanguageVersion("IDC_GB_LEAKLIMS") + " (slm)";
                            groupBoxSupply.Text = GetLanguageVersion("IDC_GB_SUPPLIMS") + " (Kpa)";
                            axiLinearGaugeAirSupply.PositionMax = 1100.0;
                            break;
                        // An unknown unit code keeps the previous ranges and captions.
                        default:
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                log.Error("Exception Thrown", e);
            }
        }

        /// <summary>
        /// Adds one Observer per handle to the template's observers list. Each gets this page, the
        /// SDK manager, a path, a handle and the attribute to watch. An exception partway through
        /// leaves the earlier observers registered and skips the rest.
        /// </summary>
        private void initializeObservers()
        {
            try
            {
                observers.Add(new Observer(this,
                    _SDKManager,
                    c_sVarSUPPLYPRESSURE,
                    c_hObserverSUPPLYPRESSURE,
                    enumSDKStdAttributeObserver.STD_OBSERVER_ATTR_VALUE,AccessType));
                observers.Add(new Observer(this,
                    _SDKManager,
                    c_sVarSUPPLYPRESSUREHIGHSTARTLIMIT,
                    c_hObserverSUPPLYPRESSUREHIGHSTARTLIMIT,
                    enumSDKStdAttributeObserver.STD_OBSERVER_ATTR_VALUE,AccessType));
                observers.Add(new Observer(this,
                    _SDKManager,
                    c_sVarSUPPLYPRESSURELOWSTARTLIMIT,
                    c_hObserverSUPPLYPRESSURELOWSTARTLIMIT,
                    enumSDKStdAttributeObserver.STD_OBSERVER_ATTR_VALUE, AccessType));
                observers.Add(new Observer(this,
                    _SDKManager,
                    c_sVarSUPPLYPRESSURELOWENDLIMIT,
                    c_hObserverSUPPLYPRESSURELOWENDLIMIT,
                    enumSDKStdAttributeObserver.STD_OBSERVER_ATTR_VALUE, AccessType));
                observers.Add(new Observer(this,
                    _SDKManager,
                    c_sVarPNEUMATICLEAK,
                    c_hObserverPNEUMATICLEAK,
                    enumSDKStdAttributeObserver.STD_OBSERVER_ATTR_VALUE, AccessType));
                observers.Add(new Observer(this,
                    _SDKManager,
                    c_sVarPNEUMATICLEAKEND,
                    c_hObserverPNEUMATICLEAKEND,
                    enumSDKStdAttributeObserver.STD_OBSERVER_ATTR_VALUE, AccessType));
                observers.Add(new Observer(this,
                    _SDKManager,
                    c_sVarPNEUMATICLEAKSTART,
                    c_hObserverPNEUMATICLEAKSTART,
                    enumSDKStdAttributeObserver.STD_OBSERVER_ATTR_VALUE, AccessType));
                observers.Add(new Observer(this,
                    _SDKManager,
                    c_sVarPACTUATOR_RATIO,
                    c_hObserverACTUATOR_RATIO,
                    enumSDKStdAttributeObserver.STD_OBSERVER_ATTR_VALUE, AccessType));
                observers.Add(new Observer(this,
                    _SDKManager,
                    c_sVarPACTUATORRATIOHIGHENDLIMIT,
                    c_hObserverACTUATORRATIOHIGHENDLIMIT,
                    enumSDKStdAttributeObserver.STD_OBSERVER_ATTR_VALUE, AccessType));
                observers.Add(new Observer(this,
                    _SDKManager,
                    c_sVarACTUATORRATIOHIGHSTARTLIMIT,
                    c_hObserverACTUATORRATIOHIGHSTARTLIMIT,
                    enumSDKStdAttributeObserver.STD_OBSERVER_ATTR_VALUE, AccessType));
                // This observer is registered before the unit-value observer at the next step, so
                // the enum table can be filled first. Keep this order.
                observers.Add(new Observer(this,
                    _SDKManager,
                    c_sVarPRESS_UNITS_ENUMS,
                    c_hObserverPRESS_UNITS_ENUMS,
                    enumSDKStdAttributeObserver.STD_OBSERVER_ATTR_ENUM_TXT, AccessType));
                observers.Add(new Observer(this,
                    _SDKManager,
                    c_sVarPRESS_UNITS_VALUE,
                    c_hObserverPRESS_UNITS_VALUE,
                    enumSDKStdAttributeObserver.STD_OBSERVER_ATTR_VALUE, AccessType));
                observers.Add(new Observer(this,
                    _SDKManager,
                    c_sVarPRESSURE_SUPPLY_CAL_REF,
                    c_hObserverPRESSURE_SUPPLY_CAL_REF,
                    enumSDKStdAttributeObserver.STD_OBSERVER_ATTR_VALUE, AccessType));
                observers.Add(new Observer(this,
                    _SDKManager,
                    c_sVarPRESSURE_STATUS,
                    c_hObserverPRESSURE_STATUS,
                    enumSDKStdAttributeObserver.STD_OBSERVER_ATTR_VALUE, AccessType));
                observers.Add(new Observer(this,
                    _SDKManager,
                    c_sVarMECHANICAL_STATUS,
                    c_hObserverMECHANICAL_STATUS,
                    enumSDKStdAttributeObserver.STD_OBSERVER_ATTR_VALUE, AccessType));
            }
            catch (Exception e)
            {
                log.Error("initializeObservers method. Error trying to retrieve from device", e);
            }
        }

        /// <summary>
        /// Unchecking the other boxes fires their handlers, which clear both text boxes. So the
        /// texts must be set after the unchecking, or they would be wiped.
        /// </summary>
        private void cb_leak_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cb_leak.Checked == true)
            {
                // CheckedChanged fires only when Checked really changes. So of these five lines
                // only the box that was checked before raises its handler, which clears the two
                // text boxes before the new texts are written.
                cb_Supply.Checked = false;
                cb_Ratio.Checked = false;
                cb_Failsafe.Checked = false;
                cb_Port1.Checked = false;
                cb_Port2.Checked = false;

                // errorDescriptionLong and errorSolution are indexed by the template's error
                // constants and hold language keys, which GetLanguageVersion turns into display
                // text.
                rtImplication.Text = GetLanguageVersion(errorDescriptionLong[errorPNEUMATIC_LEAK_WARNING]);
                rtSolution.Text = GetLanguageVersion(errorSolution[errorPNEUMATIC_LEAK_WARNING]);
            }
            else
            {
                rtImplication.Text = "";
                rtSolution.Text = "";
            }
        }

        private void cb_Supply_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cb_Supply.Checked == true)
            {
                cb_leak.Checked = false;
                cb_Ratio.Checked = false;
                cb_Failsafe.Checked = false;
                cb_Port1.Checked = false;
                cb_Port2.Checked = false;

                // statusBits is indexed by status word and bit and gives the template's last known
                // state for that bit. So the text chosen reflects the device state when the box is
                // checked and is not refreshed afterwards.
                bool bLow = statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psSUPPLY_PRESSURE_LOW_ALARM].state;
                bool bLowWarn = statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psSUPPLY_PRESSURE_LOW_WARNING].state;
                bool bHigh = statusBits[StatusBits.StatusBit.PRESSURE_STATUS, StatusBits.StatusBit.psSUPPLY_PRESSURE_HIGH_WARNING].state;
                // With no supply status bit set, all the supply texts are shown. The checks below
                // overwrite each other in order, so when several bits are set, the low alarm text
                // wins.
                if (bLowWarn == false && bHigh == false && bLow == false)
                {
                    rtImplication.Text = GetLanguageVersion(errorDescriptionLong[errorSUPPLY_PRESSURE_LOW_WARNING]);
                    rtImplication.Text += "\n\n" + GetLanguageVersion(errorDescriptionLong[errorSUPPLY_PRESSURE_HIGH_WARNING]);
                    rtImplication.Text += "\n\n" + GetLanguageVersion(errorDescriptionLong[errorSUPPLY_PRESSURE_LOW_ALARM]);
                    // The no-bit case joins the texts with blank lines, "\n\n", so each condition
                    // stays a separate paragraph in the rich text box.
                    rtSolution.Text = GetLanguageVersion(errorSolution[errorSUPPLY_PRESSURE_LOW_WARNING]);
                    rtSolution.Text += "\n\n" + GetLanguageVersion(errorSolution[errorSUPPLY_PRESSURE_HIGH_WARNING]);
                }
                if (bLowWarn == true)
                {
                    rtImplication.Text = GetLanguageVersion(errorDescriptionLong[errorSUPPLY_PRESSURE_LOW_WARNING]);
                    rtSolution.Text = GetLanguageVersion(errorSolution[errorSUPPLY_PRESSURE_LOW_WARNING]);
                }
                if (bHigh == true)
                {
                    rtImplication.Text = GetLanguageVersion(errorDescriptionLong[errorSUPPLY_PRESSURE_HIGH_WARNING]);
                    rtSolution.Text = GetLanguageVersion(errorSolution[errorSUPPLY_PRESSURE_HIGH_WARNING]);
                }
                if (bLow == true)
                {
                    rtImplication.Text = GetLanguageVersion(errorDescriptionLong[errorSUPPLY_PRESSURE_LOW_ALARM]);
                    rtSolution.Text = GetLanguageVersion(errorSolution[errorSUPPLY_PRESSURE_LOW_ALARM]);
                }
            }
            else
            {
                rtImplication.Text = "";
                rtSolution.Text = "";
            }
        }

        private void cb_Ratio_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cb_Ratio.Checked == true)
            {
                cb_Supply.Checked = false;
                cb_leak.Checked = false;
                cb_Failsafe.Checked = false;
                cb_Port1.Checked = false;
                cb_Port2.Checked = false;

                // Ratio has a single warning text, with no status-bit choice as in the supply box.
                rtImplication.Text = GetLanguageVersion(errorDescriptionLong[errorACTUATION_RATIO_WARNING]);
                rtSolution.Text = GetLanguageVersion(errorSolution[errorACTUATION_RATIO_WARNING]);
            }
            else
            {
                rtImplication.Text = "";
                rtSolution.Text = "";
            }
        }

        private void cb_Failsafe_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cb_Failsafe.Checked == true)
            {
                cb_Supply.Checked = false;
                cb_Ratio.Checked = false;
                cb_leak.Checked = false;
                cb_Port1.Checked = false;
                cb_Port2.Checked = false;

                // Shows the fail-safe texts, which match the LED driven by mechanical status bit
                // 0x02.
                rtImplication.Text = GetLanguageVersion(errorDescriptionLong[errorPNEUMATIC_INABILITY_TO_FAIL_SAFE_WARNING]);
                rtSolution.Text = GetLanguageVersion(errorSolution[errorPNEUMATIC_INABILITY_TO_FAIL_SAFE_WARNING]);
            }
            else
            {
                rtImplication.Text = "";
                rtSolution.Text = "";
            }
        }

        private void cb_Port1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cb_Port1.Checked == true)
            {
                cb_Supply.Checked = false;
                cb_Ratio.Checked = false;
                cb_Failsafe.Checked = false;
                cb_leak.Checked = false;
                cb_Port2.Checked = false;

                // Shows the port 1 texts, which match led_Port1 and bit 0x08 of the pressure
                // status.
                rtImplication.Text = GetLanguageVersion(errorDescriptionLong[errorPRESSURE_PORT_1_OUT_OF_RANGE_WARNING]);
                rtSolution.Text = GetLanguageVersion(errorSolution[errorPRESSURE_PORT_1_OUT_OF_RANGE_WARNING]);
            }
            else
            {
                rtImplication.Text = "";
                rtSolution.Text = "";
            }
        }

        private void cb_Port2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cb_Port2.Checked == true)
            {
                cb_Supply.Checked = false;
                cb_Ratio.Checked = false;
                cb_Failsafe.Checked = false;
                cb_Port1.Checked = false;
                cb_leak.Checked = false;

                // Shows the port 2 texts. The box works whether or not the Port2ValueOutOfRange
                // feature has switched led_Port2 active.
                rtImplication.Text = GetLanguageVersion(errorDescriptionLong[errorPRESSURE_PORT_2_OUT_OF_RANGE_WARNING]);
                rtSolution.Text = GetLanguageVersion(errorSolution[errorPRESSURE_PORT_2_OUT_OF_RANGE_WARNING]);
            }
            else
            {
                rtImplication.Text = "";
                rtSolution.Text = "";
            }
        }


        /// <summary>
        /// Retrieve registers the observers again, so the device pushes the current values back
        /// into the page.
        /// </summary>
        private void btnRetrieve_Click(object sender, System.EventArgs e)
        {
            try
            {
                // initializeObservers catches its own exceptions, so this outer catch only sees
                // failures that escape it.
                initializeObservers();
            }
            catch (Exception ex)
            {
                log.Error("Exception Thrown", ex);
            }
        }

        /// <summary>
        /// This writes all seven limits one after another. WriteFloatValue catches its own
        /// exceptions, so one failed write does not stop the rest.
        /// </summary>
        private void btnApply_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The order is leak warning and alarm first, then the supply low alarm, low
                // warning and high warning, and the ratio last. Each write runs its own DD menu
                // start and exit.
                WriteFloatValue(ciPNEUMATICLEAKSTART, (float)numericLeakWarning.Value, c_sVarPNEUMATICLEAKSTART);
                WriteFloatValue(ciPNEUMATICLEAKEND, (float)numericLeakAlarm.Value, c_sVarPNEUMATICLEAKEND);
                WriteFloatValue(ciSUPPLYPRESSURELOWENDLIMIT, (float)numericSupplyLow.Value, c_sVarSUPPLYPRESSURELOWENDLIMIT);
                WriteFloatValue(ciSUPPLYPRESSURELOWSTARTLIMIT, (float)numericAirLowWarn.Value, c_sVarSUPPLYPRESSURELOWSTARTLIMIT);
                WriteFloatValue(ciSUPPLYPRESSUREHIGHSTARTLIMIT, (float)numericAirHighWarn.Value, c_sVarSUPPLYPRESSUREHIGHSTARTLIMIT);
                // The ratio low alarm is stored in the device's "high start" limit, matching how
                // Update reads it back.
                WriteFloatValue(ACTUATORRATIOHIGHSTARTLIMIT, (float)numericRatioLowAlarm.Value, c_sVarACTUATORRATIOHIGHSTARTLIMIT);
                WriteFloatValue(ACTUATORRATIOHIGHENDLIMIT, (float)numericRatioHighAlarm.Value, c_sVarPACTUATORRATIOHIGHENDLIMIT);

            }
            catch (Exception ex)
            {
                log.Error("Exception Thrown", ex);
            }
        }
 
        /// <summary>
        /// This keeps leak warning &lt;= alarm &lt;= Maximum. Setting Value inside ValueChanged
        /// fires the event again, and _hChangingSpin keeps the gauge handler from writing back into
        /// the spin boxes meanwhile.
        /// </summary>
        private void numericLeakAlarm_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The flag tells the leak gauge's pointer handler, if the pointer move below
                // triggers it, not to copy pointer positions back into the spin boxes.
                _hChangingSpin = true;
                if (numericLeakAlarm.Value >= numericLeakAlarm.Maximum)
                {
                    numericLeakAlarm.Value = numericLeakAlarm.Maximum;
                }
                // For example, with warning 0.50, typing an alarm of 0.30 raises the alarm to
                // 0.50.
                if ((numericLeakWarning.Value >= numericLeakAlarm.Value)
                    && (numericLeakWarning.Value <= numericLeakAlarm.Maximum))
                {
                    numericLeakAlarm.Value = numericLeakWarning.Value;
                }
                // While a gauge drag is driving this change, the pointer is already in place.
                // Moving it again would re-enter the gauge handler.
                if (_hChangingGraph == false)
                {
                    // Pointer 2 of the leak gauge is the alarm pointer. It is moved here only when
                    // the user changed the spin box directly.
                    axiLinearGaugeLeak.SetPointersPosition(2, (double)numericLeakAlarm.Value);
                }
                _hChangingSpin = false;
            }
            catch (Exception ex)
            {
                log.Error("Exception Thrown", ex);
            }
        }
        private void numericLeakWarning_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Setting Value below triggers this handler again. The flag stays true across that
                // inner call, so the gauge handler cannot copy old pointer values back meanwhile.
                _hChangingSpin = true;
                // Negative warnings are raised to 0.
                if (numericLeakWarning.Value <= (decimal)0)
                {
                    numericLeakWarning.Value = (decimal)0;
                }
                // For example, with alarm 0.40, a warning of 0.60 is pulled down to 0.40.
                if ((numericLeakWarning.Value >= numericLeakAlarm.Value)
                    && (numericLeakWarning.Value <= numericLeakAlarm.Maximum))
                {
                    numericLeakWarning.Value = numericLeakAlarm.Value;
                }
                if (_hChangingGraph == false)
                {
                    // Pointer 1 of the leak gauge is the warning pointer. It follows the spin box
                    // when the change came from the keyboard or the arrows.
                    axiLinearGaugeLeak.SetPointersPosition(1, (double)numericLeakWarning.Value);
                }
                _hChangingSpin = false;
            }
            catch (Exception ex)
            {
                log.Error("Exception Thrown", ex);
            }
        }

        /// <summary>
        /// For the leak gauge, pointer 1 is the warning and pointer 2 is the alarm. The clamps keep
        /// 0 &lt;= pointer1 &lt;= pointer2 &lt;= PositionMax before the values are copied to the
        /// spin boxes.
        /// </summary>
        private void axiLinearGaugeLeak_OnPointerPositionChanged(object sender, AxisAnalogLibrary.IiLinearGaugeXEvents_OnPointerPositionChangedEvent e)
        {
            try
            {
                // The flag makes the spin-box handlers, fired by the Value writes below, leave the
                // pointers where this handler put them.
                _hChangingGraph = true;
                if (axiLinearGaugeLeak.GetPointersPosition(1) <= 0)
                {
                    axiLinearGaugeLeak.SetPointersPosition(1, 0);
                }
                if (axiLinearGaugeLeak.GetPointersPosition(2) >= axiLinearGaugeLeak.PositionMax)
                {
                    axiLinearGaugeLeak.SetPointersPosition(2, axiLinearGaugeLeak.PositionMax);
                }
                if ((axiLinearGaugeLeak.GetPointersPosition(2) <= axiLinearGaugeLeak.GetPointersPosition(1))
                    && (axiLinearGaugeLeak.GetPointersPosition(1) <= axiLinearGaugeLeak.PositionMax))
                {
                    // For example, with the warning at 0.5, dragging the alarm pointer to 0.3
                    // snaps it back up to 0.5.
                    axiLinearGaugeLeak.SetPointersPosition(2, axiLinearGaugeLeak.GetPointersPosition(1));
                }

                // This is skipped when a spin box started the change, so the two handlers do not
                // chase each other.
                if (_hChangingSpin == false)
                {
                    // Setting Value throws if the pointer lies outside the spin box range. That
                    // can happen when the spin box Maximum is below the gauge PositionMax, as in
                    // psi (1 versus 1.0 is equal, but the warning is 9.99). The throw is caught
                    // below.
                    numericLeakAlarm.Value = (decimal)axiLinearGaugeLeak.GetPointersPosition(2);
                    // The alarm is written first, so the warning handler's clamp compares against
                    // the new alarm value and not the old one.
                    numericLeakWarning.Value = (decimal)axiLinearGaugeLeak.GetPointersPosition(1);
                }

                _hChangingGraph = false;
            }
            catch (Exception ex)
            {
                log.Error("Exception Thrown", ex);
            }
        }

        /// <summary>
        /// The leak colour is lime below the warning, yellow between warning and alarm, and red
        /// above the alarm. A value exactly on a pointer keeps the previous colour.
        /// </summary>
        private void axiLinearGaugeLeak_OnPositionChange(object sender, System.EventArgs e)
        {
            try
            {

                // For example, with the warning at 0.5 and the alarm at 0.8, a leak of 0.3 shows
                // lime, 0.6 yellow, 0.9 red, and exactly 0.5 keeps whatever colour it had.
                if (axiLinearGaugeLeak.Position < axiLinearGaugeLeak.GetPointersPosition(1))
                {
                    axiLinearGaugeLeak.SetPointersColor(0, (COLOR_LIME));
                    // Borrowing the nominal box's colour returns the actual-value box to the
                    // normal look without naming a fixed colour.
                    textBoxActualLeak.BackColor = textBoxNaminalValue.BackColor;
                }
                else if (axiLinearGaugeLeak.Position > axiLinearGaugeLeak.GetPointersPosition(1)
                    && axiLinearGaugeLeak.Position < axiLinearGaugeLeak.GetPointersPosition(2))
                {
                    axiLinearGaugeLeak.SetPointersColor(0, (COLOR_YELLOW));
                    textBoxActualLeak.BackColor = Color.Yellow;
                }
                else if (axiLinearGaugeLeak.Position > axiLinearGaugeLeak.GetPointersPosition(2))
                {
                    axiLinearGaugeLeak.SetPointersColor(0, (COLOR_RED));
                    textBoxActualLeak.BackColor = Color.Red;
                }
            }
            catch (Exception ex)
            {
                log.Error("Exception Thrown", ex);
            }
        }

        /// <summary>
        /// For the ratio gauge, pointer 1 is the low alarm and pointer 2 is the high alarm. Pointer
        /// 2 is capped at the fixed 150, not at PositionMax.
        /// </summary>
        private void axiLinearGaugeRatio_OnPointerPositionChanged(object sender, AxisAnalogLibrary.IiLinearGaugeXEvents_OnPointerPositionChangedEvent e)
        {
            try
            {
                _hChangingGraph = true;
                // The decimal cast only changes the type used for the comparison. The reset to 0
                // works the same way as the leak gauge's pointer 1 clamp.
                if ((decimal)axiLinearGaugeRatio.GetPointersPosition(1) <= 0)
                {
                    axiLinearGaugeRatio.SetPointersPosition(1, 0);
                }
                if ((decimal)axiLinearGaugeRatio.GetPointersPosition(2) >= 150)
                {
                    axiLinearGaugeRatio.SetPointersPosition(2, 150);
                }
                if ((axiLinearGaugeRatio.GetPointersPosition(2) <= axiLinearGaugeRatio.GetPointersPosition(1))
                    && (axiLinearGaugeRatio.GetPointersPosition(1) <= axiLinearGaugeRatio.PositionMax))
                {
                    // For example, with the low alarm at 40, dragging the high alarm to 35 moves
                    // it back up to 40.
                    axiLinearGaugeRatio.SetPointersPosition(2, axiLinearGaugeRatio.GetPointersPosition(1));
                }

                if (_hChangingSpin == false)
                {
                    // _hChangingGraph is set, so the spin-box handlers fired by these writes
                    // adjust only the spin values and leave the pointers as they are.
                    numericRatioLowAlarm.Value = (decimal)axiLinearGaugeRatio.GetPointersPosition(1);
                    numericRatioHighAlarm.Value = (decimal)axiLinearGaugeRatio.GetPointersPosition(2);
                }

                _hChangingGraph = false;
            }
            catch (Exception ex)
            {
                log.Error("Exception Thrown", ex);
            }
        }


        /// <summary>
        /// This uses the same three bands as the leak gauge. Values exactly on a pointer keep the
        /// previous colour.
        /// </summary>
        private void axiLinearGaugeRatio_OnPositionChange(object sender, System.EventArgs e)
        {
            try
            {
                // For example, with limits at 30 and 120, a ratio of 20 shows lime, 60 yellow and
                // 130 red. Lime below the low alarm follows the leak gauge's band order, not a
                // low-is-bad order.
                if (axiLinearGaugeRatio.Position < axiLinearGaugeRatio.GetPointersPosition(1))
                {
                    axiLinearGaugeRatio.SetPointersColor(0, (COLOR_LIME));
                    // The ratio box borrows the supply nominal box's colour to return to the
                    // normal look.
                    textBoxRatioValue.BackColor = textBoxAirNominal.BackColor;
                }
                else if (axiLinearGaugeRatio.Position > axiLinearGaugeRatio.GetPointersPosition(1)
                    && axiLinearGaugeRatio.Position < axiLinearGaugeRatio.GetPointersPosition(2))
                {
                    axiLinearGaugeRatio.SetPointersColor(0, (COLOR_YELLOW));
                    textBoxRatioValue.BackColor = Color.Yellow;
                }
                else if (axiLinearGaugeRatio.Position > axiLinearGaugeRatio.GetPointersPosition(2))
                {
                    axiLinearGaugeRatio.SetPointersColor(0, (COLOR_RED));
                    textBoxRatioValue.BackColor = Color.Red;
                }

            }
            catch (Exception ex)
            {
                log.Error("Exception Thrown", ex);
            }
        }

        /// <summary>
        /// This keeps the ratio low alarm &lt;= high alarm by pulling the low value down to the
        /// high one.
        /// </summary>
        private void numericRatioLowAlarm_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                _hChangingSpin = true;
                // For example, with the high alarm at 80, entering a low alarm of 90 sets it to
                // 80.
                if ((numericRatioLowAlarm.Value >= numericRatioHighAlarm.Value)
                    && (numericRatioLowAlarm.Value <= numericRatioLowAlarm.Maximum))
                {
                    numericRatioLowAlarm.Value = numericRatioHighAlarm.Value;
                }
                if (_hChangingGraph == false)
                {
                    axiLinearGaugeRatio.SetPointersPosition(1, (double)numericRatioLowAlarm.Value);
                }
                _hChangingSpin = false;
            }
            catch (Exception ex)
            {
                log.Error("Exception Thrown", ex);
            }
        }

        /// <summary>
        /// When the high value is moved below the low one, it is raised back to the low value.
        /// </summary>
        private void numericRatioHighAlarm_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                _hChangingSpin = true;
                // For example, with the low alarm at 30, entering a high alarm of 20 raises it
                // back to 30. Moving the low value is never done here.
                if ((numericRatioLowAlarm.Value >= numericRatioHighAlarm.Value)
                    && (numericRatioLowAlarm.Value <= numericRatioLowAlarm.Maximum))
                {
                    numericRatioHighAlarm.Value = numericRatioLowAlarm.Value;
                }
                if (_hChangingGraph == false)
                {
                    axiLinearGaugeRatio.SetPointersPosition(2, (double)numericRatioHighAlarm.Value);
                }
                _hChangingSpin = false;
            }
            catch (Exception ex)
            {
                log.Error("Exception Thrown", ex);
            }
        }

        /// <summary>
        /// The supply limits must stay ordered: low alarm (numericSupplyLow, pointer 3) &lt;= low
        /// warning (pointer 1) &lt;= high warning (pointer 2).
        /// </summary>
        private void numericAirHighWarn_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                _hChangingSpin = true;
                // For example, with the low warning at 40, entering a high warning of 35 raises it
                // to 40. The low alarm is not checked here, because the low warning already sits
                // above it.
                if (numericAirHighWarn.Value <= numericAirLowWarn.Value)
                {
                    numericAirHighWarn.Value = numericAirLowWarn.Value;
                }
                if (_hChangingGraph == false)
                {
                    axiLinearGaugeAirSupply.SetPointersPosition(2, (double)numericAirHighWarn.Value);
                }
                _hChangingSpin = false;
            }
            catch (Exception ex)
            {
                log.Error("Exception Thrown", ex);
            }
        }

        private void numericAirLowWarn_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                _hChangingSpin = true;
                // The low warning is clamped from both sides. For example, with alarm 20 and high
                // warning 90, an entry of 95 becomes 90 and an entry of 10 becomes 20.
                if (numericAirLowWarn.Value >= numericAirHighWarn.Value)
                {
                    numericAirLowWarn.Value = numericAirHighWarn.Value;
                }
                // This check runs second, so when the low alarm is above the high warning the
                // low-alarm clamp wins.
                if (numericAirLowWarn.Value <= numericSupplyLow.Value)
                {
                    numericAirLowWarn.Value = numericSupplyLow.Value;
                }
                if (_hChangingGraph == false)
                {
                    // Pointer 1 is the supply low-warning pointer. It follows the spin box only
                    // for direct edits.
                    axiLinearGaugeAirSupply.SetPointersPosition(1, (double)numericAirLowWarn.Value);
                }
                _hChangingSpin = false;
            }
            catch (Exception ex)
            {
                log.Error("Exception Thrown", ex);
            }
        }

        private void numericSupplyLow_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                _hChangingSpin = true;
                // For example, with the low warning at 40, entering a low alarm of 45 pulls it
                // down to 40. Pointer 3 then moves to match.
                if (numericSupplyLow.Value >= numericAirLowWarn.Value)
                {
                    numericSupplyLow.Value = numericAirLowWarn.Value;
                }
                if (_hChangingGraph == false)
                {
                    axiLinearGaugeAirSupply.SetPointersPosition(3, (double)numericSupplyLow.Value);
                }
                _hChangingSpin = false;
            }
            catch (Exception ex)
            {
                log.Error("Exception Thrown", ex);
            }
        }

        /// <summary>
        /// This applies the same 3 &lt;= 1 &lt;= 2 ordering to dragged pointers. The checks run in
        /// order, so a pointer fixed by an earlier check can move again in a later one.
        /// </summary>
        private void axiLinearGaugeAirSupply_OnPointerPositionChanged(object sender, AxisAnalogLibrary.IiLinearGaugeXEvents_OnPointerPositionChangedEvent e)
        {
            try
            {
                _hChangingGraph = true;
                // A traced case: with pointers 3=20, 1=40 and 2=90, dragging pointer 1 to 95
                // passes the first two checks and the third moves it back to 90. Dragging pointer
                // 3 to 50 instead moves it back to 40 in the second check.
                if ((decimal)axiLinearGaugeAirSupply.GetPointersPosition(2) <= (decimal)axiLinearGaugeAirSupply.GetPointersPosition(3))
                {
                    axiLinearGaugeAirSupply.SetPointersPosition(2, axiLinearGaugeAirSupply.GetPointersPosition(3));
                }
                if ((decimal)axiLinearGaugeAirSupply.GetPointersPosition(3) >= (decimal)axiLinearGaugeAirSupply.GetPointersPosition(1))
                {
                    axiLinearGaugeAirSupply.SetPointersPosition(3, axiLinearGaugeAirSupply.GetPointersPosition(1));
                }

                if ((decimal)axiLinearGaugeAirSupply.GetPointersPosition(1) >= (decimal)axiLinearGaugeAirSupply.GetPointersPosition(2))
                {
                    axiLinearGaugeAirSupply.SetPointersPosition(1, axiLinearGaugeAirSupply.GetPointersPosition(2));
                }

                if (_hChangingSpin == false)
                {
                    // These writes go through the spin-box handlers above. Those handlers skip
                    // moving the pointers because _hChangingGraph is set.
                    numericAirHighWarn.Value = (decimal)axiLinearGaugeAirSupply.GetPointersPosition(2);
                    numericAirLowWarn.Value = (decimal)axiLinearGaugeAirSupply.GetPointersPosition(1);
                    numericSupplyLow.Value = (decimal)axiLinearGaugeAirSupply.GetPointersPosition(3);
                }
                _hChangingGraph = false;
            }
            catch (Exception ex)
            {
                log.Error("Exception Thrown", ex);
            }
        }

        /// <summary>
        /// Supply green is strictly between the low and high warnings. Yellow is between the low
        /// alarm and the low warning, or above the high warning. Red is below the low alarm. Values
        /// exactly on a pointer keep the previous colour.
        /// </summary>
        private void axiLinearGaugeAirSupply_OnPositionChange(object sender, System.EventArgs e)
        {
            // For example, with the low alarm at 20, the low warning at 40 and the high warning at
            // 90: 60 shows lime, 30 and 95 yellow, 10 red. Unlike the other handlers this one has
            // no try block, so an exception from the gauge calls goes to the caller.
            if (axiLinearGaugeAirSupply.Position > axiLinearGaugeAirSupply.GetPointersPosition(1)
                && axiLinearGaugeAirSupply.Position < axiLinearGaugeAirSupply.GetPointersPosition(2))
            {
                axiLinearGaugeAirSupply.SetPointersColor(0, (COLOR_LIME));
                textBoxSupplyValue.BackColor = textBoxAirNominal.BackColor;
            }
            else if (((axiLinearGaugeAirSupply.Position > axiLinearGaugeAirSupply.GetPointersPosition(3))
                    && (axiLinearGaugeAirSupply.Position < axiLinearGaugeAirSupply.GetPointersPosition(1)))
                    || axiLinearGaugeAirSupply.Position > axiLinearGaugeAirSupply.GetPointersPosition(2))
            {
                axiLinearGaugeAirSupply.SetPointersColor(0, (COLOR_YELLOW));
                textBoxSupplyValue.BackColor = Color.Yellow;
            }
            else if (axiLinearGaugeAirSupply.Position < axiLinearGaugeAirSupply.GetPointersPosition(3))
            {
                axiLinearGaugeAirSupply.SetPointersColor(0, (COLOR_RED));
                textBoxSupplyValue.BackColor = Color.Red;
            }
        }

        bool ISDKInteractionMessageReceiver.ReceiveMessage(ISDKInteractionMessage message)
        {
            // This forwards the raw message to the controller created in Initialize. If it arrives
            // before Initialize, the controller is still null and the call throws
            // NullReferenceException.
            return _SdkInteractionController.ReceiveMessage(message);
        }

        /// <summary>
        /// This records which module hosts the GUI. Back and License Management send their
        /// navigation requests to it, so they need this notification first.
        /// </summary>
        bool ISDKInteractionClient.ReceiveMessage(string senderModuleId, bool broadcastMessage, string messageName, object messageData, ISDKAsyncStatus messageStatus)
        {
            // Any other message data returns false, so the message is reported as not handled. A
            // later notification from another module replaces the stored host ID.
            if (messageData is HostingGuiNotification)
            {
                _HostingGuiSdkModuleID = senderModuleId;
                return true;
            }
            return false;
        }

        private void btnBack_Click(object sender, System.EventArgs e)
        {
            // The request goes to whichever module last sent a HostingGuiNotification, asking it
            // to show the main health menu.
            object notification = new GuiNavigationRequest(c_sMenuHealth);
            _SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, notification);
        }

        private void btnLicenseManagement_Click(object sender, System.EventArgs e)
        {   
            // Same route as Back, but the target is the licence upgrade management page under the
            // online configuration menu.
            object notification = new GuiNavigationRequest(c_sMenuLicenseUpgradeManagementOnline);
            _SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, notification);
        }
        #endregion
    }
}
