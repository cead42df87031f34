/*
 * A WinForms page, run by the host as an SDK module, that shows a device's transducer block mode
 * and its count of non-volatile memory write cycles, lets the user switch the block between auto
 * and out-of-service, and asks the hosting GUI to open diagnostic test pages. The host calls
 * Initialize, which registers observers on device variables and builds the interaction controller.
 * Observer callbacks reach Update, which dispatches on the observer handle to refresh the text
 * boxes or log values. Each test button picks an online or offline page path from the access type
 * stored in Initialize and sends it to the module ID that ReceiveMessage learns from a
 * HostingGuiNotification. Disconnect closes the observers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;
using log4net;
using ValveSightModules;
using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension;
using SDKTYPELIBLib.Extension.InterModuleCommunication;
using SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages;
using Utility;


namespace DiagnosticsMainPage
{
    /// <summary>
    /// Main Gui page for positioner diagnostics.
    /// </summary>
    public class DiagnosticsMainPage : AlarmTemplate, ISDKCommClient, ISDKInteractionClient, ISDKInteractionMessageReceiver
    {
        #region constants
        /// <summary>
        /// Bit mask tested against the observed mode byte; 8 is bit 3.
        /// </summary>
        private const uint cuiBlockModeAuto = 8;
        /// <summary>
        /// Bit mask for out-of-service; 128 is bit 7. Both this and the auto mask fit in a byte, so
        /// the cast in setBlockMode loses nothing.
        /// </summary>
        private const uint cuiBlockModeOOS = 128;
        /// <summary>
        /// Observer handles given to each Observer and matched again in Update's switch, so every
        /// registered variable needs its own handle.
        /// </summary>
        private const int c_hObserverActualMode = 0;
		private const int c_hObserverSigFlags = 1;
		private const int c_hObserverSigCounter = 2;
		private const int c_hObserverPressUnits = 3;
        private const int c_hObserverNVRAM = 4;
        private const int c_hObserverUserMode = 5;
        private const int c_hObserverSoftwareVersionMajor = 6;
        private const int c_hObserverSoftwareVersionMinor = 7;
        /// <summary>
        /// Device variable paths observed or written by this page; the target mode is written
        /// through the menu named by c_sMenuRootTB.
        /// </summary>
        private const string c_sVarActualMode = "XDTB_MAIN[0].PARAM.MODE_BLK.ACTUAL";
		private const string c_sVarTargetModeTB = "XDTB_MAIN[0].PARAM.MODE_BLK.TARGET";
		private const string c_sMenuRootTB =
			"XDTB_TECH[0].HANDCRAFTED_BLOCK_NIVIEW_MENU";
		private const string c_sVarSigFlags = "XDTB_TECH[0].PARAM.SIG_FLAGS";
		private const string c_sVarSigCounter = "XDTB_TECH[0].PARAM.SIG_COUNTER";
		private const string c_sVarPressUnits = "XDTB_TECH[0].PARAM.PRESS_UNITS";
        private const string c_sVarNVRAM = "XDTB_TECH[0].PARAM.NVRAM_WRITE_CYCLES";
		private const string c_sSoftwareVersionMajor = "XDTB_MAIN[0].PARAM.SOFTWARE_VER_MAJOR";
		private const string c_sSoftwareVersionMinor = "XDTB_MAIN[0].PARAM.SOFTWARE_VER_MINOR";
        /// <summary>
        /// Observed with offline access in initializeObservers, whatever access type the page runs
        /// with.
        /// </summary>
        private const string c_sVarUserMode = "__DDC_ADDONS.0.__DDC__FDTUserLevel";

		/// <summary>
		/// Page paths sent in navigation requests when the access type is anything other than
		/// online.
		/// </summary>
		private const string c_sMenuStepTestOffline = "MenuDiagnosticsOffline/MenuStepTestOffline";
		private const string c_sMenuRampTestOffline = "MenuDiagnosticsOffline/MenuRampTestOffline";
		private const string c_sMenuGALNOZOOffline = "MenuDiagnosticsOffline/MenuGALNOZOOffline";
		private const string c_sMenuTrendsOffline = "MenuDiagnosticsOffline/MenuTrendsOffline";
        private const string c_sMenuPartialStrokeOffline = "MenuDiagnosticsOffline/MenuPartialStrokeOffline";

		/// <summary>
		/// Page paths sent in navigation requests when the access type is online.
		/// </summary>
		private const string c_sMenuStepTestOnline = "MenuDiagnosticsOnline/MenuStepTestOnline";
		private const string c_sMenuRampTestOnline = "MenuDiagnosticsOnline/MenuRampTestOnline";
		private const string c_sMenuGALNOZOOnline = "MenuDiagnosticsOnline/MenuGALNOZOOnline";
		private const string c_sMenuTrendsOnline = "MenuDiagnosticsOnline/MenuTrendsOnline";
        private const string c_sMenuPartialStrokeOnline = "MenuDiagnosticsOnline/MenuPartialStrokeOnline";
        #endregion constants

        #region private controls
        private System.Windows.Forms.TextBox ModeBlockTextBox;
		private System.Windows.Forms.TextBox NVRAMWriteCyclesTextBox;
		private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnPartialStroke;
        private System.Windows.Forms.Button btnGALNOZOTest;
        private System.Windows.Forms.Button btnRampTestSignature;
        private System.Windows.Forms.GroupBox groupBoxDeviceStatus;
        private System.Windows.Forms.GroupBox groupBoxOffline;
        private System.Windows.Forms.GroupBox groupBoxOnlineDiagnostic;
        private System.Windows.Forms.Label labelNVRAM;
        private System.Windows.Forms.Button btnTrends;
        private System.Windows.Forms.Button btnStepSignature;
        #endregion


        #region private methods
        /// <summary>
        /// Last mode byte received from the device, read by BlockModeSwitch_Click; it is 0 until
        /// the first update, so a click before then writes auto mode.
        /// </summary>
        private byte _blockMode;

        /// <summary>
        /// Builds the controls of the page.
        /// </summary>
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.groupBoxDeviceStatus = new System.Windows.Forms.GroupBox();
            this.ModeBlockTextBox = new System.Windows.Forms.TextBox();
            this.buttonSwitchTransducerBlockMode = new System.Windows.Forms.Button();
            this.groupBoxOffline = new System.Windows.Forms.GroupBox();
            this.btnPartialStroke = new System.Windows.Forms.Button();
            this.btnGALNOZOTest = new System.Windows.Forms.Button();
            this.btnStepSignature = new System.Windows.Forms.Button();
            this.btnRampTestSignature = new System.Windows.Forms.Button();
            this.groupBoxOnlineDiagnostic = new System.Windows.Forms.GroupBox();
            this.btnTrends = new System.Windows.Forms.Button();
            this.NVRAMWriteCyclesTextBox = new System.Windows.Forms.TextBox();
            this.labelNVRAM = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxDeviceStatus.SuspendLayout();
            this.groupBoxOffline.SuspendLayout();
            this.groupBoxOnlineDiagnostic.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnHelp
            // 
            this.btnHelp.Name = "btnHelp";
            // 
            // groupBoxDeviceStatus
            // 
            this.groupBoxDeviceStatus.Controls.Add(this.buttonSwitchTransducerBlockMode);
            this.groupBoxDeviceStatus.Controls.Add(this.ModeBlockTextBox);
            this.groupBoxDeviceStatus.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxDeviceStatus.Location = new System.Drawing.Point(8, 48);
            this.groupBoxDeviceStatus.Name = "groupBoxDeviceStatus";
            this.groupBoxDeviceStatus.Size = new System.Drawing.Size(584, 64);
            this.groupBoxDeviceStatus.TabIndex = 0;
            this.groupBoxDeviceStatus.TabStop = false;
            this.groupBoxDeviceStatus.Text = "Device Status";
            // 
            // ModeBlockTextBox
            // 
            this.ModeBlockTextBox.Location = new System.Drawing.Point(16, 24);
            this.ModeBlockTextBox.Name = "ModeBlockTextBox";
            this.ModeBlockTextBox.ReadOnly = true;
            this.ModeBlockTextBox.Size = new System.Drawing.Size(208, 22);
            this.ModeBlockTextBox.TabIndex = 0;
            this.ModeBlockTextBox.TabStop = false;
            this.ModeBlockTextBox.Text = "Auto Mode";
            this.toolTip1.SetToolTip(this.ModeBlockTextBox, "Current mode of the transducer block");
            // 
            // buttonSwitchTransducerBlockMode
            // 
            this.buttonSwitchTransducerBlockMode.Enabled = false;
            this.buttonSwitchTransducerBlockMode.Location = new System.Drawing.Point(240, 24);
            this.buttonSwitchTransducerBlockMode.Name = "buttonSwitchTransducerBlockMode";
            this.buttonSwitchTransducerBlockMode.Size = new System.Drawing.Size(336, 24);
            this.buttonSwitchTransducerBlockMode.TabIndex = 1;
            this.buttonSwitchTransducerBlockMode.Text = "Switch Transducer Block Mode";
            this.toolTip1.SetToolTip(this.buttonSwitchTransducerBlockMode, "Change transducer block mode");
            this.buttonSwitchTransducerBlockMode.Click += new System.EventHandler(this.BlockModeSwitch_Click);
            // 
            // groupBoxOffline
            // 
            this.groupBoxOffline.Controls.Add(this.btnPartialStroke);
            this.groupBoxOffline.Controls.Add(this.btnGALNOZOTest);
            this.groupBoxOffline.Controls.Add(this.btnStepSignature);
            this.groupBoxOffline.Controls.Add(this.btnRampTestSignature);
            this.groupBoxOffline.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxOffline.Location = new System.Drawing.Point(304, 120);
            this.groupBoxOffline.Name = "groupBoxOffline";
            this.groupBoxOffline.Size = new System.Drawing.Size(288, 168);
            this.groupBoxOffline.TabIndex = 1;
            this.groupBoxOffline.TabStop = false;
            this.groupBoxOffline.Text = "Offline Diagnostic";
            // 
            // btnPartialStroke
            // 
            this.btnPartialStroke.Enabled = false;
            this.btnPartialStroke.Location = new System.Drawing.Point(24, 128);
            this.btnPartialStroke.Name = "btnPartialStroke";
            this.btnPartialStroke.Size = new System.Drawing.Size(248, 24);
            this.btnPartialStroke.TabIndex = 4;
            this.btnPartialStroke.Text = "Partial Stroke";
            this.toolTip1.SetToolTip(this.btnPartialStroke, "Jump to the partial stroke test page.");
            this.btnPartialStroke.Click += new System.EventHandler(this.btnPartialStroke_Click);
            // 
            // btnGALNOZOTest
            // 
            this.btnGALNOZOTest.Enabled = false;
            this.btnGALNOZOTest.Location = new System.Drawing.Point(24, 96);
            this.btnGALNOZOTest.Name = "btnGALNOZOTest";
            this.btnGALNOZOTest.Size = new System.Drawing.Size(248, 24);
            this.btnGALNOZOTest.TabIndex = 2;
            this.btnGALNOZOTest.Text = "GALNOZO";
            this.toolTip1.SetToolTip(this.btnGALNOZOTest, "Jump to the offline GALNOZO test page.");
            this.btnGALNOZOTest.Click += new System.EventHandler(this.btnGALNOZOTest_Click);
            // 
            // btnStepSignature
            // 
            this.btnStepSignature.Location = new System.Drawing.Point(24, 64);
            this.btnStepSignature.Name = "btnStepSignature";
            this.btnStepSignature.Size = new System.Drawing.Size(248, 24);
            this.btnStepSignature.TabIndex = 1;
            this.btnStepSignature.Text = "Step Test";
            this.toolTip1.SetToolTip(this.btnStepSignature, "Jump to the offline step signature test page.");
            this.btnStepSignature.Click += new System.EventHandler(this.btnStepSignature_Click);
            // 
            // btnRampTestSignature
            // 
            this.btnRampTestSignature.Location = new System.Drawing.Point(24, 32);
            this.btnRampTestSignature.Name = "btnRampTestSignature";
            this.btnRampTestSignature.Size = new System.Drawing.Size(248, 24);
            this.btnRampTestSignature.TabIndex = 0;
            this.btnRampTestSignature.Text = "Ramp Test";
            this.toolTip1.SetToolTip(this.btnRampTestSignature, "Jump to the offline ramp signature test page.");
            this.btnRampTestSignature.Click += new System.EventHandler(this.btnRampTestSignature_Click);
            // 
            // groupBoxOnlineDiagnostic
            // 
            this.groupBoxOnlineDiagnostic.Controls.Add(this.btnTrends);
            this.groupBoxOnlineDiagnostic.Controls.Add(this.NVRAMWriteCyclesTextBox);
            this.groupBoxOnlineDiagnostic.Controls.Add(this.labelNVRAM);
            this.groupBoxOnlineDiagnostic.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxOnlineDiagnostic.Location = new System.Drawing.Point(8, 120);
            this.groupBoxOnlineDiagnostic.Name = "groupBoxOnlineDiagnostic";
            this.groupBoxOnlineDiagnostic.Size = new System.Drawing.Size(288, 168);
            this.groupBoxOnlineDiagnostic.TabIndex = 4;
            this.groupBoxOnlineDiagnostic.TabStop = false;
            this.groupBoxOnlineDiagnostic.Text = "Online Diagnostic";
            // 
            // btnTrends
            // 
            this.btnTrends.Enabled = false;
            this.btnTrends.Location = new System.Drawing.Point(16, 88);
            this.btnTrends.Name = "btnTrends";
            this.btnTrends.Size = new System.Drawing.Size(248, 24);
            this.btnTrends.TabIndex = 8;
            this.btnTrends.Text = "Trends";
            this.toolTip1.SetToolTip(this.btnTrends, "Jump to the diagnostic trends page.");
            this.btnTrends.Click += new System.EventHandler(this.btnTrends_Click);
            // 
            // NVRAMWriteCyclesTextBox
            // 
            this.NVRAMWriteCyclesTextBox.Location = new System.Drawing.Point(16, 48);
            this.NVRAMWriteCyclesTextBox.Name = "NVRAMWriteCyclesTextBox";
            this.NVRAMWriteCyclesTextBox.ReadOnly = true;
            this.NVRAMWriteCyclesTextBox.Size = new System.Drawing.Size(248, 22);
            this.NVRAMWriteCyclesTextBox.TabIndex = 7;
            this.NVRAMWriteCyclesTextBox.TabStop = false;
            this.NVRAMWriteCyclesTextBox.Text = "";
            this.NVRAMWriteCyclesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.NVRAMWriteCyclesTextBox, "Number or writes to non-volatile memory.");
            // 
            // labelNVRAM
            // 
            this.labelNVRAM.Location = new System.Drawing.Point(16, 24);
            this.labelNVRAM.Name = "labelNVRAM";
            this.labelNVRAM.Size = new System.Drawing.Size(264, 16);
            this.labelNVRAM.TabIndex = 6;
            this.labelNVRAM.Text = "NVRAM Write Cycles";
            // 
            // DiagnosticsMainPage
            // 
            this.Controls.Add(this.groupBoxOnlineDiagnostic);
            this.Controls.Add(this.groupBoxOffline);
            this.Controls.Add(this.groupBoxDeviceStatus);
            this.Name = "DiagnosticsMainPage";
            this.Size = new System.Drawing.Size(760, 400);
            this.Controls.SetChildIndex(this.btnHelp, 0);
            this.Controls.SetChildIndex(this.groupBoxDeviceStatus, 0);
            this.Controls.SetChildIndex(this.groupBoxOffline, 0);
            this.Controls.SetChildIndex(this.groupBoxOnlineDiagnostic, 0);
            this.groupBoxDeviceStatus.ResumeLayout(false);
            this.groupBoxOffline.ResumeLayout(false);
            this.groupBoxOnlineDiagnostic.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


        #region standard plugin methods
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public DiagnosticsMainPage()
        {
            // The static constructor has already run at this point, so log is set.
            log.Info("Starting Page");
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
		
		/// <summary>
		/// Static constructor for setting up logging
		/// </summary>
        static DiagnosticsMainPage()
		{
            // Logging is configured before the logger is fetched, so the logger uses that
            // configuration.
            LogHelper.Helper.setUpLogging();
            log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName);
		}



		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only when called with disposing true is the components container released; it owns
            // toolTip1.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs in both cases so the base class can release its own resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Update the mode block of the response, observed from the host.
        /// </summary>
        /// <param name="blockMode">New block mode.</param>
        internal void updateBlockMode(byte blockMode)
        {
            // Keeps the raw byte so the switch button can decide which mode to write.
            _blockMode = blockMode;
            // If neither bit is set, for example 16, the text keeps its previous value.
            if ((blockMode & cuiBlockModeAuto) != 0)
            {
                ModeBlockTextBox.Text = "Auto Mode";
            }

            // Checked after the auto bit, so a byte with both bits set, 136, shows "Out Of
            // Service".
            if ((blockMode & cuiBlockModeOOS) != 0)
            {
                ModeBlockTextBox.Text = "Out Of Service";
            }
        }

        /// <summary>
        /// Show the number of non-volatile RAM write cycles in the display box.
        /// </summary>
        /// <param name="newValue">New value</param>
        internal void updateNVRAM(uint newValue)
        {
            // Shown in decimal, for example 1500 gives "1500".
            NVRAMWriteCyclesTextBox.Text = newValue.ToString();
        }

        /// <summary>
        /// Enables four buttons from configuration. Initialize calls this before its offline check,
        /// so that check can still force the switch button off.
        /// </summary>
        private void setButtonStates()
        {
            buttonSwitchTransducerBlockMode.Enabled = Config.isEnabled("DiagnosticMain", "SwitchTransducerBlockModeButton");
            btnGALNOZOTest.Enabled = Config.isEnabled("DiagnosticMain", "GalnozoButton");
            btnTrends.Enabled = Config.isEnabled("DiagnosticMain", "TrendsButton");
            btnPartialStroke.Enabled = Config.isEnabled("DiagnosticMain", "PartialStrokeButton");
        }

        #endregion
		
		#region Event handlers



        private void BlockModeSwitch_Click(object sender, System.EventArgs e) 
        {
			// Toggles the mode: with the auto bit set it writes 128, otherwise it writes 8. So 136
			// gives out-of-service, and 128 or 0 give auto.
			if ((_blockMode & cuiBlockModeAuto) != 0)
			{
				setBlockMode(cuiBlockModeOOS);
			}
            else
            {
                setBlockMode(cuiBlockModeAuto);
            }
        }

        /// <summary>
        /// Event called by host in order to kick off a connection. Initialize objects, etc.
        /// </summary>
        /// <param name="moduleID">Unique module id</param>
        /// <param name="lFunctionId">Type of GUI module(1 for Normal, 2 for System)</param>
        /// <param name="bstrInitialization">Path to logic file</param>
        /// <param name="pSDKManager">SDKManager object</param>
        public override void Initialize(string moduleID, int lFunctionId, string bstrInitialization, ISDKManager pSDKManager)
        {
            // The base call comes before the observers are created; they use _SDKManager and
            // AccessType.
            base.Initialize(moduleID, lFunctionId, bstrInitialization, pSDKManager);
            // Stored once here; the five navigation handlers compare it with online access.
            _AccessType = AccessType;
            initializeObservers();
            // Uses the mediator constructor only when the SDK manager also implements
            // ISDKInteractionMessageMediator.
            _SdkInteractionController =
                pSDKManager is ISDKInteractionMessageMediator
                ? new SDKInteractionController(moduleID, this, (ISDKInteractionMessageMediator)pSDKManager)
                : new SDKInteractionController(moduleID, this);
            // Registers this page with the controller under its own module ID.
            // ISDKInteractionMessageReceiver.ReceiveMessage passes incoming messages to this
            // controller.
            _SdkInteractionController.RegisterReceiver(moduleID, this);

            // Config sets the buttons first; then localized strings replace the designer captions
            // and tooltips.
            setButtonStates();
            SetLanguageText();

            // When not online, the status group and the mode switch are turned off, even if
            // configuration enabled the switch.
            if (!Config.bOnline)
            {
                groupBoxDeviceStatus.Enabled = false;
                ModeBlockTextBox.Enabled = false;
                buttonSwitchTransducerBlockMode.Enabled = false;
            }
            // helpID is a static on AlarmTemplate, so setting it here sets the help page through
            // that shared field.
            AlarmTemplate.helpID = "html\\hs4.htm";
        }
        /// <summary>
        /// Called by host at the end session of use for page. 
        /// </summary>
        public override void Disconnect()
        {
            base.Disconnect();
            // Runs after the base disconnect has completed.
            closeObservers();
        }

        /// <summary>
        /// Each caption and tooltip is looked up by key with GetLanguageVersion, replacing the
        /// English text set in InitializeComponent.
        /// </summary>
        private void SetLanguageText()
        {
            groupBoxDeviceStatus.Text = GetLanguageVersion("3400DEVICESTATUS");
            buttonSwitchTransducerBlockMode.Text = GetLanguageVersion("3400SWITCH_XDUCER_MODE");
            groupBoxOnlineDiagnostic.Text = GetLanguageVersion("IDC_STATICONLINE");
            labelNVRAM.Text = GetLanguageVersion("3400NVRAM_CYCLES");
            groupBoxOffline.Text = GetLanguageVersion("IDC_STATICOFFLINE");
            btnRampTestSignature.Text = GetLanguageVersion("IDD_DIAGNOSTIC_RAMP_TEST");
            btnStepSignature.Text = GetLanguageVersion("IDD_DIAGNOSTIC_STEP_TEST");
            btnGALNOZOTest.Text = GetLanguageVersion("IDD_DIAGNOSTIC_GALNOZO");
            btnTrends.Text = GetLanguageVersion("IDD_DIAGNOSTIC_TRENDS");
            btnPartialStroke.Text = GetLanguageVersion("IDD_DIAGNOSTIC_PARTIALSTROKE");
            toolTip1.SetToolTip(btnRampTestSignature, GetLanguageVersion("IDC_BUTTON_RAMP_SIGNATURETIP")); 
            toolTip1.SetToolTip(btnStepSignature, GetLanguageVersion("IDC_BUTTON_STEP_SIGNATURETIP")); 
            toolTip1.SetToolTip(btnGALNOZOTest, GetLanguageVersion("IDC_BUTTON_HDRLTIP"));
            toolTip1.SetToolTip(btnTrends, GetLanguageVersion("IDC_BUTTON_TRENDSTIP"));
            toolTip1.SetToolTip(btnPartialStroke, GetLanguageVersion("IDC_BUTTON_PARTIAL_STROKETIP"));
            toolTip1.SetToolTip(buttonSwitchTransducerBlockMode, GetLanguageVersion("3400SWITCHMODETIP")); 
            toolTip1.SetToolTip(NVRAMWriteCyclesTextBox, GetLanguageVersion("3400NVRAM_TIP"));
            toolTip1.SetToolTip(ModeBlockTextBox, GetLanguageVersion("3400CURRENTMODETIP"));
        }

        /// <summary>
        /// Called by observers when their objects have been updated.
        /// </summary>
        /// <param name="hObserver"> Observer ID.</param>
        /// <param name="varNewValue"> Value from observed device.</param>
        public override void Update(int hObserver, object varNewValue)
        {
            // The base class sees every update before the handle is dispatched here.
            base.Update(hObserver, varNewValue);
            try
            {
                // Handles with no case here are ignored. The user-mode case does nothing.
                switch (hObserver)
                {
                    case c_hObserverActualMode:
                        // Convert.ToByte throws an OverflowException for values above 255; the
                        // catch below logs it and rethrows it.
                        updateBlockMode(Convert.ToByte(varNewValue));
                        break;
                    case c_hObserverNVRAM:
                        updateNVRAM(Convert.ToUInt32(varNewValue));
                        break;
                    case c_hObserverSoftwareVersionMajor:
                        // A null value makes ToString throw; that exception is also logged and
                        // rethrown.
                        log.Info("Device Major Software Version = " + varNewValue.ToString());
                        break;
                    case c_hObserverSoftwareVersionMinor:
                        log.Info("Device Minor Software Version = " + varNewValue.ToString());
                        break;
                    case c_hObserverUserMode:
                        break;
                }
            }
            catch (Exception ex)
            {
                log.Error("Exception Thrown", ex);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }

        }
        /// <summary>
        /// Writes a new target mode by walking the menu in strict order: start the menu, enter the
        /// target-mode object, execute it with the byte value, exit the object, then exit the menu.
        /// The device reports the resulting actual mode later through the observer, not here.
        /// </summary>
        internal void setBlockMode(uint newMode)
        {
            SDKTYPELIBLib.ISDKDDObjectID objMenuRootTB = null;
            SDKTYPELIBLib.ISDKDDObjectID objTargetModeTB = null;
            byte newAsByte = (byte)newMode;
            // Both object IDs are resolved with the access type currently in effect.
            objMenuRootTB = SDKManager.GetObjectID(AccessType, c_sMenuRootTB);
            objTargetModeTB = SDKManager.GetObjectID(AccessType, c_sVarTargetModeTB);
            SDKManager.DDProcessing.StartMenu(objMenuRootTB, null);
            SDKManager.DDProcessing.EnterMenuObject(objMenuRootTB, objTargetModeTB, null);
            SDKManager.DDProcessing.ExecuteMenuObject(objMenuRootTB, objTargetModeTB, newAsByte, null);
            SDKManager.DDProcessing.ExitMenuObject(objMenuRootTB, objTargetModeTB, null);
            SDKManager.DDProcessing.ExitMenu(objMenuRootTB, null);
        }
        /// <summary>
        /// Registers five observers; their handles must match the cases in Update.
        /// </summary>
        private void initializeObservers()
        {
            observers.Add(new Observer(this, _SDKManager, c_sVarActualMode, c_hObserverActualMode, enumSDKStdAttributeObserver.enumSDKElementStd, AccessType));
            observers.Add(new Observer(this, _SDKManager, c_sVarUserMode, c_hObserverUserMode, enumSDKStdAttributeObserver.enumSDKElementStd, enumSDKAccessType.enumSDKAccessOffline));
            observers.Add(new Observer(this, _SDKManager, c_sVarNVRAM, c_hObserverNVRAM, enumSDKStdAttributeObserver.enumSDKElementStd, AccessType));
            observers.Add(new Observer(this, _SDKManager, c_sSoftwareVersionMajor, c_hObserverSoftwareVersionMajor, enumSDKStdAttributeObserver.enumSDKElementStd, AccessType));
            observers.Add(new Observer(this, _SDKManager, c_sSoftwareVersionMinor, c_hObserverSoftwareVersionMinor, enumSDKStdAttributeObserver.enumSDKElementStd, AccessType));
        }
        #endregion

        #region Delegated Methods interface methods
      
 

        #region ISDKInteractionMessageReceiver Members

        bool SDKTYPELIBLib.ISDKInteractionMessageReceiver.ReceiveMessage(ISDKInteractionMessage message)
        {
            // Passes raw SDK messages to the controller.
            return _SdkInteractionController.ReceiveMessage(message);
        }

        #endregion

        #region ISDKInteractionClient Members

        bool SDKTYPELIBLib.Extension.InterModuleCommunication.ISDKInteractionClient.ReceiveMessage(string senderModuleId, bool broadcastMessage, string messageName, object messageData, ISDKAsyncStatus messageStatus)
        {
            // Only a HostingGuiNotification is accepted. It records the sender as the target for
            // navigation requests, and a later notification overwrites it. Any other message
            // returns false.
            if (messageData is HostingGuiNotification)
            {
                _HostingGuiSdkModuleID = senderModuleId;
                return true;
            }
            return false;
        }

        #endregion
        #endregion

        #region private methods

        /// <summary>
        /// Created in Initialize; the click handlers use it, so they assume Initialize has run.
        /// </summary>
        private SDKTYPELIBLib.Extension.InterModuleCommunication.SDKInteractionController _SdkInteractionController;
        private SDKTYPELIBLib.enumSDKAccessType _AccessType;
        /// <summary>
        /// Null until a HostingGuiNotification arrives, and that null is the address used by any
        /// navigation request sent before then.
        /// </summary>
        private string _HostingGuiSdkModuleID;


        #endregion

        /// <summary>
        /// Each navigation handler follows this pattern: online access selects the online path, any
        /// other access type selects the offline path, and a GuiNavigationRequest is sent to the
        /// hosting GUI module.
        /// </summary>
        private void btnStepSignature_Click(object sender, System.EventArgs e)
        {
            string page = "";
            if (_AccessType == enumSDKAccessType.enumSDKAccessOnline)
            {
                page = c_sMenuStepTestOnline;
            }
            else
            {
                page = c_sMenuStepTestOffline;
            }
            GuiNavigationRequest navReq = new GuiNavigationRequest(page);
            _SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, navReq);
        
        }

		/// <summary>
		/// Same pattern as the step test, using the ramp test paths.
		/// </summary>
		private void btnRampTestSignature_Click(object sender, System.EventArgs e) 
		{
            string page = "";
			if (_AccessType == enumSDKAccessType.enumSDKAccessOnline)
			{
                page = c_sMenuRampTestOnline;
			}
			else
			{
                page = c_sMenuRampTestOffline;
			}
            GuiNavigationRequest navReq = new GuiNavigationRequest(page);
            _SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, navReq);
        }

		/// <summary>
		/// Same pattern, using the GALNOZO paths.
		/// </summary>
		private void btnGALNOZOTest_Click(object sender, System.EventArgs e) 
		{
            string page = "";
            if (_AccessType == enumSDKAccessType.enumSDKAccessOnline)
            {
                page = c_sMenuGALNOZOOnline;
            }
            else
            {
                page = c_sMenuGALNOZOOffline;
            }
            GuiNavigationRequest navReq = new GuiNavigationRequest(page);
            _SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, navReq);
		}

		/// <summary>
		/// Same pattern, using the trends paths.
		/// </summary>
		private void btnTrends_Click(object sender, System.EventArgs e) 
		{
            string page = "";
            if (_AccessType == enumSDKAccessType.enumSDKAccessOnline)
            {
                page = c_sMenuTrendsOnline;
            }
            else
            {
                page = c_sMenuTrendsOffline;
            }
            GuiNavigationRequest navReq = new GuiNavigationRequest(page);
            _SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, navReq);
        }

        /// <summary>
        /// Same pattern, using the partial stroke paths.
        /// </summary>
        private void btnPartialStroke_Click(object sender, System.EventArgs e)
        {
            string page = "";
            if (_AccessType == enumSDKAccessType.enumSDKAccessOnline)
            {
                page = c_sMenuPartialStrokeOnline;
            }
            else
            {
                page = c_sMenuPartialStrokeOffline;
            }
            GuiNavigationRequest navReq = new GuiNavigationRequest(page);
            _SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, navReq);
        }


        /// <summary>
        /// Shared by all instances and set only by the static constructor.
        /// </summary>
        private static ILog log;
        /// <summary>
        /// Created in InitializeComponent, wired to BlockModeSwitch_Click, and disabled until
        /// configuration enables it.
        /// </summary>
        private Button buttonSwitchTransducerBlockMode;



    } //End class




} //End namespace
