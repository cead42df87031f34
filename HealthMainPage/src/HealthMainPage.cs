/*
 * Shows four worst-case health readings (valve, actuator, positioner and control) as gauges, and
 * lets the user jump to the matching detail pages. Initialize checks configuration to decide
 * whether the page is enabled. When it is, four observers are registered, and their handles feed
 * Update, which sets a warning gauge to the raw value and an alarm gauge to 0 or 100. When it is
 * not, a panel comparing licensed and required device and DTM versions is shown instead.
 * Navigation goes through an SDK interaction controller: the page records which module sent the
 * hosting GUI notification and sends menu-path requests to that module.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace HealthMainPage
{
	// +=================================+
	// | class: HealthMainPage           |
	// | created from: HealthMainPage.ds |
	// | date: Tue Nov 06 11:23:41 2012  |
	// +=================================+

	// + ------------------------- +
	// | HealthMainPage            |
	// + ------------------------- +

	public class HealthMainPage : ValveSightModules.AlarmTemplate, SDKTYPELIBLib.ISDKCommClient, SDKTYPELIBLib.Extension.InterModuleCommunication.ISDKInteractionClient, SDKTYPELIBLib.ISDKInteractionMessageReceiver
	{

		#region Feature Constants
    
        /// <summary>
        /// Each handle is the key Update switches on, so every health variable needs a distinct
        /// value. Changing one here changes the gauge that its variable drives.
        /// </summary>
        private const int c_hObserverWorstValveHealth = 0;
        /// <summary>
        /// Each variable path is bound to the handle declared just above it in initializeObservers,
        /// so a path and its handle must be changed together.
        /// </summary>
        private const string c_sVarWorstValveHealth = @"XDTB_MD[0].PARAM.WORST_VALVE_HEALTH";
        private const int c_hObserverWorstActuatorHealth = 1;
        private const string c_sVarWorstActuatorHealth = @"XDTB_MD[0].PARAM.WORST_ACTUATOR_HEALTH";
        private const int c_hObserverWorstPositionerHealth = 2;
        private const string c_sVarWorstPositionerHealth = @"XDTB_MD[0].PARAM.WORST_POSITIONER_HEALTH";
        private const int c_hObserverWorstCTRLHealth = 3;
        private const string c_sVarWorstCTRLHealth = @"XDTB_MD[0].PARAM.WORST_CONTROL_HEALTH";
        // Navigation Message Tags
        private const string c_sMenuValveHealth = "MenuHealth/MenuValveHealth";
        /// <summary>
        /// Menu paths are sent in a GuiNavigationRequest to the hosting GUI module. They must match
        /// that module's menu tree.
        /// </summary>
        private const string c_sMenuPositionerHealth = "MenuHealth/MenuPositionerHealth";
        /// <summary>
        /// These strings are passed unchanged to the GuiNavigationRequest constructor, one per jump
        /// button click handler.
        /// </summary>
        private const string c_sMenuActuatorHealth = "MenuHealth/MenuActuatorHealth";
        private const string c_sMenuControlHealth = "MenuHealth/MenuControlHealth";
        // Navigation Message Tags
        private const string c_sMenuLicenseUpgradeManagementOnline = "MenuConfigurationOnline/MenuLicenseUpgradeManagementOnline";

		#endregion

		#region Feature Methods

		/// <summary>
		/// Assigned only in Initialize. It stays null before then, so a button click or an incoming
		/// SDK message arriving first would dereference null.
		/// </summary>
		private SDKTYPELIBLib.Extension.InterModuleCommunication.SDKInteractionController _SdkInteractionController;
		/// <summary>
		/// Holds the sender of the latest hosting GUI notification. Every navigation request is
		/// addressed to whatever value it has when the button is clicked.
		/// </summary>
		private string _HostingGuiSdkModuleID;

		#endregion

		/// <summary>
		/// These four gauges sit in the Healthy group box. Update never moves them, so they keep
		/// the state the resource file restores in InitializeComponent.
		/// </summary>
		private AxisAnalogLibrary.AxiLinearGaugeX axiLinearGaugeX4;
		private AxisAnalogLibrary.AxiLinearGaugeX axiLinearGaugeX3;
		private AxisAnalogLibrary.AxiLinearGaugeX axiLinearGaugeX2;
		private AxisAnalogLibrary.AxiLinearGaugeX axiLinearGaugeX1;
		private System.Windows.Forms.Button buttonControl;
		private System.Windows.Forms.Button buttonActuator;
		private System.Windows.Forms.Button buttonPositioner;
		private System.Windows.Forms.Button buttonValve;
		/// <summary>
		/// The gauges ending in Red sit in the Alarm group box and are driven only to 0 or 100 by
		/// Update. Their partners without the suffix sit in the Warning box and take the raw value.
		/// </summary>
		private AxisAnalogLibrary.AxiLinearGaugeX LinearGauge_WorstValveRed;
		private AxisAnalogLibrary.AxiLinearGaugeX LinearGauge_WorstValve;
		private AxisAnalogLibrary.AxiLinearGaugeX LinearGauge_WorstPositionerRed;
		private AxisAnalogLibrary.AxiLinearGaugeX LinearGauge_WorstPositioner;
		private AxisAnalogLibrary.AxiLinearGaugeX LinearGauge_WorstControlRed;
		private AxisAnalogLibrary.AxiLinearGaugeX LinearGauge_WorstControl;
		private AxisAnalogLibrary.AxiLinearGaugeX LinearGauge_WorstActuatorRed;
		private AxisAnalogLibrary.AxiLinearGaugeX LinearGauge_WorstActuator;
		/// <summary>
		/// The tooltip is created with the components container, which is what lets Dispose release
		/// it.
		/// </summary>
		private System.Windows.Forms.ToolTip toolTip1;

		// log4net logger
		private static log4net.ILog log;

		/// <summary>
		/// The designer controls must exist before the tooltips are attached, so
		/// InitializeComponent comes first.
		/// </summary>
		public HealthMainPage()
		{

			// This relies on the static constructor having already assigned log.
			log.Info("Starting Page");

			// This call is required by the Win Form Designer.
			InitializeComponent();

			// Add Tool Tips for this form
			toolTip1.SetToolTip(this.LinearGauge_WorstValve, "Display the worse case scenario of the Valve Health");
			toolTip1.SetToolTip(this.LinearGauge_WorstValveRed, "Display the worse case scenario of the Valve Health");			
			toolTip1.SetToolTip(this.LinearGauge_WorstActuator, "Display the worse case scenario of the Actuator Health");
			toolTip1.SetToolTip(this.LinearGauge_WorstActuatorRed, "Display the worse case scenario of the Actuator Health");
			toolTip1.SetToolTip(this.LinearGauge_WorstPositioner, "Display the worse case scenario of the Positioner Health");
			toolTip1.SetToolTip(this.LinearGauge_WorstPositionerRed, "Display the worse case scenario of the Positioner Health");
			toolTip1.SetToolTip(this.LinearGauge_WorstControl, "Display the worse case scenario of the Control Health");
			toolTip1.SetToolTip(this.LinearGauge_WorstControlRed, "Display the worse case scenario of the Control Health");
		}

		/// <summary>
		/// Only z-order decides which of these two overlapping panels the user sees. Initialize
		/// sets it from the page-disabled configuration.
		/// </summary>
		private System.Windows.Forms.Panel panelDisablePage;
		private System.Windows.Forms.Panel panelEnablePage;
		private System.Windows.Forms.Label labelPageDisabledDetail;
		private System.Windows.Forms.GroupBox Requirements;
		private System.Windows.Forms.Label labelCurrentVersion;
		private System.Windows.Forms.Label labelMinimumRequired;
		private System.Windows.Forms.Label labelDTMVersion;
		private System.Windows.Forms.Label labelDeviceVersion;
		private System.Windows.Forms.Label labelPageDisablelHeadline;
		private System.Windows.Forms.Button btnLicenseManagement;
		/// <summary>
		/// Item positions in these lists are the indexes initDisablePagePanel checks, so reordering
		/// the designer items changes which version appears checked.
		/// </summary>
		private System.Windows.Forms.CheckedListBox checkedListBoxDeviceCurrentVersion;
		private System.Windows.Forms.CheckedListBox checkedListBoxDeviceMinimumRequired;
		private System.Windows.Forms.CheckedListBox checkedListBoxDTMCurrentVersion;
		private System.Windows.Forms.CheckedListBox checkedListBoxDTMMinimumRequired;
		private System.Windows.Forms.GroupBox groupBoxWarning;
		private System.Windows.Forms.GroupBox groupBoxHealthy;
		private System.Windows.Forms.GroupBox groupBoxAlarm;
		private System.Windows.Forms.GroupBox groupBoxStatusHealth;
		private System.Windows.Forms.Label labelValve;
		private System.Windows.Forms.Label labelPos;
		private System.Windows.Forms.Label labeAct;
		private System.Windows.Forms.Label labelControl;

		/// <summary>
		/// The static constructor runs before the first instance constructor, so log is assigned
		/// before line 76 uses it. Logging is set up before GetLogger so that the logger picks up
		/// that configuration.
		/// </summary>
		static HealthMainPage()
		{
			LogHelper.Helper.setUpLogging();
			// GetCurrentMethod inside the static constructor returns this constructor, so the
			// logger is named after the full type name HealthMainPage.HealthMainPage.
			log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns toolTip1, so disposing it also releases the tooltips.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

			// The base class is disposed on both the disposing and the finalizer path, after this
			// class has released its own components.
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Builds two overlapping panels: the enabled one holds the health group box, and the
		/// disabled one holds the requirements box and the license button. Each SetChildIndex(x, 0)
		/// call moves x to the front, so the final order from the front is btnHelp,
		/// panelEnablePage, panelDisablePage. The inherited help button therefore stays above both
		/// panels, and the enabled panel is on top until Initialize changes the order.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HealthMainPage));
			this.groupBoxStatusHealth = new System.Windows.Forms.GroupBox();
			this.buttonControl = new System.Windows.Forms.Button();
			this.buttonActuator = new System.Windows.Forms.Button();
			this.buttonPositioner = new System.Windows.Forms.Button();
			this.buttonValve = new System.Windows.Forms.Button();
			this.labelControl = new System.Windows.Forms.Label();
			this.labeAct = new System.Windows.Forms.Label();
			this.labelPos = new System.Windows.Forms.Label();
			this.labelValve = new System.Windows.Forms.Label();
			this.groupBoxAlarm = new System.Windows.Forms.GroupBox();
			this.LinearGauge_WorstControlRed = new AxisAnalogLibrary.AxiLinearGaugeX();
			this.LinearGauge_WorstActuatorRed = new AxisAnalogLibrary.AxiLinearGaugeX();
			this.LinearGauge_WorstPositionerRed = new AxisAnalogLibrary.AxiLinearGaugeX();
			this.LinearGauge_WorstValveRed = new AxisAnalogLibrary.AxiLinearGaugeX();
			this.groupBoxWarning = new System.Windows.Forms.GroupBox();
			this.LinearGauge_WorstControl = new AxisAnalogLibrary.AxiLinearGaugeX();
			this.LinearGauge_WorstActuator = new AxisAnalogLibrary.AxiLinearGaugeX();
			this.LinearGauge_WorstPositioner = new AxisAnalogLibrary.AxiLinearGaugeX();
			this.LinearGauge_WorstValve = new AxisAnalogLibrary.AxiLinearGaugeX();
			this.groupBoxHealthy = new System.Windows.Forms.GroupBox();
			this.axiLinearGaugeX4 = new AxisAnalogLibrary.AxiLinearGaugeX();
			this.axiLinearGaugeX3 = new AxisAnalogLibrary.AxiLinearGaugeX();
			this.axiLinearGaugeX2 = new AxisAnalogLibrary.AxiLinearGaugeX();
			this.axiLinearGaugeX1 = new AxisAnalogLibrary.AxiLinearGaugeX();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.checkedListBoxDTMMinimumRequired = new System.Windows.Forms.CheckedListBox();
			this.checkedListBoxDTMCurrentVersion = new System.Windows.Forms.CheckedListBox();
			this.checkedListBoxDeviceMinimumRequired = new System.Windows.Forms.CheckedListBox();
			this.checkedListBoxDeviceCurrentVersion = new System.Windows.Forms.CheckedListBox();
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
			this.groupBoxStatusHealth.SuspendLayout();
			this.groupBoxAlarm.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.LinearGauge_WorstControlRed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LinearGauge_WorstActuatorRed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LinearGauge_WorstPositionerRed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LinearGauge_WorstValveRed)).BeginInit();
			this.groupBoxWarning.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.LinearGauge_WorstControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LinearGauge_WorstActuator)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LinearGauge_WorstPositioner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LinearGauge_WorstValve)).BeginInit();
			this.groupBoxHealthy.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axiLinearGaugeX4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axiLinearGaugeX3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axiLinearGaugeX2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axiLinearGaugeX1)).BeginInit();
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
			// groupBoxStatusHealth
			// 
			this.groupBoxStatusHealth.Controls.Add(this.buttonControl);
			this.groupBoxStatusHealth.Controls.Add(this.buttonActuator);
			this.groupBoxStatusHealth.Controls.Add(this.buttonPositioner);
			this.groupBoxStatusHealth.Controls.Add(this.buttonValve);
			this.groupBoxStatusHealth.Controls.Add(this.labelControl);
			this.groupBoxStatusHealth.Controls.Add(this.labeAct);
			this.groupBoxStatusHealth.Controls.Add(this.labelPos);
			this.groupBoxStatusHealth.Controls.Add(this.labelValve);
			this.groupBoxStatusHealth.Controls.Add(this.groupBoxAlarm);
			this.groupBoxStatusHealth.Controls.Add(this.groupBoxWarning);
			this.groupBoxStatusHealth.Controls.Add(this.groupBoxHealthy);
			this.groupBoxStatusHealth.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.groupBoxStatusHealth.Location = new System.Drawing.Point(0, 16);
			this.groupBoxStatusHealth.Name = "groupBoxStatusHealth";
			this.groupBoxStatusHealth.Size = new System.Drawing.Size(600, 216);
			this.groupBoxStatusHealth.TabIndex = 0;
			this.groupBoxStatusHealth.TabStop = false;
			this.groupBoxStatusHealth.Text = "Health Status";
			// 
			// buttonControl
			// 
			this.buttonControl.Location = new System.Drawing.Point(544, 176);
			this.buttonControl.Name = "buttonControl";
			this.buttonControl.Size = new System.Drawing.Size(24, 25);
			this.buttonControl.TabIndex = 3;
			this.buttonControl.Text = "......";
			this.toolTip1.SetToolTip(this.buttonControl, "Jump to process control health page");
			this.buttonControl.Click += new System.EventHandler(this.buttonControl_Click);
			// 
			// buttonActuator
			// 
			this.buttonActuator.Location = new System.Drawing.Point(544, 136);
			this.buttonActuator.Name = "buttonActuator";
			this.buttonActuator.Size = new System.Drawing.Size(24, 25);
			this.buttonActuator.TabIndex = 2;
			this.buttonActuator.Text = "......";
			this.toolTip1.SetToolTip(this.buttonActuator, "Jump to actuator health page");
			this.buttonActuator.Click += new System.EventHandler(this.buttonActuator_Click);
			// 
			// buttonPositioner
			// 
			this.buttonPositioner.Location = new System.Drawing.Point(544, 96);
			this.buttonPositioner.Name = "buttonPositioner";
			this.buttonPositioner.Size = new System.Drawing.Size(24, 25);
			this.buttonPositioner.TabIndex = 1;
			this.buttonPositioner.Text = "......";
			this.toolTip1.SetToolTip(this.buttonPositioner, "Jump to positioner health page");
			this.buttonPositioner.Click += new System.EventHandler(this.buttonPositioner_Click);
			// 
			// buttonValve
			// 
			this.buttonValve.Location = new System.Drawing.Point(544, 56);
			this.buttonValve.Name = "buttonValve";
			this.buttonValve.Size = new System.Drawing.Size(24, 25);
			this.buttonValve.TabIndex = 0;
			this.buttonValve.Text = "......";
			this.toolTip1.SetToolTip(this.buttonValve, "Jump to valve health page");
			this.buttonValve.Click += new System.EventHandler(this.buttonValve_Click);
			// 
			// labelControl
			// 
			this.labelControl.Location = new System.Drawing.Point(16, 184);
			this.labelControl.Name = "labelControl";
			this.labelControl.Size = new System.Drawing.Size(144, 18);
			this.labelControl.TabIndex = 17;
			this.labelControl.Text = "Control:";
			this.labelControl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelControl.Click += new System.EventHandler(this.labelControl_Click);
			// 
			// labeAct
			// 
			this.labeAct.Location = new System.Drawing.Point(16, 144);
			this.labeAct.Name = "labeAct";
			this.labeAct.Size = new System.Drawing.Size(142, 18);
			this.labeAct.TabIndex = 16;
			this.labeAct.Text = "Actuator:";
			this.labeAct.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labeAct.Click += new System.EventHandler(this.labeAct_Click);
			// 
			// labelPos
			// 
			this.labelPos.Location = new System.Drawing.Point(16, 104);
			this.labelPos.Name = "labelPos";
			this.labelPos.Size = new System.Drawing.Size(142, 18);
			this.labelPos.TabIndex = 15;
			this.labelPos.Text = "Positioner:";
			this.labelPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelValve
			// 
			this.labelValve.Location = new System.Drawing.Point(16, 64);
			this.labelValve.Name = "labelValve";
			this.labelValve.Size = new System.Drawing.Size(144, 18);
			this.labelValve.TabIndex = 14;
			this.labelValve.Text = "Valve:";
			this.labelValve.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelValve.Click += new System.EventHandler(this.labelValve_Click);
			// 
			// groupBoxAlarm
			// 
			this.groupBoxAlarm.Controls.Add(this.LinearGauge_WorstControlRed);
			this.groupBoxAlarm.Controls.Add(this.LinearGauge_WorstActuatorRed);
			this.groupBoxAlarm.Controls.Add(this.LinearGauge_WorstPositionerRed);
			this.groupBoxAlarm.Controls.Add(this.LinearGauge_WorstValveRed);
			this.groupBoxAlarm.Location = new System.Drawing.Point(440, 24);
			this.groupBoxAlarm.Name = "groupBoxAlarm";
			this.groupBoxAlarm.Size = new System.Drawing.Size(96, 180);
			this.groupBoxAlarm.TabIndex = 13;
			this.groupBoxAlarm.TabStop = false;
			this.groupBoxAlarm.Text = "Alarm";
			// 
			// LinearGauge_WorstControlRed
			// 
			this.LinearGauge_WorstControlRed.ContainingControl = this;
			this.LinearGauge_WorstControlRed.Enabled = true;
			this.LinearGauge_WorstControlRed.Location = new System.Drawing.Point(0, 152);
			this.LinearGauge_WorstControlRed.Name = "LinearGauge_WorstControlRed";
			this.LinearGauge_WorstControlRed.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("LinearGauge_WorstControlRed.OcxState")));
			this.LinearGauge_WorstControlRed.Size = new System.Drawing.Size(96, 26);
			this.LinearGauge_WorstControlRed.TabIndex = 8;
			this.LinearGauge_WorstControlRed.TabStop = false;
			// 
			// LinearGauge_WorstActuatorRed
			// 
			this.LinearGauge_WorstActuatorRed.ContainingControl = this;
			this.LinearGauge_WorstActuatorRed.Enabled = true;
			this.LinearGauge_WorstActuatorRed.Location = new System.Drawing.Point(0, 112);
			this.LinearGauge_WorstActuatorRed.Name = "LinearGauge_WorstActuatorRed";
			this.LinearGauge_WorstActuatorRed.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("LinearGauge_WorstActuatorRed.OcxState")));
			this.LinearGauge_WorstActuatorRed.Size = new System.Drawing.Size(96, 26);
			this.LinearGauge_WorstActuatorRed.TabIndex = 7;
			this.LinearGauge_WorstActuatorRed.TabStop = false;
			// 
			// LinearGauge_WorstPositionerRed
			// 
			this.LinearGauge_WorstPositionerRed.ContainingControl = this;
			this.LinearGauge_WorstPositionerRed.Enabled = true;
			this.LinearGauge_WorstPositionerRed.Location = new System.Drawing.Point(0, 72);
			this.LinearGauge_WorstPositionerRed.Name = "LinearGauge_WorstPositionerRed";
			this.LinearGauge_WorstPositionerRed.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("LinearGauge_WorstPositionerRed.OcxState")));
			this.LinearGauge_WorstPositionerRed.Size = new System.Drawing.Size(96, 26);
			this.LinearGauge_WorstPositionerRed.TabIndex = 6;
			this.LinearGauge_WorstPositionerRed.TabStop = false;
			// 
			// LinearGauge_WorstValveRed
			// 
			this.LinearGauge_WorstValveRed.ContainingControl = this;
			this.LinearGauge_WorstValveRed.Enabled = true;
			this.LinearGauge_WorstValveRed.Location = new System.Drawing.Point(0, 32);
			this.LinearGauge_WorstValveRed.Name = "LinearGauge_WorstValveRed";
			this.LinearGauge_WorstValveRed.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("LinearGauge_WorstValveRed.OcxState")));
			this.LinearGauge_WorstValveRed.Size = new System.Drawing.Size(96, 26);
			this.LinearGauge_WorstValveRed.TabIndex = 5;
			this.LinearGauge_WorstValveRed.TabStop = false;
			// 
			// groupBoxWarning
			// 
			this.groupBoxWarning.Controls.Add(this.LinearGauge_WorstControl);
			this.groupBoxWarning.Controls.Add(this.LinearGauge_WorstActuator);
			this.groupBoxWarning.Controls.Add(this.LinearGauge_WorstPositioner);
			this.groupBoxWarning.Controls.Add(this.LinearGauge_WorstValve);
			this.groupBoxWarning.Location = new System.Drawing.Point(256, 24);
			this.groupBoxWarning.Name = "groupBoxWarning";
			this.groupBoxWarning.Size = new System.Drawing.Size(184, 180);
			this.groupBoxWarning.TabIndex = 12;
			this.groupBoxWarning.TabStop = false;
			this.groupBoxWarning.Text = "Warning";
			// 
			// LinearGauge_WorstControl
			// 
			this.LinearGauge_WorstControl.ContainingControl = this;
			this.LinearGauge_WorstControl.Enabled = true;
			this.LinearGauge_WorstControl.Location = new System.Drawing.Point(0, 152);
			this.LinearGauge_WorstControl.Name = "LinearGauge_WorstControl";
			this.LinearGauge_WorstControl.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("LinearGauge_WorstControl.OcxState")));
			this.LinearGauge_WorstControl.Size = new System.Drawing.Size(224, 26);
			this.LinearGauge_WorstControl.TabIndex = 7;
			this.LinearGauge_WorstControl.TabStop = false;
			// 
			// LinearGauge_WorstActuator
			// 
			this.LinearGauge_WorstActuator.ContainingControl = this;
			this.LinearGauge_WorstActuator.Enabled = true;
			this.LinearGauge_WorstActuator.Location = new System.Drawing.Point(0, 112);
			this.LinearGauge_WorstActuator.Name = "LinearGauge_WorstActuator";
			this.LinearGauge_WorstActuator.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("LinearGauge_WorstActuator.OcxState")));
			this.LinearGauge_WorstActuator.Size = new System.Drawing.Size(224, 26);
			this.LinearGauge_WorstActuator.TabIndex = 6;
			this.LinearGauge_WorstActuator.TabStop = false;
			// 
			// LinearGauge_WorstPositioner
			// 
			this.LinearGauge_WorstPositioner.ContainingControl = this;
			this.LinearGauge_WorstPositioner.Enabled = true;
			this.LinearGauge_WorstPositioner.Location = new System.Drawing.Point(0, 72);
			this.LinearGauge_WorstPositioner.Name = "LinearGauge_WorstPositioner";
			this.LinearGauge_WorstPositioner.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("LinearGauge_WorstPositioner.OcxState")));
			this.LinearGauge_WorstPositioner.Size = new System.Drawing.Size(224, 26);
			this.LinearGauge_WorstPositioner.TabIndex = 5;
			this.LinearGauge_WorstPositioner.TabStop = false;
			// 
			// LinearGauge_WorstValve
			// 
			this.LinearGauge_WorstValve.ContainingControl = this;
			this.LinearGauge_WorstValve.Enabled = true;
			this.LinearGauge_WorstValve.Location = new System.Drawing.Point(0, 32);
			this.LinearGauge_WorstValve.Name = "LinearGauge_WorstValve";
			this.LinearGauge_WorstValve.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("LinearGauge_WorstValve.OcxState")));
			this.LinearGauge_WorstValve.Size = new System.Drawing.Size(224, 26);
			this.LinearGauge_WorstValve.TabIndex = 4;
			this.LinearGauge_WorstValve.TabStop = false;
			// 
			// groupBoxHealthy
			// 
			this.groupBoxHealthy.Controls.Add(this.axiLinearGaugeX4);
			this.groupBoxHealthy.Controls.Add(this.axiLinearGaugeX3);
			this.groupBoxHealthy.Controls.Add(this.axiLinearGaugeX2);
			this.groupBoxHealthy.Controls.Add(this.axiLinearGaugeX1);
			this.groupBoxHealthy.Location = new System.Drawing.Point(160, 24);
			this.groupBoxHealthy.Name = "groupBoxHealthy";
			this.groupBoxHealthy.Size = new System.Drawing.Size(96, 180);
			this.groupBoxHealthy.TabIndex = 11;
			this.groupBoxHealthy.TabStop = false;
			this.groupBoxHealthy.Text = "Healthy";
			// 
			// axiLinearGaugeX4
			// 
			this.axiLinearGaugeX4.ContainingControl = this;
			this.axiLinearGaugeX4.Enabled = true;
			this.axiLinearGaugeX4.Location = new System.Drawing.Point(0, 152);
			this.axiLinearGaugeX4.Name = "axiLinearGaugeX4";
			this.axiLinearGaugeX4.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiLinearGaugeX4.OcxState")));
			this.axiLinearGaugeX4.Size = new System.Drawing.Size(96, 26);
			this.axiLinearGaugeX4.TabIndex = 3;
			this.axiLinearGaugeX4.TabStop = false;
			// 
			// axiLinearGaugeX3
			// 
			this.axiLinearGaugeX3.ContainingControl = this;
			this.axiLinearGaugeX3.Enabled = true;
			this.axiLinearGaugeX3.Location = new System.Drawing.Point(0, 112);
			this.axiLinearGaugeX3.Name = "axiLinearGaugeX3";
			this.axiLinearGaugeX3.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiLinearGaugeX3.OcxState")));
			this.axiLinearGaugeX3.Size = new System.Drawing.Size(96, 26);
			this.axiLinearGaugeX3.TabIndex = 2;
			this.axiLinearGaugeX3.TabStop = false;
			// 
			// axiLinearGaugeX2
			// 
			this.axiLinearGaugeX2.ContainingControl = this;
			this.axiLinearGaugeX2.Enabled = true;
			this.axiLinearGaugeX2.Location = new System.Drawing.Point(0, 72);
			this.axiLinearGaugeX2.Name = "axiLinearGaugeX2";
			this.axiLinearGaugeX2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiLinearGaugeX2.OcxState")));
			this.axiLinearGaugeX2.Size = new System.Drawing.Size(96, 26);
			this.axiLinearGaugeX2.TabIndex = 1;
			this.axiLinearGaugeX2.TabStop = false;
			// 
			// axiLinearGaugeX1
			// 
			this.axiLinearGaugeX1.ContainingControl = this;
			this.axiLinearGaugeX1.Enabled = true;
			this.axiLinearGaugeX1.Location = new System.Drawing.Point(0, 32);
			this.axiLinearGaugeX1.Name = "axiLinearGaugeX1";
			this.axiLinearGaugeX1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiLinearGaugeX1.OcxState")));
			this.axiLinearGaugeX1.Size = new System.Drawing.Size(96, 26);
			this.axiLinearGaugeX1.TabIndex = 0;
			this.axiLinearGaugeX1.TabStop = false;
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
			this.checkedListBoxDTMMinimumRequired.TabIndex = 11;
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
			this.checkedListBoxDTMCurrentVersion.TabIndex = 10;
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
			this.checkedListBoxDeviceMinimumRequired.TabIndex = 9;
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
			this.checkedListBoxDeviceCurrentVersion.TabIndex = 8;
			this.checkedListBoxDeviceCurrentVersion.TabStop = false;
			this.checkedListBoxDeviceCurrentVersion.ThreeDCheckBoxes = true;
			this.toolTip1.SetToolTip(this.checkedListBoxDeviceCurrentVersion, "The version of the device that has been licensed.");
			// 
			// panelEnablePage
			// 
			this.panelEnablePage.Controls.Add(this.groupBoxStatusHealth);
			this.panelEnablePage.Location = new System.Drawing.Point(8, 40);
			this.panelEnablePage.Name = "panelEnablePage";
			this.panelEnablePage.Size = new System.Drawing.Size(728, 344);
			this.panelEnablePage.TabIndex = 5;
			// 
			// panelDisablePage
			// 
			this.panelDisablePage.Controls.Add(this.Requirements);
			this.panelDisablePage.Controls.Add(this.btnLicenseManagement);
			this.panelDisablePage.Controls.Add(this.labelPageDisabledDetail);
			this.panelDisablePage.Controls.Add(this.labelPageDisablelHeadline);
			this.panelDisablePage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.panelDisablePage.Location = new System.Drawing.Point(0, 40);
			this.panelDisablePage.Name = "panelDisablePage";
			this.panelDisablePage.Size = new System.Drawing.Size(696, 336);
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
			this.Requirements.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Requirements.Location = new System.Drawing.Point(8, 32);
			this.Requirements.Name = "Requirements";
			this.Requirements.Size = new System.Drawing.Size(512, 160);
			this.Requirements.TabIndex = 92;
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
			this.btnLicenseManagement.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.btnLicenseManagement.Location = new System.Drawing.Point(336, 240);
			this.btnLicenseManagement.Name = "btnLicenseManagement";
			this.btnLicenseManagement.Size = new System.Drawing.Size(176, 24);
			this.btnLicenseManagement.TabIndex = 194;
			this.btnLicenseManagement.TabStop = false;
			this.btnLicenseManagement.Text = "License Management";
			this.btnLicenseManagement.Click += new System.EventHandler(this.btnLicenseManagement_Click);
			// 
			// labelPageDisabledDetail
			// 
			this.labelPageDisabledDetail.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelPageDisabledDetail.Location = new System.Drawing.Point(8, 200);
			this.labelPageDisabledDetail.Name = "labelPageDisabledDetail";
			this.labelPageDisabledDetail.Size = new System.Drawing.Size(504, 32);
			this.labelPageDisabledDetail.TabIndex = 93;
			this.labelPageDisabledDetail.Text = "Page Disabled.";
			// 
			// labelPageDisablelHeadline
			// 
			this.labelPageDisablelHeadline.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.labelPageDisablelHeadline.Location = new System.Drawing.Point(8, 8);
			this.labelPageDisablelHeadline.Name = "labelPageDisablelHeadline";
			this.labelPageDisablelHeadline.Size = new System.Drawing.Size(504, 16);
			this.labelPageDisablelHeadline.TabIndex = 91;
			this.labelPageDisablelHeadline.Text = "Page Disabled";
			this.labelPageDisablelHeadline.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// HealthMainPage
			// 
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.panelEnablePage);
			this.Controls.Add(this.panelDisablePage);
			this.Name = "HealthMainPage";
			this.Size = new System.Drawing.Size(752, 392);
			this.Controls.SetChildIndex(this.panelDisablePage, 0);
			this.Controls.SetChildIndex(this.panelEnablePage, 0);
			this.Controls.SetChildIndex(this.btnHelp, 0);
			this.groupBoxStatusHealth.ResumeLayout(false);
			this.groupBoxAlarm.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.LinearGauge_WorstControlRed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LinearGauge_WorstActuatorRed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LinearGauge_WorstPositionerRed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LinearGauge_WorstValveRed)).EndInit();
			this.groupBoxWarning.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.LinearGauge_WorstControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LinearGauge_WorstActuator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LinearGauge_WorstPositioner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LinearGauge_WorstValve)).EndInit();
			this.groupBoxHealthy.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.axiLinearGaugeX4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axiLinearGaugeX3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axiLinearGaugeX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axiLinearGaugeX1)).EndInit();
			this.panelEnablePage.ResumeLayout(false);
			this.panelDisablePage.ResumeLayout(false);
			this.Requirements.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		#region Feature Initialization, Termination, and Interaction

		/// <summary>
		/// Runs in a fixed order: base initialization, the choice between the enabled and disabled
		/// page, construction of the interaction controller, the help id, and finally the localized
		/// texts.
		/// </summary>
		public override void Initialize(string moduleID, int lFunctionId, string bstrInitialization, SDKTYPELIBLib.ISDKManager pSDKManager)
		{

			// Perform base class initialization
			base.Initialize(moduleID, lFunctionId, bstrInitialization, pSDKManager);

			// Observers are created only when the page is enabled. A disabled page therefore never
			// receives health updates, and its gauges keep their designer state.
			if (!Utility.Config.isDisabled("HealthMain", "Page"))
			{
				// Placed after base.Initialize, so the observers read the inherited _SDKManager
				// and AccessType only after base initialization has run.
				initializeObservers();
				// Both panels are children of this control, so z-order alone decides which one is
				// visible. Both calls are made so that the order does not depend on the previous
				// state.
				panelEnablePage.BringToFront();
				panelDisablePage.SendToBack();
			}
			else
			{
				// Disabled path: the requirements panel goes on top, and it is filled in only
				// here.
				panelEnablePage.SendToBack();
				panelDisablePage.BringToFront();
				// Called only on the disabled path, after the panel is already on top. The enabled
				// page therefore never computes version indexes.
				initDisablePagePanel();
			}

			// If the specified SDKManager implements ISDKInteractionMessageMediator, then we are hosted by the
			// SDK Container and will need to provide that SDK Interaction Controller provided an instance of the prefered Controller,
			// otherwise we specify the Non-Mediating Controller.
			_SdkInteractionController = pSDKManager is SDKTYPELIBLib.ISDKInteractionMessageMediator ? new SDKTYPELIBLib.Extension.InterModuleCommunication.SDKInteractionController(moduleID, this, (SDKTYPELIBLib.ISDKInteractionMessageMediator)pSDKManager) : new SDKTYPELIBLib.Extension.InterModuleCommunication.SDKInteractionController(moduleID, this);
			// Subscribe to Navigation announcements
			_SdkInteractionController.RegisterReceiver(moduleID, this);

			// Set variables for help System
			ValveSightModules.AlarmTemplate.helpID = "html\\hs6.htm";

			// Runs on both paths, so the disabled-detail label gets its localized text even when
			// the page is enabled and that panel is hidden.
			SetLanguageText();

		}

		/// <summary>
		/// Runs at the end of Initialize, so the localized texts replace the designer texts and the
		/// button tooltips. The gauge tooltips set in the constructor are not touched here.
		/// </summary>
		private void SetLanguageText()
		{
			// Set the screens groupbox texts
			this.groupBoxWarning.Text = GetLanguageVersion("IDC_ILABELXWARNING");
			// Each lookup key returns a text that replaces the designer default set in
			// InitializeComponent.
			this.groupBoxHealthy.Text = GetLanguageVersion("IDC_STATICHEALTHY");
			this.groupBoxAlarm.Text = GetLanguageVersion("IDC_STATICHEALTHALARM");
			this.groupBoxStatusHealth.Text = GetLanguageVersion("IDD_HEALTH_MAIN");

			// Set the screens group box label text
			this.labelValve.Text = GetLanguageVersion("IDC_ILABELXVLVLBL");
			// The label named labeAct is the actuator label. Its key is the actuator key, even
			// though the field name differs.
			this.labelPos.Text = GetLanguageVersion("IDC_ILABELXPOSNRLBL");
			this.labeAct.Text = GetLanguageVersion("IDC_ILABELXACTLBL");
			this.labelControl.Text = GetLanguageVersion("IDC_ILABELXCTRLLBL");

			// Set the tooltips
			toolTip1.SetToolTip(this.buttonValve, GetLanguageVersion("IDC_BTN_VALVETIP"));
			// These calls replace the English button tooltips assigned in InitializeComponent. A
			// tooltip text set later for the same control overrides an earlier one.
			toolTip1.SetToolTip(this.buttonPositioner, GetLanguageVersion("IDC_BTN_POSTIP"));
			toolTip1.SetToolTip(this.buttonActuator, GetLanguageVersion("IDC_BTN_ACTTIP"));
			toolTip1.SetToolTip(this.buttonControl, GetLanguageVersion("IDC_BTN_HEALTHCONTROLTIP"));

			// Set disable panel text
			labelPageDisabledDetail.Text = GetLanguageVersion("3400LICMANPAGE");

		}

		/// <summary>
		/// Fills the requirements box with current versus minimum versions for the
		/// "HealthMain"/"Page" feature. Only the rows for the reason the page is disabled are
		/// shown.
		/// </summary>
		private void initDisablePagePanel()
		{
			// The device model currently in use is read from the shared Utility.Config state, and
			// is compared with the minimum the feature needs.
			Utility.Config.mdStates deviceInUseMdState = Utility.Config.md;
			Utility.Config.mdStates deviceMinimumRequiredMdState = Utility.Config.getMinimumDeviceRequired("HealthMain", "Page");
			// A new License object is built here only to read the licensed DTM version string.
			Utility.License license = new Utility.License();
			string dtmVersion = license.dtmVersion;
			string dtmMinimumRequier = Utility.Config.getMinimumDTMRequired("HealthMain", "Page");
			// The device check and the DTM check are independent. Both rows stay visible when both
			// cause the page to be disabled, and both are hidden when neither does.
			if (Utility.Config.isDeviceDisabled("HealthMain", "Page"))
			{
				// ClearSelected removes only the selection highlight, not check marks. Because the
				// designer items start unchecked, one call to SetItemCheckState leaves exactly one
				// item checked.
				checkedListBoxDeviceCurrentVersion.ClearSelected();
				// The index from getMDIndex selects an entry in the designer list
				// Standard/Advanced/Pro. An index outside 0..2 makes SetItemCheckState throw
				// ArgumentOutOfRangeException.
				checkedListBoxDeviceCurrentVersion.SetItemCheckState(Utility.Config.getMDIndex(deviceInUseMdState), System.Windows.Forms.CheckState.Checked);
				checkedListBoxDeviceMinimumRequired.ClearSelected();
				// The minimum-required list uses the same index mapping, so for example a current
				// Standard and a required Pro check items 0 and 2 of the two lists.
				checkedListBoxDeviceMinimumRequired.SetItemCheckState(Utility.Config.getMDIndex(deviceMinimumRequiredMdState), System.Windows.Forms.CheckState.Checked);

			}
			else
			{
				// When the device is not what disables the page, its row and label are hidden
				// rather than left unchecked.
				this.checkedListBoxDeviceCurrentVersion.Visible = false;
				this.checkedListBoxDeviceMinimumRequired.Visible = false;
				// Hiding the label along with both lists removes the whole device row from the
				// requirements box.
				this.labelDeviceVersion.Visible = false;
			}

			if (Utility.Config.isDTMDisabled("HealthMain", "Page"))
			{
				checkedListBoxDTMCurrentVersion.ClearSelected();
				// The index from getDTMIndex selects an entry in the designer list Basic/Advanced.
				// An index outside 0..1 throws ArgumentOutOfRangeException.
				checkedListBoxDTMCurrentVersion.SetItemCheckState(Utility.License.getDTMIndex(dtmVersion), System.Windows.Forms.CheckState.Checked);
				checkedListBoxDTMMinimumRequired.ClearSelected();
				// The minimum DTM string goes through the same getDTMIndex mapping as the licensed
				// version, so both lists stay comparable item by item.
				checkedListBoxDTMMinimumRequired.SetItemCheckState(Utility.License.getDTMIndex(dtmMinimumRequier), System.Windows.Forms.CheckState.Checked);
			}
			else
			{
				// When the DTM is not what disables the page, its row and label are hidden in the
				// same way.
				this.checkedListBoxDTMCurrentVersion.Visible = false;
				this.checkedListBoxDTMMinimumRequired.Visible = false;
				// With both rows hidden, only the column headings remain in the requirements box.
				this.labelDTMVersion.Visible = false;
			}

			// Selection is turned off after the check states are set. The lists still show the
			// checks, but the user cannot change the selection highlight.
			checkedListBoxDeviceCurrentVersion.SelectionMode = SelectionMode.None;
			checkedListBoxDeviceMinimumRequired.SelectionMode = SelectionMode.None;
			checkedListBoxDTMCurrentVersion.SelectionMode = SelectionMode.None;
			checkedListBoxDTMMinimumRequired.SelectionMode = SelectionMode.None;

		}



		/// <summary>
		/// Only forwards to the base class. The page adds no reaction of its own to connection
		/// changes.
		/// </summary>
		public override void OnConnectionStatusChange(string BusID, SDKTYPELIBLib.enumSDKConnectionState iStatus)
		{
			base.OnConnectionStatusChange(BusID, iStatus);
		}

		#endregion

		#region Component Methods

		/// <summary>
		/// The observers call this method with their handle and the new value. Each case drives the
		/// warning gauge with the raw reading and the alarm gauge with an all-or-nothing value.
		/// </summary>
		public override void Update(int hObserver, object varNewValue)
		{
			// The base class gets the update first, before any gauge is moved.
			base.Update(hObserver, varNewValue);


			// The handle values are the ones passed to the observers in initializeObservers. An
			// unknown handle matches no case and leaves every gauge unchanged.
			switch (hObserver)
			{
				// The value goes through float before it is widened to double. A double such as
				// 99.999999 rounds to 100 in float, so it lights the alarm.
				case c_hObserverWorstValveHealth:

					// Convert.ToSingle takes whatever numeric variant the observer delivers. A
					// null value converts to 0, and a non-numeric string throws a FormatException.
					double sngNewValveValue = System.Convert.ToSingle(varNewValue);
					//Set the gauge to the new value
					LinearGauge_WorstValve.Position = sngNewValveValue;

					// Only a reading of exactly 100 lights the alarm gauge, so 99.9 still leaves
					// it at 0. The gauge shows either 0 or full scale and never a partial bar.
					if (sngNewValveValue == 100)
					{
						LinearGauge_WorstValveRed.Position = 100;
					}
					else
					{
						LinearGauge_WorstValveRed.Position = 0;
					}
					break;

				case c_hObserverWorstActuatorHealth:

					// Follows the same rule as the valve case. For example, 42.5 sets the warning
					// bar to 42.5 and the alarm gauge to 0, while 100 sets both gauges to 100.
					double sngNewActuatorValue = System.Convert.ToSingle(varNewValue);
					//Set the gauge to the new value
					LinearGauge_WorstActuator.Position = sngNewActuatorValue;

					if (sngNewActuatorValue == 100)
					{
						LinearGauge_WorstActuatorRed.Position = 100;
					}
					else
					{
						LinearGauge_WorstActuatorRed.Position = 0;
					}

					break;

				case c_hObserverWorstPositionerHealth:

					// Follows the same conversion and exact-100 alarm rule as the valve case, for
					// the positioner pair of gauges.
					double sngNewPositionerValue = System.Convert.ToSingle(varNewValue);
					//Set the gauge to the new value
					LinearGauge_WorstPositioner.Position = sngNewPositionerValue;

					if (sngNewPositionerValue == 100)
					{
						LinearGauge_WorstPositionerRed.Position = 100;
					}
					else
					{
						LinearGauge_WorstPositionerRed.Position = 0;
					}

					break;

				case c_hObserverWorstCTRLHealth:

					// The control case uses the handle named CTRL and drives the control pair of
					// gauges with the same 100-only alarm rule.
					double sngNewControlValue = System.Convert.ToSingle(varNewValue);
					//Set the gauge to the new value
					LinearGauge_WorstControl.Position = sngNewControlValue;

					if (sngNewControlValue == 100)
					{
						LinearGauge_WorstControlRed.Position = 100;
					}
					else
					{
						LinearGauge_WorstControlRed.Position = 0;
					}

					break;

			}
		}

		#endregion

		#region SDK Interaction

		/// <summary>
		/// This explicit interface member forwards the raw SDK message to the controller, which was
		/// built with this page as its client. It needs Initialize to have assigned the controller
		/// first.
		/// </summary>
		bool SDKTYPELIBLib.ISDKInteractionMessageReceiver.ReceiveMessage(SDKTYPELIBLib.ISDKInteractionMessage message)
		{
			// Let the SDKInteractionController handle the message.
			return _SdkInteractionController.ReceiveMessage(message);
		}

		/// <summary>
		/// Both broadcast and direct messages are handled the same way, and messageStatus is not
		/// used.
		/// </summary>
		bool SDKTYPELIBLib.Extension.InterModuleCommunication.ISDKInteractionClient.ReceiveMessage(string senderModuleId, bool broadcastMessage, string messageName, object messageData, SDKTYPELIBLib.ISDKAsyncStatus messageStatus)
		{
			// We are only interested in the navigation notifications from the Hosting Gui.
			if (messageData is SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages.HostingGuiNotification)
			{
				// The module ID from the most recent HostingGuiNotification becomes the target for
				// every navigation request. It stays null until such a notification arrives.
				_HostingGuiSdkModuleID = senderModuleId;
				return true;
			}

			// Returning false reports that the message was not handled here.
			return false;
		}

		/// <summary>
		/// All four jump buttons are enabled or disabled together.
		/// </summary>
		private void SetButtons(bool bValue)
		{
			// Setting false greys out all four jump buttons, so none of them can send a navigation
			// request.
			buttonValve.Enabled = bValue;
			buttonActuator.Enabled = bValue;
			buttonControl.Enabled = bValue;
			buttonPositioner.Enabled = bValue;
		}


		/**
		** setBlockMode - Routine to set the block mode
		*/
		internal void setBlockMode(uint newMode)
		{
			// Make sure the mode is unsigned 8
			byte blockMode = (byte)newMode;
			// Both IDs are resolved with the page's AccessType. The first names the menu that is
			// opened, and the second names the parameter that the menu method executes.
			SDKTYPELIBLib.ISDKDDObjectID objectID = SDKManager.GetObjectID(AccessType, "XDTB_MAIN[0].HANDCRAFTED_BLOCK_NIVIEW_MENU");
			SDKTYPELIBLib.ISDKDDObjectID methodID = SDKManager.GetObjectID(AccessType, "XDTB_MAIN[0].PARAM.MODE_BLK.TARGET");

			// Start the menu
			base.SDKManager.DDProcessing.StartMenu(objectID, null);

			// Set Menu Focus to the method being executed by the DD
			base.SDKManager.DDProcessing.EnterMenuObject(objectID, methodID, null);

			// Execute the method
			base.SDKManager.DDProcessing.ExecuteMenuObject(objectID, methodID, blockMode, null);

			// Remove Menu Focus to the method
			base.SDKManager.DDProcessing.ExitMenuObject(objectID, methodID, null);

			// Exit the menu
			base.SDKManager.DDProcessing.ExitMenu(objectID, null);

			// Start the menu
			base.SDKManager.DDProcessing.StartMenu(objectID, null);

			// Set Menu Focus to the method being executed by the DD
			base.SDKManager.DDProcessing.EnterMenuObject(objectID, methodID, null);

			// Execute the method
			base.SDKManager.DDProcessing.ExecuteMenuObject(objectID, methodID, blockMode, null);

			// Remove Menu Focus to the method
			base.SDKManager.DDProcessing.ExitMenuObject(objectID, methodID, null);

			// Exit the menu
			base.SDKManager.DDProcessing.ExitMenu(objectID, null);
		}




		#endregion

		#region Initialize Observers and Event Handlers

		/// <summary>
		/// Each handle constant is paired with its variable path here, and Update switches on those
		/// same handles. The observers are added to the inherited observers collection.
		/// </summary>
		private void initializeObservers()
		{
			// Each observer binds one device variable path to one handle, watching the VALUE
			// attribute with the page's AccessType.
			observers.Add(new Observer(this, _SDKManager, c_sVarWorstValveHealth, c_hObserverWorstValveHealth, SDKTYPELIBLib.enumSDKStdAttributeObserver.Standard_Attribute_VALUE, AccessType));
			// The actuator, positioner and control observers follow the same pattern, each with
			// its own handle-and-path pair.
			observers.Add(new Observer(this, _SDKManager, c_sVarWorstActuatorHealth, c_hObserverWorstActuatorHealth, SDKTYPELIBLib.enumSDKStdAttributeObserver.Standard_Attribute_VALUE, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarWorstPositionerHealth, c_hObserverWorstPositionerHealth, SDKTYPELIBLib.enumSDKStdAttributeObserver.Standard_Attribute_VALUE, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarWorstCTRLHealth, c_hObserverWorstCTRLHealth, SDKTYPELIBLib.enumSDKStdAttributeObserver.Standard_Attribute_VALUE, AccessType));

		}

		// Event handler
		private void buttonValve_Click(object sender, System.EventArgs e)
		{
			// The request carries only the menu path. The hosting GUI module resolves that path
			// into a page.
			object navigationRequest =
				new SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages.GuiNavigationRequest(c_sMenuValveHealth);

			// Send the navigation request to the Hosting GUI SDK Module.
			_SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, navigationRequest);
		}

		// Event handler
		private void buttonPositioner_Click(object sender, System.EventArgs e)
		{
			// The same route as the valve button, with the positioner menu path.
			object navigationRequest =
				new SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages.GuiNavigationRequest(c_sMenuPositionerHealth);

			// Send the navigation request to the Hosting GUI SDK Module.
			_SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, navigationRequest);
		}

		// Event handler
		private void buttonActuator_Click(object sender, System.EventArgs e)
		{
			// The same route as the valve button, with the actuator menu path.
			object navigationRequest =
				new SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages.GuiNavigationRequest(c_sMenuActuatorHealth);

			// Send the navigation request to the Hosting GUI SDK Module.
			_SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, navigationRequest);
		}

		// Event handler
		private void buttonControl_Click(object sender, System.EventArgs e)
		{
			// The same route as the valve button, with the control menu path.
			object navigationRequest =
				new SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages.GuiNavigationRequest(c_sMenuControlHealth);

			// Send the navigation request to the Hosting GUI SDK Module.
			_SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, navigationRequest);
		}
		#endregion

		/// <summary>
		/// The target module is the one recorded from the last hosting GUI notification, as it is
		/// for the jump buttons.
		/// </summary>
		private void btnLicenseManagement_Click(object sender, System.EventArgs e)
		{
			// The license button uses the same navigation route as the jump buttons, but points to
			// the licence management menu.
			object navigationRequest =
				new SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages.GuiNavigationRequest(c_sMenuLicenseUpgradeManagementOnline);

			// Send the navigation request to the Hosting GUI SDK Module.
			_SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, navigationRequest);
		}

		/// <summary>
		/// This handler is subscribed to labelControl.Click in InitializeComponent, so removing it
		/// means removing that subscription too, or the build fails.
		/// </summary>
		private void labelControl_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Subscribed to labeAct.Click in InitializeComponent. The handler and the subscription
		/// must be removed together.
		/// </summary>
		private void labeAct_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Subscribed to labelValve.Click in InitializeComponent. The handler and the subscription
		/// must be removed together.
		/// </summary>
		private void labelValve_Click(object sender, System.EventArgs e)
		{
		
		}


	}

}
