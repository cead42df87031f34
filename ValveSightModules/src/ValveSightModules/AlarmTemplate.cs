/*
 * Runs a Windows Forms status strip that subscribes to device parameters, decodes status and mask
 * bytes into a shared grid of StatusBit objects, and shows the active indicator, the transducer
 * block mode and a help button. Initialize sets the access type, attaches a comm server when
 * online, starts three indexed reads whose replies come back through AsyncStatus into
 * updatedVariable, then builds the observers, loads the tab-separated error table and applies
 * language text. Observer values arrive in Update, which routes each handle to updateByte,
 * updateEnable, the mode or indicator display, or the MD level. The status, enable, grid and error
 * tables are static, so every instance in the process shares them. Lookup helpers at the end turn
 * device codes into display strings and area values.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SDKTYPELIBLib;
using System.Diagnostics;
using System.IO;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using System.Xml;
using Utility;
using ZenbeFen.JobManager;
using log4net;
using AxisAnalogLibrary;
using AxisDigitalLibrary;

namespace ValveSightModules
{
    using StatusBit = StatusBits.StatusBit;
    using License = Utility.License;

    /// <summary>
    /// Implements the module, observer-callback and comm-client interfaces the host calls. The host
    /// drives it through Initialize, OnConnectionStatusChange, Update and the disconnect queries.
    /// The static constructor fills the bit grid before any instance exists, so observer values can
    /// be decoded from the first callback on.
    /// </summary>
    public class AlarmTemplate : UserControl, ISDKModule, ISDKObserverCallback, ISDKCommClient
    {
        #region Declarations and Constructors

        /// <summary>
        /// Each c_hObserver constant is the handle an Observer attaches with and the value Update
        /// switches on, and each is paired with the c_sVar path that initializeObservers passes to
        /// GetObjectID. The handles must stay distinct, otherwise two parameters would land in the
        /// same case of Update.
        /// </summary>
        private const int c_hObserverActualMode = 1000;
        private const string c_sVarActualMode = "XDTB_MAIN[0].PARAM.MODE_BLK.ACTUAL";
        private const int c_hObserverAlarmCodeIndex = 1001;
        private const string c_sVarAlarmCodeIndex = "XDTB_MAIN[0].PARAM.BLINK_CODE";
        private const int c_hObserverCONTROLLER_STATUS = 1002;
        private const string c_sVarCONTROLLER_STATUS = "XDTB_MAIN[0].PARAM.CONTROLLER_STATE_STATUS";
        private const int c_hObserverCONTROLLER_MASK = 1003;
        private const string c_sVarCONTROLLER_MASK = "XDTB_MAIN[0].PARAM.CONTROLLER_STATE_MASKING";
        private const int c_hObserverPOSITIONER_STATUS = 1004;
        private const string c_sVarPOSITIONER_STATUS = "XDTB_MAIN[0].PARAM.POSITIONER_STATUS";
        private const int c_hObserverPOSITIONER_MASK = 1005;
        private const string c_sVarPOSITIONER_MASK = "XDTB_MAIN[0].PARAM.POSITIONER_MASKING";
        private const int c_hObserverMECHANICAL_STATUS = 1006;
        private const string c_sVarMECHANICAL_STATUS = "XDTB_MD[0].PARAM.MECHANICAL_STATUS";
        private const int c_hObserverMECHANICAL_MASK = 1007;
        private const string c_sVarMECHANICAL_MASK = "XDTB_MD[0].PARAM.MECHANICAL_MASKING";
        /// <summary>
        /// Calibration status has a status handle but no mask handle, so Update never calls
        /// updateEnable for byte 3 and those bits keep the enable value StatusBit starts with,
        /// which is true.
        /// </summary>
        private const int c_hObserverCALIBRATION_STATUS = 1008;
        private const string c_sVarCALIBRATION_STATUS = "XDTB_MAIN[0].PARAM.CALIBRATION_STATUS";
        private const int c_hObserverELECTRONIC_STATUS = 1010;
        private const string c_sVarELECTRONIC_STATUS = "XDTB_TECH[0].PARAM.ELECTRONIC_STATUS";
        private const int c_hObserverELECTRONIC_MASK = 1011;
        private const string c_sVarELECTRONIC_MASK = "XDTB_TECH[0].PARAM.ELECTRONIC_MASKING";
        private const int c_hObserverPRESSURE_STATUS = 1012;
        private const string c_sVarPRESSURE_STATUS = "XDTB_TECH[0].PARAM.PRESSURE_STATUS";
        private const int c_hObserverPRESSURE_MASK = 1013;
        private const string c_sVarPRESSURE_MASK = "XDTB_TECH[0].PARAM.PRESSURE_MASKING";
        private const int c_hObserverINNERLOOP_STATUS = 1014;
        private const string c_sVarINNERLOOP_STATUS = "XDTB_TECH[0].PARAM.INNERLOOP_STATUS";
        private const int c_hObserverINNERLOOP_MASK = 1015;
        private const string c_sVarINNERLOOP_MASK = "XDTB_TECH[0].PARAM.INNERLOOP_MASKING";
        private const int c_hObserverOUTERLOOP_STATUS = 1016;
        private const string c_sVarOUTERLOOP_STATUS = "XDTB_TECH[0].PARAM.OUTERLOOP_STATUS";
        private const int c_hObserverOUTERLOOP_MASK = 1017;
        private const string c_sVarOUTERLOOP_MASK = "XDTB_TECH[0].PARAM.OUTERLOOP_MASKING";
        private const int c_hObserverCONFIGURATION_STATUS = 1018;
        private const string c_sVarCONFIGURATION_STATUS = "XDTB_TECH[0].PARAM.CONFIGURATION_STATUS";
        private const int c_hObserverCONFIGURATION_MASK = 1019;
        private const string c_sVarCONFIGURATION_MASK = "XDTB_TECH[0].PARAM.CONFIGURATION_MASKING";
        /// <summary>
        /// This value reaches Update, where Enum.Parse turns it into Config.mdStates and
        /// updateBitsMD copies it into each bit; it does not rerun processHardware, so
        /// hardwareEnable keeps its last result.
        /// </summary>
        private const int c_hObserverADVANCE_CONFIGURATION = 1020;
        private const string c_sVarADVANCE_CONFIGURATION = "XDTB_MD[0].PARAM.LD_MD_MODE";
        /// <summary>
        /// The tag observer is always created with private access in initializeObservers, whatever
        /// AccessType Initialize chose; its value only fills DeviceTagID.
        /// </summary>
        private const int c_hObserverTag = 1021;
        private const string c_sVarTag = "tag";

        /// <summary>
        /// Only the first AlarmTemplate in a process registers a channel under this name; later
        /// instances find it through ChannelServices.GetChannel and leave serverChannel null.
        /// </summary>
        private const string DefaultRemotingChannelName = "RemotingChannel";
        private const int DefaultRemotingPortAddress = 0; // 0 means "use the first available port"

        // Directly Communication Constants
        private const uint ciMD = 2313;
        private const uint ciCONTROLCONFIG = 2107;
        private const uint ciCONFIGURATION_STATUS = 2169;

        /// <summary>
        /// Set in Initialize from the host's PrivateDialogEnabled; while true, btnHelp_Click opens
        /// no help and enableObservers shows no trial message.
        /// </summary>
        public bool IsPrivateDialogDisabled = false;

        /// <summary>
        /// Each errorX value equals byte index times 8 plus the bit position of the matching
        /// StatusBit constant, e.g. POSITIONER_STATUS 1 with bit 0 gives 8 and CONFIGURATION_STATUS
        /// 9 with bit 3 gives 75, so these numbers line up with the 80-entry error tables that
        /// readErrorText fills.
        /// </summary>
        protected static int errorINITIALIZING_MODE = 0;
        protected static int errorFACTORY_RESET_STATE = 1;
        protected static int errorJOG_COMMAND_STATE = 4;
        protected static int errorSIGNATURE_IN_PROGRESS_MODE = 5;
        protected static int errorCONTINUOUS_FRICTION_MODE = 6;
        protected static int errorNOT_SHOWN = 7;
        protected static int errorPOSITION_DEVIATION_ALARM = 8;
        protected static int errorSOFT_STOP_UPPER_LIMIT_ALERT = 9;
        protected static int errorSOFT_STOP_LOWER_LIMIT_ALERT = 10;
        protected static int errorPOSITION_UPPER_LIMIT_ALERT = 11;
        protected static int errorPOSITION_LOWER_LIMIT_ALERT = 12;
        protected static int errorMPC_ACTIVE_MODE = 13;
        protected static int errorLOCAL_INTERFACE_DISABLED = 14;
        protected static int errorERROR_HISTORY_RESET_ALERT = 15;
        protected static int errorACTUATION_RATIO_WARNING = 16;
        protected static int errorPNEUMATIC_INABILITY_TO_FAIL_SAFE_WARNING = 17;
        protected static int errorFRICTION_HIGH_WARNING = 18;
        protected static int errorFRICTION_LOW_WARNING = 19;
        protected static int errorFRICTION_HIGH_ALARM = 20;
        protected static int errorFRICTION_LOW_ALARM = 21;
        protected static int errorVALVE_CYCLES_LIMIT_ALERT = 22;
        protected static int errorVALVE_TRAVEL_LIMIT_ALERT = 23;
        /// <summary>
        /// Calibration entries skip 25, 27 and 31 because calibration status defines bits 0, 2, 4,
        /// 5 and 6 only; 24, 26, 28, 29 and 30 are 3 times 8 plus those bits.
        /// </summary>
        protected static int errorSTROKE_CALIBRATION_MODE = 24;
        protected static int errorPRESSURE_CALIBRATION_MODE = 26;
        protected static int errorSET_INNER_LOOP_OFFSET_MODE = 28;
        protected static int errorPRESSURE_CALIBRATION_REQUIRED = 29;
        protected static int errorSTROKE_CALIBRATION_REQUIRED = 30;
        protected static int errorCIRCUIT_BOARD_TEMPERATURE_HIGH_WARNING = 32;
        protected static int errorCIRCUIT_BOARD_TEMPERATURE_LOW_WARNING = 33;
        protected static int errorSHUNT_VOLTAGE_REFERENCE_ALARM = 34;
        protected static int errorPIEZO_VOLTAGE_ALARM = 35;
        protected static int errorWATCH_DOG_TIME_OUT_ALARM = 36;
        protected static int errorNON_VOLATILE_RAM_CHECKSUM_ALARM = 37;
        protected static int errorLOSS_OF_INTER_PCB_COMMUNICATION = 38;
        protected static int errorELECTRONIC_INABILITY_TO_FAIL_SAFE_WARNING = 39;
        protected static int errorSUPPLY_PRESSURE_LOW_ALARM = 40;
        protected static int errorSUPPLY_PRESSURE_HIGH_WARNING = 41;
        protected static int errorSUPPLY_PRESSURE_LOW_WARNING = 42;
        protected static int errorPRESSURE_PORT_1_OUT_OF_RANGE_WARNING = 43;
        protected static int errorPRESSURE_PORT_2_OUT_OF_RANGE_WARNING = 44;
        protected static int errorPRESSURE_PORT_1_RANGE_SMALL_WARNING = 45;
        protected static int errorPRESSURE_PORT_2_RANGE_SMALL_WARNING = 46;
        protected static int errorPNEUMATIC_LEAK_WARNING = 47;
        protected static int errorPILOT_RELAY_RESPONSE_WARNING = 48;
        protected static int errorPILOT_RELAY_RESPONSE_ALARM = 49;
        protected static int errorPILOT_RELAY_CYCLES_LIMIT_ALERT = 50;
        protected static int errorPILOT_RELAY_TRAVEL_LIMIT_ALERT = 51;
        protected static int errorHALL_SENSOR_UPPER_POSITION_ALARM = 52;
        protected static int errorHALL_SENSOR_LOWER_POSITION_ALARM = 53;
        /// <summary>
        /// Outer-loop entries start at 56 because OUTERLOOP_STATUS is byte 7; byte 8 has no named
        /// bits, so no entry falls between 64 and 71.
        /// </summary>
        protected static int errorFEEDBACK_RANGE_TOO_SMALL_ALARM = 56;
        protected static int error0_POSITION_OUT_OF_RANGE_ALARM = 57;
        protected static int error100_POSITION_OUT_OF_RANGE_ALARM = 58;
        protected static int errorFEEDBACK_NO_MOTION_TIME_OUT_ALARM = 59;
        protected static int errorFEEDBACK_NON_SETTLE_TIME_OUT_ALARM = 60;
        protected static int errorINNER_LOOP_OFFSET_TIME_OUT_ALARM = 61;
        protected static int errorJOG_CALIBRATION_STATE_SET_100_POSITION = 62;
        /// <summary>
        /// Configuration entries start at 72 since CONFIGURATION_STATUS is byte 9: 72 is bit 0, 74
        /// bit 2 and 75 bit 3.
        /// </summary>
        protected static int errorPRESSURE_SENSOR_BOARD = 72;
        protected static int errorPRESSURE_CONTROL = 74;
        protected static int errorFEEDBACK_POT_ROTATION = 75;
        /// <summary>
        /// Created once per instance in the constructor and handed to the observer wrapper on every
        /// Initialize call, so repeated initialisation reuses the same job manager.
        /// </summary>
        private readonly ZenbeFen.JobManager.clsJobManager _JobManager;
        private bool _bEnableJobManager;
        /// <summary>
        /// Built on the first Initialize and reused afterwards; every Observer attaches with this
        /// wrapper as its callback object rather than with this control directly.
        /// </summary>
        private SDKModuleObserverWrapper _SDKWrapper = null;
        
        #endregion

        /// <summary>
        /// Holds the Observer objects from initializeObservers; closeObservers detaches and empties
        /// it, and the enable and disable helpers walk it, so a second Initialize without a close
        /// appends a second set of subscriptions.
        /// </summary>
        public System.Collections.ArrayList observers = new ArrayList();

        // Added protected declaration for SD Access
        protected ISDKManager _SDKManager;
        protected ISDKManager SDKManager
        {
            get { return _SDKManager; }
        }

        private string _moduleID;

        /// <summary>
        /// Only assigned when Initialize runs with public access; startReadTransaction reads it
        /// through SDKCommServer, so the direct reads depend on that branch having run.
        /// </summary>
        private ISDKCommServer _SDKCommServer;
        protected ISDKCommServer SDKCommServer
        {
            get { return _SDKCommServer; }
        }
        private AxisAnalogLibrary.AxiEditX axiEdit_XducerMode;
        private AxisDigitalLibrary.AxiLedRoundX ledActiveIndicator;
        private AxisAnalogLibrary.AxiEditX axiEditActiveIndicator;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Filled in Update from the tag observer as the value's string form; it stays empty until
        /// that observer delivers.
        /// </summary>
        public string DeviceTagID = "";
        /// <summary>
        /// Mirrors the text setXducerBlockMode last wrote into the mode display, so an unrecognised
        /// mode leaves it empty.
        /// </summary>
        public string XducerMode = "";
        
        private static ILog log = LogManager.GetLogger(typeof(AlarmTemplate).FullName);
        /// <summary>
        /// Uses the same "AlarmLog" logger name that StatusBit writes its on and off alarm lines
        /// to, so both end up in one log.
        /// </summary>
        protected static ILog logAlarm = LogManager.GetLogger("AlarmLog");
        private System.Windows.Forms.Button buttonHelp;
        public System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Label labelActive;
        private System.Windows.Forms.Label labelTB;
        /// <summary>
        /// Non-null only in the instance that registered the remoting channel, so only that
        /// instance unregisters it in Dispose.
        /// </summary>
        private TcpChannel serverChannel;
        /// <summary>
        /// Language code matched against child attributes in GetLanguageVersion; starts as "en" and
        /// changes only in OnLanguageIDChange.
        /// </summary>
        public string SelectedLanguage = "en";
        public string HomePath = "";
        /// <summary>
        /// Records the last state passed to OnConnectionStatusChange; the indicator display decides
        /// online or offline from Config.bOnline instead.
        /// </summary>
        private enumSDKConnectionState ConnectionStatus;
        /// <summary>
        /// Set by the first lines of Initialize and passed to every Observer except the tag
        /// observer.
        /// </summary>
        public enumSDKAccessType AccessType;

        /// <summary>
        /// Raw status bytes indexed by the StatusBit byte constants 0 to 9; being static, every
        /// instance sees the last byte any instance received.
        /// </summary>
        public static byte[] status = new byte[10];
        /// <summary>
        /// Raw mask bytes written by updateEnable, indexed the same way as status.
        /// </summary>
        public static byte[] enable = new byte[10];
        /// <summary>
        /// Grid of 10 bytes by 8 bits; a slot stays null where no StatusBit is defined, and every
        /// loop over the grid skips those slots.
        /// </summary>
        public static StatusBit[,] statusBits = new StatusBit[10, 8];
        /// <summary>
        /// Topic inside the help file that btnHelp_Click opens; static, so changing it affects
        /// every instance.
        /// </summary>
        public static string helpID = "html\\hs3000.htm";

        /// <summary>
        /// Error tables sized 80, one entry per byte and bit, indexed by the first column of the
        /// error file; readErrorText fills them and setAlarmIndicator reads errorText and
        /// errorBlink by the device's indicator number.
        /// </summary>
        protected static int[] errorByteNumber = new int[80];
        protected static int[] errorBitNumber = new int[80];
        protected static int[] errorConfigurable = new int[80];
        protected static string[] errorText = new string[80];
        protected static int[] errorBlink = new int[80];
        protected static string[] errorDescriptionLong = new string[80];
        protected static string[] errorSolution = new string[80];
        protected static int minErrorNumber = 0;
        /// <summary>
        /// Raised to the largest index readErrorText accepts, using Math.Max so rows may appear in
        /// any order.
        /// </summary>
        protected static int maxErrorNumber = 0;

        /// <summary>
        /// Runs initializeBits once per process before the first instance is built or a static
        /// member is used, so the grid exists before any observer value reaches updateByte.
        /// </summary>
        static AlarmTemplate()
        {
            initializeBits();
        }

        /// <summary>
        /// Creates the job manager, builds the designer controls, then registers a TCP remoting
        /// channel unless one with the same name already exists in the process.
        /// </summary>
        public AlarmTemplate()
        {
            string sAssemblyName = this.GetType().Assembly.FullName;
            _JobManager = new ZenbeFen.JobManager.clsJobManager(false, -1, this.GetType(), sAssemblyName);
            _bEnableJobManager = true;

            InitializeComponent();

            // Checking by name lets several modules in one process share one channel instead of
            // failing on a second registration of the same name.
            if (null == ChannelServices.GetChannel(DefaultRemotingChannelName))
            {
                // create a Tcp channel for remoting server configuration

                Hashtable Properties = new Hashtable();
                Properties.Add("name", DefaultRemotingChannelName);
                Properties.Add("port", DefaultRemotingPortAddress);

                // Lets the listening socket share its address rather than binding it exclusively.
                Properties.Add("exclusiveAddressUse", false);
                // only accept connections from processes on this machine
                Properties.Add("rejectRemoteRequests", true);

                // The Low type filter level limits which types the binary formatter will
                // deserialize on incoming remoting calls.
                BinaryServerFormatterSinkProvider SinkProvider = new BinaryServerFormatterSinkProvider();
                SinkProvider.TypeFilterLevel = TypeFilterLevel.Low;

                // The null client sink provider leaves client-side formatting at the channel
                // default; only the server side gets the custom sink.
                serverChannel = new TcpChannel(Properties, null, SinkProvider);
                ChannelServices.RegisterChannel(serverChannel);
            }

        }

        /// <summary>
        /// The channel is unregistered on every Dispose call, whether disposing or finalizing,
        /// while the designer components are only disposed on an explicit Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Unregister the TCP channel.
            if (serverChannel != null)
            {
                ChannelServices.UnregisterChannel(serverChannel);
            }

            // If the Dispose method of a class is called when the
            // system is shutting down, that class is disposed before
            // its destructor is called. Some children of such a class
            // that have Dispose methods defined might already have
            // been destroyed due to this early finalization. For this
            // reason, when the Dispose method of such a class is called,
            // it must not assume that its child object variables
            // are not null.

            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmTemplate));
            this.ledActiveIndicator = new AxisDigitalLibrary.AxiLedRoundX();
            this.labelActive = new System.Windows.Forms.Label();
            this.labelTB = new System.Windows.Forms.Label();
            this.axiEditActiveIndicator = new AxisAnalogLibrary.AxiEditX();
            this.axiEdit_XducerMode = new AxisAnalogLibrary.AxiEditX();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnHelp = new System.Windows.Forms.Button();
            this.buttonHelp = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ledActiveIndicator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditActiveIndicator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEdit_XducerMode)).BeginInit();
            this.SuspendLayout();
            // 
            // ledActiveIndicator
            // 
            this.ledActiveIndicator.Location = new System.Drawing.Point(3, 9);
            this.ledActiveIndicator.Name = "ledActiveIndicator";
            this.ledActiveIndicator.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ledActiveIndicator.OcxState")));
            this.ledActiveIndicator.Size = new System.Drawing.Size(23, 23);
            this.ledActiveIndicator.TabIndex = 0;
            this.ledActiveIndicator.TabStop = false;
            this.toolTip1.SetToolTip(this.ledActiveIndicator, "LED Status Red = Alarm, Yellow = Alert, Green = OK, Dark Green = Offline");
            // 
            // labelActive
            // 
            this.labelActive.AutoSize = true;
            this.labelActive.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelActive.Location = new System.Drawing.Point(35, 9);
            this.labelActive.Name = "labelActive";
            this.labelActive.Size = new System.Drawing.Size(100, 16);
            this.labelActive.TabIndex = 1;
            this.labelActive.Text = "Active Indicator:";
            this.labelActive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelActive, "Active Indicator displays the highest priority active status indicator and its re" +
                    "spective number.");
            // 
            // labelTB
            // 
            this.labelTB.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelTB.Location = new System.Drawing.Point(512, 9);
            this.labelTB.Name = "labelTB";
            this.labelTB.Size = new System.Drawing.Size(145, 18);
            this.labelTB.TabIndex = 3;
            this.labelTB.Text = "Transducer Block:";
            this.labelTB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelTB, "Display status of the Transducer Block");
            // 
            // axiEditActiveIndicator
            // 
            this.axiEditActiveIndicator.Location = new System.Drawing.Point(136, 9);
            this.axiEditActiveIndicator.Name = "axiEditActiveIndicator";
            this.axiEditActiveIndicator.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiEditActiveIndicator.OcxState")));
            this.axiEditActiveIndicator.Size = new System.Drawing.Size(376, 24);
            this.axiEditActiveIndicator.TabIndex = 2;
            this.axiEditActiveIndicator.TabStop = false;
            // 
            // axiEdit_XducerMode
            // 
            this.axiEdit_XducerMode.Location = new System.Drawing.Point(659, 6);
            this.axiEdit_XducerMode.Name = "axiEdit_XducerMode";
            this.axiEdit_XducerMode.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiEdit_XducerMode.OcxState")));
            this.axiEdit_XducerMode.Size = new System.Drawing.Size(48, 24);
            this.axiEdit_XducerMode.TabIndex = 4;
            this.axiEdit_XducerMode.TabStop = false;
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.Location = new System.Drawing.Point(720, 6);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(27, 23);
            this.btnHelp.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btnHelp, "Help Button");
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.buttonHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonHelp.Image = ((System.Drawing.Image)(resources.GetObject("buttonHelp.Image")));
            this.buttonHelp.Location = new System.Drawing.Point(720, 3);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(32, 24);
            this.buttonHelp.TabIndex = 5;
            this.buttonHelp.UseVisualStyleBackColor = false;
            // 
            // AlarmTemplate
            // 
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.axiEdit_XducerMode);
            this.Controls.Add(this.axiEditActiveIndicator);
            this.Controls.Add(this.labelTB);
            this.Controls.Add(this.labelActive);
            this.Controls.Add(this.ledActiveIndicator);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "AlarmTemplate";
            this.Size = new System.Drawing.Size(872, 56);
            ((System.ComponentModel.ISupportInitialize)(this.ledActiveIndicator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditActiveIndicator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEdit_XducerMode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Virtual hook for subclasses; here it only writes a debug line.
        /// </summary>
        public virtual void UnlockGUI()
        {
            log.Debug("UnlockGUI()");
        }

        /// <summary>
        /// Offline clears Config.bOnline and disables every observer; online sets it and calls
        /// enableObservers, which also reruns the license and trial check. NotAvailable returns
        /// without touching Config.bOnline or the observers.
        /// </summary>
        public virtual void OnConnectionStatusChange(string BusID, enumSDKConnectionState iStatus)
        {
            ConnectionStatus = iStatus;
            switch (iStatus)
            {
                case enumSDKConnectionState.SDKConnectionState_Offline:
                    Utility.Config.bOnline = false;
                    disableObservers();
                    break;
                case enumSDKConnectionState.SDKConnectionState_Online:
                    Utility.Config.bOnline = true;
                    enableObservers();
                    break;
                // Any state value outside the three named cases logs and throws back to the host;
                // the placement of this case before NotAvailable does not change which case
                // matches.
                default:
                    log.Error("Invalid Enum");
                    throw new Exception("Invalid Enum");
                case enumSDKConnectionState.SDKConnectionState_NotAvailable:
                    // This module is not tasked with controlling connectivity
                    return;
            }
        }

        /// <summary>
        /// Both disconnect queries close all observers first and then always allow the disconnect;
        /// closing empties the observers list, so a later Initialize builds a fresh set.
        /// </summary>
        public virtual enumSDKQueryDisconnectResult QueryDestroyModule(string moduleID)
        {
            closeObservers();
            return enumSDKQueryDisconnectResult.SDKQueryDisconnect_OKtoDisconnect;
        }

        /// <summary>
        /// Drops only the manager reference; observers and the comm server attachment are released
        /// by QueryDisconnect and ReleaseCommServer. FDTUserMessage needs this reference, so it
        /// cannot be used after this call.
        /// </summary>
        public virtual void Disconnect()
        {
            _SDKManager = null;        
        }

        public virtual void SetPersistentData(object varData)
        {
            log.Debug("SetPersistentData() varData = " + varData);
        }

        public virtual enumSDKQueryDisconnectResult QueryDisconnect()
        {
            closeObservers();
            return enumSDKQueryDisconnectResult.SDKQueryDisconnect_OKtoDisconnect;
        }

        /// <summary>
        /// Logs the count and returns false; no idle work is done here.
        /// </summary>
        public virtual bool OnIdle(Int32 lCount)
        {
            log.Debug("OnIdle() count = " + lCount);
            return false;
        }

        public virtual bool OnPrint(ref object PrintData, Int32 lType)
        {
            log.Debug("OnPrint()");
            return false;
        }

        public virtual object GetModuleKey()
        {
            return null;
        }
        /// <summary>
        /// Order matters here: the access type is parsed first because the comm server and every
        /// Observer use it, the direct reads start before the observers, the error text is loaded
        /// after the grid exists, and language text is applied last.
        /// </summary>
        public virtual void Initialize(System.String moduleID, System.Int32 lFunctionId,
               System.String bstrInitialization, ISDKManager pSDKManager)
        {
            // Matching is by substring, and the Offline test runs first, so "AccessType=Offline"
            // wins when both appear; e.g. "Mode=1;AccessType=Online" gives public access and a
            // string with neither gives Unknown.
            if (bstrInitialization.IndexOf("AccessType=Offline") >= 0)
            {
                AccessType = enumSDKAccessType.SDKACCESS_PrivateAccess;
            }
            else if (bstrInitialization.IndexOf("AccessType=Online") >= 0)
            {
                AccessType = enumSDKAccessType.SDKACCESS_PublicAccess;
            }
            else
            {
                AccessType = enumSDKAccessType.SDKACCESS_Unknown;
            }

            // Kept for FDTUserMessage, which passes it to the host with every message box.
            _moduleID = moduleID;

            _SDKManager = pSDKManager;
            // The wrapper survives repeated Initialize calls; only its job manager reference is
            // reassigned each time.
            if (null == _SDKWrapper)
            {
                _SDKWrapper = new SDKModuleObserverWrapper(this);
            }
            _SDKWrapper.JobManager = _JobManager;

            // Only public access gets a comm server and the three direct reads; private or unknown
            // access sets Config.bOnline false, so setAlarmIndicator shows the offline text.
            if (AccessType == enumSDKAccessType.SDKACCESS_PublicAccess)
            {
                //Get the Comm object for the connected device
                _SDKCommServer = _SDKManager.CreateCommunicationObject();
                // if it is selected then attach to it
                if (null != _SDKCommServer)
                {
                    // Attaching registers this control as the comm client, which ReleaseCommServer
                    // later detaches; a null comm object skips the attach but the direct reads
                    // below still start.
                    _SDKCommServer.Attach(this);
                }
                Utility.Config.bOnline = true;
                // Starts the MD, control configuration and configuration status reads; the replies
                // update Config and the bit grid later, through AsyncStatus and updatedVariable.
                this.initializeDirectCommunicationConfiguration();
            }
            else
            {
                Utility.Config.bOnline = false;
            }

            // Runs before initializeObservers, so on a first Initialize the list is still empty
            // and only the license check does anything; IsPrivateDialogDisabled is read only
            // afterwards, so that check sees the field's value from before this call.
            enableObservers();
            // Each new Observer attaches and enables itself in its constructor, so values start
            // arriving without another enableObservers pass.
            this.initializeObservers();
            
            this.Invalidate(true);
            // Casts the manager to ISDKUserInteraction; the result gates the help file and the
            // trial message.
            IsPrivateDialogDisabled = !(_SDKManager as ISDKUserInteraction).PrivateDialogEnabled();
            // Loads the error table after the grid exists so each row's text can be copied into
            // its StatusBit; a file that cannot be opened rethrows and ends Initialize here,
            // before the language text is set.
            readErrorText();
            log.Info("Md = " + Utility.Config.md + " | PressBoard = " + Utility.Config.bPressureSensor + " | Double Acting = " + Utility.Config.bDoubleActing + " | Online = " + Utility.Config.bOnline);
            // Applies the current SelectedLanguage to the labels and tooltips; OnLanguageIDChange
            // does not call this, so later language changes reach these controls only through
            // another Initialize.
            SetLanguageText();
        }

        /// <summary>
        /// Shows or hides the six strip controls together; the user control itself keeps its own
        /// visibility.
        /// </summary>
        public void setVisible(bool isvisible)
        {
            ledActiveIndicator.Visible = isvisible;
            labelActive.Visible = isvisible;
            axiEditActiveIndicator.Visible = isvisible;
            labelTB.Visible = isvisible;
            axiEdit_XducerMode.Visible = isvisible;
            btnHelp.Visible = isvisible;
        }
        /// <summary>
        /// Reads the tab-separated error table beside the assembly into the static error arrays;
        /// the columns are index, byte, bit, text, configurable flag, blink code, long description
        /// and solution.
        /// </summary>
        private void readErrorText()
        {
            int lineNumber = 1;
            int colCount = 7;
            
            // Open the text file using a stream reader.
            StreamReader sr = null;
            string myPath = Path.GetDirectoryName(System.Reflection.Assembly.GetAssembly(typeof(AlarmTemplate)).Location);
            myPath += "\\Logix3400Errors.dlm";
            // A file that cannot be opened is logged, shown in a message box and rethrown, so the
            // caller sees the failure rather than a half-filled table.
            try
            {
                sr = new StreamReader(myPath);
            }
            catch(Exception e)
            {
                string message = "File Not Found: " + myPath;
                log.Error(message, e);
                MessageBox.Show(message, "AlarmTemplate", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                throw;
            }

            try
            {
                string line;

                // Read the file line by line from the beginning.
                while ((line = sr.ReadLine()) != null)
                {
                    lineNumber ++;
                    try
                    {
                        // Lines that are blank or start with "/" after trimming are treated as
                        // comments and skipped.
                        if (!line.Trim().StartsWith("/") && 0 < line.Trim().Length)
                        {
                            // Fields are split on tabs only; a row with fewer than eight fields
                            // throws when the loop reaches the missing column, and the catch below
                            // logs and skips that row.
                            string[] words = line.Split('\t');
                            for (int i = 0; i <= colCount; i++)
                            {
                                if (words[i] == null)
                                {
                                    words[i] = "";
                                }
                            }
                            // Convert.ToInt16 throws on non-numeric text, dropping the rest of the
                            // row; e.g. row "8, 1, 0, Text, 1, 30, ..., ..." stores byte 1 and bit
                            // 0 under index 8 and copies Text into the StatusBit at [1, 0]. A
                            // failure in a later column leaves the earlier columns of that row
                            // already written.
                            int index = Convert.ToInt16(words[0]);
                            int byteNumber = Convert.ToInt16(words[1]);
                            int bitNumber = Convert.ToInt16(words[2]);
                            errorByteNumber[index] = byteNumber;
                            errorBitNumber[index] = bitNumber;
                            string text = words[3];
                            // Only defined slots receive the text; a byte outside 0 to 9 or a bit
                            // outside 0 to 7 throws here and skips the rest of the row.
                            if (statusBits[byteNumber, bitNumber] != null)
                            {
                                statusBits[byteNumber, bitNumber].errorText = text;
                            }
                            errorText[index] = text;
                            errorConfigurable[index] = Convert.ToInt16(words[4]);
                            errorBlink[index] = Convert.ToInt16(words[5]);
                            errorDescriptionLong[index] = words[6];
                            errorSolution[index] = words[7];

                            maxErrorNumber = Math.Max(index, maxErrorNumber);
                        }

                    }
                    catch (Exception e)
                    {
                        // Logging and continuing keeps one bad row from stopping the rows after
                        // it.
                        log.Error("Error reading file. Invalid Contents. line number = " + lineNumber + " line = " + line + " file = " + myPath, e);

                    }
                }
            }
            finally
            {
                // Closes the reader even when a row throws something the inner catch does not
                // handle.
                sr.Close();
            }
        }

        // add any local data with the logix. 
        public virtual object GetPersistentData()
        {
            return null;
        }
        #region Language Text
        /// <summary>
        /// A registry language value overrides the host's choice, and an empty registry value falls
        /// back to the host's id; without the registry entry the host's id is used as given.
        /// </summary>
        public virtual void OnLanguageIDChange(string bstrNewLanguageID)
        {
            SelectedLanguage = bstrNewLanguageID;
            //check to see if the dtm is free which does not have license - in that case the registry language takes precedence
            if (License.RegisterExist(License.LANGUAGE_PATH, License.DTM_LANGUAGE))
            {
                //Registry overrides FDT if exists
                SelectedLanguage = License.ReadFromRegistry(License.LANGUAGE_PATH, License.DTM_LANGUAGE);
                if (SelectedLanguage == "")
                {
                    SelectedLanguage = bstrNewLanguageID;
                }
            }
        }
        private void SetLanguageText()
        {
            labelActive.Text = GetLanguageVersion("3400ACTIVEINDICATOR");
            labelTB.Text = GetLanguageVersion("3400XDUCERBLOXK");
            toolTip1.SetToolTip(this.labelActive, GetLanguageVersion("3400ACTIVEINDICATORTIP"));
            toolTip1.SetToolTip(this.labelTB, GetLanguageVersion("3400XDUCERBLOXKTIP"));
            toolTip1.SetToolTip(this.btnHelp, GetLanguageVersion("3400HELP"));
        }
        /// <summary>
        /// Scans every string element in Config.xdoc; any attribute equal to the key selects the
        /// element, and the first child with any attribute equal to SelectedLanguage supplies its
        /// inner text. When nothing matches, or the scan throws, the key itself comes back, e.g.
        /// "3400HELP" without an entry for the current language yields "3400HELP".
        /// </summary>
        public virtual string GetLanguageVersion(string variable)
        {
            try
            {
                //search for the xml element - no need for root
                XmlNodeList elemList = Config.xdoc.GetElementsByTagName("string");

                foreach (XmlNode item in elemList)
                {
                    foreach (XmlAttribute attEN in item.Attributes)
                    {
                        if (attEN.Value == variable)
                        {
                            foreach (XmlNode childnode in item.ChildNodes)
                            {
                                foreach (XmlAttribute att in childnode.Attributes)
                                {
                                    if (att.Value == SelectedLanguage)
                                    {
                                        return (childnode.InnerText);
                                    }
                                }
                            }
                        }

                    }
                }
                // Reached when no element and language pair matched, so callers always get a
                // non-empty string for a non-empty key.
                return (variable);
            }
            catch (Exception e)
            {
                log.Error("GetLanguageVersion Method on Alarm Template", e);
                return (variable);
            }
        }
        /// <summary>
        /// Same search as the single-argument overload but with an explicit language instead of
        /// SelectedLanguage, so a caller can fetch text in a language other than the current one.
        /// </summary>
        public virtual string GetLanguageVersion(string variable, string lang)
        {
            try
            {
                //search for the xml element - no need for root
                XmlNodeList elemList = Config.xdoc.GetElementsByTagName("string");

                foreach (XmlNode item in elemList)
                {
                    foreach (XmlAttribute attEN in item.Attributes)
                    {
                        if (attEN.Value == variable)
                        {
                            foreach (XmlNode childnode in item.ChildNodes)
                            {
                                foreach (XmlAttribute att in childnode.Attributes)
                                {
                                    if (att.Value == lang)
                                    {
                                        return (childnode.InnerText);
                                    }
                                }
                            }
                        }

                    }
                }
                return (variable);
            }
            catch (Exception e)
            {
                log.Error("GetLanguageVersion Method on Alarm Template", e);
                return (variable);
            }
        }
        #endregion

        /// <summary>
        /// Empty hook for subclasses to override.
        /// </summary>
        public virtual void LoadXMLFile()
        {

        }
        //FDT 1.2
        public virtual Boolean OnFdtPrint(ref string xmlDocument)
        {
            return false;
        }
        public virtual void LockGUI()
        {
        }

        // this is the Observer function. This workes almost exactly
        // like the Old VB Advise/OnAdviseChange.
        //
        // this way, if this module has three different observers it does not need
        // to mark which observer this is.
        public virtual void Update(int hObserver, object varNewValue)
        {
            // Any exception in the switch, such as a value Convert.ToByte cannot convert, is
            // swallowed, leaving the display and the bit grid as they were.
            try
            {
                switch (hObserver)
                {
                    case c_hObserverActualMode:
                        setXducerBlockMode(Convert.ToByte(varNewValue));
                        break;
                    case c_hObserverAlarmCodeIndex:
                        setAlarmIndicator(Convert.ToByte(varNewValue));
                        break;
                    // Status handles go to updateByte with the byte index and mask handles to
                    // updateEnable with the same index, so a byte's status and its mask meet in
                    // the same grid row.
                    case c_hObserverCONTROLLER_STATUS:
                        updateByte(varNewValue, StatusBit.CONTROLLER_STATUS);
                        break;
                    case c_hObserverPOSITIONER_STATUS:
                        updateByte(varNewValue, StatusBit.POSITIONER_STATUS);
                        break;
                    case c_hObserverMECHANICAL_STATUS:
                        updateByte(varNewValue, StatusBit.MECHANICAL_STATUS);
                        break;
                    case c_hObserverCALIBRATION_STATUS:
                        updateByte(varNewValue, StatusBit.CALIBRATION_STATUS);
                        break;
                    case c_hObserverELECTRONIC_STATUS:
                        updateByte(varNewValue, StatusBit.ELECTRONIC_STATUS);
                        break;
                    case c_hObserverPRESSURE_STATUS:
                        updateByte(varNewValue, StatusBit.PRESSURE_STATUS);
                        break;
                    case c_hObserverINNERLOOP_STATUS:
                        updateByte(varNewValue, StatusBit.INNERLOOP_STATUS);
                        break;
                    case c_hObserverOUTERLOOP_STATUS:
                        updateByte(varNewValue, StatusBit.OUTERLOOP_STATUS);
                        break;
                    case c_hObserverCONFIGURATION_STATUS:
                        updateByte(varNewValue, StatusBit.CONFIGURATION_STATUS);
                        break;
                    case c_hObserverCONTROLLER_MASK:
                        updateEnable(varNewValue, StatusBit.CONTROLLER_STATUS);
                        break;
                    case c_hObserverPOSITIONER_MASK:
                        updateEnable(varNewValue, StatusBit.POSITIONER_STATUS);
                        break;
                    case c_hObserverMECHANICAL_MASK:
                        updateEnable(varNewValue, StatusBit.MECHANICAL_STATUS);
                        break;
                    case c_hObserverELECTRONIC_MASK:
                        updateEnable(varNewValue, StatusBit.ELECTRONIC_STATUS);
                        break;
                    case c_hObserverPRESSURE_MASK:
                        updateEnable(varNewValue, StatusBit.PRESSURE_STATUS);
                        break;
                    case c_hObserverINNERLOOP_MASK:
                        updateEnable(varNewValue, StatusBit.INNERLOOP_STATUS);
                        break;
                    case c_hObserverOUTERLOOP_MASK:
                        updateEnable(varNewValue, StatusBit.OUTERLOOP_STATUS);
                        break;
                    case c_hObserverCONFIGURATION_MASK:
                        UInt16 mask = Convert.ToUInt16(varNewValue);
                        updateEnable(varNewValue, StatusBit.CONFIGURATION_STATUS);
                        break;
                    // Enum.Parse accepts either the member name or numeric text; a string it
                    // cannot parse throws into the catch and Config.md stays unchanged.
                    case c_hObserverADVANCE_CONFIGURATION:
                        Config.md = (Config.mdStates)Enum.Parse(typeof(Config.mdStates), varNewValue.ToString());
                        // Only each bit's md is refreshed here; hardwareEnable keeps the level
                        // used by the last processHardware call.
                        updateBitsMD(Config.md);
                        break;
                    case c_hObserverTag:
                        // A null value throws on ToString and the catch leaves DeviceTagID
                        // unchanged.
                        DeviceTagID = varNewValue.ToString();
                        break;
                }
            }
            catch
            {
                // do nothing- the value is not convertable
            }
        }
        // update bytes and masks.
        private void updateByte(object varNewValue, int byteNumber)
        {
            // Stores the raw byte, then sets every defined bit in that row from it; e.g. 0x24 on
            // byte 1 turns bits 2 and 5 on and the row's other defined bits off, each change
            // logging through StatusBit.state. A value outside 0 to 255 fails Convert.ToByte and
            // is logged without touching the row.
            try
            {
                byte temp = Convert.ToByte(varNewValue);
                status[byteNumber] = temp;
                // update status bits (onlg bits)
                for (int bitNumber = 0; bitNumber < 8; bitNumber++)
                {
                    // Undefined slots, such as controller bits 2, 3 and 7, are skipped, so those
                    // bits of the byte are kept in status only.
                    if (null != statusBits[byteNumber, bitNumber])
                    {
                        statusBits[byteNumber, bitNumber].setState(temp);
                    }
                }
            }
            catch (Exception e)
            {
                log.Error("Convert to byte error. varNewValue = " + varNewValue, e);
            }
        }

        /// <summary>
        /// Same pattern for mask bytes: a bit is enabled when its own mask bit is set, e.g. 0x00
        /// disables every bit in the row and 0xFF enables them all.
        /// </summary>
        private void updateEnable(object varNewValue, int byteNumber)
        {
            try
            {
                byte temp = Convert.ToByte(varNewValue);
                enable[byteNumber] = temp;
                // update status bits (onlg bits)
                for (int bitNumber = 0; bitNumber < 8; bitNumber++)
                {
                    if (null != statusBits[byteNumber, bitNumber])
                    {
                        statusBits[byteNumber, bitNumber].setEnable(temp);
                    }
                }
            }
            catch (Exception e)
            {
                log.Error("Convert to byte error. varNewValue = " + varNewValue, e);
            }
        }
        // Implementation of ISDKCommClient interface

        public void PrepareToReleaseCommServer()
        {
            // do nothing
        }

        public void OnExclusivePing(bool bAlive)
        {
            // do nothing
        }

        /// <summary>
        /// Detaches this client from the comm server attached in Initialize; the reference itself
        /// is kept.
        /// </summary>
        public void ReleaseCommServer()
        {
            if (null != _SDKCommServer)
            {
                _SDKCommServer.Detach();
            }
        }

        // Tell FDT about message box.

        protected enumSDKMessageBoxButton FDTUserMessage(string msgText, enumSDKMessageBoxTypes type, enumSDKMessageBoxButtonGroup buttons, enumSDKMessageBoxButton defaultButton)
        {
                // Shows the message through the host's ISDKUserInteraction with this module's id
                // and returns the button chosen; it relies on _SDKManager, which Disconnect sets
                // to null.
                ISDKUserInteraction UserIntf = (ISDKUserInteraction)_SDKManager;

                return UserIntf.MessageBox(_moduleID, msgText, type, buttons, defaultButton);
            }

        // Set up the observers.
        private void initializeObservers()
        {
            // Creates one Observer per handle in a fixed order; an observer whose path the manager
            // cannot resolve is still added, with a null inner observer that enable, disable and
            // clear then skip.
            observers.Add(new Observer(_SDKWrapper, _SDKManager, c_sVarADVANCE_CONFIGURATION, c_hObserverADVANCE_CONFIGURATION, enumSDKStdAttributeObserver.eSDKStdAttributeObserver_Value, AccessType));
            observers.Add(new Observer(_SDKWrapper, _SDKManager, c_sVarTag, c_hObserverTag, enumSDKStdAttributeObserver.eSDKStdAttributeObserver_Value, enumSDKAccessType.SDKACCESS_PrivateAccess));
            observers.Add(new Observer(_SDKWrapper, _SDKManager, c_sVarActualMode, c_hObserverActualMode, enumSDKStdAttributeObserver.eSDKStdAttributeObserver_Value, AccessType));
            observers.Add(new Observer(_SDKWrapper, _SDKManager, c_sVarAlarmCodeIndex, c_hObserverAlarmCodeIndex, enumSDKStdAttributeObserver.eSDKStdAttributeObserver_Value, AccessType));
            observers.Add(new Observer(_SDKWrapper, _SDKManager, c_sVarCONTROLLER_STATUS, c_hObserverCONTROLLER_STATUS, enumSDKStdAttributeObserver.eSDKStdAttributeObserver_Value, AccessType));
            observers.Add(new Observer(_SDKWrapper, _SDKManager, c_sVarPOSITIONER_STATUS, c_hObserverPOSITIONER_STATUS, enumSDKStdAttributeObserver.eSDKStdAttributeObserver_Value, AccessType));
            observers.Add(new Observer(_SDKWrapper, _SDKManager, c_sVarMECHANICAL_STATUS, c_hObserverMECHANICAL_STATUS, enumSDKStdAttributeObserver.eSDKStdAttributeObserver_Value, AccessType));
            observers.Add(new Observer(_SDKWrapper, _SDKManager, c_sVarCALIBRATION_STATUS, c_hObserverCALIBRATION_STATUS, enumSDKStdAttributeObserver.eSDKStdAttributeObserver_Value, AccessType));
            observers.Add(new Observer(_SDKWrapper, _SDKManager, c_sVarELECTRONIC_STATUS, c_hObserverELECTRONIC_STATUS, enumSDKStdAttributeObserver.eSDKStdAttributeObserver_Value, AccessType));
            observers.Add(new Observer(_SDKWrapper, _SDKManager, c_sVarPRESSURE_STATUS, c_hObserverPRESSURE_STATUS, enumSDKStdAttributeObserver.eSDKStdAttributeObserver_Value, AccessType));
            observers.Add(new Observer(_SDKWrapper, _SDKManager, c_sVarINNERLOOP_STATUS, c_hObserverINNERLOOP_STATUS, enumSDKStdAttributeObserver.eSDKStdAttributeObserver_Value, AccessType));
            observers.Add(new Observer(_SDKWrapper, _SDKManager, c_sVarOUTERLOOP_STATUS, c_hObserverOUTERLOOP_STATUS, enumSDKStdAttributeObserver.eSDKStdAttributeObserver_Value, AccessType));
            observers.Add(new Observer(_SDKWrapper, _SDKManager, c_sVarCONFIGURATION_STATUS, c_hObserverCONFIGURATION_STATUS, enumSDKStdAttributeObserver.eSDKStdAttributeObserver_Value, AccessType));
            observers.Add(new Observer(_SDKWrapper, _SDKManager, c_sVarCONTROLLER_MASK, c_hObserverCONTROLLER_MASK, enumSDKStdAttributeObserver.eSDKStdAttributeObserver_Value, AccessType));
            observers.Add(new Observer(_SDKWrapper, _SDKManager, c_sVarPOSITIONER_MASK, c_hObserverPOSITIONER_MASK, enumSDKStdAttributeObserver.eSDKStdAttributeObserver_Value, AccessType));
            observers.Add(new Observer(_SDKWrapper, _SDKManager, c_sVarMECHANICAL_MASK, c_hObserverMECHANICAL_MASK, enumSDKStdAttributeObserver.eSDKStdAttributeObserver_Value, AccessType));
            observers.Add(new Observer(_SDKWrapper, _SDKManager, c_sVarELECTRONIC_MASK, c_hObserverELECTRONIC_MASK, enumSDKStdAttributeObserver.eSDKStdAttributeObserver_Value, AccessType));
            observers.Add(new Observer(_SDKWrapper, _SDKManager, c_sVarPRESSURE_MASK, c_hObserverPRESSURE_MASK, enumSDKStdAttributeObserver.eSDKStdAttributeObserver_Value, AccessType));
            observers.Add(new Observer(_SDKWrapper, _SDKManager, c_sVarINNERLOOP_MASK, c_hObserverINNERLOOP_MASK, enumSDKStdAttributeObserver.eSDKStdAttributeObserver_Value, AccessType));
            observers.Add(new Observer(_SDKWrapper, _SDKManager, c_sVarOUTERLOOP_MASK, c_hObserverOUTERLOOP_MASK, enumSDKStdAttributeObserver.eSDKStdAttributeObserver_Value, AccessType));
            observers.Add(new Observer(_SDKWrapper, _SDKManager, c_sVarCONFIGURATION_MASK, c_hObserverCONFIGURATION_MASK, enumSDKStdAttributeObserver.eSDKStdAttributeObserver_Value, AccessType));
        }
        //Close Observers
        protected void closeObservers()
        {
            // Disables and detaches each observer, then empties the list so a later
            // initializeObservers starts from nothing.
            foreach (Observer o in observers)
            {
                o.clearObserver();
            }
            observers.Clear();
        }
        /// <summary>
        /// Keeps the list and each handle so enableObservers can switch the same subscriptions back
        /// on.
        /// </summary>
        protected void disableObservers()
        {
            log.Debug("Disable all observers");
            foreach (Observer o in observers)
            {
                o.disableObserver();
            }
        }

        /// <summary>
        /// Re-enables each observer, then reads the license; for the basic version with private
        /// dialogs allowed, a positive day count shows one less than the stored value, e.g. 10
        /// stored days show 9. Any exception, including one from the license or registry calls, is
        /// logged and swallowed.
        /// </summary>
        protected void enableObservers()
        {
            try
            {
                // HomePath is refreshed on every call, before the observers are touched.
                HomePath = License.GetCommonHOMEPATH();
                log.Debug("Enable all observers");
                foreach (Observer o in observers)
                {
                    o.enableObserver();
                }
                License l = new License();
                l.readLicenseOnly();
                if (l.dtmVersion == License.dtmVersionBasic && !IsPrivateDialogDisabled)
                {
                    Config.FreeSetting ffs = new Config.FreeSetting();
                    ffs = License.ReadFreeVersionFromRegistry();
                    // A stored count of zero or below shows nothing; a count of 1 shows 0 days.
                    if (ffs.Days > 0)
                    {
                        FDTUserMessage("You have " + (ffs.Days-1).ToString() + " days remaining of your ValveSight Professional 90 day free trial period.", enumSDKMessageBoxTypes.SDKMessageBoxType_Information, enumSDKMessageBoxButtonGroup.SDKMessageBoxButtonGroup_Ok, enumSDKMessageBoxButton.SDKMessageBoxButton_1);
                    }
                }
            }
            catch (Exception e)
            {
                log.Error("Exception thrown", e);
            }
        }
        /// <summary>
        /// Maps single-bit mode values to short mode names; any other value, including a
        /// combination such as 0x88, shows an empty string.
        /// </summary>
        private void setXducerBlockMode(byte newMode)
        {
            switch (newMode)
            {
                case 1:
                    axiEdit_XducerMode.Value = "ROut";
                    break;
                case 2:
                    axiEdit_XducerMode.Value = "RCas";
                    break;
                case 4:
                    axiEdit_XducerMode.Value = "Cas";
                    break;
                case 8:
                    axiEdit_XducerMode.Value = "Auto";
                    break;
                case 16:
                    axiEdit_XducerMode.Value = "Man";
                    break;
                case 32:
                    axiEdit_XducerMode.Value = "LO";
                    break;
                case 64:
                    axiEdit_XducerMode.Value = "IMan";
                    break;
                case 128:
                    axiEdit_XducerMode.Value = "OOS";
                    break;
                default:
                    axiEdit_XducerMode.Value = "";
                    break;

            }
            // XducerMode copies whatever the edit control now holds, so it follows the display
            // rather than the raw mode byte.
            if (null != axiEdit_XducerMode.Value)
            {
                XducerMode = axiEdit_XducerMode.Value.ToString();
            }
        }
        /// <summary>
        /// When online, 255 shows the localized normal text in lime, and any other value shows the
        /// number with its localized error text; the LED colour comes from the blink code: below 27
        /// lime, 27 to 53 yellow, 54 and above red, e.g. blink 30 gives yellow. Offline shows the
        /// offline text and a disabled dark green LED.
        /// </summary>
        private void setAlarmIndicator(byte MyIndicator)
        {
            if (Config.bOnline)
            {
                ledActiveIndicator.Enabled = true;
                if (MyIndicator == 255)
                {
                    ledActiveIndicator.ActiveColor = Color.Lime;
                    this.axiEditActiveIndicator.Value = GetLanguageVersion("SYSNOM");
                }
                else
                {
                    // The indicator indexes the 80-entry tables, so values from 80 to 254 throw
                    // and the catch in Update leaves the display unchanged; an index the file
                    // never filled passes null, and the display then shows only the number and the
                    // dash.
                    string text = MyIndicator.ToString() + " - " + GetLanguageVersion(errorText[MyIndicator]);
                    this.axiEditActiveIndicator.Value = text;
                    // base the color on the blink code.
                    int blinkCode = errorBlink[MyIndicator];
                    if (blinkCode < 27)
                    {
                        ledActiveIndicator.ActiveColor = Color.Lime;
                    }
                    else if (blinkCode < 54)
                    {
                        ledActiveIndicator.ActiveColor = Color.Yellow;
                    }
                    else
                    {
                        ledActiveIndicator.ActiveColor = Color.Red;
                    }
                }
            }
            else
            {
                this.axiEditActiveIndicator.Value = GetLanguageVersion("3400OFFLINE");
                this.ledActiveIndicator.ActiveColor = Color.DarkGreen;
                this.ledActiveIndicator.Enabled = false;
            }
            // Both controls are invalidated on every path so the new value and colour repaint at
            // once.
            this.axiEditActiveIndicator.Invalidate();
            this.ledActiveIndicator.Invalidate();
        }
        /// <summary>
        /// Called from AsyncStatus when a direct read reaches sdkReceived; decodes the first reply
        /// byte by request index into Config flags, then recomputes hardware enable across the
        /// grid. Replies can arrive in any order, and each one reruns processHardware with the
        /// Config values known so far, so after all three the grid reflects all of them.
        /// </summary>
        internal void updatedVariable(SDKFFFmsReadIndexRequestObject readObject, object workerData)
        {
            byte[] varvalue = new byte[0]; ;
            uint index = 0;
            try
            {
                // A non-zero error class logs and returns without changing Config.
                if (readObject.ErrorClass != 0)
                {
                    try
                    {
                        log.Error("Observer Error error = " + readObject.ErrorClass + " index = " + readObject.Index);
                    }
                    catch (Exception e)
                    {
                        log.Error("Observer Error error = " + readObject.ErrorClass + " Cannot Get Index as it is not convertable");

                    }
                    return;
                }
                // ReplyData is cast to a byte array; an empty array throws on the first element
                // below, and the outer catch logs it.
                varvalue = (byte[])readObject.ReplyData;
                if (varvalue == null)
                {
                    log.Debug("Null data in UpdateVariable");
                    return;
                }
                index = readObject.Index;
                switch (index)
                {
                    case ciCONTROLCONFIG:
                        // m.c. is sent to the pcb in bit reverse order.
                        byte controlConfig = SetBitOrder(varvalue[0]);
                        // The byte is bit-reversed first, so the test for 32 checks raw bit 2: raw
                        // 0x04 reverses to 0x20, marks single acting and sets bDoubleActing false.
                        bool bSingleActing = (0 != (controlConfig & 32));
                        Config.bDoubleActing = !bSingleActing;
                        processHardware();
                        break;
                    case ciMD:
                        try
                        {
                            // The first byte is cast straight to mdStates; then both hardware
                            // enable and each bit's md are refreshed, since the level feeds both.
                            Config.md = (Config.mdStates)varvalue[0];
                        }
                        catch (Exception e)
                        {
                            log.Error("Illegal MD State.  State = " + varvalue[0].ToString(), e);
                            Config.md = Config.mdStates.off;
                        }
                        processHardware();
                        updateBitsMD(Config.md);
                        break;
                    case ciCONFIGURATION_STATUS:
                        // m.c. is sent to the pcb in bit reverse order.
                        byte configConfig = SetBitOrder(varvalue[0]);
                        // After reversal, 1 tests raw bit 7 and 8 tests raw bit 4; e.g. raw 0x90
                        // reverses to 0x09 and sets both bPressureSensor and bReversePotRotation.
                        Config.bPressureSensor = (0 != (1 & configConfig));
                        Config.bReversePotRotation = (0 != (8 & configConfig));
                        processHardware();
                        break;
                }
            }
            catch (Exception e)
            {
                // Any failure while decoding is logged here, so AsyncStatus's own catch never sees
                // it.
                log.Error("Exception Caught ", e);
            }
        }
        /// <summary>
        /// Builds a read request for one index and an AsyncStatus that owns it; because OwnerData
        /// is the exact request type, AsyncStatus forwards the reply to updatedVariable when its
        /// status becomes received, with WorkerData still null.
        /// </summary>
        private void startReadTransaction(uint index)
        {
            AsyncStatus currentReadStatus = null;

            // create the data for a read  from the device
            SDKFFFmsReadIndexRequestObject IndexObject = null;
            IndexObject = new SDKFFFmsReadIndexRequestObject();
            IndexObject.Index = index;

            currentReadStatus = new AsyncStatus(this);
            currentReadStatus.OwnerData = IndexObject;
            // Needs SDKCommServer, which only the public-access branch of Initialize sets.
            SDKCommServer.AsynchronousTransaction(currentReadStatus, IndexObject);
        }
        /// <summary>
        /// Issues the three reads back to back without waiting on any of them; completion order is
        /// up to the comm server.
        /// </summary>
        protected void initializeDirectCommunicationConfiguration()
        {
            startReadTransaction(ciMD);
            startReadTransaction(ciCONTROLCONFIG);
            startReadTransaction(ciCONFIGURATION_STATUS);
        }
        /// <summary>
        /// Walks all 80 slots and recomputes hardwareEnable for each defined bit from Config.md and
        /// the two hardware flags, e.g. with no pressure board every bit flagged with hfPressure
        /// becomes false whatever the level.
        /// </summary>
        protected void processHardware()
        {
            StatusBit bit;
            StatusBit[,] Bits = statusBits;
            int byteUpperBound = Bits.GetUpperBound(0);
            int bitUpperBound = Bits.GetUpperBound(1);

            for (int byteIndex = Bits.GetLowerBound(0); byteIndex <= byteUpperBound; byteIndex++)
            {
                for (int bitIndex = Bits.GetLowerBound(1); bitIndex <= bitUpperBound; bitIndex++)
                {
                    // if there is a status bit at this index view the ehader and mask byte - update as needed.
                    bit = Bits[byteIndex, bitIndex];
                    if (null != bit)
                    {
                        // this will set the hardware enable to true or false
                        bit.setHardwareEnable(Config.md, Config.bPressureSensor, Config.bDoubleActing);
                    }
                }
            }
        }
        /// <summary>
        /// Copies the level into each defined bit; StatusBitTextMD.updateUI compares this field,
        /// while setHardwareEnable uses the level passed to it.
        /// </summary>
        private void updateBitsMD(Config.mdStates md)
        {
            StatusBit bit;
            StatusBit[,] Bits = statusBits;
            int byteUpperBound = Bits.GetUpperBound(0);
            int bitUpperBound = Bits.GetUpperBound(1);

            for (int byteIndex = Bits.GetLowerBound(0); byteIndex <= byteUpperBound; byteIndex++)
            {
                for (int bitIndex = Bits.GetLowerBound(1); bitIndex <= bitUpperBound; bitIndex++)
                {
                    bit = Bits[byteIndex, bitIndex];
                    if (null != bit)
                    {
                        bit.md = md;
                    }
                }
            }
        }
        /// <summary>
        /// Creates 62 StatusBits, each at its byte and bit slot with masks[bit], so slot and mask
        /// agree; bits absent from the list stay null and all of byte 8 is empty. Bits without a
        /// requirement keep hardwareFlag 0 and the enum's default level, so processHardware gates
        /// them only by level.
        /// </summary>
        private static void initializeBits()
        {
            // The first StatusBit created here runs StatusBit's static constructor, which writes
            // its start line to the alarm log.
            statusBits[StatusBit.CONTROLLER_STATUS, StatusBit.coINITIALIZING] = new StatusBit(StatusBit.CONTROLLER_STATUS, StatusBit.masks[StatusBit.coINITIALIZING]);
            statusBits[StatusBit.CONTROLLER_STATUS, StatusBit.coFACTORY_RESET_STATE] = new StatusBit(StatusBit.CONTROLLER_STATUS, StatusBit.masks[StatusBit.coFACTORY_RESET_STATE]);
            statusBits[StatusBit.CONTROLLER_STATUS, StatusBit.coJOG_COMMAND_MODE] = new StatusBit(StatusBit.CONTROLLER_STATUS, StatusBit.masks[StatusBit.coJOG_COMMAND_MODE]);
            statusBits[StatusBit.CONTROLLER_STATUS, StatusBit.coSIGNATURE_IN_PROGRESS] = new StatusBit(StatusBit.CONTROLLER_STATUS, StatusBit.masks[StatusBit.coSIGNATURE_IN_PROGRESS]);
            statusBits[StatusBit.CONTROLLER_STATUS, StatusBit.coCONTINUOUS_FRICTION_MODE] = new StatusBit(StatusBit.CONTROLLER_STATUS, StatusBit.masks[StatusBit.coCONTINUOUS_FRICTION_MODE]);

            statusBits[StatusBit.POSITIONER_STATUS, StatusBit.psPOSITION_DEVIATION_ALARM] = new StatusBit(StatusBit.POSITIONER_STATUS, StatusBit.masks[StatusBit.psPOSITION_DEVIATION_ALARM]);
            statusBits[StatusBit.POSITIONER_STATUS, StatusBit.psSOFT_STOP_UPPER_LIMIT] = new StatusBit(StatusBit.POSITIONER_STATUS, StatusBit.masks[StatusBit.psSOFT_STOP_UPPER_LIMIT]);
            statusBits[StatusBit.POSITIONER_STATUS, StatusBit.psSOFT_STOP_LOWER_LIMIT] = new StatusBit(StatusBit.POSITIONER_STATUS, StatusBit.masks[StatusBit.psSOFT_STOP_LOWER_LIMIT]);
            statusBits[StatusBit.POSITIONER_STATUS, StatusBit.psPOSITION_UPPER_LIMIT] = new StatusBit(StatusBit.POSITIONER_STATUS, StatusBit.masks[StatusBit.psPOSITION_UPPER_LIMIT]);
            statusBits[StatusBit.POSITIONER_STATUS, StatusBit.psPOSITION_LOWER_LIMIT] = new StatusBit(StatusBit.POSITIONER_STATUS, StatusBit.masks[StatusBit.psPOSITION_LOWER_LIMIT]);
            statusBits[StatusBit.POSITIONER_STATUS, StatusBit.psFINAL_VALUE_CUTOFF_ACTIVE] = new StatusBit(StatusBit.POSITIONER_STATUS, StatusBit.masks[StatusBit.psFINAL_VALUE_CUTOFF_ACTIVE]);
            statusBits[StatusBit.POSITIONER_STATUS, StatusBit.psLOACAL_INTERFACE_DISABLED] = new StatusBit(StatusBit.POSITIONER_STATUS, StatusBit.masks[StatusBit.psLOACAL_INTERFACE_DISABLED]);
            statusBits[StatusBit.POSITIONER_STATUS, StatusBit.psERROR_HISTORY_RESET] = new StatusBit(StatusBit.POSITIONER_STATUS, StatusBit.masks[StatusBit.psERROR_HISTORY_RESET]);

            statusBits[StatusBit.MECHANICAL_STATUS, StatusBit.msACTUATION_RATIO_WARNING] = new StatusBit(StatusBit.MECHANICAL_STATUS, StatusBit.masks[StatusBit.msACTUATION_RATIO_WARNING]);
            statusBits[StatusBit.MECHANICAL_STATUS, StatusBit.msPNEUMATIC_INABILITY_TO_FAIL_SAFE] = new StatusBit(StatusBit.MECHANICAL_STATUS, StatusBit.masks[StatusBit.msPNEUMATIC_INABILITY_TO_FAIL_SAFE]);
            statusBits[StatusBit.MECHANICAL_STATUS, StatusBit.msFRICTION_HIGH_WARNING] = new StatusBit(StatusBit.MECHANICAL_STATUS, StatusBit.masks[StatusBit.msFRICTION_HIGH_WARNING]);
            statusBits[StatusBit.MECHANICAL_STATUS, StatusBit.msFRICTION_LOW_WARNING] = new StatusBit(StatusBit.MECHANICAL_STATUS, StatusBit.masks[StatusBit.msFRICTION_LOW_WARNING]);
            statusBits[StatusBit.MECHANICAL_STATUS, StatusBit.msFRICTION_HIGH_ALARM] = new StatusBit(StatusBit.MECHANICAL_STATUS, StatusBit.masks[StatusBit.msFRICTION_HIGH_ALARM]);
            statusBits[StatusBit.MECHANICAL_STATUS, StatusBit.msFRICTION_LOW_ALARM] = new StatusBit(StatusBit.MECHANICAL_STATUS, StatusBit.masks[StatusBit.msFRICTION_LOW_ALARM]);
            statusBits[StatusBit.MECHANICAL_STATUS, StatusBit.msVALVE_CYCLES_WARNING] = new StatusBit(StatusBit.MECHANICAL_STATUS, StatusBit.masks[StatusBit.msVALVE_CYCLES_WARNING]);
            statusBits[StatusBit.MECHANICAL_STATUS, StatusBit.msVALVE_TRAVEL_WARNING] = new StatusBit(StatusBit.MECHANICAL_STATUS, StatusBit.masks[StatusBit.msVALVE_TRAVEL_WARNING]);
            // The first six mechanical bits need the pressure board and the proOnly level; the
            // valve cycles and travel warnings get no requirement.
            statusBits[StatusBit.MECHANICAL_STATUS, StatusBit.msACTUATION_RATIO_WARNING].hardwareFlag = Convert.ToByte(StatusBit.hfPressure);
            statusBits[StatusBit.MECHANICAL_STATUS, StatusBit.msPNEUMATIC_INABILITY_TO_FAIL_SAFE].hardwareFlag = Convert.ToByte(StatusBit.hfPressure);
            statusBits[StatusBit.MECHANICAL_STATUS, StatusBit.msFRICTION_HIGH_WARNING].hardwareFlag = Convert.ToByte(StatusBit.hfPressure);
            statusBits[StatusBit.MECHANICAL_STATUS, StatusBit.msFRICTION_LOW_WARNING].hardwareFlag = Convert.ToByte(StatusBit.hfPressure);
            statusBits[StatusBit.MECHANICAL_STATUS, StatusBit.msFRICTION_HIGH_ALARM].hardwareFlag = Convert.ToByte(StatusBit.hfPressure);
            statusBits[StatusBit.MECHANICAL_STATUS, StatusBit.msFRICTION_LOW_ALARM].hardwareFlag = Convert.ToByte(StatusBit.hfPressure);
            statusBits[StatusBit.MECHANICAL_STATUS, StatusBit.msACTUATION_RATIO_WARNING].MDLevelRequired = Config.mdStates.proOnly;
            statusBits[StatusBit.MECHANICAL_STATUS, StatusBit.msPNEUMATIC_INABILITY_TO_FAIL_SAFE].MDLevelRequired = Config.mdStates.proOnly;
            statusBits[StatusBit.MECHANICAL_STATUS, StatusBit.msFRICTION_HIGH_WARNING].MDLevelRequired = Config.mdStates.proOnly;
            statusBits[StatusBit.MECHANICAL_STATUS, StatusBit.msFRICTION_LOW_WARNING].MDLevelRequired = Config.mdStates.proOnly;
            statusBits[StatusBit.MECHANICAL_STATUS, StatusBit.msFRICTION_HIGH_ALARM].MDLevelRequired = Config.mdStates.proOnly;
            statusBits[StatusBit.MECHANICAL_STATUS, StatusBit.msFRICTION_LOW_ALARM].MDLevelRequired = Config.mdStates.proOnly;

            // Calibration bits 0, 2, 4, 5 and 6 are defined; only the two pressure calibration
            // bits carry hfPressure, both with the withAlerts level.
            statusBits[StatusBit.CALIBRATION_STATUS, StatusBit.csSTROKE_CALIBRATION_IN_PROGRESS] = new StatusBit(StatusBit.CALIBRATION_STATUS, StatusBit.masks[StatusBit.csSTROKE_CALIBRATION_IN_PROGRESS]);
            statusBits[StatusBit.CALIBRATION_STATUS, StatusBit.csPRESSURE_CALIBRATION_IN_PROGRESS] = new StatusBit(StatusBit.CALIBRATION_STATUS, StatusBit.masks[StatusBit.csPRESSURE_CALIBRATION_IN_PROGRESS]);
            statusBits[StatusBit.CALIBRATION_STATUS, StatusBit.csSETTING_INNER_LOOP_OFFSET] = new StatusBit(StatusBit.CALIBRATION_STATUS, StatusBit.masks[StatusBit.csSETTING_INNER_LOOP_OFFSET]);
            statusBits[StatusBit.CALIBRATION_STATUS, StatusBit.csPRESSURE_CALIBRATION_REQUIRED] = new StatusBit(StatusBit.CALIBRATION_STATUS, StatusBit.masks[StatusBit.csPRESSURE_CALIBRATION_REQUIRED]);
            statusBits[StatusBit.CALIBRATION_STATUS, StatusBit.csSTROKE_CALIBRATION_REQUIRED] = new StatusBit(StatusBit.CALIBRATION_STATUS, StatusBit.masks[StatusBit.csSTROKE_CALIBRATION_REQUIRED]);
            statusBits[StatusBit.CALIBRATION_STATUS, StatusBit.csPRESSURE_CALIBRATION_IN_PROGRESS].hardwareFlag = Convert.ToByte(StatusBit.hfPressure);
            statusBits[StatusBit.CALIBRATION_STATUS, StatusBit.csPRESSURE_CALIBRATION_IN_PROGRESS].MDLevelRequired = Config.mdStates.withAlerts;
            statusBits[StatusBit.CALIBRATION_STATUS, StatusBit.csPRESSURE_CALIBRATION_REQUIRED].hardwareFlag = Convert.ToByte(StatusBit.hfPressure);
            statusBits[StatusBit.CALIBRATION_STATUS, StatusBit.csPRESSURE_CALIBRATION_REQUIRED].MDLevelRequired = Config.mdStates.withAlerts;

            statusBits[StatusBit.ELECTRONIC_STATUS, StatusBit.esTEMPRATURE_HIGH_WARNING] = new StatusBit(StatusBit.ELECTRONIC_STATUS, StatusBit.masks[StatusBit.esTEMPRATURE_HIGH_WARNING]);
            statusBits[StatusBit.ELECTRONIC_STATUS, StatusBit.esTEMPRATURE_LOW_WARNING] = new StatusBit(StatusBit.ELECTRONIC_STATUS, StatusBit.masks[StatusBit.esTEMPRATURE_LOW_WARNING]);
            statusBits[StatusBit.ELECTRONIC_STATUS, StatusBit.esSHUNT_VOLTAGE_REFERENCE_ERROR] = new StatusBit(StatusBit.ELECTRONIC_STATUS, StatusBit.masks[StatusBit.esSHUNT_VOLTAGE_REFERENCE_ERROR]);
            statusBits[StatusBit.ELECTRONIC_STATUS, StatusBit.esPIEZO_VOLTAGE_ERROR] = new StatusBit(StatusBit.ELECTRONIC_STATUS, StatusBit.masks[StatusBit.esPIEZO_VOLTAGE_ERROR]);
            statusBits[StatusBit.ELECTRONIC_STATUS, StatusBit.esWATCH_DOG_TIME_OUT] = new StatusBit(StatusBit.ELECTRONIC_STATUS, StatusBit.masks[StatusBit.esWATCH_DOG_TIME_OUT]);
            statusBits[StatusBit.ELECTRONIC_STATUS, StatusBit.esNV_RAM_CHECKSUM_ERROR] = new StatusBit(StatusBit.ELECTRONIC_STATUS, StatusBit.masks[StatusBit.esNV_RAM_CHECKSUM_ERROR]);
            statusBits[StatusBit.ELECTRONIC_STATUS, StatusBit.esLOSS_OF_INTER_PCP_COMMUNICATIONS] = new StatusBit(StatusBit.ELECTRONIC_STATUS, StatusBit.masks[StatusBit.esLOSS_OF_INTER_PCP_COMMUNICATIONS]);
            statusBits[StatusBit.ELECTRONIC_STATUS, StatusBit.esELECTRIC_INABILITY_TO_FAIL_SAFE] = new StatusBit(StatusBit.ELECTRONIC_STATUS, StatusBit.masks[StatusBit.esELECTRIC_INABILITY_TO_FAIL_SAFE]);

            statusBits[StatusBit.PRESSURE_STATUS, StatusBit.psSUPPLY_PRESSURE_LOW_ALARM] = new StatusBit(StatusBit.PRESSURE_STATUS, StatusBit.masks[StatusBit.psSUPPLY_PRESSURE_LOW_ALARM]);
            statusBits[StatusBit.PRESSURE_STATUS, StatusBit.psSUPPLY_PRESSURE_HIGH_WARNING] = new StatusBit(StatusBit.PRESSURE_STATUS, StatusBit.masks[StatusBit.psSUPPLY_PRESSURE_HIGH_WARNING]);
            statusBits[StatusBit.PRESSURE_STATUS, StatusBit.psSUPPLY_PRESSURE_LOW_WARNING] = new StatusBit(StatusBit.PRESSURE_STATUS, StatusBit.masks[StatusBit.psSUPPLY_PRESSURE_LOW_WARNING]);
            statusBits[StatusBit.PRESSURE_STATUS, StatusBit.psPORT_1_VALUE_OUT_OF_RANGE] = new StatusBit(StatusBit.PRESSURE_STATUS, StatusBit.masks[StatusBit.psPORT_1_VALUE_OUT_OF_RANGE]);
            statusBits[StatusBit.PRESSURE_STATUS, StatusBit.psPORT_2_VALUE_OUT_OF_RANGE] = new StatusBit(StatusBit.PRESSURE_STATUS, StatusBit.masks[StatusBit.psPORT_2_VALUE_OUT_OF_RANGE]);
            statusBits[StatusBit.PRESSURE_STATUS, StatusBit.psPORT_1_RANGE_TOO_SMALL] = new StatusBit(StatusBit.PRESSURE_STATUS, StatusBit.masks[StatusBit.psPORT_1_RANGE_TOO_SMALL]);
            statusBits[StatusBit.PRESSURE_STATUS, StatusBit.psPORT_2_RANGE_TOO_SMALL] = new StatusBit(StatusBit.PRESSURE_STATUS, StatusBit.masks[StatusBit.psPORT_2_RANGE_TOO_SMALL]);
            statusBits[StatusBit.PRESSURE_STATUS, StatusBit.psPNUMATIC_LEAK_WARNING] = new StatusBit(StatusBit.PRESSURE_STATUS, StatusBit.masks[StatusBit.psPNUMATIC_LEAK_WARNING]);
            // Every pressure-byte bit needs the pressure board; seven require withAlerts and the
            // leak warning requires proOnly.
            statusBits[StatusBit.PRESSURE_STATUS, StatusBit.psSUPPLY_PRESSURE_LOW_ALARM].hardwareFlag = Convert.ToByte(StatusBit.hfPressure);
            statusBits[StatusBit.PRESSURE_STATUS, StatusBit.psSUPPLY_PRESSURE_HIGH_WARNING].hardwareFlag = Convert.ToByte(StatusBit.hfPressure);
            statusBits[StatusBit.PRESSURE_STATUS, StatusBit.psSUPPLY_PRESSURE_LOW_WARNING].hardwareFlag = Convert.ToByte(StatusBit.hfPressure);
            statusBits[StatusBit.PRESSURE_STATUS, StatusBit.psPORT_1_VALUE_OUT_OF_RANGE].hardwareFlag = Convert.ToByte(StatusBit.hfPressure);
            statusBits[StatusBit.PRESSURE_STATUS, StatusBit.psPORT_2_VALUE_OUT_OF_RANGE].hardwareFlag = Convert.ToByte(StatusBit.hfPressure);
            statusBits[StatusBit.PRESSURE_STATUS, StatusBit.psPORT_1_RANGE_TOO_SMALL].hardwareFlag = Convert.ToByte(StatusBit.hfPressure);
            statusBits[StatusBit.PRESSURE_STATUS, StatusBit.psPORT_2_RANGE_TOO_SMALL].hardwareFlag = Convert.ToByte(StatusBit.hfPressure);
            statusBits[StatusBit.PRESSURE_STATUS, StatusBit.psPNUMATIC_LEAK_WARNING].hardwareFlag = Convert.ToByte(StatusBit.hfPressure);
            statusBits[StatusBit.PRESSURE_STATUS, StatusBit.psSUPPLY_PRESSURE_LOW_ALARM].MDLevelRequired = Config.mdStates.withAlerts;
            statusBits[StatusBit.PRESSURE_STATUS, StatusBit.psSUPPLY_PRESSURE_HIGH_WARNING].MDLevelRequired = Config.mdStates.withAlerts;
            statusBits[StatusBit.PRESSURE_STATUS, StatusBit.psSUPPLY_PRESSURE_LOW_WARNING].MDLevelRequired = Config.mdStates.withAlerts;
            statusBits[StatusBit.PRESSURE_STATUS, StatusBit.psPORT_1_VALUE_OUT_OF_RANGE].MDLevelRequired = Config.mdStates.withAlerts;
            statusBits[StatusBit.PRESSURE_STATUS, StatusBit.psPORT_2_VALUE_OUT_OF_RANGE].MDLevelRequired = Config.mdStates.withAlerts;
            statusBits[StatusBit.PRESSURE_STATUS, StatusBit.psPORT_1_RANGE_TOO_SMALL].MDLevelRequired = Config.mdStates.withAlerts;
            statusBits[StatusBit.PRESSURE_STATUS, StatusBit.psPORT_2_RANGE_TOO_SMALL].MDLevelRequired = Config.mdStates.withAlerts;
            statusBits[StatusBit.PRESSURE_STATUS, StatusBit.psPNUMATIC_LEAK_WARNING].MDLevelRequired = Config.mdStates.proOnly;

            // Inner-loop and outer-loop bits get no hardware flag or level, so only their state,
            // mask and default level matter.
            statusBits[StatusBit.INNERLOOP_STATUS, StatusBit.ilSPOOL_STICKING_WARNING] = new StatusBit(StatusBit.INNERLOOP_STATUS, StatusBit.masks[StatusBit.ilSPOOL_STICKING_WARNING]);
            statusBits[StatusBit.INNERLOOP_STATUS, StatusBit.ilSPOOL_STICKING_ALARM] = new StatusBit(StatusBit.INNERLOOP_STATUS, StatusBit.masks[StatusBit.ilSPOOL_STICKING_ALARM]);
            statusBits[StatusBit.INNERLOOP_STATUS, StatusBit.ilSPOOL_CYCLES_WARNING] = new StatusBit(StatusBit.INNERLOOP_STATUS, StatusBit.masks[StatusBit.ilSPOOL_CYCLES_WARNING]);
            statusBits[StatusBit.INNERLOOP_STATUS, StatusBit.ilSPOOL_TRAVEL_WARNING] = new StatusBit(StatusBit.INNERLOOP_STATUS, StatusBit.masks[StatusBit.ilSPOOL_TRAVEL_WARNING]);
            statusBits[StatusBit.INNERLOOP_STATUS, StatusBit.ilHALL_SENSOR_UPPER_POSITION] = new StatusBit(StatusBit.INNERLOOP_STATUS, StatusBit.masks[StatusBit.ilHALL_SENSOR_UPPER_POSITION]);
            statusBits[StatusBit.INNERLOOP_STATUS, StatusBit.ilHALL_SENSOR_LOWER_POSITION] = new StatusBit(StatusBit.INNERLOOP_STATUS, StatusBit.masks[StatusBit.ilHALL_SENSOR_LOWER_POSITION]);

            statusBits[StatusBit.OUTERLOOP_STATUS, StatusBit.olFEEDBACK_RANGE_TOO_SMALL] = new StatusBit(StatusBit.OUTERLOOP_STATUS, StatusBit.masks[StatusBit.olFEEDBACK_RANGE_TOO_SMALL]);
            statusBits[StatusBit.OUTERLOOP_STATUS, StatusBit.olPOSITION_OUT_OF_RANGE_0] = new StatusBit(StatusBit.OUTERLOOP_STATUS, StatusBit.masks[StatusBit.olPOSITION_OUT_OF_RANGE_0]);
            statusBits[StatusBit.OUTERLOOP_STATUS, StatusBit.olPOSITION_OUT_OF_RANGE_100] = new StatusBit(StatusBit.OUTERLOOP_STATUS, StatusBit.masks[StatusBit.olPOSITION_OUT_OF_RANGE_100]);
            statusBits[StatusBit.OUTERLOOP_STATUS, StatusBit.olNO_MOTION_TIME_OUT] = new StatusBit(StatusBit.OUTERLOOP_STATUS, StatusBit.masks[StatusBit.olNO_MOTION_TIME_OUT]);
            statusBits[StatusBit.OUTERLOOP_STATUS, StatusBit.olNON_SETTLE_TIME_OUT] = new StatusBit(StatusBit.OUTERLOOP_STATUS, StatusBit.masks[StatusBit.olNON_SETTLE_TIME_OUT]);
            statusBits[StatusBit.OUTERLOOP_STATUS, StatusBit.olINNER_LOOP_OFFSET_TIME_OUT] = new StatusBit(StatusBit.OUTERLOOP_STATUS, StatusBit.masks[StatusBit.olINNER_LOOP_OFFSET_TIME_OUT]);
            statusBits[StatusBit.OUTERLOOP_STATUS, StatusBit.olJOG_CALIBRATE_SET_100_POSITION] = new StatusBit(StatusBit.OUTERLOOP_STATUS, StatusBit.masks[StatusBit.olJOG_CALIBRATE_SET_100_POSITION]);

            statusBits[StatusBit.CONFIGURATION_STATUS, StatusBit.cfPRESSURE_SENSOR_BOARD_PRESENT] = new StatusBit(StatusBit.CONFIGURATION_STATUS, StatusBit.masks[StatusBit.cfPRESSURE_SENSOR_BOARD_PRESENT]);
            statusBits[StatusBit.CONFIGURATION_STATUS, StatusBit.cfANALOG_OUTPUT_BOARD_PRESENT] = new StatusBit(StatusBit.CONFIGURATION_STATUS, StatusBit.masks[StatusBit.cfANALOG_OUTPUT_BOARD_PRESENT]);
            statusBits[StatusBit.CONFIGURATION_STATUS, StatusBit.cfPRESSURE_CONTROL_LOCKED] = new StatusBit(StatusBit.CONFIGURATION_STATUS, StatusBit.masks[StatusBit.cfPRESSURE_CONTROL_LOCKED]);
            statusBits[StatusBit.CONFIGURATION_STATUS, StatusBit.cfREVERSED_POT_ROTATION] = new StatusBit(StatusBit.CONFIGURATION_STATUS, StatusBit.masks[StatusBit.cfREVERSED_POT_ROTATION]);
            statusBits[StatusBit.CONFIGURATION_STATUS, StatusBit.cfREVERSED_SPRING] = new StatusBit(StatusBit.CONFIGURATION_STATUS, StatusBit.masks[StatusBit.cfREVERSED_SPRING]);
            statusBits[StatusBit.CONFIGURATION_STATUS, StatusBit.cfINSUFFICIENT_SPRING] = new StatusBit(StatusBit.CONFIGURATION_STATUS, StatusBit.masks[StatusBit.cfINSUFFICIENT_SPRING]);
            statusBits[StatusBit.CONFIGURATION_STATUS, StatusBit.cfNO_SPRING] = new StatusBit(StatusBit.CONFIGURATION_STATUS, StatusBit.masks[StatusBit.cfNO_SPRING]);
            // Only the pressure sensor board bit gets a level, with no hardware flag, so it
            // depends on the level alone.
            statusBits[StatusBit.CONFIGURATION_STATUS, StatusBit.cfPRESSURE_SENSOR_BOARD_PRESENT].MDLevelRequired = Config.mdStates.withAlerts;
        }
        /// <summary>
        /// Reverses the bit order of a byte: input bit i moves to bit 7 minus i, e.g. 0x05 becomes
        /// 0xA0 and 0x01 becomes 0x80; applying it twice returns the original byte.
        /// </summary>
        public static byte SetBitOrder(byte b)
        {
            byte outByte = (byte)0;
            for (int i = 0; i < 8; i++)
            {
                // bitLeft walks from 0x01 up to 0x80 while bitRight walks from 0x80 down to 0x01,
                // pairing each input bit with its mirror.
                byte bitLeft = (byte)(1 << i);
                byte bitRight = (byte)(128 >> i);
                if (0 != (b & bitLeft))
                {
                    outByte |= bitRight;
                }
            }
            return (outByte);
        }

        /// <summary>
        /// Opens the help file beside the assembly at the static helpID topic, but only when
        /// private dialogs are allowed; a launch failure is logged and not shown.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            string myPath = Path.GetDirectoryName(System.Reflection.Assembly.GetAssembly(typeof(AlarmTemplate)).Location);
            myPath += "\\Logix3400Help.chm";
            try
            {
                if (!IsPrivateDialogDisabled)
                {
                    System.Windows.Forms.Help.ShowHelp(this.btnHelp, myPath, HelpNavigator.Topic, helpID);
                }                
            }
            catch (Exception db)
            {
                log.Error("Help button fail to launch the Help File. ", db);
            }
        }
        /// <summary>
        /// Enabled shows the pressure, rounded to two decimals for the numeric text while the gauge
        /// gets the unrounded value, e.g. 12.3456 displays "12.35"; disabled shows 0.00, a lowered
        /// grey face and the localized EDT_ALM_VAL5 text appended to the label. The colour block at
        /// the end applies whichever palette the branch chose.
        /// </summary>
        protected void updatePressureGauge(bool enabled, string label, AxiAngularGaugeX gauge, AxiEditX numericDisplay, float newPressure)
        {
            Color faceColor, dColor, fontColor, section1Color;
            if (enabled)
            {
                faceColor = Color.White;
                dColor = Color.LightGray;
                fontColor = Color.Black;
                section1Color = Color.LightGray;

                // Math.Round on decimal uses banker's rounding, so an exact midpoint goes to the
                // even digit, e.g. 1.125 gives 1.12.
                decimal dPressure = Math.Round((decimal)newPressure, 2);
                gauge.Position = (double)newPressure;
                numericDisplay.Value = dPressure.ToString("0.00");
                numericDisplay.Enabled = true;
                gauge.Enabled = true;
                gauge.FaceStyle = isAnalogLibrary.TxiDrawEdgeStyle.dsRaised;
                gauge.FaceBevelStyle = isAnalogLibrary.TxiDrawEdgeStyle.dsRaised;
                gauge.Label2Text = label;
                gauge.SectionCount = 1;
            }
            else
            {
                faceColor = Color.LightGray;
                dColor = Color.LightGray;
                fontColor = Color.Gray;
                section1Color = Color.LightGray;

                numericDisplay.Value = "0.00";
                numericDisplay.Enabled = false;
                gauge.Enabled = false;
                gauge.Label1Text = GetLanguageVersion("EDT_ALM_VAL5");
                gauge.Position = 0;
                gauge.FaceStyle = isAnalogLibrary.TxiDrawEdgeStyle.dsLowered;
                gauge.FaceBevelStyle = isAnalogLibrary.TxiDrawEdgeStyle.dsLowered;
                gauge.Label2Text = label + " (" + GetLanguageVersion("EDT_ALM_VAL5") + ")";
                gauge.SectionCount = 0;
            }
            numericDisplay.FontColor = fontColor;
            numericDisplay.Color = dColor;
            gauge.FaceColor = faceColor;
            gauge.HubColor = fontColor;
            gauge.Label1FontColor = fontColor;
            gauge.Label2FontColor = fontColor;
            gauge.PointerColor = fontColor;
            gauge.SectionColor1 = section1Color;
            gauge.SectionColor2 = section1Color;
            gauge.SectionColor4 = section1Color;
            gauge.SectionColor3 = section1Color;
            gauge.SectionColor5 = section1Color;
            gauge.TickLabelFontColor = fontColor;
            gauge.TickMajorColor = fontColor;
            gauge.TickMinorColor = fontColor;
        }
        /// <summary>
        /// PageUp and PageDown move the value by ten increments and clamp to the control's range,
        /// e.g. Increment 0.5 at value 3 with minimum 0: PageDown gives 3 minus 5, which is -2,
        /// clamped to 0. Other keys are left unhandled for normal processing.
        /// </summary>
        protected void handleNumericUpDownKeyEvent(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            if (e.KeyCode == Keys.PageDown || e.KeyCode == Keys.PageUp)
            {
                // The sender must be a NumericUpDown; any other sender throws InvalidCastException
                // on these two keys.
                NumericUpDown n = (NumericUpDown)sender;
                decimal newValue = n.Value;
                int sign = 1;
                if (e.KeyCode == Keys.PageDown)
                {
                    sign = -1;
                }
                newValue += n.Increment * (10 * sign);
                if (newValue < n.Minimum)
                {
                    newValue = n.Minimum;
                }
                if (n.Maximum < newValue)
                {
                    newValue = n.Maximum;
                }
                if (n.Minimum <= newValue && newValue <= n.Maximum)
                {
                    n.Value = newValue;
                }
                e.Handled = true;
            }
        }
        /// <summary>
        /// Turns an actuator code into a display name: codes 0 to 10 append a size to the localized
        /// VALPISTACT text, 29 to 31 to VALDRACT and 75 to 80 to VALDLACT, other listed codes
        /// return fixed names, and 11, 28, 62, 74, 81, 104, 105 or any unlisted code give the
        /// unlocalized "Other".
        /// </summary>
        public string getActuatorModel(int ActModel)
        {
            string actuatorModel = "Other";
            switch (ActModel)
            {
                case 0:
                    actuatorModel = GetLanguageVersion("VALPISTACT") + " 25";
                    break;
                case 1:
                    actuatorModel = GetLanguageVersion("VALPISTACT") + " 50";
                    break;
                case 2:
                    actuatorModel = GetLanguageVersion("VALPISTACT") + " 100";
                    break;
                case 3:
                    actuatorModel = GetLanguageVersion("VALPISTACT") + " 100C";
                    break;
                case 4:
                    actuatorModel = GetLanguageVersion("VALPISTACT") + " 150C";
                    break;
                case 5:
                    actuatorModel = GetLanguageVersion("VALPISTACT") + " 200";
                    break;
                case 6:
                    actuatorModel = GetLanguageVersion("VALPISTACT") + " 200C";
                    break;
                case 7:
                    actuatorModel = GetLanguageVersion("VALPISTACT") + " 300";
                    break;
                case 8:
                    actuatorModel = GetLanguageVersion("VALPISTACT") + " 400";
                    break;
                case 9:
                    actuatorModel = GetLanguageVersion("VALPISTACT") + " 500";
                    break;
                case 10:
                    actuatorModel = GetLanguageVersion("VALPISTACT") + " 600";
                    break;
                case 12:
                    // Codes 12 to 27 form one family of fixed names that are not localized; the
                    // same pattern continues at 32 to 61, 63 to 73 and 82 to 103.
                    actuatorModel = "Kammer 37";
                    break;
                case 13:
                    actuatorModel = "Kammer 38";
                    break;
                case 14:
                    actuatorModel = "Kammer 39";
                    break;
                case 15:
                    actuatorModel = "Kammer 3D";
                    break;
                case 16:
                    actuatorModel = "Kammer 47";
                    break;
                case 17:
                    actuatorModel = "Kammer 48";
                    break;
                case 18:
                    actuatorModel = "Kammer 49";
                    break;
                case 19:
                    actuatorModel = "Kammer 4D";
                    break;
                case 20:
                    actuatorModel = "Kammer P0";
                    break;
                case 21:
                    actuatorModel = "Kammer P1";
                    break;
                case 22:
                    actuatorModel = "Kammer P2";
                    break;
                case 23:
                    actuatorModel = "Kammer P3";
                    break;
                case 24:
                    actuatorModel = "Kammer P4";
                    break;
                case 25:
                    actuatorModel = "Kammer P5";
                    break;
                case 26:
                    actuatorModel = "Kammer P6";
                    break;
                case 27:
                    actuatorModel = "Kammer P7";
                    break;
                case 29:
                    actuatorModel = GetLanguageVersion("VALDRACT") + " NR1";
                    break;
                case 30:
                    actuatorModel = GetLanguageVersion("VALDRACT") + " NR2";
                    break;
                case 31:
                    actuatorModel = GetLanguageVersion("VALDRACT") + " NR3";
                    break;
                case 32:
                    actuatorModel = "Automax B050D";
                    break;
                case 33:
                    actuatorModel = "Automax B063D";
                    break;
                case 34:
                    actuatorModel = "Automax B085D";
                    break;
                case 35:
                    actuatorModel = "Automax B100D";
                    break;
                case 36:
                    actuatorModel = "Automax B115D";
                    break;
                case 37:
                    actuatorModel = "Automax B125D";
                    break;
                case 38:
                    actuatorModel = "Automax B150D";
                    break;
                case 39:
                    actuatorModel = "Automax B175D";
                    break;
                case 40:
                    actuatorModel = "Automax B200D";
                    break;
                case 41:
                    actuatorModel = "Automax B250D";
                    break;
                case 42:
                    actuatorModel = "Automax B300D";
                    break;
                case 43:
                    actuatorModel = "Automax R205";
                    break;
                case 44:
                    actuatorModel = "Automax R206";
                    break;
                case 45:
                    actuatorModel = "Automax R207";
                    break;
                case 46:
                    actuatorModel = "Automax R208";
                    break;
                case 47:
                    actuatorModel = "Automax R310";
                    break;
                case 48:
                    actuatorModel = "Automax R312";
                    break;
                case 49:
                    actuatorModel = "Automax R314";
                    break;
                case 50:
                    actuatorModel = "Automax R316";
                    break;
                case 51:
                    actuatorModel = "Automax R414";
                    break;
                case 52:
                    actuatorModel = "Automax R416";
                    break;
                case 53:
                    actuatorModel = "Automax R418";
                    break;
                case 54:
                    actuatorModel = "Automax R420";
                    break;
                case 55:
                    actuatorModel = "Automax R422";
                    break;
                case 56:
                    actuatorModel = "Automax R514";
                    break;
                case 57:
                    actuatorModel = "Automax R516";
                    break;
                case 58:
                    actuatorModel = "Automax R518";
                    break;
                case 59:
                    actuatorModel = "Automax R520";
                    break;
                case 60:
                    actuatorModel = "Automax R522";
                    break;
                case 61:
                    actuatorModel = "Automax R524";
                    break;
                case 63:
                    actuatorModel = "NAF 02";
                    break;
                case 64:
                    actuatorModel = "NAF 11";
                    break;
                case 65:
                    actuatorModel = "NAF 12";
                    break;
                case 66:
                    actuatorModel = "NAF 21";
                    break;
                case 67:
                    actuatorModel = "NAF 22";
                    break;
                case 68:
                    actuatorModel = "NAF 31";
                    break;
                case 69:
                    actuatorModel = "NAF 32";
                    break;
                case 70:
                    actuatorModel = "NAF 41";
                    break;
                case 71:
                    actuatorModel = "NAF 42";
                    break;
                case 72:
                    actuatorModel = "NAF 51";
                    break;
                case 73:
                    actuatorModel = "NAF 52";
                    break;
                case 75:
                    actuatorModel = GetLanguageVersion("VALDLACT") + " 127";
                    break;
                case 76:
                    actuatorModel = GetLanguageVersion("VALDLACT") + " 252";
                    break;
                case 77:
                    actuatorModel = GetLanguageVersion("VALDLACT") + " 502";
                    break;
                case 78:
                    actuatorModel = GetLanguageVersion("VALDLACT") + " 700";
                    break;
                case 79:
                    actuatorModel = GetLanguageVersion("VALDLACT") + " 1502";
                    break;
                case 80:
                    actuatorModel = GetLanguageVersion("VALDLACT") + " 3002";
                    break;
                case 82:
                    actuatorModel = "Fisher 657-30";
                    break;
                case 83:
                    actuatorModel = "Fisher 657-34";
                    break;
                case 84:
                    actuatorModel = "Fisher 657-40";
                    break;
                case 85:
                    actuatorModel = "Fisher 657-45";
                    break;
                case 86:
                    actuatorModel = "Fisher 657-46";
                    break;
                case 87:
                    actuatorModel = "Fisher 657-50";
                    break;
                case 88:
                    actuatorModel = "Fisher 657-60";
                    break;
                case 89:
                    actuatorModel = "Fisher 657-70";
                    break;
                case 90:
                    actuatorModel = "Fisher 657-80";
                    break;
                case 91:
                    actuatorModel = "Fisher 657-87";
                    break;
                case 92:
                    actuatorModel = "Fisher 657-100";
                    break;
                case 93:
                    actuatorModel = "Fisher 667-30";
                    break;
                case 94:
                    actuatorModel = "Fisher 667-34";
                    break;
                case 95:
                    actuatorModel = "Fisher 667-40";
                    break;
                case 96:
                    actuatorModel = "Fisher 667-45";
                    break;
                case 97:
                    actuatorModel = "Fisher 667-46";
                    break;
                case 98:
                    actuatorModel = "Fisher 667-50";
                    break;
                case 99:
                    actuatorModel = "Fisher 667-60";
                    break;
                case 100:
                    actuatorModel = "Fisher 667-70";
                    break;
                case 101:
                    actuatorModel = "Fisher 667-80";
                    break;
                case 102:
                    actuatorModel = "Fisher 667-87";
                    break;
                case 103:
                    actuatorModel = "Fisher 667-100";
                    break;
                case 105:
                    actuatorModel = "Other";
                    break;
                default:
                    actuatorModel = "Other";
                    break;

            }
            return actuatorModel;
        }

        /// <summary>
        /// Returns the area value for the same actuator codes getActuatorModel uses; several codes
        /// share a value, such as 12 and 16 both giving 12.4. Codes outside every case return 0,
        /// e.g. 200 gives 0.
        /// </summary>
        public static double Calculate_Act_Area(int Act_Size)
        {
            //caluculates the area of the actuator given the parametr
            double Area = Convert.ToDouble(23.8);
            switch (Act_Size)
            {
                case 0:
                    Area = 23.8;
                    break;
                case 1:
                    Area = 47.2;
                    break;
                case 2:
                    Area = 95;
                    break;
                case 3:
                    Area = 113;
                    break;
                case 4:
                    Area = 154;
                    break;
                case 5:
                    Area = 188.7;
                    break;
                case 6:
                    Area = 201;
                    break;
                case 7:
                    Area = 298.6;
                    break;
                case 8:
                    Area = 371.5;
                    break;
                case 9:
                    Area = 500.7;
                    break;
                case 10:
                    Area = 590.2;
                    break;
                case 12:
                case 16:
                    Area = 12.4;
                    break;
                case 13:
                case 17:
                    Area = 31;
                    break;
                case 14:
                case 18:
                    Area = 77.5;
                    break;
                case 15:
                case 19:
                    Area = 155;
                    break;
                case 20:
                    Area = 4;
                    break;
                case 21:
                    Area = 12.4;
                    break;
                case 22:
                    Area = 18.6;
                    break;
                case 23:
                    Area = 46.5;
                    break;
                case 24:
                    Area = 93;
                    break;
                case 25:
                    Area = 186;
                    break;
                case 26:
                    Area = 263.5;
                    break;
                case 27:
                    Area = 496;
                    break;
                case 29:
                    Area = 17;
                    break;
                case 30:
                    Area = 54.3;
                    break;
                case 31:
                    Area = 116.3;
                    break;
                case 32:
                    Area = 2.3;
                    break;
                case 33:
                    Area = 3.6;
                    break;
                case 34:
                    Area = 6.6;
                    break;
                case 35:
                    Area = 9;
                    break;
                case 36:
                    Area = 12;
                    break;
                case 37:
                    Area = 14.2;
                    break;
                case 38:
                    Area = 20.4;
                    break;
                case 39:
                    Area = 27.8;
                    break;
                case 40:
                    Area = 36.3;
                    break;
                case 41:
                    Area = 56.7;
                    break;
                case 42:
                    Area = 81.7;
                    break;
                case 43:
                    Area = 19.6;
                    break;
                case 44:
                    Area = 28.3;
                    break;
                case 45:
                    Area = 38.5;
                    break;
                case 46:
                    Area = 50.2;
                    break;
                case 47:
                    Area = 78.5;
                    break;
                case 48:
                    Area = 113;
                    break;
                case 49:
                    Area = 153.9;
                    break;
                case 50:
                    Area = 201;
                    break;
                case 51:
                    Area = 153.9;
                    break;
                case 52:
                    Area = 201;
                    break;
                case 53:
                    Area = 254.3;
                    break;
                case 54:
                    Area = 254.3;
                    break;
                case 55:
                    Area = 379.9;
                    break;
                case 56:
                    Area = 153.9;
                    break;
                case 57:
                    Area = 201;
                    break;
                case 58:
                    Area = 254.3;
                    break;
                case 59:
                    Area = 254.3;
                    break;
                case 60:
                    Area = 379.9;
                    break;
                case 61:
                    Area = 452.2;
                    break;
                case 63:
                    Area = 2.3;
                    break;
                case 64:
                    Area = 3.6;
                    break;
                case 65:
                    Area = 7.2;
                    break;
                case 66:
                    Area = 9.1;
                    break;
                case 67:
                    Area = 18.1;
                    break;
                case 68:
                    Area = 23.2;
                    break;
                case 69:
                    Area = 46.5;
                    break;
                case 70:
                    Area = 36.3;
                    break;
                case 71:
                    Area = 72.6;
                    break;
                case 72:
                    Area = 92.9;
                    break;
                case 73:
                    Area = 185.8;
                    break;
                case 75:
                    Area = 19.4;
                    break;
                case 76:
                    Area = 38.8;
                    break;
                case 77:
                    Area = 77.5;
                    break;
                case 78:
                    Area = 109;
                    break;
                case 79:
                    Area = 233;
                    break;
                case 80:
                    Area = 465;
                    break;
                case 82:
                    Area = 46.0;
                    break;
                case 83:
                    Area = 69.0;
                    break;
                case 84:
                    Area = 69.0;
                    break;
                case 85:
                    Area = 105.0;
                    break;
                case 86:
                    Area = 156.0;
                    break;
                case 87:
                    Area = 105.0;
                    break;
                case 88:
                    Area = 156.0;
                    break;
                case 89:
                    Area = 220.0;
                    break;
                case 90:
                    Area = 273.0;
                    break;
                case 91:
                    Area = 220.9;
                    break;
                case 92:
                    Area = 450.0;
                    break;
                case 93:
                    Area = 46.0;
                    break;
                case 94:
                    Area = 69.0;
                    break;
                case 95:
                    Area = 69.0;
                    break;
                case 96:
                    Area = 105.0;
                    break;
                case 97:
                    Area = 156.0;
                    break;
                case 98:
                    Area = 105.0;
                    break;
                case 99:
                    Area = 156.0;
                    break;
                case 100:
                    Area = 220.0;
                    break;
                case 101:
                    Area = 273.0;
                    break;
                case 102:
                    Area = 220.0;
                    break;
                case 103:
                    Area = 450.0;
                    break;
                case 105:
                    Area = 23.8;
                    break;
                // These listed gaps keep the starting 23.8 rather than falling to the default 0,
                // e.g. 28 gives 23.8.
                case 11:
                case 28:
                case 62:
                case 74:
                case 81:
                case 104:
                    break;
                default:
                    Area = 0;
                    break;
            }
            return (Area);
        }
        /// <summary>
        /// Codes 0 to 6 map to fixed names; 99 and any other code give the localized OTHER text,
        /// unlike the unlocalized fallback in getActuatorModel.
        /// </summary>
        public string GetActManufacturer(byte manufacturer)
        {
            string actManufacturer = "";
            switch (manufacturer)
            {
                case 0:
                    actManufacturer = "Evtelin";
                    break;
                case 1:
                    actManufacturer = "Kammer";
                    break;
                case 2:
                    actManufacturer = "Sereg";
                    break;
                case 3:
                    actManufacturer = "Automax";
                    break;
                case 4:
                    actManufacturer = "NAF";
                    break;
                case 5:
                    actManufacturer = "Schmidt";
                    break;
                case 6:
                    actManufacturer = "Fisher";
                    break;
                case 99:
                    actManufacturer = GetLanguageVersion("OTHER");
                    break;
                default:
                    actManufacturer = GetLanguageVersion("OTHER");
                    break;
            }
            return (actManufacturer);
        }
        /// <summary>
        /// Codes 0 to 5 map to localized spring-type keys; 99 and unknown codes give OTHER.
        /// </summary>
        public string GetSpringType(byte SpringType)
        {
            string ACTTYPE = "";
            switch (SpringType)
            {
                case 0:
                    ACTTYPE = GetLanguageVersion("SPRINGTYPESING");
                    break;
                case 1:
                    ACTTYPE = GetLanguageVersion("SPRINGTYPEHD");
                    break;
                case 2:
                    ACTTYPE = GetLanguageVersion("SPRINGTYPEDUAL");
                    break;
                case 3:
                    ACTTYPE = GetLanguageVersion("SPRINGTYPEMULT");
                    break;
                case 4:
                    ACTTYPE = GetLanguageVersion("SPRINGTYPENONE");
                    break;
                case 5:
                    ACTTYPE = GetLanguageVersion("SPRINGTYPESTD");
                    break;
                case 99:
                    ACTTYPE = GetLanguageVersion("OTHER");
                    break;
                default:
                    ACTTYPE = GetLanguageVersion("OTHER");
                    break;
            }
            return (ACTTYPE);
        }
        /// <summary>
        /// Codes 0 to 4 map to localized SPRINGSTYLE keys; everything else, 99 included, gives
        /// OTHER.
        /// </summary>
        public string GetActType(byte ACTTYPE)
        {
            string actType = "";
            switch (ACTTYPE)
            {
                case 0:
                    actType = GetLanguageVersion("SPRINGSTYLELP");
                    break;
                case 1:
                    actType = GetLanguageVersion("SPRINGSTYLELD");
                    break;
                case 2:
                    actType = GetLanguageVersion("SPRINGSTYLERP");
                    break;
                case 3:
                    actType = GetLanguageVersion("SPRINGSTYLERD");
                    break;
                case 4:
                    actType = GetLanguageVersion("SPRINGSTYLERRP");
                    break;
                case 99:
                    actType = GetLanguageVersion("OTHER");
                    break;
                default:
                    actType = GetLanguageVersion("OTHER");
                    break;
            }
            return (actType);
        }
        /// <summary>
        /// Code 0 reuses the SPRINGTYPENONE key, 1 to 3 pick the mechanical fail keys, and any
        /// other value gives OTHER through the default case alone.
        /// </summary>
        public string GetFailPosition(byte FailAction)
        {
            string ACTFAILSPRING = "";
            switch (FailAction)
            {
                case 0:
                    ACTFAILSPRING = GetLanguageVersion("SPRINGTYPENONE");
                    break;
                case 1:
                    ACTFAILSPRING = GetLanguageVersion("MechanicalFailClose");
                    break;
                case 2:
                    ACTFAILSPRING = GetLanguageVersion("MechanicalFailOpen");
                    break;
                case 3:
                    ACTFAILSPRING = GetLanguageVersion("MechanicalFailPlace");
                    break;
                default:
                    ACTFAILSPRING = GetLanguageVersion("OTHER");
                    break;
            }
            return (ACTFAILSPRING);
        }
        /// <summary>
        /// Codes 0 to 31 return fixed model names that are not localized; 99 and unknown codes give
        /// the localized OTHER text.
        /// </summary>
        public string GetValveModel(byte ValveModel)
        {
            string VALVETYPE = "";
            switch (ValveModel)
            {
                case 0:
                    VALVETYPE = "Mark One";
                    break;
                case 1:
                    VALVETYPE = "Mark One-X";
                    break;
                case 2:
                    VALVETYPE = "Mark 100";
                    break;
                case 3:
                    VALVETYPE = "Mark Two";
                    break;
                case 4:
                    VALVETYPE = "Mark Six";
                    break;
                case 5:
                    VALVETYPE = "Mark Eight";
                    break;
                case 6:
                    VALVETYPE = "Mark Ten";
                    break;
                case 7:
                    VALVETYPE = "ShearStream SB";
                    break;
                case 8:
                    VALVETYPE = "ShearStream HP";
                    break;
                case 9:
                    VALVETYPE = "Maxflow 3";
                    break;
                case 10:
                    VALVETYPE = "Valdisk BX";
                    break;
                case 11:
                    VALVETYPE = "HpFlow";
                    break;
                case 12:
                    VALVETYPE = "LinedFlow";
                    break;
                case 13:
                    VALVETYPE = "TotalFlow";
                    break;
                case 14:
                    VALVETYPE = "ColdFlow";
                    break;
                case 15:
                    VALVETYPE = "DrainFlow";
                    break;
                case 16:
                    VALVETYPE = "SmallFlow";
                    break;
                case 17:
                    VALVETYPE = "CleanFlow";
                    break;
                case 18:
                    VALVETYPE = "Multi-Z";
                    break;
                case 19:
                    VALVETYPE = "020000";
                    break;
                case 20:
                    VALVETYPE = "025000";
                    break;
                case 21:
                    VALVETYPE = "030000";
                    break;
                case 22:
                    VALVETYPE = "185000";
                    break;
                case 23:
                    VALVETYPE = "FlowTop";
                    break;
                case 24:
                    VALVETYPE = "FlowPak";
                    break;
                case 25:
                    VALVETYPE = "FlowPro";
                    break;
                case 26:
                    VALVETYPE = "VariCool";
                    break;
                case 27:
                    VALVETYPE = "Setball";
                    break;
                case 28:
                    VALVETYPE = "Duball";
                    break;
                case 29:
                    VALVETYPE = "Trunnball";
                    break;
                case 30:
                    VALVETYPE = "Torex";
                    break;
                case 31:
                    VALVETYPE = "Unex";
                    break;
                case 99:
                    VALVETYPE = GetLanguageVersion("OTHER");
                    break;
                default:
                    VALVETYPE = GetLanguageVersion("OTHER");
                    break;
            }
            return (VALVETYPE);
        }
        /// <summary>
        /// Codes 0 to 23 map to fixed size strings with inch and DN values, e.g. 9 gives "4.0 inch
        /// / DN 100"; 99 and unknown codes give OTHER.
        /// </summary>
        public string GetValveSize(byte ValveSize)
        {
            string VALVETYPE = "";
            switch (ValveSize)
            {
                case 0:
                    VALVETYPE = @"0.25 inch / DN 6";
                    break;
                case 1:
                    VALVETYPE = @"0.5 inch / DN 15";
                    break;
                case 2:
                    VALVETYPE = @"0.75 inch / DN 20";
                    break;
                case 3:
                    VALVETYPE = @"1.0 inch / DN 25";
                    break;
                case 4:
                    VALVETYPE = @"1.25 inch / DN 32";
                    break;
                case 5:
                    VALVETYPE = @"1.5 inch / DN 40";
                    break;
                case 6:
                    VALVETYPE = @"2.0 inch / DN 50";
                    break;
                case 7:
                    VALVETYPE = @"2.5 inch / DN 65";
                    break;
                case 8:
                    VALVETYPE = @"3.0 inch / DN 80";
                    break;
                case 9:
                    VALVETYPE = @"4.0 inch / DN 100";
                    break;
                case 10:
                    VALVETYPE = @"5.0 inch / DN 125";
                    break;
                case 11:
                    VALVETYPE = @"6.0 inch / DN 150";
                    break;
                case 12:
                    VALVETYPE = @"8.0 inch / DN 200";
                    break;
                case 13:
                    VALVETYPE = @"10.0 inch / DN 250";
                    break;
                case 14:
                    VALVETYPE = @"12.0 inch / DN 300";
                    break;
                case 15:
                    VALVETYPE = @"14.0 inch / DN 350";
                    break;
                case 16:
                    VALVETYPE = @"16.0 inch / DN 400";
                    break;
                case 17:
                    VALVETYPE = @"18.0 inch / DN 450";
                    break;
                case 18:
                    VALVETYPE = @"20.0 inch / DN 500";
                    break;
                case 19:
                    VALVETYPE = @"24.0 inch / DN 600";
                    break;
                case 20:
                    VALVETYPE = @"28.0 inch / DN 700";
                    break;
                case 21:
                    VALVETYPE = @"32.0 inch / DN 800";
                    break;
                case 22:
                    VALVETYPE = @"36.0 inch / DN 900";
                    break;
                case 23:
                    VALVETYPE = @"40.0 inch / DN 1000";
                    break;
                case 99:
                    VALVETYPE = GetLanguageVersion("OTHER");
                    break;
                default:
                    VALVETYPE = GetLanguageVersion("OTHER");
                    break;
            }
            return (VALVETYPE);
        }
        /// <summary>
        /// Codes 0 to 4 map to localized direction keys; everything else gives OTHER.
        /// </summary>
        public string GetValveDirection(byte ValveDirection)
        {
            string valveDirection = "";
            switch (ValveDirection)
            {
                case 0:
                    valveDirection = GetLanguageVersion("FLOWO");
                    break;
                case 1:
                    valveDirection = GetLanguageVersion("FLOWU");
                    break;
                case 2:
                    valveDirection = GetLanguageVersion("3400ShaftUpstream");
                    break;
                case 3:
                    valveDirection = GetLanguageVersion("3400ShaftDownstream"); ;
                    break;
                case 4:
                    valveDirection = GetLanguageVersion("3400ShaftCenter"); ;
                    break;   
                case 99:
                    valveDirection = GetLanguageVersion("OTHER");
                    break;
                default:
                    valveDirection = GetLanguageVersion("OTHER");
                    break;
            }
            return (valveDirection);
        }
        /// <summary>
        /// Reads the shared Config.md, so it reflects the last level set by either the direct MD
        /// read or the LD_MD_MODE observer; a level other than the three listed returns an empty
        /// string.
        /// </summary>
        public string GetDeviceVersion()
        {
            string deviceVersion = "";
            Config.mdStates MDVALUE = Config.md;
            if(MDVALUE == Config.mdStates.off)
            {
                deviceVersion = "D/MD";
            }
            else if(MDVALUE == Config.mdStates.withAlerts)
            {
                deviceVersion = "MD Advanced Diagnostic";
            }
            else if(MDVALUE == Config.mdStates.proOnly)
            {
                deviceVersion = "MD Pro Diagnostic";
            }
            return (deviceVersion);
        }
        #region OBSERVER
        /// <summary>
        /// Wraps one standard-attribute subscription: the constructor resolves the path, attaches
        /// the callback under the given handle and enables it, and the other methods toggle or
        /// release that subscription. Setup failures are logged and leave observer null.
        /// </summary>
        public class Observer
        {
            /// <summary>
            /// The value Attach returned, used for every later Enable, Disable and Detach; it stays
            /// 0 when attaching never happened.
            /// </summary>
            private int _handle;

            private SDKTYPELIBLib.ISDKObserver _observer;

            private string _id;

            /// <summary>
            /// The constant Update switches on, passed to Attach so each callback carries it.
            /// </summary>
            private int _hObserver;

            public int handle
            {
                get { return _handle; }
                set { _handle = value; }
            }

            public SDKTYPELIBLib.ISDKObserver observer
            {
                get { return _observer; }
                set { _observer = value; }
            }

            private string id
            {
                get { return _id; }
                set { _id = value; }
            }

            public int hObserver
            {
                get { return _hObserver; }
                set { _hObserver = value; }
            }

            public Observer(ISDKObserverCallback callBack, ISDKManager _SDKManager, string id, int hObserver, enumSDKStdAttributeObserver type, enumSDKAccessType Access)
            {
                this.id = id;
                this.hObserver = hObserver;

                try
                {
                    // An unresolved path logs at info level and leaves the observer inactive; null
                    // from the later lookups is skipped without a log line.
                    SDKTYPELIBLib.ISDKDDObjectID objectID = _SDKManager.GetObjectID(Access, id);
                    if (null != objectID)
                    {
                        SDKTYPELIBLib.ISDKObjectObserver objObserver = _SDKManager.GetObjectObserver(objectID);
                        if (null != objObserver)
                        {
                            observer = objObserver.GetStdAttributeObserver(type);
                            if (null != observer)
                            {
                                // Enabling right after Attach starts delivery without waiting for
                                // enableObservers.
                                handle = observer.Attach(hObserver, callBack);
                                observer.Enable(handle);
                            }
                        }
                    }
                    else
                    {
                        AlarmTemplate.log.Info("Object id not found.  id = " + id);
                    }
                }
                catch (Exception e)
                {
                    AlarmTemplate.log.Error("Exception Thrown", e);
                }
            }

            /// <summary>
            /// Disable the observer, detach all the hookups and set the ref to null.
            /// </summary>
            public void clearObserver()
            {
                try
                {
                    // Needs an observer and a handle above -1; it disables before detaching and
                    // nulls the reference, so a second call does nothing.
                    if ((null != observer) && (-1 < handle))
                    {
                        observer.Disable(handle);
                        observer.Detach(handle);
                        observer = null;
                    }
                }
                catch (Exception e)
                {
                    AlarmTemplate.log.Error("Exception thrown", e);
                }
            }
            /// <summary>
            /// Disabling keeps the attachment so enableObserver can resume with the same handle;
            /// unlike clearObserver, an exception here reaches the caller.
            /// </summary>
            public void disableObserver()
            {
                if (null != observer)
                {
                    observer.Disable(handle);
                }

            }
            /// <summary>
            /// Re-enables with the stored handle; enableObservers wraps its loop in a try, so a
            /// failure there is logged and stops the remaining observers in the list.
            /// </summary>
            public void enableObserver()
            {
                if (null != observer)
                {
                    observer.Enable(handle);
                }
            }

        }
        #endregion
    }
}
