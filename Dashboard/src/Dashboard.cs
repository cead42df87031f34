/*
 * Shows a device's live values on one hosted page and lets the user write a position command back
 * to it. Initialize, after the base has run, registers one Observer per device variable in the
 * base's observers list. Each report comes back through Update, which switches on the observer
 * handle and hands the value to a small display helper. Several helpers share cached state: the
 * pressure and temperature unit tables, the last pressure unit, the deviation and deadband, and
 * the out-of-service and first-position flags that both the command text box and the command gauge
 * check before writing. The license chooses between a basic panel of text boxes and a pro panel of
 * gauges, and redrawScreen rebuilds that layout whenever a configuration report changes. Health
 * buttons reach the hosting GUI through an interaction controller, whose target id arrives in a
 * hosting GUI notification.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using SDKTYPELIBLib;
using SDKFFPROTOCOLLib;
using log4net;
using SDKTYPELIBLib.Extension.InterModuleCommunication;
using SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages;
using ValveSightModules;
using AxisAnalogLibrary;
using AxisDigitalLibrary;

#endregion

#region Namespace declaration
namespace Dashboard
{
#endregion

	/// <summary>
	/// Hosted page type. Initialize hands this instance to the interaction controller as its
	/// ISDKInteractionClient and registers it as a receiver, and Update is the override through
	/// which the observers deliver values.
	/// </summary>
	public class Dashboard : AlarmTemplate
		, ISDKCommClient
		, ISDKInteractionClient
		, ISDKInteractionMessageReceiver

	{
		#region Public Member Functions

		/// <summary>
		/// Builds the control tree and applies the control-parent style. No device access happens
		/// here, because the SDK manager only arrives later, in Initialize.
		/// </summary>
		public Dashboard()
		{
			log.Info( "Starting Page" );

			//
			//Required for Windows Form Designer support
			//
			InitializeComponent();
            // Walks the whole control tree once so that every nested window gets the
            // control-parent style and Tab can step into child containers as well as between them.
            // It runs after InitializeComponent because the tree must already exist.
            browseControlTree(this);
		}

		//This the means we used to fix the tab order for FVS-2067 
		[DllImport("user32", EntryPoint = "GetWindowLong")]
		private static extern Int32 GetWindowLongA(IntPtr hWnd,Int32 Index);

		/// <summary>
		/// Paired with the read import above to read, modify and write back one style index. Both
		/// take and return Int32 values.
		/// </summary>
		[DllImport("User32", EntryPoint = "SetWindowLong")]
		private static extern Int32 SetWindowLong(IntPtr hWnd,Int32 Index, Int32 iValue);

		/// <summary>
		/// Index -20 selects the extended window style for GetWindowLong and SetWindowLong.
		/// </summary>
		private const Int32 _ciGWL_EXSTYLE =-20;
		/// <summary>
		/// This extended-style bit makes dialog keyboard navigation step into a window's child
		/// controls.
		/// </summary>
		private const Int32 _ciWS_EX_CONTROLPARENT = 0x00010000;

		/// <summary>
		/// Adds WS_EX_CONTROLPARENT to a window's extended style and keeps every other bit. It
		/// reads the current style first, because writing the flag alone would clear all the other
		/// extended-style bits. A zero handle is skipped.
		/// </summary>
		public static void SetControlParent(
			IntPtr iptrWinHandle)
		{
			if(iptrWinHandle != IntPtr.Zero ) 
			{
				// Only EntryPointNotFoundException is caught, so when the user32 entry point
				// cannot be bound, the style silently stays as it was. Any other exception reaches
				// the caller.
				try
				{
				Int32 iWinStyle = GetWindowLongA(iptrWinHandle,_ciGWL_EXSTYLE);
				// Example: an extended style of 0x00000200 becomes 0x00010200, so the existing
				// bits survive.
				iWinStyle |=_ciWS_EX_CONTROLPARENT;
				iWinStyle = SetWindowLong(iptrWinHandle,_ciGWL_EXSTYLE,iWinStyle);
				}
				catch (EntryPointNotFoundException)
				{
				}
			}
		}

		/// <summary>
		/// Recurses depth-first. The parent is styled before its children, and the child order
		/// follows the Controls collection.
		/// </summary>
		private void browseControlTree(System.Windows.Forms.Control myControl)
		{
			// Reading Handle creates the window if it does not exist yet, so every control in the
			// tree is forced into having a native window here.
			SetControlParent(myControl.Handle);
			// For an empty collection the loop body never runs, and that is where the recursion
			// stops at each leaf control.
			if (myControl.Controls !=null)
			{
				foreach(System.Windows.Forms.Control ctrl in myControl.Controls)
				{
					// The recursion depth equals the nesting depth of the designer tree, for
					// example page, panel, group box, gauge.
					browseControlTree(ctrl);
				}
			}

		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
		    // Only the designer container is disposed here. Everything else is left to the base
		    // class.
		    if( disposing && components != null)
		        components.Dispose();
		    // The base dispose runs whether or not disposing is true, so the base class always
		    // gets to release its own resources.
		    base.Dispose( disposing );
		}

#region constants

/// <summary>
/// Pressure unit codes that setPresMax compares with the byte from PRESSURE_UNITS. Bar and kg/cm²
/// share one gauge scale there.
/// </summary>
private const byte c_bPressUnitPsi = 0x06;
private const byte c_bPressUnitBar = 0x07;
private const byte c_bPressUnitKGCM = 0x0a;
private const byte c_bPressUnitKpa = 0x0C;
private const byte c_bTravelFlagDeviationAlert = 0x01;
/// <summary>
/// Index and sub-index copied onto the write request objects built in both command handlers.
/// </summary>
private const ushort c_bFinalPositionAddress = 0x7df;
private const byte c_bFinalPositionValue = 0x02;
/// <summary>
/// Temperature unit codes matched in setTempUnit. In decimal they are 32 and 33, so the unit list
/// entries must start with those numbers to be found.
/// </summary>
private const byte c_bTempUnitC = 0x20;
private const byte c_bTempUnitF = 0x21;
/// <summary>
/// Thermometer scale maxima, applied when the Celsius or Fahrenheit code is selected.
/// </summary>
private const short c_sTempMaxC = 65;
private const short c_sTempMaxF = 150;

/// <summary>
/// A handle is passed together with the path after it to one Observer in initializeObservers.
/// Registered handles come back in Update, which switches on them, and C# rejects two switch cases
/// with equal values.
/// </summary>
private const int c_hObserverActualMode = 0;
/// <summary>
/// Path strings are handed unchanged to the Observer constructor along with the SDK manager.
/// </summary>
private const string c_sVarActualMode = "XDTB_MAIN[0].PARAM.MODE_BLK.ACTUAL";

private const int c_hObserverUserMode = 1;
private const string c_sVarUserMode = "__DDC_ADDONS.0.__DDC__FDTUserLevel";

private const int c_hObserverSOFTSTOP_HIGH = 2;
private const string c_sVarSOFTSTOP_HIGH = "XDTB_MAIN[0].PARAM.STOP_HI_POS";

private const int c_hObserverSOFTSTOP_LOW = 3;
private const string c_sVarSOFTSTOP_LOW = "XDTB_MAIN[0].PARAM.STOP_LO_POS";

private const int c_hObserverFINAL_VALUE_CUTOFF_HI = 4;
private const string c_sVarFINAL_VALUE_CUTOFF_HI = "XDTB_MAIN[0].PARAM.FINAL_VALUE_CUTOFF_HI";

private const int c_hObserverFINAL_VALUE_CUTOFF_LO = 5;
private const string c_sVarFINAL_VALUE_CUTOFF_LO = "XDTB_MAIN[0].PARAM.FINAL_VALUE_CUTOFF_LO";

private const int c_hObserverFINAL_VALUE_VALUE = 6;
private const string c_sVarFINAL_VALUE_VALUE = "XDTB_MAIN[0].PARAM.FINAL_VALUE.VALUE";

private const int c_hObserverPOSALERT_HIGH = 7;
private const string c_sVarPOSALERT_HIGH = "XDTB_MAIN[0].PARAM.POS_ALERT_HI";

private const int c_hObserverPOSALERT_LOW = 8;
private const string c_sVarPOSALERT_LOW = "XDTB_MAIN[0].PARAM.POS_ALERT_LO";

private const int c_hObserverERROR = 9;
private const string c_sVarERROR = "XDTB_MAIN[0].PARAM.DEVIATION_VALUE";

private const int c_hObserverPRESS_UNITS_VALUE = 10;
private const string c_sVarPRESS_UNITS_VALUE = "XDTB_MAIN[0].PARAM.PRESSURE_UNITS";

/// <summary>
/// Same path as PRESS_UNITS_VALUE. The two observers are told apart by their handle and by the
/// attribute each one requests in initializeObservers.
/// </summary>
private const int c_hObserverPRESS_UNITS_ENUMS = 11;
private const string c_sVarPRESS_UNITS_ENUMS = "XDTB_MAIN[0].PARAM.PRESSURE_UNITS";

private const int c_hObserverSUPPLY_PRESSURE = 12;
private const string c_sVarSUPPLY_PRESSURE = "XDTB_MAIN[0].PARAM.PRESSURE_SUPPLY";

private const int c_hObserverPORT_1_PRESSURE = 13;
private const string c_sVarPORT_1_PRESSURE = "XDTB_MAIN[0].PARAM.PRESSURE_PORT_A";

private const int c_hObserverPORT_2_PRESSURE = 14;
private const string c_sVarPORT_2_PRESSURE = "XDTB_MAIN[0].PARAM.PRESSURE_PORT_B";

private const int c_hObserverTEMP_UNITS_VALUE = 15;
private const string c_sVarTEMP_UNITS_VALUE = "XDTB_MAIN[0].PARAM.INTERNAL_TEMP_UNITS";

private const int c_hObserverTEMP_UNITS_ENUMS = 16;
/// <summary>
/// Mirrors the pressure pair: one handle for the unit list and one for the unit code, both on
/// INTERNAL_TEMP_UNITS.
/// </summary>
private const string c_sVarTEMP_UNITS_ENUMS = "XDTB_MAIN[0].PARAM.INTERNAL_TEMP_UNITS";

private const int c_hObserverTEMPERATURE = 17;
private const string c_sVarTEMPERATURE = "XDTB_MAIN[0].PARAM.INTERNAL_TEMP";

private const int c_hObserverFINAL_POSITION_VALUE = 18;
private const string c_sVarFINAL_POSITION_VALUE = "XDTB_MAIN[0].PARAM.FINAL_POSITION_VALUE.VALUE";

private const int c_hObserverGENERIC_PARM_VAL = 19;
private const string c_sVarGENERIC_PARM_VAL = "XDTB_TECH[0].PARAM.GENERIC_PARM_VAL";

private const int c_hObserverAO_BLK_MODE = 20;
/// <summary>
/// Mode of the analog output block. setAOBlockMode shows it without affecting command editing.
/// </summary>
private const string c_sVarAO_BLK_MODE = "__analog_output_block[0].PARAM.MODE_BLK.ACTUAL";

private const int c_hObserverNODE_ADDRESS = 21;
private const string c_sVarNODE_ADDRESS = "__DDC_ADDONS.0.NODE_ADDRESS";

private const int c_hObserverPOSDEV_DEADBAND = 22;
private const string c_sVarPOSDEV_DEADBAND = "XDTB_MAIN[0].PARAM.POS_DEADBAND";

/// <summary>
/// Each of the four worst-health values feeds one row of bars through updateHealthGauge.
/// </summary>
private const int c_hObserverWorstValue = 23;
private const string c_sVarWorstValve = "XDTB_MD[0].PARAM.WORST_VALVE_HEALTH";

private const int c_hObserverWorstActuatorHealth = 24;
private const string c_sVarWorstActuatorHealth = "XDTB_MD[0].PARAM.WORST_ACTUATOR_HEALTH";

private const int c_hObserverWorstPositionerHealth = 25;
private const string c_sVarWorstPositionerHealth = "XDTB_MD[0].PARAM.WORST_POSITIONER_HEALTH";

private const int c_hObserverWorstCTRLHealth = 26;
private const string c_sVarWorstCTRLHealth = "XDTB_MD[0].PARAM.WORST_CONTROL_HEALTH";

/// <summary>
/// Update parses its text into Utility.Config.mdStates and then redraws the whole screen.
/// </summary>
private const int c_hObserverADVANCE_CONFIGURATION = 27;
private const string c_sVarADVANCE_CONFIGURATION = "XDTB_MD[0].PARAM.LD_MD_MODE";

/// <summary>
/// Update reads bits 0x20 and 0x01 of this byte.
/// </summary>
private const int c_hObserverCONTROL_CONFIG = 28;
private const string c_sVarCONTROL_CONFIG = "XDTB_MAIN[0].PARAM.CONTROL_CONFIG";

/// <summary>
/// Only bit 0 is read, as the pressure sensor flag.
/// </summary>
private const int c_hObserverCONFIGURATION_STATUS = 29;
private const string c_sVarCONFIGURATION_STATUS = "XDTB_TECH[0].PARAM.CONFIGURATION_STATUS";

/// <summary>
/// Switch positions and settings in effect, compared bit by bit in updateDipSwitchs.
/// </summary>
private const int c_hObserverUSER_INTERFACE_INSTANT = 30;
private const string c_sVarUSER_INTERFACE_INSTANT = "XDTB_TECH[0].PARAM.USER_INTERFACE_INSTANT";

private const int c_hObserverUSER_INTERFACE_ACTIVE = 31;
private const string c_sVarUSER_INTERFACE_ACTIVE = "XDTB_TECH[0].PARAM.USER_INTERFACE_ACTIVE";

/// <summary>
/// Moves the extra pointer that initCommandGauge adds to the command gauge.
/// </summary>
private const int c_hObserverWORKING_SETPOINT = 32;
private const string c_sVarWORKING_SETPOINT = "XDTB_MAIN[0].PARAM.WORKING_SP";

/// <summary>
/// The three supply limits are only stored when they arrive. They bound the supply gauge sections.
/// </summary>
private const int c_hObserverSUPPLYPRESSUREHIGHSTARTLIMIT = 33;
private const string c_sVarSUPPLYPRESSUREHIGHSTARTLIMIT = "XDTB_MD[0].PARAM.SUPPLY_PRESSURE_HIGH_START_LIMIT";

private const int c_hObserverSUPPLYPRESSURELOWSTARTLIMIT = 34;
private const string c_sVarSUPPLYPRESSURELOWSTARTLIMIT = "XDTB_MD[0].PARAM.SUPPLY_PRESSURE_LOW_START_LIMIT";

private const int c_hObserverSUPPLYPRESSURELOWENDLIMIT = 35;
private const string c_sVarSUPPLYPRESSURELOWENDLIMIT = "XDTB_MD[0].PARAM.SUPPLY_PRESSURE_LOW_END_LIMIT";

//Menus
private const string c_sMenuValveHealth = "MenuHealth/MenuValveHealth";
/// <summary>
/// Menu paths that the four health button handlers wrap in GuiNavigationRequest objects.
/// </summary>
private const string c_sMenuPositionerHealth = "MenuHealth/MenuPositionerHealth";
private const string c_sMenuActuatorHealth = "MenuHealth/MenuActuatorHealth";
private const string c_sMenuControlHealth = "MenuHealth/MenuControlHealth";

/// <summary>
/// Variable and block names resolved to object ids for the DD menu sessions that write test mode
/// and the command value.
/// </summary>
private const string c_VarNameTestMode = "XDTB_MAIN[0].PARAM.TEST_MODE";
private const string c_BlockName = "XDTB_MAIN[0].HANDCRAFTED_BLOCK_NIVIEW_MENU";
/// <summary>
/// Value that setTestModeState writes to TEST_MODE.
/// </summary>
private const int c_enableDiagMode=0x01;
/// <summary>
/// KeyPress reports the Enter key as a carriage return, so a command is sent only on Enter.
/// </summary>
private const char c_enterChar = '\r';

#endregion
		#endregion

		#region Internal Member Functions

		///////////////////////////////////////////////////////////////////////////////
		#region genericParamValueAsyncCallback()

		/// <summary>
		/// Provides a way to update the text for GENERIC_PARAM_VAL.
		/// This is returned by the async write of the value.
		/// </summary>
		/// <param name="result"></param>
		/// <param name="GenericParamIndex"></param>
		internal void genericParamValueAsyncCallback(object result, object GenericParamIndex)
		{
		}



		#endregion
		#endregion



		#region SDK Member Functions

		#region QueryDestroyModule()

		/// <summary>
		/// @Override
		/// </summary>
		/// <param name="moduleID"></param>
		/// <returns></returns>
		public override enumSDKQueryDisconnectResult QueryDestroyModule(string	moduleID)
		{
			// The base handles the module first. The observers are closed afterwards so that no
			// more Update callbacks reach this page while it is being torn down.
			base.QueryDestroyModule( moduleID );

			base.closeObservers();
			// Tells the host that this page has not started a disconnect of its own.
			return enumSDKQueryDisconnectResult.NO_DISCONNECT_INITIATED;

		}

		#endregion
		#region QueryDisconnect()

		/// <summary>
		/// @Override
		/// </summary>
		/// <returns></returns>
		public override enumSDKQueryDisconnectResult QueryDisconnect()
		{
			// Follows the same order as QueryDestroyModule: base first, then observers closed,
			// then no disconnect reported.
			base.QueryDisconnect( );

			base.closeObservers();
			return enumSDKQueryDisconnectResult.NO_DISCONNECT_INITIATED;
		}

		#endregion
		#region Initialize()

		/// <summary>
		/// @Override
		/// </summary>
		/// <param name="moduleID"></param>
		/// <param name="lFunctionId"></param>
		/// <param name="bstrInitialization"></param>
		/// <param name="pSDKManager"></param>
		public override void Initialize(string			moduleID,
		                                int				lFunctionId,
		                                string			bstrInitialization,
		                                ISDKManager		pSDKManager)
		{
			base.Initialize( moduleID,
			                 lFunctionId,
			                 bstrInitialization,
			                 pSDKManager );

			// Must run after base.Initialize, because each Observer is built with _SDKManager and
			// AccessType, and those come from the base.
			initializeObservers();

			// Create our interaction controller to communicate with the HostingGui.
			if (pSDKManager is ISDKInteractionMessageMediator)
			{
				// Initialize the interaction mediator with the mediator SDK manager object provided.
				//
				_SdkInteractionController = new SDKInteractionController(moduleID,
				                                                         (ISDKInteractionClient)this,
				                                                         (ISDKInteractionMessageMediator)pSDKManager);

			}
			else
			{
				// Initialize the interaction controller without a mediator.
				//
				_SdkInteractionController = new SDKInteractionController(moduleID,
				                                                         (ISDKInteractionClient)this);
			}

			// Register our module with the mediator to receive messages.
			_SdkInteractionController.RegisterReceiver(moduleID,
			                                           (ISDKModule)this);

			// Lays out the basic or pro panel and resets the gauges before the first device values
			// arrive.
			redrawScreen();
			_IsDashboardActive = true;
		    // Adds the working-setpoint pointer to the command gauge. Until this runs,
		    // _workingSetpointIndex is still 0, so a WORKING_SP update that arrived earlier would
		    // address pointer 0.
		    initCommandGauge();
			// Invalidate(true) repaints this page and every child, so the layout and pointer
			// changes made above appear together.
			base.Invalidate(true);
			SetLanguageText();
		}

		/// <summary>
		/// Replaces the designer's English captions and tooltips with the localized texts. It runs
		/// last in Initialize, so it overrides any text set earlier, but redrawScreen and
		/// setPresUnit write some unit labels themselves.
		/// </summary>
		private void SetLanguageText()
		{
			// Each caption and tooltip is looked up by resource key through GetLanguageVersion. A
			// key shared by two controls, such as IPLOTYAXPRESS on both pressure groups, gives
			// them the same text.
			groupBoxWarning.Text = GetLanguageVersion("IDC_ILABELXWARNING");
			groupBoxHealthy.Text = GetLanguageVersion("IDC_STATICHEALTHY");
			groupBoxAlarm.Text = GetLanguageVersion("IDC_STATICHEALTHALARM");
			groupBoxStatusHealth.Text = GetLanguageVersion("IDD_HEALTH_MAIN");
			labelValve.Text = GetLanguageVersion("IDC_ILABELXVLVLBL");
			labelPos.Text = GetLanguageVersion("IDC_ILABELXPOSNRLBL");
			labeAct.Text = GetLanguageVersion("IDC_ILABELXACTLBL");
			labelControl.Text = GetLanguageVersion("IDC_ILABELXCTRLLBL");
			toolTip1.SetToolTip(this.buttonValveHealth, GetLanguageVersion("IDC_BTN_VALVETIP"));
			toolTip1.SetToolTip(this.buttonPositionerHealth, GetLanguageVersion("IDC_BTN_POSTIP"));
			toolTip1.SetToolTip(this.buttonActuatorHealth, GetLanguageVersion("IDC_BTN_ACTTIP"));
			toolTip1.SetToolTip(this.buttonControlHealth, GetLanguageVersion("IDC_BTN_HEALTHCONTROLTIP"));
			groupBoxPressureGauges.Text = GetLanguageVersion("IPLOTYAXPRESS");
			// Label2Text carries the gauge's name. Label1Text holds the pressure unit, which
			// setPresUnit writes.
			this.axiAngularGaugeXSupplyPressure.Label2Text = GetLanguageVersion("IDC_BTN_SUPPLY");
			this.axiAngularGaugeXPort1.Label2Text = GetLanguageVersion("IDC_FLAG_PORT1");
			this.axiAngularGaugeXPort2.Label2Text = GetLanguageVersion("IDC_FLAG_PORT2");
			groupBoxPressure.Text = GetLanguageVersion("IPLOTYAXPRESS");
			labelSupplyPressure.Text = GetLanguageVersion("IDC_ILABELXSUPLBL");
			labelPressurePort1.Text = GetLanguageVersion("IDC_ILABELXPORT1LBL");
			labelPressurePort2.Text = GetLanguageVersion("IDC_ILABELXPORT2LBL");
			// The pro gauges and the basic text boxes reuse the same tooltip keys, so both layouts
			// describe a reading the same way.
			toolTip1.SetToolTip(this.axiAngularGaugeXSupplyPressure, GetLanguageVersion("IDC_STATICSUPPLY"));
			toolTip1.SetToolTip(this.axiAngularGaugeXPort1, GetLanguageVersion("IDC_FLAG_PORT1"));
			toolTip1.SetToolTip(this.axiAngularGaugeXPort2, GetLanguageVersion("IDC_FLAG_PORT2"));
			toolTip1.SetToolTip(this.textBoxPressureSupply, GetLanguageVersion("IDC_STATICSUPPLY"));
			toolTip1.SetToolTip(this.textBoxPressurePort1, GetLanguageVersion("IDC_FLAG_PORT1"));
			toolTip1.SetToolTip(this.textBoxPressurePort2, GetLanguageVersion("IDC_FLAG_PORT2"));
			labelTemperature.Text = GetLanguageVersion("IDC_ILABELXAMBTEMP");
			groupBoxDeviceAmbientTemperature.Text = GetLanguageVersion("IDC_GB_AmbTemperatue");
			GroupBoxTemp.Text = GetLanguageVersion("IDC_BTN_TEMP");
			toolTip1.SetToolTip(this.axiThermometerXTemp, GetLanguageVersion("3400TEMP_TOOL_TIP"));
			toolTip1.SetToolTip(this.textBoxTemperature, GetLanguageVersion("3400TEMP_TOOL_TIP"));
			labelCom.Text = GetLanguageVersion("IPLOTCHANCMD");
			labelPosition.Text = GetLanguageVersion("IDC_STATICPOSNLBL");
			labelDeviation.Text = GetLanguageVersion("IDC_BTN_DEVIATION");
			toolTip1.SetToolTip(this.axiLinearGaugeXPosition, GetLanguageVersion("3400POSITIONTIP"));
			toolTip1.SetToolTip(this.axiAnalogDisplayXPosition, GetLanguageVersion("3400POSITIONTIP"));
			// The command gauge and the command text box share one warning tooltip. Both write
			// only under the same conditions.
			toolTip1.SetToolTip(this.axiLinearGaugeXFinalValue, GetLanguageVersion("3400OOSWARNING"));
			toolTip1.SetToolTip(this.axiAnalogDisplayXCommand, GetLanguageVersion("3400OOSWARNING"));
			labelAOMode.Text = GetLanguageVersion("3400AOMODE");
			labelXDUCER.Text = GetLanguageVersion("3400XDUCER");
			labelNODE.Text = GetLanguageVersion("3400NODE");
			groupDipSwitchConfiguration.Text = GetLanguageVersion("IDC_STATICDIPSETTING");
			labelLocalDipS.Text = GetLanguageVersion("3400DSLABEL");
			labelDiffer.Text = GetLanguageVersion("IDC_ILABELXDIFFER");
			toolTip1.SetToolTip(this.labelLocalDipS, GetLanguageVersion("3400DSLABELTIP"));
			labelAIRACTION.Text = GetLanguageVersion("IDC_STATICACTAIRACTN");
			labelChar.Text = GetLanguageVersion("3400IDC_STATICPOSCHAR");
			labelAutoTune.Text = GetLanguageVersion("IDC_STATICAUTOTUNE");
			labelStability.Text = GetLanguageVersion("IDC_STATICSTABLITY");
			labelQCal.Text = GetLanguageVersion("IDC_STATICQUIKCAL");
			toolTip1.SetToolTip(this.labelAIRACTION, GetLanguageVersion("3400AIRTIP"));
			toolTip1.SetToolTip(this.labelChar, GetLanguageVersion("3400CHAR"));
			toolTip1.SetToolTip(this.labelAutoTune, GetLanguageVersion("3400AUTOTUNE"));				
			toolTip1.SetToolTip(this.labelStability, GetLanguageVersion("3400STABILITY"));
			toolTip1.SetToolTip(this.labelQCal, GetLanguageVersion("3400QUICKCAL"));
		}
		#endregion
		#endregion

		#region private member functions

		/// <summary>
		/// Switches keyboard focus stops for the four health navigation buttons on or off together.
		/// </summary>
		private void setProDashboardTabStop(bool value)
		{
			this.buttonValveHealth.TabStop = value;
			this.buttonPositionerHealth.TabStop = value;
			this.buttonActuatorHealth.TabStop = value;
			this.buttonControlHealth.TabStop = value;
		}
		/// <summary>
		/// Pro layout. The dip-switch group is moved into the pro panel, and the pro panel is
		/// raised above the basic one, which covers the same area.
		/// </summary>
		private void DashboardActive()
		{
			// A control can only have one parent, so it is removed from the basic panel before
			// being added to the pro panel.
			panelBasicDashBoard.Controls.Remove(groupDipSwitchConfiguration);
			// Location stays at (352, 0), which is now measured from the pro panel's corner
			// instead of the basic panel's.
			panelProDashboard.Controls.Add(groupDipSwitchConfiguration);
			// The panels nearly overlap: pro at (162, 48) with size 644×448, basic at (166, 48)
			// with size 640×448. Whichever is in front is the one the user sees.
			panelBasicDashBoard.SendToBack();
			panelProDashboard.BringToFront();
			// Both layouts turn the health buttons' tab stops off, so Tab skips them in either
			// layout.
			setProDashboardTabStop(false);
			
			// The help page is only switched while the dashboard is marked active. The flag starts
			// true and is set true again in Initialize.
			if(_IsDashboardActive)
			{
				// helpID is static on AlarmTemplate, so the choice made here is shared by every
				// page built on that class.
				ValveSightModules.AlarmTemplate.helpID = "html\\hs1.htm";
			}
		}

		/// <summary>
		/// Redraws the whole screen with current device values.
		/// </summary>
		private void redrawScreen()
		{
			// The license decides the layout. The basic version shows text boxes, while every
			// other version shows the pro gauges through DashboardActive.
			Utility.License lic = new Utility.License();
			// A new License object is created on every redraw, so the layout follows the license
			// as it reads at that moment.
			if (Utility.License.dtmVersionBasic == lic.dtmVersion) 
			{
                // Mirror of DashboardActive: the dip-switch group is moved back under the basic
                // panel before that panel is raised.
                panelProDashboard.Controls.Remove( groupDipSwitchConfiguration );
                panelBasicDashBoard.Controls.Add( groupDipSwitchConfiguration );
                // The pro panel goes behind before the basic one comes forward, the reverse of the
                // order used in DashboardActive.
                panelProDashboard.SendToBack();
                setProDashboardTabStop( false );
                panelBasicDashBoard.BringToFront();
                if(_IsDashboardActive)
                {
                    // The basic branch selects hs11.htm, while DashboardActive selects hs1.htm for
                    // the pro layout.
                    ValveSightModules.AlarmTemplate.helpID = "html\\hs11.htm";
                }
            }
            else
            {
                DashboardActive();
            }
			// Raises the dip-switch group inside whichever panel now owns it.
			groupDipSwitchConfiguration.BringToFront();

			// Pressures
			bool supplyPressureEnable = Utility.Config.isEnabled("DashBoard", "SupplyPressure");
			// Pressures are drawn as 0 here. The real readings replace them when the pressure
			// observers report.
			updatePressureGauge( supplyPressureEnable, GetLanguageVersion( "IDC_BTN_SUPPLY" ), axiAngularGaugeXSupplyPressure, axiEditXSupplyPressure, 0 );
			// The text box is the basic layout's view of the same reading the gauge shows. Both
			// are refreshed together so either layout stays consistent.
			updatePressureText( supplyPressureEnable, textBoxPressureSupply, 0 );
			// The supply colour and sections are refreshed together with the value, so that a
			// disabled supply sensor also resets the warning colour.
			setSupplyPressureWarning( supplyPressureEnable );
			updateSupplyPressureSegments( supplyPressureEnable );

			// Ports 1 and 2 get the gauge and text updates but no warning colour or sections,
			// which apply to supply only.
			bool port1Enable = Utility.Config.isEnabled("DashBoard", "Port1Pressure");
			updatePressureGauge( port1Enable, GetLanguageVersion( "IDC_FLAG_PORT1" ), axiAngularGaugeXPort1, axiEditXPort1, 0 );
			updatePressureText( port1Enable, textBoxPressurePort1, 0 );

			bool port2Enable = Utility.Config.isEnabled("DashBoard", "Port2Pressure");
			updatePressureGauge( port2Enable, GetLanguageVersion( "IDC_FLAG_PORT2" ), axiAngularGaugeXPort2, axiEditXPort2, 0 );
			updatePressureText( port2Enable, textBoxPressurePort2, 0 );

			// Health
			if(Utility.Config.isEnabled("DashBoard", "HealthStatus"))
			{
				// With health status enabled, the green base bars are full. The yellow and red
				// bars are left for the worst-health observers to fill.
				axiLinearGaugeX1.Position = 100;
				// Full green bars form the background of the health rows. updateHealthGauge sets
				// them to 100 again on each worst-health report.
				axiLinearGaugeX2.Position = 100;
				axiLinearGaugeX3.Position = 100;
				axiLinearGaugeX4.Position = 100;
				this.buttonValveHealth.Enabled = true;
				this.buttonPositionerHealth.Enabled = true;
				this.buttonActuatorHealth.Enabled = true;
				this.buttonControlHealth.Enabled = true;
			}
			else
			{
				// With health status disabled, all twelve bars are emptied and navigation is
				// blocked, so that no stale health level stays visible.
				axiLinearGaugeX1.Position = 0;
				// The yellow and red bars are cleared here too, because updateHealthGauge only
				// clears them when a new worst-health value arrives.
				axiLinearGaugeX2.Position = 0;
				axiLinearGaugeX3.Position = 0;
				axiLinearGaugeX4.Position = 0;

				LinearGauge_WorstValve.Position =0;
				LinearGauge_WorstPositioner.Position = 0;
				LinearGauge_WorstActuator.Position = 0;
				LinearGauge_WorstControl.Position = 0;
				LinearGauge_WorstValveRed.Position = 0;
				LinearGauge_WorstPositionerRed.Position = 0;
				LinearGauge_WorstActuatorRed.Position = 0;
				LinearGauge_WorstControlRed.Position = 0;

				// With the buttons disabled, no navigation request can be sent for a health page
				// whose bars show nothing.
				this.buttonValveHealth.Enabled = false;
				this.buttonPositionerHealth.Enabled = false;
				this.buttonActuatorHealth.Enabled = false;
				this.buttonControlHealth.Enabled = false;
			}

			// Re-applies the last known pressure unit. Before the first unit update, _pressureUnit
			// is 0, which matches no unit in setPresMax, so the gauge scales stay as they are.
			setPresUnit( _pressureUnit );
			// setPresMax runs after setPresUnit, so the labels and the scale both follow the same
			// unit code.
			setPresMax( _pressureUnit );
			// A final repaint covers everything changed above, including both panels.
			base.Invalidate(true);
		}

		#endregion

#region observer async callback

/// <summary>
/// Processes the async updates.
/// </summary>
/// <param name="hObserver"></param>
/// <param name="varNewValue"></param>
public override void Update( int hObserver, object varNewValue )
{
	// The base sees every update first. Cases that return skip nothing in the base, because it has
	// already run.
	base.Update( hObserver, varNewValue );

	// Each observer handle is a distinct constant from the c_hObserver list. Adding an observer
	// needs a new constant, a registration in initializeObservers and a case here.
	switch( hObserver )
	{
        case c_hObserverActualMode:
            // The mode arrives as a byte-sized bit value. Converting anything above 255 throws an
            // OverflowException.
            setXducerBlockMode( Convert.ToByte( varNewValue ) );
            return;

    // The soft stops bound the shaded sections of both the command gauge and the position gauge,
    // so the two always show the same limits.
    case c_hObserverSOFTSTOP_HIGH:
        // SectionEnd2 takes the high stop on both linear gauges. The boxed value is converted to
        // float once for each gauge.
        axiLinearGaugeXFinalValue.SectionEnd2 = Convert.ToSingle( varNewValue );
        axiLinearGaugeXPosition.SectionEnd2 = Convert.ToSingle( varNewValue );
        return;

    case c_hObserverSOFTSTOP_LOW:
        // The low stop sets SectionEnd1 on both gauges, so the shaded ranges track the soft stops.
        axiLinearGaugeXFinalValue.SectionEnd1 = Convert.ToSingle( varNewValue );
        axiLinearGaugeXPosition.SectionEnd1 = Convert.ToSingle( varNewValue );
        return;

    case c_hObserverFINAL_VALUE_VALUE:
        // Device updates overwrite the command gauge, so a dragged pointer that was never written
        // is replaced on the next report.
        axiLinearGaugeXFinalValue.Position = Convert.ToSingle( varNewValue );
        // Rounded to 2 decimals for the text box. Example: 47.256 is shown as 47.26, while the
        // gauge keeps the unrounded value.
        axiAnalogDisplayXCommand.Text = Math.Round( Convert.ToSingle( varNewValue ), 2 ).ToString();
        return;

        case c_hObserverWORKING_SETPOINT:
        // SetPointersPosition takes a double, so the value is converted once here.
        double wspvalue = Convert.ToDouble( varNewValue );
        // Moves the green pointer added in initCommandGauge. The user cannot drag it.
        axiLinearGaugeXFinalValue.SetPointersPosition( _workingSetpointIndex, wspvalue );
        return;

    case c_hObserverPOSALERT_HIGH:
        // CurrentMax and CurrentMin take the high and low position alert limits, each from its own
        // observer.
        axiLinearGaugeXFinalValue.CurrentMax = Convert.ToSingle( varNewValue );
        return;

    case c_hObserverPOSALERT_LOW:
        axiLinearGaugeXFinalValue.CurrentMin = Convert.ToSingle( varNewValue );
        return;

    case c_hObserverERROR:
        // The deviation display shows the raw value, and the colour logic uses the stored copy.
        axiAnalogDisplayXDeviation.Value = Convert.ToSingle( varNewValue );
        // The deviation is kept so the position pointer colour can be recomputed when either the
        // deviation or the deadband changes.
        _deviation = Convert.ToSingle( varNewValue );
        recalculatePositionSliderColor();
        return;

    // The unit list and the unit value are watched on the same parameter through two observers:
    // QDDN_ITEMS delivers the text list and VALUE delivers the code. The label only changes once
    // the list has arrived.
    case c_hObserverPRESS_UNITS_ENUMS:
        // The table is rebuilt from each report, so the unit texts follow the device's latest
        // enumeration.
        setPresUnitItems( varNewValue );
        return;
    case c_hObserverPRESS_UNITS_VALUE:
        // The unit code drives both the label text and the gauge scale.
        byte unit = Convert.ToByte( varNewValue );
        setPresUnit( unit );
        setPresMax( unit );
        return;

    case c_hObserverSUPPLY_PRESSURE:
        float supplyPressure = 0;
        supplyPressure = Convert.ToSingle( varNewValue );
        // The enable flag is read again on every update, so a configuration change takes effect on
        // the next reading without a redraw.
        bool supplyPressureEnable = Utility.Config.isEnabled("DashBoard", "SupplyPressure");
        // The gauge shows the new reading first, then the edit box colour follows the status bits.
        updatePressureGauge( supplyPressureEnable, GetLanguageVersion( "IDC_BTN_SUPPLY" ), axiAngularGaugeXSupplyPressure, axiEditXSupplyPressure, supplyPressure );
        setSupplyPressureWarning( supplyPressureEnable );
        // The sections are re-applied on each reading because they depend on the limits, which
        // arrive through their own observers.
        updateSupplyPressureSegments( supplyPressureEnable );
        updatePressureText( supplyPressureEnable, textBoxPressureSupply, supplyPressure );
        return;

    case c_hObserverPORT_1_PRESSURE:
        // Port 1 takes the same path as supply pressure, without the warning colour and sections.
        float port1Pressure = Convert.ToSingle( varNewValue );
        bool port1Enable = Utility.Config.isEnabled("DashBoard", "Port1Pressure");
        updatePressureGauge( port1Enable, GetLanguageVersion( "IDC_FLAG_PORT1" ), axiAngularGaugeXPort1, axiEditXPort1, port1Pressure );
        updatePressureText( port1Enable, textBoxPressurePort1, port1Pressure );

        return;

    case c_hObserverPORT_2_PRESSURE:
        float port2Pressure = Convert.ToSingle( varNewValue );
        bool port2Enable = Utility.Config.isEnabled("DashBoard", "Port2Pressure");
        updatePressureGauge( port2Enable, GetLanguageVersion( "IDC_FLAG_PORT2" ), axiAngularGaugeXPort2, axiEditXPort2, port2Pressure );
        updatePressureText( port2Enable, textBoxPressurePort2, port2Pressure );

        return;

    case c_hObserverTEMP_UNITS_ENUMS:
        // The temperature unit list and code are handled like the pressure pair. The label only
        // changes in setTempUnit once both have arrived.
        setTempUnitItems( varNewValue );
        return;
    case c_hObserverTEMP_UNITS_VALUE:
        setTempUnit( varNewValue );
        return;

    case c_hObserverTEMPERATURE:
        // The value goes through double first, so that a boxed value of any numeric type converts
        // before being narrowed to float.
        double tempCheckVar = Convert.ToDouble( varNewValue );
        float temp = Convert.ToSingle( tempCheckVar );
        // The thermometer, its digital display and the basic text box all show the same value.
        // Only the text box uses the float's default string form.
        axiThermometerXTemp.Position = temp;
        axiAnalogDisplayXTemp.Value = temp;
        textBoxTemperature.Text = temp.ToString();
        return;

    case c_hObserverFINAL_POSITION_VALUE:
        // The position box shows the boxed value's own text without rounding. For 47.256 it shows
        // 47.256, whereas the command box would show 47.26.
        axiLinearGaugeXPosition.Position = Convert.ToSingle( varNewValue );
        axiAnalogDisplayXPosition.Text = varNewValue.ToString();
        // Manual command writes are refused until this first position reading has come in.
        _receivedFirstPositionUpdate = true;
        return;
				
    case c_hObserverAO_BLK_MODE:
        // The AO block mode is display only. Unlike the transducer mode, it does not change
        // whether commands may be written.
        setAOBlockMode( Convert.ToByte( varNewValue ) );
        return;

    case c_hObserverNODE_ADDRESS:
        // The node address must fit in 16 bits. Example: 20 is shown as "20/0x14", and 0 is shown
        // as "N/A".
        UInt16 nId = Convert.ToUInt16( varNewValue );
        string nAddt = "N/A";
        // Hex is written in lower case. For example, 255 shows as "255/0xff".
        if ( 0 != nId )
        {
            nAddt = nId.ToString() + "/0x" + nId.ToString( "x" );
        }
        axiEditXNodeAddress.Value = nAddt;
        return;

    case c_hObserverPOSDEV_DEADBAND:
        // Storing the deadband and recomputing lets a deadband change recolour the pointer without
        // waiting for the next deviation report.
        _posdevDeadband = Convert.ToSingle( varNewValue );
        recalculatePositionSliderColor();
        base.Invalidate(true);
	    return;

    // The FDT user level must arrive boxed as an int, because the cast unboxes and does not
    // convert. Level 0 greys out the command group and the health group.
    case c_hObserverUserMode:
        if ( 0 == (int)varNewValue )
        {
            groupBox2.Enabled = false;
            groupBox2.Invalidate();
            groupBoxStatusHealth.Enabled = false;
            groupBoxStatusHealth.Invalidate();
        }
        else
        {
            // Any non-zero level re-enables both groups.
            groupBox2.Enabled = true;
            groupBox2.Invalidate();
            groupBoxStatusHealth.Enabled = true;
        }
        // From here on, cases break instead of returning. Both end the method, since nothing
        // follows the switch.
        break;

	case c_hObserverWorstValue:
		// Each row passes its green, yellow and red bars, which sit in the Healthy, Warning and
		// Alarm groups, together with the reported value.
		updateHealthGauge(this.axiLinearGaugeX1, this.LinearGauge_WorstValve, this.LinearGauge_WorstValveRed, varNewValue);
		break;

	case c_hObserverWorstActuatorHealth:
		updateHealthGauge(this.axiLinearGaugeX2, this.LinearGauge_WorstActuator, this.LinearGauge_WorstActuatorRed, varNewValue);
		break;

	case c_hObserverWorstPositionerHealth:
		updateHealthGauge(this.axiLinearGaugeX3, this.LinearGauge_WorstPositioner, this.LinearGauge_WorstPositionerRed, varNewValue);
		break;

	case c_hObserverWorstCTRLHealth:
		updateHealthGauge(this.axiLinearGaugeX4, this.LinearGauge_WorstControl, this.LinearGauge_WorstControlRed, varNewValue);
		break;

	case c_hObserverADVANCE_CONFIGURATION:
		// The value's text must name a member of mdStates, otherwise Enum.Parse throws. The screen
		// and the hardware state are rebuilt, because the diagnostic mode changes what is shown.
		Utility.Config.md = (Utility.Config.mdStates)Enum.Parse(typeof(Utility.Config.mdStates), varNewValue.ToString());
		redrawScreen();
		// processHardware in the base runs after Utility.Config has been updated and the screen
		// has been redrawn.
		base.processHardware();
		break;

	case c_hObserverCONTROL_CONFIG:
		byte controlConfig = Convert.ToByte(varNewValue);
		// Bit 0x20 set means not double acting. Example: 0x21 gives a single-acting actuator and
		// the local-switches-disabled LED on, through bit 0x01.
		bool bSingleActing = (0 != (controlConfig & 0x20));
		// The stored flag is the inverse of the bit: 0x20 set gives bDoubleActing false, and 0x00
		// gives true.
		Utility.Config.bDoubleActing = !bSingleActing;
		// The LED reads bit 0x01 of the same byte.
		updateDipSwitchsDisabledLed(controlConfig);
		redrawScreen();
		base.processHardware();
		break;

	case c_hObserverCONFIGURATION_STATUS:
		byte configStatus = Convert.ToByte(varNewValue);
		// Example: a status of 0x03 sets bSensor true, and 0x02 sets it false.
		bool bSensor = (0 != (configStatus & 1));
		// Bit 0 reports the pressure sensor. The full redraw only happens when that bit actually
		// changes, which avoids redrawing on every status update.
		if(bSensor != Utility.Config.bPressureSensor)
		{
			Utility.Config.bPressureSensor = bSensor;
			redrawScreen();
			base.processHardware();
		}
		break;

	case c_hObserverUSER_INTERFACE_INSTANT:
		// The instant and active switch words are stored separately, and either update recompares
		// all five switches.
		dipInstant = Convert.ToUInt16(varNewValue);
		updateDipSwitchs();
		break;

	case c_hObserverUSER_INTERFACE_ACTIVE:
		// Either word triggers the full comparison, so the markers are correct after whichever
		// report arrives second.
		dipActive = Convert.ToUInt16(varNewValue);
		updateDipSwitchs();
		break;

	case c_hObserverSUPPLYPRESSUREHIGHSTARTLIMIT:
		// These limits are only stored here. They take effect on the next supply pressure update
		// or redraw, through updateSupplyPressureSegments.
		supplyPressureHighStartLimit = Convert.ToSingle(varNewValue);
		break;

	case c_hObserverSUPPLYPRESSURELOWSTARTLIMIT:
		supplyPressureLowStartLimit = Convert.ToSingle(varNewValue);
		break;

	case c_hObserverSUPPLYPRESSURELOWENDLIMIT:
		supplyPressureLowEndLimit = Convert.ToSingle(varNewValue);
		break;
	}
}

/// <summary>
/// One health row is drawn as three stacked bars. Green is full while enabled, yellow shows the
/// worst-health value, and red fills only when that value is exactly 100.
/// </summary>
private void updateHealthGauge(AxisAnalogLibrary.AxiLinearGaugeX gaugeGreen, AxisAnalogLibrary.AxiLinearGaugeX gaugeYellow, AxisAnalogLibrary.AxiLinearGaugeX gaugeRed, object value)
{
	// The value is converted to float and then widened to double, so it carries float precision
	// into the comparison below.
	double dvalue = Convert.ToSingle(value);
	if(Utility.Config.isEnabled("DashBoard", "HealthStatus"))
	{
		gaugeGreen.Position = 100;
		// Example: a value of 60 gives a yellow bar at 60 and an empty red bar. A value of 100
		// fills both.
		gaugeYellow.Position = dvalue;
		// Only exactly 100 lights the red bar. A value of 99.9 leaves the red bar empty while the
		// yellow bar shows 99.9.
		if (dvalue == 100)
		{
			gaugeRed.Position = 100;
		}
		else
		{
			gaugeRed.Position = 0;
		}
	}
	else
	{
		// When health status is disabled, every bar is emptied whatever the reported value.
		gaugeGreen.Position = 0;
		gaugeYellow.Position = 0;
		gaugeRed.Position = 0;
	}
    // Each bar is repainted with its children, so the new positions appear at once.
    gaugeGreen.Invalidate(true);
    gaugeYellow.Invalidate(true);
    gaugeRed.Invalidate(true);
}
#endregion

		#region private functions

		/// <summary>
		/// The registration order does not matter, because updates are dispatched by handle. User
		/// level and node address use flag access, and all others use the page's AccessType.
		/// </summary>
		private void initializeObservers()
		{
			// Each Observer gets this page as its target, the SDK manager, a path, the handle that
			// Update will receive, the attribute to watch and an access type. The list belongs to
			// the base, which closes it in closeObservers.
			observers.Add( new Observer( this,
                                         _SDKManager,
                                         c_sVarActualMode,
                                         c_hObserverActualMode,
                                         enumSDKStdAttributeObserver.VALUE,
                                         AccessType ));
			// The user level is read with flag access instead of the page's AccessType.
			observers.Add(new Observer(this, _SDKManager, c_sVarUserMode, c_hObserverUserMode, enumSDKStdAttributeObserver.VALUE, enumSDKAccessType.ATTRIBUTE_ACCESS_FLAG));
			observers.Add(new Observer(this, _SDKManager, c_sVarSOFTSTOP_HIGH, c_hObserverSOFTSTOP_HIGH, enumSDKStdAttributeObserver.VALUE, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarSOFTSTOP_LOW, c_hObserverSOFTSTOP_LOW, enumSDKStdAttributeObserver.VALUE, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarFINAL_VALUE_CUTOFF_HI, c_hObserverFINAL_VALUE_CUTOFF_HI, enumSDKStdAttributeObserver.VALUE, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarFINAL_VALUE_CUTOFF_LO, c_hObserverFINAL_VALUE_CUTOFF_LO, enumSDKStdAttributeObserver.VALUE, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarFINAL_VALUE_VALUE, c_hObserverFINAL_VALUE_VALUE, enumSDKStdAttributeObserver.VALUE, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarPOSALERT_HIGH, c_hObserverPOSALERT_HIGH, enumSDKStdAttributeObserver.VALUE, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarPOSALERT_LOW, c_hObserverPOSALERT_LOW, enumSDKStdAttributeObserver.VALUE, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarERROR, c_hObserverERROR, enumSDKStdAttributeObserver.VALUE, AccessType));
			// QDDN_ITEMS requests the enumeration text list, which Update casts to string[]. The
			// unit value on the next line requests VALUE.
			observers.Add(new Observer(this, _SDKManager, c_sVarPRESS_UNITS_ENUMS, c_hObserverPRESS_UNITS_ENUMS, enumSDKStdAttributeObserver.QDDN_ITEMS, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarPRESS_UNITS_VALUE, c_hObserverPRESS_UNITS_VALUE, enumSDKStdAttributeObserver.VALUE, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarSUPPLY_PRESSURE, c_hObserverSUPPLY_PRESSURE, enumSDKStdAttributeObserver.VALUE, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarPORT_1_PRESSURE, c_hObserverPORT_1_PRESSURE, enumSDKStdAttributeObserver.VALUE, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarPORT_2_PRESSURE, c_hObserverPORT_2_PRESSURE, enumSDKStdAttributeObserver.VALUE, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarTEMP_UNITS_ENUMS, c_hObserverTEMP_UNITS_ENUMS, enumSDKStdAttributeObserver.QDDN_ITEMS, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarTEMP_UNITS_VALUE, c_hObserverTEMP_UNITS_VALUE, enumSDKStdAttributeObserver.VALUE, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarTEMPERATURE, c_hObserverTEMPERATURE, enumSDKStdAttributeObserver.VALUE, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarFINAL_POSITION_VALUE, c_hObserverFINAL_POSITION_VALUE, enumSDKStdAttributeObserver.VALUE, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarAO_BLK_MODE, c_hObserverAO_BLK_MODE, enumSDKStdAttributeObserver.VALUE, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarNODE_ADDRESS, c_hObserverNODE_ADDRESS, enumSDKStdAttributeObserver.VALUE, enumSDKAccessType.ATTRIBUTE_ACCESS_FLAG));
			observers.Add(new Observer(this, _SDKManager, c_sVarPOSDEV_DEADBAND, c_hObserverPOSDEV_DEADBAND, enumSDKStdAttributeObserver.VALUE, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarWorstValve, c_hObserverWorstValue, enumSDKStdAttributeObserver.VALUE, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarWorstActuatorHealth, c_hObserverWorstActuatorHealth, enumSDKStdAttributeObserver.VALUE, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarWorstPositionerHealth, c_hObserverWorstPositionerHealth, enumSDKStdAttributeObserver.VALUE, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarWorstCTRLHealth, c_hObserverWorstCTRLHealth, enumSDKStdAttributeObserver.VALUE, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarADVANCE_CONFIGURATION, c_hObserverADVANCE_CONFIGURATION, enumSDKStdAttributeObserver.VALUE, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarCONTROL_CONFIG, c_hObserverCONTROL_CONFIG, enumSDKStdAttributeObserver.VALUE, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarCONFIGURATION_STATUS, c_hObserverCONFIGURATION_STATUS, enumSDKStdAttributeObserver.VALUE, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarUSER_INTERFACE_INSTANT, c_hObserverUSER_INTERFACE_INSTANT, enumSDKStdAttributeObserver.VALUE, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarUSER_INTERFACE_ACTIVE, c_hObserverUSER_INTERFACE_ACTIVE, enumSDKStdAttributeObserver.VALUE, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarWORKING_SETPOINT, c_hObserverWORKING_SETPOINT, enumSDKStdAttributeObserver.VALUE, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarSUPPLYPRESSUREHIGHSTARTLIMIT, c_hObserverSUPPLYPRESSUREHIGHSTARTLIMIT, enumSDKStdAttributeObserver.VALUE, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarSUPPLYPRESSURELOWSTARTLIMIT, c_hObserverSUPPLYPRESSURELOWSTARTLIMIT, enumSDKStdAttributeObserver.VALUE, AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarSUPPLYPRESSURELOWENDLIMIT, c_hObserverSUPPLYPRESSURELOWENDLIMIT, enumSDKStdAttributeObserver.VALUE, AccessType));
		}

		///**
		// * Updates DipType text box.
		// */

		UInt16 dipInstant = 0;
		/// <summary>
		/// Both words start at 0, so until the first reports arrive every switch shows its
		/// clear-bit text and no difference is marked.
		/// </summary>
		UInt16 dipActive = 0;

		/// <summary>
		/// Compares the switch positions currently set on the device (instant) with the settings in
		/// effect (active), one bit per switch: 0x01 air action, 0x02 characterization, 0x04 auto
		/// tune, 0x08 stability, 0x10 quick cal.
		/// </summary>
		private void updateDipSwitchs()
		{
			// Any of the five comparisons can set it, and it is read once at the end for the
			// overall marker.
			bool differ = false;
			//Air Action:  XDTB_MAIN[0].PARAM.USER_INTERFACE_ACTIVE.BIT0
			//Valve Stablity:  XDTB_MAIN[0].PARAM.USER_INTERFACE_ACTIVE.BIT3,
			bool actActive = ((dipActive & 0x0001) > 0);
			// The text always shows the instant setting. The marker next to it flags a mismatch
			// with the active setting.
			bool actInstant = ((dipInstant & 0x0001) > 0);
			// A set bit shows the IDC_STATICATO text and a clear bit the IDC_STATICATC text.
			if(actInstant)
			{
				axiEditX17.Value = GetLanguageVersion("IDC_STATICATO");
			}
			else
			{
				axiEditX17.Value = GetLanguageVersion("IDC_STATICATC");
			}
			// Example: active 0x0001 and instant 0x0000 show ATC with an X beside air action, and
			// the overall differ box is also marked.
			if(actActive != actInstant)
			{
				// A mismatch puts an X in the marker box and turns it grey. A match clears the
				// text and turns the box white.
				axiEditX22.Value = "X";
				axiEditX22.Color = Color.LightGray;
				differ = true;
			}
			else
			{
				axiEditX22.Value = "";
				axiEditX22.Color = Color.White;
			}
			// Characterization uses bit 0x02: a set bit shows the linear text, a clear bit the
			// OTHER text.
			bool charActive = ((dipActive & 0x0002) > 0);
			bool charInstant = ((dipInstant & 0x0002) > 0);
			if(charInstant)
			{
				axiEditX18.Value = GetLanguageVersion("IDC_STATICLINEAR");
			}
			else
			{
				axiEditX18.Value = GetLanguageVersion("OTHER");
			}
			if(charActive != charInstant)
			{
				axiEditX24.Value = "X";
				axiEditX24.Color = Color.LightGray;
				differ = true;
			}
			else
			{
				axiEditX24.Value = "";
				axiEditX24.Color = Color.White;
			}
			// Auto Tune
			bool autoActive = ((dipActive & 0x0004) > 0);
			bool autoInstant = ((dipInstant & 0x0004) > 0);
			if(autoInstant)
			{
				axiEditX19.Value = GetLanguageVersion("EDT_ALM_INL8");
			}
			else
			{
				axiEditX19.Value = GetLanguageVersion("EDT_ALM_VAL5");
			}
			if(autoActive != autoInstant)
			{
				axiEditX25.Value = "X";
				axiEditX25.Color = Color.LightGray;
				differ = true;
			}
			else
			{
				axiEditX25.Value = "";
				axiEditX25.Color = Color.White;
			}
			// Valve Stablity
			bool stabilityActive = ((dipActive & 0x008) > 0);
			// Stability uses bit 0x08. A set bit shows the IDC_STATICSTABLLO text.
			bool stabilityInstant = ((dipInstant & 0x0008) > 0);
			if(stabilityInstant)
			{
				axiEditX20.Value = GetLanguageVersion("IDC_STATICSTABLLO");
			}
			else
			{
				axiEditX20.Value = GetLanguageVersion("IDC_STATICSTABLHI");
			}
			if(stabilityActive != stabilityInstant)
			{
				axiEditX26.Value = "X";
				axiEditX26.Color = Color.LightGray;
				differ = true;
			}
			else
			{
				axiEditX26.Value = "";
				axiEditX26.Color = Color.White;
			}
			// Quick Cal
			bool qcalActive = ((dipActive & 0x0010) > 0);
			// Quick cal uses bit 0x10, the highest of the five switch bits read here.
			bool qcalInstant = ((dipInstant & 0x0010) > 0);
			if(qcalInstant)
			{
				axiEditX21.Value = GetLanguageVersion("IDC_STATICQCAUTO");
			}
			else
			{
				axiEditX21.Value = GetLanguageVersion("IDC_STATICQCJOG");
			}
			if(qcalActive!= qcalInstant)
			{
				axiEditX27.Value = "X";
				axiEditX27.Color = Color.LightGray;
				differ = true;
			}
			else
			{
				axiEditX27.Value = "";
				axiEditX27.Color = Color.White;
			}

			// The overall marker is set if any one of the five switches differs.
			if(differ)
			{
				// Example: active 0x0000 and instant 0x0010 differ only in quick cal, and this
				// marker is still set.
				axiEditDipSwitchedDiffer.Value = "X";
				axiEditDipSwitchedDiffer.Color = Color.LightGray;
			}
			else
			{
				axiEditDipSwitchedDiffer.Value = "";
				axiEditDipSwitchedDiffer.Color = Color.White;
			}
		}

		/// <summary>
		/// Sets the Test Mode value to turn on the green warning led.
		/// </summary>
		private void setTestModeState()
		{
			// Set the test mode to DIAG (1) to enable the diag jumpers
			byte DIAGBIT = c_enableDiagMode;
			// Object ids for the block and the variable are looked up by name through AccessType
			// before the menu session starts.
			SDKTYPELIBLib.ISDKDDObjectID oBlkId = null;
			SDKTYPELIBLib.ISDKDDObjectID oVarId = null;
			oBlkId = SDKManager.GetObjectID(AccessType, c_BlockName);
			oVarId = SDKManager.GetObjectID(AccessType, c_VarNameTestMode);
			// Write value (Enum DIAG) 
			SDKManager.DDProcessing.StartMenu(oBlkId, null);
			SDKManager.DDProcessing.EnterMenuObject(oBlkId, oVarId, null);
			SDKManager.DDProcessing.ExecuteMenuObject(oBlkId, oVarId, DIAGBIT, null);
			SDKManager.DDProcessing.ExitMenuObject(oBlkId, oVarId, null);
			SDKManager.DDProcessing.ExitMenu(oBlkId, null);
		}

		/**
		 * Updates the pressure text boxes.
		 */
		private void updatePressureText(bool enabled, TextBox textBoxPressure, float newPressure )
		{
			// A disabled sensor shows the localized disabled text instead of a number. Example:
			// 58.4567 is shown as 58.46.
			if ( enabled )
			{
				// The float is converted to decimal before rounding. decimal.Round rounds halves
				// to the even digit, so 2.345 becomes 2.34 and 2.355 becomes 2.36.
				decimal pressureNewRounded = decimal.Round( ( decimal )newPressure, 2 );
				textBoxPressure.Text = pressureNewRounded.ToString();
			}
			else
			{
				// setPresUnit uses the same key for a disabled sensor's unit labels.
				textBoxPressure.Text = GetLanguageVersion( "EDT_ALM_VAL5" );
			}
		}


		/// <summary>
		/// The OOS flag is cleared first, so every mode except OOS blocks manual command writes.
		/// </summary>
		private void setXducerBlockMode(byte newMode)
		{
			_xducerOOS = false;
			// Only single-bit values match a case. For example, 0x88 falls to default and shows an
			// empty box, with CtlEnabled left as it was and the OOS flag cleared.
			switch(newMode)
			{
				case 0x0001:
					axiEditXXducerMode.Value = "ROut";
					break;
				case 0x0002:
					axiEditXXducerMode.Value = "RCas";
					break;
				case 0x0004:
					axiEditXXducerMode.Value = "Cas";
					break;
				case 0x0008:
					axiEditXXducerMode.Value = "Auto";
					// Auto makes the command gauge read-only and OOS makes it editable. All other
					// modes leave it as it was.
					axiLinearGaugeXFinalValue.CtlEnabled=false;
					break;
				case 0x0010:
					axiEditXXducerMode.Value = "Man";
					break;
				case 0x0020:
					axiEditXXducerMode.Value = "LO";
					break;
				case 0x0040:
					axiEditXXducerMode.Value = "IMan";
					break;
				case 0x0080:
					axiEditXXducerMode.Value = "OOS";
					// Only this case sets the flag again, so the command handlers write only while
					// the latest mode report was 0x80.
					_xducerOOS = true;
					axiLinearGaugeXFinalValue.CtlEnabled=true;
					break;
				// Any value that is not a single known mode bit, including combinations, shows an
				// empty box.
				default:
					axiEditXXducerMode.Value = "";
					break;
			}
		}
		/// <summary>
		/// Same bit-to-text mapping as the transducer mode, but display only, with no effect on
		/// editing.
		/// </summary>
		private void setAOBlockMode(byte newMode)
		{
			switch(newMode)
			{
				case 0x0001:
					axiEditXAOMode.Value = "ROut";
					break;
				case 0x0002:
					axiEditXAOMode.Value = "RCas";
					break;
				case 0x0004:
					axiEditXAOMode.Value = "Cas";
					break;
				case 0x0008:
					axiEditXAOMode.Value = "Auto";
					break;
				case 0x0010:
					axiEditXAOMode.Value = "Man";
					break;
				case 0x0020:
					axiEditXAOMode.Value = "LO";
					break;
				case 0x0040:
					axiEditXAOMode.Value = "IMan";
					break;
				case 0x0080:
					axiEditXAOMode.Value = "OOS";
					break;
				default:
					axiEditXAOMode.Value = "";
					break;
			}
		}
		/// <summary>
		/// The LED state comes from one bit. For example, 0x20 leaves it off and 0x01 lights it.
		/// </summary>
		private void updateDipSwitchsDisabledLed(byte controlConfig)
		{
			// Bit 0x01 of CONTROL_CONFIG lights the local-switches-disabled LED.
			axiLedLocalSwitchedDisabled.Active = (0 == (controlConfig & 0x01)) ? false : true;
		}

		/// <summary>
		/// Set the indices of the units and its strings.
		/// </summary>
		/// <param name="varNewValue"></param>
		private void setPresUnitItems( object varNewValue )
		{
			// Each entry must have the form "code:text" with a decimal code that fits in a byte. A
			// missing colon, a code that will not parse, or a repeated code throws, and the list
			// is rebuilt from scratch on each update.
			string[] values = ( string[] )varNewValue;
			// A fresh table replaces the old one, so a unit dropped by the device disappears from
			// the lookup.
			_pressUnitItems = new System.Collections.Hashtable();
			for( int i = 0; i < values.Length; i++ )
			{
				string[] values2 = values[ i ].Split( ':' );
				// Keys are boxed bytes, which is what setPresUnit passes to ContainsKey. A boxed
				// int with the same number would not match. Example: "6:psi" stores key 6 with
				// text psi, and from "6:a:b" only a is kept.
				_pressUnitItems.Add( Convert.ToByte( values2[ 0 ] ), values2[ 1 ] );
			}
		}
		private void setPresUnit( byte unitVar )
		{
			// The unit is remembered even when its text is unknown, so redrawScreen can re-apply
			// it once the list arrives.
			_pressureUnit = unitVar;
			// Without a list, or for a code not in it, no label changes and only _pressureUnit is
			// updated.
			if( _pressUnitItems != null && _pressUnitItems.ContainsKey( unitVar ) )
			{
				String presUnit = ( String )_pressUnitItems[ unitVar ];
				// Each of the six labels checks its own sensor flag, so a disabled port shows the
				// disabled text while the others show the unit.
				if(Utility.Config.isEnabled("DashBoard", "SupplyPressure"))
				{
					axiAngularGaugeXSupplyPressure.Label1Text = presUnit;  //string that will be displayed on gauge with supply units
				}
				else
				{
					axiAngularGaugeXSupplyPressure.Label1Text = GetLanguageVersion( "EDT_ALM_VAL5" );  //string that will be displayed on gauge with supply units
				}

				if(Utility.Config.isEnabled("DashBoard", "Port1Pressure"))
				{
					axiAngularGaugeXPort1.Label1Text = presUnit;  //string that will be displayed on gauge with supply units
				}
				else
				{
					axiAngularGaugeXPort1.Label1Text = GetLanguageVersion( "EDT_ALM_VAL5" );  //string that will be displayed on gauge with supply units
				}

				if(Utility.Config.isEnabled("DashBoard", "Port2Pressure"))
				{
					axiAngularGaugeXPort2.Label1Text = presUnit;  //string that will be displayed on gauge with supply units
				}
				else
				{
					axiAngularGaugeXPort2.Label1Text = GetLanguageVersion( "EDT_ALM_VAL5" );  //string that will be displayed on gauge with supply units
				}
				if(Utility.Config.isEnabled("DashBoard", "SupplyPressure"))
				{
					labelPressureSupplyUnit.Text = presUnit;
				}
				else
				{
					labelPressureSupplyUnit.Text = GetLanguageVersion( "EDT_ALM_VAL5" );
				}

				if(Utility.Config.isEnabled("DashBoard", "Port1Pressure"))
				{
					labelPressurePort1Unit.Text = presUnit;
				}
				else
				{
					labelPressurePort1Unit.Text = GetLanguageVersion( "EDT_ALM_VAL5" );
				}

				if(Utility.Config.isEnabled("DashBoard", "Port2Pressure"))
				{
					labelPressurePort2Unit.Text = presUnit;
				}
				else
				{
					labelPressurePort2Unit.Text = GetLanguageVersion( "EDT_ALM_VAL5" );
				}
			}
		}

		/// <summary>
		/// Set the gauge maxmium values based on the psi, bar, and kpa.
		/// </summary>
		/// <param name="unitVar"></param>
		private void setPresMax(byte unitVar)
		{
			// A scale is chosen per unit code. A code that matches no case leaves PositionMax at
			// 0, and the gauges keep their current scale.
			float PositionMax = 0;
			// The defaults of 10 and 3 are never applied, because an unmatched code leaves
			// PositionMax at 0 and the rescale is skipped.
			int TicksMajor = 10;
			int TicksMinor = 3;//could be 0 or 3
			switch(unitVar)
			{
				// Example: code 0x06 gives a maximum of 160 with 9 major and 3 minor ticks, while
				// 0x07 and 0x0a both give a maximum of 10 with 11 major ticks.
				case c_bPressUnitPsi://psi
					PositionMax = 160.0F;
					TicksMajor = 9;
					TicksMinor = 3;
					break;
				case c_bPressUnitBar: //bar
				case c_bPressUnitKGCM: //kgcm
					PositionMax = 10.0F;
					TicksMajor = 11;
					TicksMinor = 3;
					break;
				case c_bPressUnitKpa: //kpa
					PositionMax = 1200F;
					TicksMajor = 7;
					TicksMinor = 3;
					break;
			}
			// Only enabled pressure gauges are rescaled. Disabled ones keep their earlier range.
			if(0!=PositionMax)
			{
				// Each gauge rechecks its own enable flag at call time.
				if(Utility.Config.isEnabled("DashBoard", "SupplyPressure"))
				{
					setPressureUnit(axiAngularGaugeXSupplyPressure, PositionMax, TicksMajor, TicksMinor);
				}
				if(Utility.Config.isEnabled("DashBoard", "Port1Pressure"))
				{
					setPressureUnit(axiAngularGaugeXPort1, PositionMax, TicksMajor, TicksMinor);
				}
				if(Utility.Config.isEnabled("DashBoard", "Port2Pressure"))
				{
					setPressureUnit(axiAngularGaugeXPort2, PositionMax, TicksMajor, TicksMinor);
				}
			}
		}
		/// <summary>
		/// Applies one scale to one angular gauge. The PositionMax set here is what
		/// updateSupplyPressureSegments later reads as the end of the fourth section.
		/// </summary>
		private void setPressureUnit(AxisAnalogLibrary.AxiAngularGaugeX gauge, float newMax, int ticksMajor, int ticksMinor)
		{
			gauge.PositionMax = newMax;
			gauge.TickMajorCount = ticksMajor;
			gauge.TickMinorCount = ticksMinor;
		}

		private void setSupplyPressureWarning(bool supplyPressureEnable)
		{
			// Starts as Gainsboro and is only replaced when the sensor is enabled and a status bit
			// is both enabled and active.
			System.Drawing.Color editColor = Color.Gainsboro;
			// A disabled supply sensor always shows the neutral grey.
			if(supplyPressureEnable)
			{
				// check for alarms
				bool low_alarm = ((ValveSightModules.AlarmTemplate.statusBits[StatusBits.StatusBit.PRESSURE_STATUS,StatusBits.StatusBit.psSUPPLY_PRESSURE_LOW_ALARM].enable)  // check if the alarm is enabled
								  && (ValveSightModules.AlarmTemplate.statusBits[StatusBits.StatusBit.PRESSURE_STATUS,StatusBits.StatusBit.psSUPPLY_PRESSURE_LOW_ALARM].state));	// check if the alarm state is ON
				// check for warnings
				bool warning = ((ValveSightModules.AlarmTemplate.statusBits[StatusBits.StatusBit.PRESSURE_STATUS,StatusBits.StatusBit.psSUPPLY_PRESSURE_LOW_WARNING].enable)  // check if the warning is enabled
								&& (ValveSightModules.AlarmTemplate.statusBits[StatusBits.StatusBit.PRESSURE_STATUS,StatusBits.StatusBit.psSUPPLY_PRESSURE_LOW_WARNING].state));	// check if the warning state is ON

				// High and low supply warnings both count as a warning, each only when it is
				// enabled and active.
				warning = (warning || ((ValveSightModules.AlarmTemplate.statusBits[StatusBits.StatusBit.PRESSURE_STATUS,StatusBits.StatusBit.psSUPPLY_PRESSURE_HIGH_WARNING].enable)  // check if the warning is enabled
							&& (ValveSightModules.AlarmTemplate.statusBits[StatusBits.StatusBit.PRESSURE_STATUS,StatusBits.StatusBit.psSUPPLY_PRESSURE_HIGH_WARNING].state)));

				// Check if either was constructed and set col accordingly
				if(warning)		// yellow 
				{
					editColor = System.Drawing.Color.Yellow;
				}
				// The alarm is checked after the warning, so red wins when both are present.
				if(low_alarm)	// red 
				{
					editColor = System.Drawing.Color.Red;
				}
			}
			// The colour is written on every call, so a cleared alarm returns the box to Gainsboro
			// on the next reading or redraw.
			axiEditXSupplyPressure.Color = editColor;
		}

		/// <summary>
		/// The four sections run up to the low end limit, the low start limit, the high start
		/// limit, and then the gauge maximum. Until the high limit arrives, it stays at 32767. A
		/// disabled sensor leaves the sections untouched.
		/// </summary>
		private void updateSupplyPressureSegments(bool supplyPressureEnable)
		{
			if(supplyPressureEnable)
			{
				// Example: limits of 20, 30 and 120 on a gauge maximum of 160 give sections ending
				// at 20, 30, 120 and 160.
				axiAngularGaugeXSupplyPressure.SectionCount = 4;

				axiAngularGaugeXSupplyPressure.SectionEnd1 = supplyPressureLowEndLimit;
				axiAngularGaugeXSupplyPressure.SectionEnd2 = supplyPressureLowStartLimit;
				axiAngularGaugeXSupplyPressure.SectionEnd3 = supplyPressureHighStartLimit;
				// PositionMax is read at call time, so the last section follows whichever scale
				// setPresMax applied most recently.
				axiAngularGaugeXSupplyPressure.SectionEnd4 = axiAngularGaugeXSupplyPressure.PositionMax;

				// The colours are reapplied together with the limits, so the bands alternate
				// between darker and lighter grey.
				axiAngularGaugeXSupplyPressure.SectionColor1 = System.Drawing.Color.Gray;
				axiAngularGaugeXSupplyPressure.SectionColor2 = System.Drawing.Color.DarkGray;
				axiAngularGaugeXSupplyPressure.SectionColor3 = System.Drawing.Color.LightGray;
				axiAngularGaugeXSupplyPressure.SectionColor4 = System.Drawing.Color.DarkGray;
			}
		}

		/// <summary>
		/// Red for a deviation alert. Otherwise yellow when the deviation is non-zero and at or
		/// above the deadband, and green when it is not. Example: a deadband of 2 with a deviation
		/// of 2.5 gives yellow, and a deviation of 1.5 gives green. The comparison is signed, so
		/// negative deviations stay green.
		/// </summary>
		private void recalculatePositionSliderColor()
		{
			if(_deviationAlert)
			{
				axiLinearGaugeXPosition.PointerColor = Color.Red;
			}
			else if(_deviation != 0 && _deviation >= _posdevDeadband )
			{
				axiLinearGaugeXPosition.PointerColor = Color.Yellow;
			}
			else
			{
				axiLinearGaugeXPosition.PointerColor = Color.Lime;
			}
		}

		private void setTempUnitItems( object varNewValue )
		{
			string[] values = ( string[] )varNewValue;
			// Uses the same "code:text" format and byte keys as the pressure unit list, and a
			// malformed entry throws in the same way.
			_tempUnitItems = new System.Collections.Hashtable();
			for( int i = 0; i < values.Length; i++ )
			{
				string[] values2 = values[ i ].Split( ':' );
				_tempUnitItems.Add( Convert.ToByte( values2[ 0 ] ), values2[ 1 ] );
			}
		}
		/// <summary>
		/// The enum text is shown first, then Celsius and Fahrenheit override it with fixed labels
		/// and a fixed scale maximum of 65 or 150. Nothing changes until the unit list has arrived.
		/// </summary>
		private void setTempUnit( object varNewValue )
		{
			// Example: code 32 with a list entry "32:C" first shows " C", then the Celsius case
			// replaces it with " deg C" and sets the scale maximum to 65.
			byte unitVar = Convert.ToByte( varNewValue );
			if( _tempUnitItems != null && _tempUnitItems.ContainsKey( unitVar ) )
			{
				// The leading space separates the unit from the number in the analog display.
				String tempUnit = " " + ( String )_tempUnitItems[ unitVar ];
				axiAnalogDisplayXTemp.UnitsText = tempUnit;
				switch( unitVar ) //correct the scale on the gauge
				{
				case c_bTempUnitC: //celsius
					axiThermometerXTemp.PositionMax = c_sTempMaxC;
					axiAnalogDisplayXTemp.UnitsText = " deg C";
					labelTemperatureUnit.Text = " deg C";
					break;
				case c_bTempUnitF: //fahrenheit
					axiThermometerXTemp.PositionMax = c_sTempMaxF;
					axiAnalogDisplayXTemp.UnitsText = " deg F";
					labelTemperatureUnit.Text = " deg F";
					break;
				}
			}
		}

		private void axiAnalogDisplayXCommand_KeyPress(object sender, KeyPressEventArgs e)
		{
			// A command is only written on Enter, after the first position reading, and while the
			// transducer is out of service. Any other key goes through unchanged.
			if((e.KeyChar == c_enterChar) && (_receivedFirstPositionUpdate) && (_xducerOOS))
			{
				// write the value
				ISDKAsyncStatus myCallback		= new AsyncStatus(this);
				SDKFFFmsWriteSubIndexRequestObject myFinalValueReqObject = null;
				myFinalValueReqObject			= new SDKFFFmsWriteSubIndexRequestObject();

				myFinalValueReqObject.Index		= c_bFinalPositionAddress;
				myFinalValueReqObject.SubIndex	= c_bFinalPositionValue;
				// Convert.ToSingle on a string uses the current culture, so the decimal separator
				// typed must match that culture.
				float newValue = 0;
				try
				{
					// Text that does not parse is logged and the box is reverted, so no write is
					// attempted.
					newValue = Convert.ToSingle(this.axiAnalogDisplayXCommand.Text);			// get the user new Command value entered
				}
				catch (Exception ex )
				{
					log.Error("Exception thrown",ex);
					axiAnalogDisplayXCommand.Undo();
					return;
				}
				// The accepted range is the command gauge's own minimum and maximum, inclusive.
				// Out-of-range input is reverted.
				if( (axiLinearGaugeXFinalValue.PositionMin <= newValue) && (newValue <= axiLinearGaugeXFinalValue.PositionMax))	// check if it is a valid value
				{
					// The gauge moves before the write, so both views show the entered value at
					// once. A later FINAL_VALUE report overwrites it in any case.
					axiLinearGaugeXFinalValue.Position = newValue;
					log.Info("New command position (text control) = " + newValue );
					SDKTYPELIBLib.ISDKDDObjectID oBlkId = null;
					SDKTYPELIBLib.ISDKDDObjectID oVarId = null;

					// The ids are looked up again on every write, not cached.
					oBlkId = SDKManager.GetObjectID(AccessType, c_BlockName);
					oVarId = SDKManager.GetObjectID(AccessType, c_sVarFINAL_VALUE_VALUE);
					// The write goes through a DD menu session. Start, enter, execute, exit object
					// and exit menu must run in this order and be paired.
					SDKManager.DDProcessing.StartMenu(oBlkId, null);
					SDKManager.DDProcessing.EnterMenuObject(oBlkId, oVarId, null);
					// Example: typing 55.5 on a 0–100 gauge writes 55.5, while typing 120 is
					// reverted by Undo and nothing is sent.
					SDKManager.DDProcessing.ExecuteMenuObject(oBlkId, oVarId, newValue, null);
					SDKManager.DDProcessing.ExitMenuObject(oBlkId, oVarId, null);
					SDKManager.DDProcessing.ExitMenu(oBlkId, null);
				}
				else	// user tried an out of range value
				{
					axiAnalogDisplayXCommand.Undo(); // we need to restore the value.
				}

			}
		}

		private void axiLinearGaugeXFinalValue_OnMouseUp(object sender, AxisAnalogLibrary.IiLinearGaugeXEvents_OnMouseUpEvent e)
		{
       		// The gauge is only written under the same conditions as the text box: a position has
       		// been received and the transducer is out of service.
       		if( (_receivedFirstPositionUpdate) && (_xducerOOS))				// Check if we have received the very fist position update to allow user to change the Position
			{
				// A dragged pointer is clamped to the gauge range before sending. Example: 103 on
				// a 0–100 gauge becomes 100.
				if((float)axiLinearGaugeXFinalValue.Position >= axiLinearGaugeXFinalValue.PositionMax)
				{
					axiLinearGaugeXFinalValue.Position = axiLinearGaugeXFinalValue.PositionMax;
				}
				if((float)axiLinearGaugeXFinalValue.Position <= axiLinearGaugeXFinalValue.PositionMin)
				{
					// Example: -2 on a 0–100 gauge becomes 0.
					axiLinearGaugeXFinalValue.Position = axiLinearGaugeXFinalValue.PositionMin;
				}
				// write the value
				ISDKAsyncStatus myCallback		= new AsyncStatus(this);
				SDKFFFmsWriteSubIndexRequestObject myFinalValueReqObject = null;
				myFinalValueReqObject			= new SDKFFFmsWriteSubIndexRequestObject();

				myFinalValueReqObject.Index		= c_bFinalPositionAddress;
				myFinalValueReqObject.SubIndex	= c_bFinalPositionValue;
					// newPos is read after clamping, so the range check below sees the clamped
					// value.
					float newPos=(float)axiLinearGaugeXFinalValue.Position;
				if((newPos <= axiLinearGaugeXFinalValue.PositionMax)&&(newPos >= axiLinearGaugeXFinalValue.PositionMin))
				{
					// Set the Command box to the correct values.
					axiAnalogDisplayXCommand.Text = System.Math.Round(Convert.ToDouble(newPos),2).ToString();

					log.Info("New Command position (gauge control) = " + newPos );
					SDKTYPELIBLib.ISDKDDObjectID oBlkId = null;
					SDKTYPELIBLib.ISDKDDObjectID oVarId = null;

					oBlkId = SDKManager.GetObjectID(AccessType, c_BlockName);
					oVarId = SDKManager.GetObjectID(AccessType, c_sVarFINAL_VALUE_VALUE);
					// Same DD menu session as the text-box path, with the dragged position as the
					// value.
					SDKManager.DDProcessing.StartMenu(oBlkId, null);
					SDKManager.DDProcessing.EnterMenuObject(oBlkId, oVarId, null);
					SDKManager.DDProcessing.ExecuteMenuObject(oBlkId, oVarId, newPos, null);
					SDKManager.DDProcessing.ExitMenuObject(oBlkId, oVarId, null);
					SDKManager.DDProcessing.ExitMenu(oBlkId, null);

				}
			}

		}
		#endregion

		#region ISDKInteractionMessageReceiver Implementation
		bool ISDKInteractionMessageReceiver.ReceiveMessage(ISDKInteractionMessage message)
		{		
			// Returns whatever the controller reports for the message. The page adds no handling
			// of its own at this level.
			return _SdkInteractionController.ReceiveMessage( message );										
		}
		#endregion

		#region ISDKInteractionClient Implementation
		/// <summary>
		/// Only the hosting GUI notification is handled. Its sender id becomes the target for
		/// navigation requests, so the health buttons have no target until this message arrives.
		/// </summary>
		bool ISDKInteractionClient.ReceiveMessage( string senderModuleId, bool broadcastMessage, string messageName, object messageData, ISDKAsyncStatus messageStatus )
		{		
			// Check what type of message data we have received and handle it.
			//
			if( messageData is HostingGuiNotification )
			{
				// Save the hosting guis SdkModuleID for use in all future messages.
				//
				_HostingGuiSdkModuleID = senderModuleId;
				// Returning true reports the message as handled. A later notification replaces the
				// stored id.
				return true;
			}

			// Any other message data is left unhandled and reported as false.
			return false;
		}
		#endregion

		#region Health navigation

		/// <summary>
		/// Enables or disables the four health buttons together, the same set that redrawScreen
		/// switches by the health status flag.
		/// </summary>
		private void setButtonsStates(bool bValue)
		{
			buttonValveHealth.Enabled = bValue;
			buttonActuatorHealth.Enabled = bValue;
			buttonPositionerHealth.Enabled = bValue;
			buttonControlHealth.Enabled = bValue;
		}

		/// <summary>
		/// Asks the hosting GUI to open the valve health menu. The three handlers below do the same
		/// for the positioner, actuator and control health menus.
		/// </summary>
		private void buttonValveHealth_Click_1(object sender, System.EventArgs e)
		{
			// The path is wrapped in a GuiNavigationRequest and sent to the id saved from the last
			// hosting GUI notification.
			object navigationRequest = new GuiNavigationRequest(c_sMenuValveHealth);
			_SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, navigationRequest);
		}

		private void buttonPositionerHealth_Click_1(object sender, System.EventArgs e)
		{
			object navigationRequest = new GuiNavigationRequest(c_sMenuPositionerHealth);
			_SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, navigationRequest);
		}

		private void buttonActuatorHealth_Click_1(object sender, System.EventArgs e)
		{
			object navigationRequest = new GuiNavigationRequest(c_sMenuActuatorHealth);
			_SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, navigationRequest);
		}

		private void buttonControlHealth_Click_1(object sender, System.EventArgs e)
		{
			object navigationRequest = new GuiNavigationRequest(c_sMenuControlHealth);
			_SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, navigationRequest);
		}

		#endregion

#region Member Variables
		/// <summary>
		/// Both panels cover nearly the same area, and redrawScreen decides which one is in front.
		/// </summary>
		private System.Windows.Forms.Panel panelProDashboard;
		private System.Windows.Forms.Panel panelBasicDashBoard;
		private System.Windows.Forms.GroupBox groupBoxPressure;
		private System.Windows.Forms.TextBox textBoxPressureSupply;
		private System.Windows.Forms.TextBox textBoxPressurePort1;
		private System.Windows.Forms.TextBox textBoxPressurePort2;
		private System.Windows.Forms.Label labelSupplyPressure;
		private System.Windows.Forms.Label labelPressurePort1;
		private System.Windows.Forms.Label labelPressurePort2;
		private System.Windows.Forms.GroupBox groupBoxDeviceAmbientTemperature;
		private System.Windows.Forms.Label labelTemperature;
		private System.Windows.Forms.TextBox textBoxTemperature;
		private System.Windows.Forms.GroupBox groupDipSwitchConfiguration;
		private AxisAnalogLibrary.AxiEditX axiEditX27;
		private AxisAnalogLibrary.AxiEditX axiEditX26;
		private AxisAnalogLibrary.AxiEditX axiEditX25;
		private AxisAnalogLibrary.AxiEditX axiEditX24;
		private AxisAnalogLibrary.AxiEditX axiEditX22;
		private AxisAnalogLibrary.AxiEditX axiEditX21;
		private AxisAnalogLibrary.AxiEditX axiEditX20;
		private AxisAnalogLibrary.AxiEditX axiEditX19;
		private AxisAnalogLibrary.AxiEditX axiEditX18;
		private AxisAnalogLibrary.AxiEditX axiEditX17;
		private System.Windows.Forms.Label labelPressureSupplyUnit;
		private System.Windows.Forms.Label labelPressurePort1Unit;
		private System.Windows.Forms.Label labelPressurePort2Unit;
		private System.Windows.Forms.Label labelTemperatureUnit;
		private AxisAnalogLibrary.AxiEditX axiEditDipSwitchedDiffer;
		private AxisDigitalLibrary.AxiLedRoundX axiLedLocalSwitchedDisabled;
		private System.Windows.Forms.GroupBox groupBox2;
		private AxisAnalogLibrary.AxiLinearGaugeX axiLinearGaugeXFinalValue;
		private AxisAnalogLibrary.AxiLinearGaugeX axiLinearGaugeXPosition;
		private AxisAnalogLibrary.AxiAnalogDisplayX axiAnalogDisplayXDeviation;
		private AxisAnalogLibrary.AxiEditX axiEditXSupplyPressure;
		private AxisAnalogLibrary.AxiAngularGaugeX axiAngularGaugeXSupplyPressure;
		private AxisAnalogLibrary.AxiAngularGaugeX axiAngularGaugeXPort2;
		private AxisAnalogLibrary.AxiAngularGaugeX axiAngularGaugeXPort1;
		private AxisAnalogLibrary.AxiEditX axiEditXPort1;
		private AxisAnalogLibrary.AxiEditX axiEditXPort2;
		private AxisAnalogLibrary.AxiAnalogDisplayX axiAnalogDisplayXTemp;
		private AxisAnalogLibrary.AxiThermometerX axiThermometerXTemp;
		private AxisAnalogLibrary.AxiEditX axiEditXNodeAddress;
		private AxisAnalogLibrary.AxiEditX axiEditXAOMode;
		private AxisAnalogLibrary.AxiEditX axiEditXXducerMode;
		/// <summary>
		/// A TextBox that accepts typed commands. Its Undo restores the earlier text when input is
		/// rejected.
		/// </summary>
		private System.Windows.Forms.TextBox axiAnalogDisplayXCommand;
		/// <summary>
		/// A read-only TextBox that shows the raw position value.
		/// </summary>
		private System.Windows.Forms.TextBox axiAnalogDisplayXPosition;
		private System.Windows.Forms.ToolTip toolTip1;
		private AxisAnalogLibrary.AxiLinearGaugeX axiLinearGaugeX1;
		private AxisAnalogLibrary.AxiLinearGaugeX axiLinearGaugeX2;
		private AxisAnalogLibrary.AxiLinearGaugeX axiLinearGaugeX3;
		private AxisAnalogLibrary.AxiLinearGaugeX axiLinearGaugeX4;
		private AxisAnalogLibrary.AxiLinearGaugeX LinearGauge_WorstControl;
		private AxisAnalogLibrary.AxiLinearGaugeX LinearGauge_WorstPositioner;
		private AxisAnalogLibrary.AxiLinearGaugeX LinearGauge_WorstValve;
		private AxisAnalogLibrary.AxiLinearGaugeX LinearGauge_WorstControlRed;
		private AxisAnalogLibrary.AxiLinearGaugeX LinearGauge_WorstActuatorRed;
		private AxisAnalogLibrary.AxiLinearGaugeX LinearGauge_WorstPositionerRed;
		private AxisAnalogLibrary.AxiLinearGaugeX LinearGauge_WorstValveRed;
		private AxisAnalogLibrary.AxiLinearGaugeX LinearGauge_WorstActuator;
		private System.Windows.Forms.Button buttonControlHealth;
		private System.Windows.Forms.Button buttonActuatorHealth;
		private System.Windows.Forms.Button buttonPositionerHealth;
		private System.Windows.Forms.Button buttonValveHealth;
		private System.Windows.Forms.Label labelPositionUnits;
		private System.Windows.Forms.Label labelComandUnits;
		private System.Windows.Forms.GroupBox groupBoxWarning;
		private System.Windows.Forms.GroupBox groupBoxHealthy;
		private System.Windows.Forms.GroupBox groupBoxAlarm;
		private System.Windows.Forms.GroupBox groupBoxStatusHealth;
		private System.Windows.Forms.Label labelValve;
		private System.Windows.Forms.Label labelPos;
		private System.Windows.Forms.Label labelControl;
		private System.Windows.Forms.Label labeAct;
		private System.Windows.Forms.GroupBox groupBoxPressureGauges;
		private System.Windows.Forms.GroupBox GroupBoxTemp;
		private System.Windows.Forms.Label labelCom;
		private System.Windows.Forms.Label labelPosition;
		private System.Windows.Forms.Label labelDeviation;
		private System.Windows.Forms.Label labelAOMode;
		private System.Windows.Forms.Label labelXDUCER;
		private System.Windows.Forms.Label labelNODE;
		private System.Windows.Forms.GroupBox groupBoxStatus;
		private System.Windows.Forms.Label labelLocalDipS;
		private System.Windows.Forms.Label labelDiffer;
		private System.Windows.Forms.Label labelAIRACTION;
		private System.Windows.Forms.Label labelChar;
		private System.Windows.Forms.Label labelAutoTune;
		private System.Windows.Forms.Label labelStability;
		private System.Windows.Forms.Label labelQCal;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Created in Initialize, with or without a mediator depending on what the SDK manager
		/// supports.
		/// </summary>
		private SDKInteractionController	_SdkInteractionController;
		/// <summary>
		/// Null until a HostingGuiNotification arrives. Every navigation request is addressed to
		/// it.
		/// </summary>
		private string _HostingGuiSdkModuleID;
		/// <summary>
		/// Static, so every Dashboard instance logs through the one logger set up by the static
		/// constructor.
		/// </summary>
		private static ILog log;
		/// <summary>
		/// Null until the first unit list arrives, which is why setPresUnit checks for null before
		/// the lookup.
		/// </summary>
		private System.Collections.Hashtable _pressUnitItems=null;
		private System.Collections.Hashtable _tempUnitItems=null;
		/// <summary>
		/// Set by the first FINAL_POSITION_VALUE report and never cleared afterwards.
		/// </summary>
		private bool _receivedFirstPositionUpdate = false;
		/// <summary>
		/// Cleared on every transducer mode report and set only for 0x80.
		/// </summary>
		private bool _xducerOOS = false;
		/// <summary>
		/// Zero until the first unit report, a code that matches no scale in setPresMax.
		/// </summary>
		private byte _pressureUnit;
		private bool _deviationAlert = false;
		/// <summary>
		/// Both start at 0, so the pointer stays green until a non-zero deviation at or above the
		/// deadband arrives.
		/// </summary>
		private float _deviation, _posdevDeadband;
		private bool _IsDashboardActive = true;
		/// <summary>
		/// Kept high until the device reports the limit, so the third section reaches to the gauge
		/// maximum.
		/// </summary>
		private double supplyPressureHighStartLimit = 32767;
		/// <summary>
		/// Both lower limits start at 0 until their observers report, so the first two sections end
		/// at 0.
		/// </summary>
		private double supplyPressureLowStartLimit;
		private double supplyPressureLowEndLimit;

#endregion // Member Variables


#region Windows Form Designer generated code
/// <summary>
/// Required method for Designer support - do not modify
/// the contents of this method with the code editor.
/// </summary>
private void InitializeComponent()
{
            components = new System.ComponentModel.Container();
       		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Dashboard));
            this.groupBoxStatus = new System.Windows.Forms.GroupBox();
            this.axiEditXNodeAddress = new AxisAnalogLibrary.AxiEditX();
            this.axiEditXAOMode = new AxisAnalogLibrary.AxiEditX();
            this.axiEditXXducerMode = new AxisAnalogLibrary.AxiEditX();
            this.labelNODE = new System.Windows.Forms.Label();
            this.labelAOMode = new System.Windows.Forms.Label();
            this.labelXDUCER = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelComandUnits = new System.Windows.Forms.Label();
            this.axiAnalogDisplayXPosition = new System.Windows.Forms.TextBox();
            this.axiAnalogDisplayXCommand = new System.Windows.Forms.TextBox();
            this.labelPosition = new System.Windows.Forms.Label();
            this.labelCom = new System.Windows.Forms.Label();
            this.axiAnalogDisplayXDeviation = new AxisAnalogLibrary.AxiAnalogDisplayX();
            this.labelDeviation = new System.Windows.Forms.Label();
            this.axiLinearGaugeXPosition = new AxisAnalogLibrary.AxiLinearGaugeX();
            this.axiLinearGaugeXFinalValue = new AxisAnalogLibrary.AxiLinearGaugeX();
            this.labelPositionUnits = new System.Windows.Forms.Label();
            this.groupBoxPressureGauges = new System.Windows.Forms.GroupBox();
            this.axiEditXPort2 = new AxisAnalogLibrary.AxiEditX();
            this.axiEditXPort1 = new AxisAnalogLibrary.AxiEditX();
            this.axiAngularGaugeXPort2 = new AxisAnalogLibrary.AxiAngularGaugeX();
            this.axiAngularGaugeXPort1 = new AxisAnalogLibrary.AxiAngularGaugeX();
            this.axiEditXSupplyPressure = new AxisAnalogLibrary.AxiEditX();
            this.axiAngularGaugeXSupplyPressure = new AxisAnalogLibrary.AxiAngularGaugeX();
            this.GroupBoxTemp = new System.Windows.Forms.GroupBox();
            this.axiAnalogDisplayXTemp = new AxisAnalogLibrary.AxiAnalogDisplayX();
            this.axiThermometerXTemp = new AxisAnalogLibrary.AxiThermometerX();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonControlHealth = new System.Windows.Forms.Button();
            this.buttonActuatorHealth = new System.Windows.Forms.Button();
            this.buttonPositionerHealth = new System.Windows.Forms.Button();
            this.buttonValveHealth = new System.Windows.Forms.Button();
            this.textBoxPressureSupply = new System.Windows.Forms.TextBox();
            this.textBoxPressurePort1 = new System.Windows.Forms.TextBox();
            this.textBoxPressurePort2 = new System.Windows.Forms.TextBox();
            this.textBoxTemperature = new System.Windows.Forms.TextBox();
            this.axiEditX21 = new AxisAnalogLibrary.AxiEditX();
            this.axiEditX20 = new AxisAnalogLibrary.AxiEditX();
            this.axiEditX19 = new AxisAnalogLibrary.AxiEditX();
            this.axiEditX18 = new AxisAnalogLibrary.AxiEditX();
            this.axiEditX17 = new AxisAnalogLibrary.AxiEditX();
            this.labelQCal = new System.Windows.Forms.Label();
            this.labelDiffer = new System.Windows.Forms.Label();
            this.labelLocalDipS = new System.Windows.Forms.Label();
            this.labelAutoTune = new System.Windows.Forms.Label();
            this.labelChar = new System.Windows.Forms.Label();
            this.labelStability = new System.Windows.Forms.Label();
            this.labelAIRACTION = new System.Windows.Forms.Label();
            this.groupBoxStatusHealth = new System.Windows.Forms.GroupBox();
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
            this.panelProDashboard = new System.Windows.Forms.Panel();
            this.panelBasicDashBoard = new System.Windows.Forms.Panel();
            this.groupDipSwitchConfiguration = new System.Windows.Forms.GroupBox();
            this.axiLedLocalSwitchedDisabled = new AxisDigitalLibrary.AxiLedRoundX();
            this.axiEditDipSwitchedDiffer = new AxisAnalogLibrary.AxiEditX();
            this.axiEditX27 = new AxisAnalogLibrary.AxiEditX();
            this.axiEditX26 = new AxisAnalogLibrary.AxiEditX();
            this.axiEditX25 = new AxisAnalogLibrary.AxiEditX();
            this.axiEditX24 = new AxisAnalogLibrary.AxiEditX();
            this.axiEditX22 = new AxisAnalogLibrary.AxiEditX();
            this.groupBoxDeviceAmbientTemperature = new System.Windows.Forms.GroupBox();
            this.labelTemperatureUnit = new System.Windows.Forms.Label();
            this.labelTemperature = new System.Windows.Forms.Label();
            this.groupBoxPressure = new System.Windows.Forms.GroupBox();
            this.labelPressurePort2Unit = new System.Windows.Forms.Label();
            this.labelPressurePort1Unit = new System.Windows.Forms.Label();
            this.labelPressureSupplyUnit = new System.Windows.Forms.Label();
            this.labelPressurePort2 = new System.Windows.Forms.Label();
            this.labelPressurePort1 = new System.Windows.Forms.Label();
            this.labelSupplyPressure = new System.Windows.Forms.Label();
            this.groupBoxStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditXNodeAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditXAOMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditXXducerMode)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axiAnalogDisplayXDeviation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiLinearGaugeXPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiLinearGaugeXFinalValue)).BeginInit();
            this.groupBoxPressureGauges.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditXPort2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditXPort1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiAngularGaugeXPort2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiAngularGaugeXPort1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditXSupplyPressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiAngularGaugeXSupplyPressure)).BeginInit();
            this.GroupBoxTemp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axiAnalogDisplayXTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiThermometerXTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditX21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditX20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditX19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditX18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditX17)).BeginInit();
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
            this.panelProDashboard.SuspendLayout();
            this.panelBasicDashBoard.SuspendLayout();
            this.groupDipSwitchConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axiLedLocalSwitchedDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditDipSwitchedDiffer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditX27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditX26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditX25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditX24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditX22)).BeginInit();
            this.groupBoxDeviceAmbientTemperature.SuspendLayout();
            this.groupBoxPressure.SuspendLayout();
            this.SuspendLayout();

            // 
            // btnHelp
            // 
            this.btnHelp.Name = "btnHelp";

            // 
            // groupBoxStatus
            // 
            this.groupBoxStatus.Controls.Add(this.axiEditXNodeAddress);
            this.groupBoxStatus.Controls.Add(this.axiEditXAOMode);
            this.groupBoxStatus.Controls.Add(this.axiEditXXducerMode);
            this.groupBoxStatus.Controls.Add(this.labelNODE);
            this.groupBoxStatus.Controls.Add(this.labelAOMode);
            this.groupBoxStatus.Controls.Add(this.labelXDUCER);
            this.groupBoxStatus.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.groupBoxStatus.Location = new System.Drawing.Point(8, 376);
            this.groupBoxStatus.Name = "groupBoxStatus";
            this.groupBoxStatus.Size = new System.Drawing.Size(154, 112);
            this.groupBoxStatus.TabIndex = 0;
            this.groupBoxStatus.TabStop = false;

            this.groupBoxStatus.Text = "FieldBus Status";

            // 
            // axiEditXNodeAddress
            // 
            this.axiEditXNodeAddress.ContainingControl = this;
            this.axiEditXNodeAddress.Location = new System.Drawing.Point(85, 80);
            this.axiEditXNodeAddress.Name = "axiEditXNodeAddress";
            this.axiEditXNodeAddress.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("axiEditXNodeAddress.OcxState"));
            this.axiEditXNodeAddress.Size = new System.Drawing.Size(54, 23);
            this.axiEditXNodeAddress.TabIndex = 5;
            this.axiEditXNodeAddress.TabStop = false;
            // 
            // axiEditXAOMode
            // 
            this.axiEditXAOMode.ContainingControl = this;
            this.axiEditXAOMode.Location = new System.Drawing.Point(85, 52);
            this.axiEditXAOMode.Name = "axiEditXAOMode";
            this.axiEditXAOMode.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("axiEditXAOMode.OcxState"));
            this.axiEditXAOMode.Size = new System.Drawing.Size(54, 23);
            this.axiEditXAOMode.TabIndex = 4;
            this.axiEditXAOMode.TabStop = false;
            // 
            // axiEditXXducerMode
            // 
            this.axiEditXXducerMode.ContainingControl = this;
            this.axiEditXXducerMode.Location = new System.Drawing.Point(85, 24);
            this.axiEditXXducerMode.Name = "axiEditXXducerMode";
            this.axiEditXXducerMode.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("axiEditXXducerMode.OcxState"));
            this.axiEditXXducerMode.Size = new System.Drawing.Size(54, 23);
            this.axiEditXXducerMode.TabIndex = 3;
            this.axiEditXXducerMode.TabStop = false;

            // labelNODE
            // 
            this.labelNODE.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.labelNODE.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelNODE.Location = new System.Drawing.Point(4, 80);
            this.labelNODE.Name = "labelNODE";
            this.labelNODE.Size = new System.Drawing.Size(82, 24);
            this.labelNODE.TabIndex = 2;

            this.labelNODE.Text = "Node Address:";

            this.labelNODE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelNODE, "Node address of device in decimal and hex (decimal/0xhex)");
            // 
            // labelAOMode
            // 
            this.labelAOMode.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.labelAOMode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelAOMode.Location = new System.Drawing.Point(4, 48);
            this.labelAOMode.Name = "labelAOMode";
            this.labelAOMode.Size = new System.Drawing.Size(82, 24);
            this.labelAOMode.TabIndex = 1;
            this.labelAOMode.Text = "AO Mode:";

            this.labelAOMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelAOMode, "Current analog output(AO) mode");
            // 
            // labelXDUCER
            // 
            this.labelXDUCER.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.labelXDUCER.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelXDUCER.Location = new System.Drawing.Point(4, 16);
            this.labelXDUCER.Name = "labelXDUCER";
            this.labelXDUCER.Size = new System.Drawing.Size(82, 24);
            this.labelXDUCER.TabIndex = 0;

            this.labelXDUCER.Text = "Xducer Mode:";

            this.labelXDUCER.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelXDUCER, "Current transducer mode");
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelComandUnits);
            this.groupBox2.Controls.Add(this.axiAnalogDisplayXPosition);
            this.groupBox2.Controls.Add(this.axiAnalogDisplayXCommand);
            this.groupBox2.Controls.Add(this.labelPosition);
            this.groupBox2.Controls.Add(this.labelCom);
            this.groupBox2.Controls.Add(this.axiAnalogDisplayXDeviation);
            this.groupBox2.Controls.Add(this.labelDeviation);
            this.groupBox2.Controls.Add(this.axiLinearGaugeXPosition);
            this.groupBox2.Controls.Add(this.axiLinearGaugeXFinalValue);
            this.groupBox2.Controls.Add(this.labelPositionUnits);
            this.groupBox2.Location = new System.Drawing.Point(8, 48);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(154, 320);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // labelComandUnits
            // 
            this.labelComandUnits.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.labelComandUnits.Location = new System.Drawing.Point(67, 32);
            this.labelComandUnits.Name = "labelComandUnits";
            this.labelComandUnits.Size = new System.Drawing.Size(13, 23);
            this.labelComandUnits.TabIndex = 3;
            this.labelComandUnits.Text = "%";
            this.labelComandUnits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // axiAnalogDisplayXPosition
            // 
            this.axiAnalogDisplayXPosition.BackColor = System.Drawing.Color.Gainsboro;
            this.axiAnalogDisplayXPosition.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.axiAnalogDisplayXPosition.Location = new System.Drawing.Point(83, 33);
            this.axiAnalogDisplayXPosition.Name = "axiAnalogDisplayXPosition";
            this.axiAnalogDisplayXPosition.ReadOnly = true;
            this.axiAnalogDisplayXPosition.Size = new System.Drawing.Size(50, 22);
            this.axiAnalogDisplayXPosition.TabIndex = 4;
            this.axiAnalogDisplayXPosition.TabStop = false;
            this.axiAnalogDisplayXPosition.Text = "0.0";
            this.axiAnalogDisplayXPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.axiAnalogDisplayXPosition, "Valve Position");
            // 
            // axiAnalogDisplayXCommand
            // 
            this.axiAnalogDisplayXCommand.BackColor = System.Drawing.Color.Gainsboro;
            this.axiAnalogDisplayXCommand.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.axiAnalogDisplayXCommand.Location = new System.Drawing.Point(15, 33);
            this.axiAnalogDisplayXCommand.Name = "axiAnalogDisplayXCommand";
            this.axiAnalogDisplayXCommand.Size = new System.Drawing.Size(50, 22);
            this.axiAnalogDisplayXCommand.TabIndex = 2;
            this.axiAnalogDisplayXCommand.Text = "0.0";
            this.axiAnalogDisplayXCommand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.axiAnalogDisplayXCommand, "Valve position command");
            this.axiAnalogDisplayXCommand.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.axiAnalogDisplayXCommand_KeyPress);

            // labelPosition
            // 
            this.labelPosition.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.labelPosition.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelPosition.Location = new System.Drawing.Point(81, 13);
            this.labelPosition.Name = "labelPosition";
            this.labelPosition.Size = new System.Drawing.Size(63, 13);
            this.labelPosition.TabIndex = 1;

            this.labelPosition.Text = "Position";

            // labelCom
            // 
            this.labelCom.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.labelCom.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelCom.Location = new System.Drawing.Point(8, 13);
            this.labelCom.Name = "labelCom";
            this.labelCom.Size = new System.Drawing.Size(72, 13);
            this.labelCom.TabIndex = 0;

            this.labelCom.Text = "Command";

            // 
            // axiAnalogDisplayXDeviation
            // 
            this.axiAnalogDisplayXDeviation.ContainingControl = this;
            this.axiAnalogDisplayXDeviation.Location = new System.Drawing.Point(96, 287);
            this.axiAnalogDisplayXDeviation.Name = "axiAnalogDisplayXDeviation";
            this.axiAnalogDisplayXDeviation.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("axiAnalogDisplayXDeviation.OcxState"));
            this.axiAnalogDisplayXDeviation.Size = new System.Drawing.Size(50, 23);
            this.axiAnalogDisplayXDeviation.TabIndex = 9;
            this.axiAnalogDisplayXDeviation.TabStop = false;
            this.toolTip1.SetToolTip(this.axiAnalogDisplayXDeviation, "Deviation");
            // 
            // labelDeviation
            // 
            this.labelDeviation.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.labelDeviation.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelDeviation.Location = new System.Drawing.Point(8, 291);
            this.labelDeviation.Name = "labelDeviation";
            this.labelDeviation.Size = new System.Drawing.Size(89, 13);
            this.labelDeviation.TabIndex = 8;

            this.labelDeviation.Text = "Deviation:";

            this.labelDeviation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelDeviation, "Position Deviation");
            // 
            // axiLinearGaugeXPosition
            // 
            this.axiLinearGaugeXPosition.ContainingControl = this;
            this.axiLinearGaugeXPosition.Enabled = true;
            this.axiLinearGaugeXPosition.Location = new System.Drawing.Point(83, 63);
            this.axiLinearGaugeXPosition.Name = "axiLinearGaugeXPosition";
            this.axiLinearGaugeXPosition.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("axiLinearGaugeXPosition.OcxState"));
            this.axiLinearGaugeXPosition.Size = new System.Drawing.Size(47, 218);
            this.axiLinearGaugeXPosition.TabIndex = 7;
            this.axiLinearGaugeXPosition.TabStop = false;
            // 
            // axiLinearGaugeXFinalValue
            // 
            this.axiLinearGaugeXFinalValue.ContainingControl = this;
            this.axiLinearGaugeXFinalValue.Enabled = true;

            this.axiLinearGaugeXFinalValue.Location = new System.Drawing.Point(16, 56);
            this.axiLinearGaugeXFinalValue.Name = "axiLinearGaugeXFinalValue";
            this.axiLinearGaugeXFinalValue.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("axiLinearGaugeXFinalValue.OcxState"));

            this.axiLinearGaugeXFinalValue.Size = new System.Drawing.Size(56, 231);
            this.axiLinearGaugeXFinalValue.TabIndex = 6;
            this.axiLinearGaugeXFinalValue.TabStop = false;
            this.axiLinearGaugeXFinalValue.OnMouseUp += new AxisAnalogLibrary.IiLinearGaugeXEvents_OnMouseUpEventHandler(this.axiLinearGaugeXFinalValue_OnMouseUp);
            // 
            // labelPositionUnits
            // 
            this.labelPositionUnits.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.labelPositionUnits.Location = new System.Drawing.Point(133, 33);
            this.labelPositionUnits.Name = "labelPositionUnits";
            this.labelPositionUnits.Size = new System.Drawing.Size(11, 23);
            this.labelPositionUnits.TabIndex = 5;
            this.labelPositionUnits.Text = "%";
            this.labelPositionUnits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxPressureGauges
            // 
            this.groupBoxPressureGauges.Controls.Add(this.axiEditXPort2);
            this.groupBoxPressureGauges.Controls.Add(this.axiEditXPort1);
            this.groupBoxPressureGauges.Controls.Add(this.axiAngularGaugeXPort2);
            this.groupBoxPressureGauges.Controls.Add(this.axiAngularGaugeXPort1);
            this.groupBoxPressureGauges.Controls.Add(this.axiEditXSupplyPressure);
            this.groupBoxPressureGauges.Controls.Add(this.axiAngularGaugeXSupplyPressure);
            this.groupBoxPressureGauges.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.groupBoxPressureGauges.Location = new System.Drawing.Point(8, 256);
            this.groupBoxPressureGauges.Name = "groupBoxPressureGauges";
            this.groupBoxPressureGauges.Size = new System.Drawing.Size(480, 184);
            this.groupBoxPressureGauges.TabIndex = 4;
            this.groupBoxPressureGauges.TabStop = false;

            this.groupBoxPressureGauges.Text = "Pressure";

            // 
            // axiEditXPort2
            // 
            this.axiEditXPort2.ContainingControl = this;
            this.axiEditXPort2.Location = new System.Drawing.Point(363, 126);
            this.axiEditXPort2.Name = "axiEditXPort2";
            this.axiEditXPort2.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("axiEditXPort2.OcxState"));
            this.axiEditXPort2.Size = new System.Drawing.Size(50, 22);
            this.axiEditXPort2.TabIndex = 5;
            this.axiEditXPort2.TabStop = false;
            this.toolTip1.SetToolTip(this.axiEditXPort2, "Pressure at Port 2");
            // 
            // axiEditXPort1
            // 
            this.axiEditXPort1.ContainingControl = this;
            this.axiEditXPort1.Location = new System.Drawing.Point(210, 126);
            this.axiEditXPort1.Name = "axiEditXPort1";
            this.axiEditXPort1.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("axiEditXPort1.OcxState"));
            this.axiEditXPort1.Size = new System.Drawing.Size(50, 22);
            this.axiEditXPort1.TabIndex = 3;
            this.axiEditXPort1.TabStop = false;
            this.toolTip1.SetToolTip(this.axiEditXPort1, "Pressure at Port 1 ");
            // 
            // axiAngularGaugeXPort2
            // 
            this.axiAngularGaugeXPort2.ContainingControl = this;
            this.axiAngularGaugeXPort2.Location = new System.Drawing.Point(312, 19);
            this.axiAngularGaugeXPort2.Name = "axiAngularGaugeXPort2";
            this.axiAngularGaugeXPort2.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("axiAngularGaugeXPort2.OcxState"));
            this.axiAngularGaugeXPort2.Size = new System.Drawing.Size(153, 158);
            this.axiAngularGaugeXPort2.TabIndex = 4;
            this.axiAngularGaugeXPort2.TabStop = false;
            this.toolTip1.SetToolTip(this.axiAngularGaugeXPort2, "Pressure at Port 2");
            // 
            // axiAngularGaugeXPort1
            // 
            this.axiAngularGaugeXPort1.ContainingControl = this;
            this.axiAngularGaugeXPort1.Location = new System.Drawing.Point(160, 19);
            this.axiAngularGaugeXPort1.Name = "axiAngularGaugeXPort1";
            this.axiAngularGaugeXPort1.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("axiAngularGaugeXPort1.OcxState"));
            this.axiAngularGaugeXPort1.Size = new System.Drawing.Size(153, 158);
            this.axiAngularGaugeXPort1.TabIndex = 2;
            this.axiAngularGaugeXPort1.TabStop = false;
            this.toolTip1.SetToolTip(this.axiAngularGaugeXPort1, "Pressure at Port 1 ");
            // 
            // axiEditXSupplyPressure
            // 
            this.axiEditXSupplyPressure.ContainingControl = this;
            this.axiEditXSupplyPressure.Location = new System.Drawing.Point(58, 126);
            this.axiEditXSupplyPressure.Name = "axiEditXSupplyPressure";
            this.axiEditXSupplyPressure.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("axiEditXSupplyPressure.OcxState"));
            this.axiEditXSupplyPressure.Size = new System.Drawing.Size(50, 22);
            this.axiEditXSupplyPressure.TabIndex = 1;
            this.axiEditXSupplyPressure.TabStop = false;
            this.toolTip1.SetToolTip(this.axiEditXSupplyPressure, "Supply Pressure");
            // 
            // axiAngularGaugeXSupplyPressure
            // 
            this.axiAngularGaugeXSupplyPressure.ContainingControl = this;
            this.axiAngularGaugeXSupplyPressure.Location = new System.Drawing.Point(8, 19);
            this.axiAngularGaugeXSupplyPressure.Name = "axiAngularGaugeXSupplyPressure";
            this.axiAngularGaugeXSupplyPressure.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("axiAngularGaugeXSupplyPressure.OcxState"));
            this.axiAngularGaugeXSupplyPressure.Size = new System.Drawing.Size(153, 158);
            this.axiAngularGaugeXSupplyPressure.TabIndex = 0;
            this.axiAngularGaugeXSupplyPressure.TabStop = false;
            this.toolTip1.SetToolTip(this.axiAngularGaugeXSupplyPressure, "Supply Pressure");
            // 
            // GroupBoxTemp
            // 
            this.GroupBoxTemp.Controls.Add(this.axiAnalogDisplayXTemp);
            this.GroupBoxTemp.Controls.Add(this.axiThermometerXTemp);
            this.GroupBoxTemp.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.GroupBoxTemp.Location = new System.Drawing.Point(495, 256);
            this.GroupBoxTemp.Name = "GroupBoxTemp";
            this.GroupBoxTemp.Size = new System.Drawing.Size(130, 184);
            this.GroupBoxTemp.TabIndex = 6;
            this.GroupBoxTemp.TabStop = false;

            this.GroupBoxTemp.Text = "Temperature";

            // 
            // axiAnalogDisplayXTemp
            // 
            this.axiAnalogDisplayXTemp.ContainingControl = this;
            this.axiAnalogDisplayXTemp.Location = new System.Drawing.Point(8, 152);
            this.axiAnalogDisplayXTemp.Name = "axiAnalogDisplayXTemp";
            this.axiAnalogDisplayXTemp.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("axiAnalogDisplayXTemp.OcxState"));
            this.axiAnalogDisplayXTemp.Size = new System.Drawing.Size(104, 23);
            this.axiAnalogDisplayXTemp.TabIndex = 1;
            this.axiAnalogDisplayXTemp.TabStop = false;
            // 
            // axiThermometerXTemp
            // 
            this.axiThermometerXTemp.ContainingControl = this;
            this.axiThermometerXTemp.Location = new System.Drawing.Point(17, 23);
            this.axiThermometerXTemp.Name = "axiThermometerXTemp";
            this.axiThermometerXTemp.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("axiThermometerXTemp.OcxState"));
            this.axiThermometerXTemp.Size = new System.Drawing.Size(87, 129);
            this.axiThermometerXTemp.TabIndex = 0;
            this.axiThermometerXTemp.TabStop = false;
            this.toolTip1.SetToolTip(this.axiThermometerXTemp, "Internal ambient temperature of the device in user units.");

            this.toolTip1.AutomaticDelay = 250;
            this.toolTip1.ShowAlways = true;
            // 
            // buttonControlHealth
            // 
            this.buttonControlHealth.Location = new System.Drawing.Point(312, 184);
            this.buttonControlHealth.Name = "buttonControlHealth";
            this.buttonControlHealth.Size = new System.Drawing.Size(24, 24);
            this.buttonControlHealth.TabIndex = 10;
            this.buttonControlHealth.Text = "......";

            this.toolTip1.SetToolTip(this.buttonControlHealth, "Jump to the Process Control Health Page");
            this.buttonControlHealth.Click += new System.EventHandler(this.buttonControlHealth_Click_1);
            // 
            // buttonActuatorHealth
            // 
            this.buttonActuatorHealth.Location = new System.Drawing.Point(312, 144);
            this.buttonActuatorHealth.Name = "buttonActuatorHealth";
            this.buttonActuatorHealth.Size = new System.Drawing.Size(24, 24);
            this.buttonActuatorHealth.TabIndex = 9;
            this.buttonActuatorHealth.Text = "......";

            this.toolTip1.SetToolTip(this.buttonActuatorHealth, "Jump to the Actuator Health Page");
            this.buttonActuatorHealth.Click += new System.EventHandler(this.buttonActuatorHealth_Click_1);
            // 
            // buttonPositionerHealth
            // 
            this.buttonPositionerHealth.Location = new System.Drawing.Point(312, 104);
            this.buttonPositionerHealth.Name = "buttonPositionerHealth";
            this.buttonPositionerHealth.Size = new System.Drawing.Size(24, 24);
            this.buttonPositionerHealth.TabIndex = 8;
            this.buttonPositionerHealth.Text = "......";

            this.toolTip1.SetToolTip(this.buttonPositionerHealth, "Jump to the Positioner Health Page");
            this.buttonPositionerHealth.Click += new System.EventHandler(this.buttonPositionerHealth_Click_1);
            // 
            // buttonValveHealth
            // 
            this.buttonValveHealth.Location = new System.Drawing.Point(312, 64);
            this.buttonValveHealth.Name = "buttonValveHealth";
            this.buttonValveHealth.Size = new System.Drawing.Size(24, 24);
            this.buttonValveHealth.TabIndex = 7;
            this.buttonValveHealth.Text = "......";

            this.toolTip1.SetToolTip(this.buttonValveHealth, "Jump to the Valve Health Page");
            this.buttonValveHealth.Click += new System.EventHandler(this.buttonValveHealth_Click_1);
            // 
            // textBoxPressureSupply
            // 
            this.textBoxPressureSupply.Location = new System.Drawing.Point(160, 24);
            this.textBoxPressureSupply.Name = "textBoxPressureSupply";
            this.textBoxPressureSupply.ReadOnly = true;
            this.textBoxPressureSupply.Size = new System.Drawing.Size(80, 22);
            this.textBoxPressureSupply.TabIndex = 3;
            this.textBoxPressureSupply.TabStop = false;
            this.textBoxPressureSupply.Text = "0";
            this.textBoxPressureSupply.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.textBoxPressureSupply, "Supply Pressure");
            // 
            // textBoxPressurePort1
            // 
            this.textBoxPressurePort1.Location = new System.Drawing.Point(160, 56);
            this.textBoxPressurePort1.Name = "textBoxPressurePort1";
            this.textBoxPressurePort1.ReadOnly = true;
            this.textBoxPressurePort1.Size = new System.Drawing.Size(80, 22);
            this.textBoxPressurePort1.TabIndex = 4;
            this.textBoxPressurePort1.TabStop = false;
            this.textBoxPressurePort1.Text = "0";
            this.textBoxPressurePort1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.textBoxPressurePort1, "Port 1 Pressure");
            // 
            // textBoxPressurePort2
            // 
            this.textBoxPressurePort2.Location = new System.Drawing.Point(160, 88);
            this.textBoxPressurePort2.Name = "textBoxPressurePort2";
            this.textBoxPressurePort2.ReadOnly = true;
            this.textBoxPressurePort2.Size = new System.Drawing.Size(80, 22);
            this.textBoxPressurePort2.TabIndex = 5;
            this.textBoxPressurePort2.TabStop = false;
            this.textBoxPressurePort2.Text = "0";
            this.textBoxPressurePort2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.textBoxPressurePort2, "Port 2 Pressure");
            // 
            // textBoxTemperature
            // 
            this.textBoxTemperature.Location = new System.Drawing.Point(160, 24);
            this.textBoxTemperature.Name = "textBoxTemperature";
            this.textBoxTemperature.ReadOnly = true;
            this.textBoxTemperature.Size = new System.Drawing.Size(80, 22);
            this.textBoxTemperature.TabIndex = 1;
            this.textBoxTemperature.TabStop = false;
            this.textBoxTemperature.Text = "0";
            this.textBoxTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.textBoxTemperature, "The temperature at the device.");
            // 
            // axiEditX21
            // 
            this.axiEditX21.ContainingControl = this;
            this.axiEditX21.Location = new System.Drawing.Point(160, 144);
            this.axiEditX21.Name = "axiEditX21";
            this.axiEditX21.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("axiEditX21.OcxState"));
            this.axiEditX21.Size = new System.Drawing.Size(77, 23);
            this.axiEditX21.TabIndex = 11;
            this.axiEditX21.TabStop = false;
            this.toolTip1.SetToolTip(this.axiEditX21, "Quick Calibration Dip Switch selection");
            // 
            // axiEditX20
            // 
            this.axiEditX20.ContainingControl = this;
            this.axiEditX20.Location = new System.Drawing.Point(160, 114);
            this.axiEditX20.Name = "axiEditX20";
            this.axiEditX20.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("axiEditX20.OcxState"));
            this.axiEditX20.Size = new System.Drawing.Size(77, 23);
            this.axiEditX20.TabIndex = 10;
            this.axiEditX20.TabStop = false;
            this.toolTip1.SetToolTip(this.axiEditX20, "Valve Stablility Dip Switch selection.");
            // 
            // axiEditX19
            // 
            this.axiEditX19.ContainingControl = this;
            this.axiEditX19.Location = new System.Drawing.Point(160, 84);
            this.axiEditX19.Name = "axiEditX19";
            this.axiEditX19.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("axiEditX19.OcxState"));
            this.axiEditX19.Size = new System.Drawing.Size(77, 23);
            this.axiEditX19.TabIndex = 9;
            this.axiEditX19.TabStop = false;
            this.toolTip1.SetToolTip(this.axiEditX19, "Auto Tune Dip Switch selection.");
            // 
            // axiEditX18
            // 
            this.axiEditX18.ContainingControl = this;
            this.axiEditX18.Location = new System.Drawing.Point(160, 54);
            this.axiEditX18.Name = "axiEditX18";
            this.axiEditX18.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("axiEditX18.OcxState"));
            this.axiEditX18.Size = new System.Drawing.Size(77, 23);
            this.axiEditX18.TabIndex = 8;
            this.axiEditX18.TabStop = false;
            this.toolTip1.SetToolTip(this.axiEditX18, "Position Characterization Dip Switch selection.");
            // 
            // axiEditX17
            // 
            this.axiEditX17.ContainingControl = this;
            this.axiEditX17.Location = new System.Drawing.Point(160, 24);
            this.axiEditX17.Name = "axiEditX17";
            this.axiEditX17.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("axiEditX17.OcxState"));
            this.axiEditX17.Size = new System.Drawing.Size(77, 23);
            this.axiEditX17.TabIndex = 7;
            this.axiEditX17.TabStop = false;

            this.toolTip1.SetToolTip(this.axiEditX17, "Air Action Dip Switch selection");
            // 
            // labelQCal
            // 
            this.labelQCal.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelQCal.Location = new System.Drawing.Point(8, 149);
            this.labelQCal.Name = "labelQCal";
            this.labelQCal.Size = new System.Drawing.Size(152, 13);
            this.labelQCal.TabIndex = 4;

            this.labelQCal.Text = "Quick Calibration:";

            this.labelQCal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelQCal, "Quick Calibration Dip Switch selection");
            // 
            // labelDiffer
            // 
            this.labelDiffer.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelDiffer.Location = new System.Drawing.Point(6, 216);
            this.labelDiffer.Name = "labelDiffer";
            this.labelDiffer.Size = new System.Drawing.Size(229, 24);
            this.labelDiffer.TabIndex = 6;
            this.labelDiffer.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.labelDiffer, "If checked the software settings are overriding the physical dip switches");
            // 
            // labelLocalDipS
            // 
            this.labelLocalDipS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelLocalDipS.Location = new System.Drawing.Point(6, 184);
            this.labelLocalDipS.Name = "labelLocalDipS";
            this.labelLocalDipS.Size = new System.Drawing.Size(230, 13);
            this.labelLocalDipS.TabIndex = 5;

            this.labelLocalDipS.Text = "Local switches disabled";

            this.labelLocalDipS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelLocalDipS, "Local dip switches are disabled");
            // 
            // labelAutoTune
            // 
            this.labelAutoTune.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelAutoTune.Location = new System.Drawing.Point(8, 89);
            this.labelAutoTune.Name = "labelAutoTune";
            this.labelAutoTune.Size = new System.Drawing.Size(152, 13);
            this.labelAutoTune.TabIndex = 2;

            this.labelAutoTune.Text = "Auto Tune:";

            this.labelAutoTune.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelAutoTune, "Auto Tune Dip Switch selection.");
            // 
            // labelChar
            // 
            this.labelChar.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelChar.Location = new System.Drawing.Point(8, 59);
            this.labelChar.Name = "labelChar";
            this.labelChar.Size = new System.Drawing.Size(152, 13);
            this.labelChar.TabIndex = 1;

            this.labelChar.Text = "Characterization:";

            this.labelChar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelChar, "Position Characterization Dip Switch selection.");
            // 
            // labelStability
            // 
            this.labelStability.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelStability.Location = new System.Drawing.Point(8, 120);
            this.labelStability.Name = "labelStability";
            this.labelStability.Size = new System.Drawing.Size(152, 13);
            this.labelStability.TabIndex = 3;

            this.labelStability.Text = "Valve Stability:";

            this.labelStability.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelStability, "Valve Stablility Dip Switch selection.");
            // 
            // labelAIRACTION
            // 
            this.labelAIRACTION.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelAIRACTION.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelAIRACTION.Location = new System.Drawing.Point(6, 32);
            this.labelAIRACTION.Name = "labelAIRACTION";
            this.labelAIRACTION.Size = new System.Drawing.Size(154, 13);
            this.labelAIRACTION.TabIndex = 0;

            this.labelAIRACTION.Text = "Air Action:";

            this.labelAIRACTION.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelAIRACTION, "Air Action Dip Switch Configuration");
            // 
            // groupBoxStatusHealth
            // 
            this.groupBoxStatusHealth.Controls.Add(this.buttonControlHealth);
            this.groupBoxStatusHealth.Controls.Add(this.buttonActuatorHealth);
            this.groupBoxStatusHealth.Controls.Add(this.buttonPositionerHealth);
            this.groupBoxStatusHealth.Controls.Add(this.buttonValveHealth);
            this.groupBoxStatusHealth.Controls.Add(this.labelControl);
            this.groupBoxStatusHealth.Controls.Add(this.labeAct);
            this.groupBoxStatusHealth.Controls.Add(this.labelPos);
            this.groupBoxStatusHealth.Controls.Add(this.labelValve);
            this.groupBoxStatusHealth.Controls.Add(this.groupBoxAlarm);
            this.groupBoxStatusHealth.Controls.Add(this.groupBoxWarning);
            this.groupBoxStatusHealth.Controls.Add(this.groupBoxHealthy);
            this.groupBoxStatusHealth.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.groupBoxStatusHealth.Location = new System.Drawing.Point(8, 0);
            this.groupBoxStatusHealth.Name = "groupBoxStatusHealth";
            this.groupBoxStatusHealth.Size = new System.Drawing.Size(341, 248);
            this.groupBoxStatusHealth.TabIndex = 0;
            this.groupBoxStatusHealth.TabStop = false;
            this.groupBoxStatusHealth.Text = "Health Status";

            // 
            // labelControl
            // 
            this.labelControl.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.labelControl.Location = new System.Drawing.Point(2, 192);
            this.labelControl.Name = "labelControl";
            this.labelControl.Size = new System.Drawing.Size(88, 18);
            this.labelControl.TabIndex = 3;

            this.labelControl.Text = "Control:";

            this.labelControl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labeAct
            // 
            this.labeAct.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.labeAct.Location = new System.Drawing.Point(2, 152);
            this.labeAct.Name = "labeAct";
            this.labeAct.Size = new System.Drawing.Size(88, 18);
            this.labeAct.TabIndex = 2;
            this.labeAct.Text = "Actuator:";

            this.labeAct.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPos
            // 
            this.labelPos.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.labelPos.Location = new System.Drawing.Point(2, 112);
            this.labelPos.Name = "labelPos";
            this.labelPos.Size = new System.Drawing.Size(88, 18);
            this.labelPos.TabIndex = 1;

            this.labelPos.Text = "Positioner:";

            this.labelPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelValve
            // 
            this.labelValve.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.labelValve.Location = new System.Drawing.Point(2, 72);
            this.labelValve.Name = "labelValve";
            this.labelValve.Size = new System.Drawing.Size(88, 18);
            this.labelValve.TabIndex = 0;
            this.labelValve.Text = "Valve:";

            this.labelValve.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxAlarm
            // 
            this.groupBoxAlarm.Controls.Add(this.LinearGauge_WorstControlRed);
            this.groupBoxAlarm.Controls.Add(this.LinearGauge_WorstActuatorRed);
            this.groupBoxAlarm.Controls.Add(this.LinearGauge_WorstPositionerRed);
            this.groupBoxAlarm.Controls.Add(this.LinearGauge_WorstValveRed);
            this.groupBoxAlarm.Location = new System.Drawing.Point(246, 32);
            this.groupBoxAlarm.Name = "groupBoxAlarm";
            this.groupBoxAlarm.Size = new System.Drawing.Size(64, 192);
            this.groupBoxAlarm.TabIndex = 6;
            this.groupBoxAlarm.TabStop = false;
            this.groupBoxAlarm.Text = "Alarm";

            // 
            // LinearGauge_WorstControlRed
            // 
            this.LinearGauge_WorstControlRed.ContainingControl = this;
            this.LinearGauge_WorstControlRed.Enabled = true;
            this.LinearGauge_WorstControlRed.Location = new System.Drawing.Point(0, 152);
            this.LinearGauge_WorstControlRed.Name = "LinearGauge_WorstControlRed";
            this.LinearGauge_WorstControlRed.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("LinearGauge_WorstControlRed.OcxState"));
            this.LinearGauge_WorstControlRed.Size = new System.Drawing.Size(64, 26);
            this.LinearGauge_WorstControlRed.TabIndex = 3;
            this.LinearGauge_WorstControlRed.TabStop = false;
            // 
            // LinearGauge_WorstActuatorRed
            // 
            this.LinearGauge_WorstActuatorRed.ContainingControl = this;
            this.LinearGauge_WorstActuatorRed.Enabled = true;
            this.LinearGauge_WorstActuatorRed.Location = new System.Drawing.Point(0, 112);
            this.LinearGauge_WorstActuatorRed.Name = "LinearGauge_WorstActuatorRed";
            this.LinearGauge_WorstActuatorRed.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("LinearGauge_WorstActuatorRed.OcxState"));
            this.LinearGauge_WorstActuatorRed.Size = new System.Drawing.Size(64, 26);
            this.LinearGauge_WorstActuatorRed.TabIndex = 2;
            this.LinearGauge_WorstActuatorRed.TabStop = false;
            // 
            // LinearGauge_WorstPositionerRed
            // 
            this.LinearGauge_WorstPositionerRed.ContainingControl = this;
            this.LinearGauge_WorstPositionerRed.Enabled = true;
            this.LinearGauge_WorstPositionerRed.Location = new System.Drawing.Point(0, 72);
            this.LinearGauge_WorstPositionerRed.Name = "LinearGauge_WorstPositionerRed";
            this.LinearGauge_WorstPositionerRed.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("LinearGauge_WorstPositionerRed.OcxState"));
            this.LinearGauge_WorstPositionerRed.Size = new System.Drawing.Size(64, 26);
            this.LinearGauge_WorstPositionerRed.TabIndex = 1;
            this.LinearGauge_WorstPositionerRed.TabStop = false;
            // 
            // LinearGauge_WorstValveRed
            // 
            this.LinearGauge_WorstValveRed.ContainingControl = this;
            this.LinearGauge_WorstValveRed.Enabled = true;
            this.LinearGauge_WorstValveRed.Location = new System.Drawing.Point(0, 32);
            this.LinearGauge_WorstValveRed.Name = "LinearGauge_WorstValveRed";
            this.LinearGauge_WorstValveRed.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("LinearGauge_WorstValveRed.OcxState"));
            this.LinearGauge_WorstValveRed.Size = new System.Drawing.Size(64, 26);
            this.LinearGauge_WorstValveRed.TabIndex = 0;
            this.LinearGauge_WorstValveRed.TabStop = false;
            // 
            // groupBoxWarning
            // 
            this.groupBoxWarning.Controls.Add(this.LinearGauge_WorstControl);
            this.groupBoxWarning.Controls.Add(this.LinearGauge_WorstActuator);
            this.groupBoxWarning.Controls.Add(this.LinearGauge_WorstPositioner);
            this.groupBoxWarning.Controls.Add(this.LinearGauge_WorstValve);
            this.groupBoxWarning.Location = new System.Drawing.Point(166, 32);
            this.groupBoxWarning.Name = "groupBoxWarning";
            this.groupBoxWarning.Size = new System.Drawing.Size(82, 192);
            this.groupBoxWarning.TabIndex = 5;
            this.groupBoxWarning.TabStop = false;
            this.groupBoxWarning.Text = "Warning";

            // 
            // LinearGauge_WorstControl
            // 
            this.LinearGauge_WorstControl.ContainingControl = this;
            this.LinearGauge_WorstControl.Enabled = true;
            this.LinearGauge_WorstControl.Location = new System.Drawing.Point(1, 152);
            this.LinearGauge_WorstControl.Name = "LinearGauge_WorstControl";
            this.LinearGauge_WorstControl.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("LinearGauge_WorstControl.OcxState"));
            this.LinearGauge_WorstControl.Size = new System.Drawing.Size(80, 26);
            this.LinearGauge_WorstControl.TabIndex = 3;
            this.LinearGauge_WorstControl.TabStop = false;
            // 
            // LinearGauge_WorstActuator
            // 
            this.LinearGauge_WorstActuator.ContainingControl = this;
            this.LinearGauge_WorstActuator.Enabled = true;
            this.LinearGauge_WorstActuator.Location = new System.Drawing.Point(1, 112);
            this.LinearGauge_WorstActuator.Name = "LinearGauge_WorstActuator";
            this.LinearGauge_WorstActuator.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("LinearGauge_WorstActuator.OcxState"));
            this.LinearGauge_WorstActuator.Size = new System.Drawing.Size(80, 26);
            this.LinearGauge_WorstActuator.TabIndex = 2;
            this.LinearGauge_WorstActuator.TabStop = false;
            // 
            // LinearGauge_WorstPositioner
            // 
            this.LinearGauge_WorstPositioner.ContainingControl = this;
            this.LinearGauge_WorstPositioner.Enabled = true;
            this.LinearGauge_WorstPositioner.Location = new System.Drawing.Point(1, 72);
            this.LinearGauge_WorstPositioner.Name = "LinearGauge_WorstPositioner";
            this.LinearGauge_WorstPositioner.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("LinearGauge_WorstPositioner.OcxState"));
            this.LinearGauge_WorstPositioner.Size = new System.Drawing.Size(80, 26);
            this.LinearGauge_WorstPositioner.TabIndex = 1;
            this.LinearGauge_WorstPositioner.TabStop = false;
            // 
            // LinearGauge_WorstValve
            // 
            this.LinearGauge_WorstValve.ContainingControl = this;
            this.LinearGauge_WorstValve.Enabled = true;
            this.LinearGauge_WorstValve.Location = new System.Drawing.Point(1, 32);
            this.LinearGauge_WorstValve.Name = "LinearGauge_WorstValve";
            this.LinearGauge_WorstValve.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("LinearGauge_WorstValve.OcxState"));
            this.LinearGauge_WorstValve.Size = new System.Drawing.Size(80, 26);
            this.LinearGauge_WorstValve.TabIndex = 0;
            this.LinearGauge_WorstValve.TabStop = false;
            // 
            // groupBoxHealthy
            // 
            this.groupBoxHealthy.Controls.Add(this.axiLinearGaugeX4);
            this.groupBoxHealthy.Controls.Add(this.axiLinearGaugeX3);
            this.groupBoxHealthy.Controls.Add(this.axiLinearGaugeX2);
            this.groupBoxHealthy.Controls.Add(this.axiLinearGaugeX1);
            this.groupBoxHealthy.Location = new System.Drawing.Point(91, 32);
            this.groupBoxHealthy.Name = "groupBoxHealthy";
            this.groupBoxHealthy.Size = new System.Drawing.Size(77, 192);
            this.groupBoxHealthy.TabIndex = 4;
            this.groupBoxHealthy.TabStop = false;
            this.groupBoxHealthy.Text = "Healthy";

            // 
            // axiLinearGaugeX4
            // 
            this.axiLinearGaugeX4.ContainingControl = this;
            this.axiLinearGaugeX4.Enabled = true;
            this.axiLinearGaugeX4.Location = new System.Drawing.Point(2, 152);
            this.axiLinearGaugeX4.Name = "axiLinearGaugeX4";
            this.axiLinearGaugeX4.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("axiLinearGaugeX4.OcxState"));
            this.axiLinearGaugeX4.Size = new System.Drawing.Size(75, 26);
            this.axiLinearGaugeX4.TabIndex = 3;
            this.axiLinearGaugeX4.TabStop = false;
            // 
            // axiLinearGaugeX3
            // 
            this.axiLinearGaugeX3.ContainingControl = this;
            this.axiLinearGaugeX3.Enabled = true;
            this.axiLinearGaugeX3.Location = new System.Drawing.Point(2, 112);
            this.axiLinearGaugeX3.Name = "axiLinearGaugeX3";
            this.axiLinearGaugeX3.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("axiLinearGaugeX3.OcxState"));
            this.axiLinearGaugeX3.Size = new System.Drawing.Size(75, 26);
            this.axiLinearGaugeX3.TabIndex = 2;
            this.axiLinearGaugeX3.TabStop = false;
            // 
            // axiLinearGaugeX2
            // 
            this.axiLinearGaugeX2.ContainingControl = this;
            this.axiLinearGaugeX2.Enabled = true;
            this.axiLinearGaugeX2.Location = new System.Drawing.Point(2, 72);
            this.axiLinearGaugeX2.Name = "axiLinearGaugeX2";
            this.axiLinearGaugeX2.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("axiLinearGaugeX2.OcxState"));
            this.axiLinearGaugeX2.Size = new System.Drawing.Size(75, 26);
            this.axiLinearGaugeX2.TabIndex = 1;
            this.axiLinearGaugeX2.TabStop = false;
            // 
            // axiLinearGaugeX1
            // 
            this.axiLinearGaugeX1.ContainingControl = this;
            this.axiLinearGaugeX1.Enabled = true;
            this.axiLinearGaugeX1.Location = new System.Drawing.Point(2, 32);
            this.axiLinearGaugeX1.Name = "axiLinearGaugeX1";
            this.axiLinearGaugeX1.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("axiLinearGaugeX1.OcxState"));
            this.axiLinearGaugeX1.Size = new System.Drawing.Size(75, 26);
            this.axiLinearGaugeX1.TabIndex = 0;
            this.axiLinearGaugeX1.TabStop = false;
            // 
            // panelProDashboard
            // 
            this.panelProDashboard.Controls.Add(this.groupBoxStatusHealth);
            this.panelProDashboard.Controls.Add(this.GroupBoxTemp);
            this.panelProDashboard.Controls.Add(this.groupBoxPressureGauges);
            this.panelProDashboard.Location = new System.Drawing.Point(162, 48);
            this.panelProDashboard.Name = "panelProDashboard";
            this.panelProDashboard.Size = new System.Drawing.Size(644, 448);
            this.panelProDashboard.TabIndex = 20;
            // 
            // panelBasicDashBoard
            // 
            this.panelBasicDashBoard.Controls.Add(this.groupDipSwitchConfiguration);
            this.panelBasicDashBoard.Controls.Add(this.groupBoxDeviceAmbientTemperature);
            this.panelBasicDashBoard.Controls.Add(this.groupBoxPressure);
            this.panelBasicDashBoard.Location = new System.Drawing.Point(166, 48);
            this.panelBasicDashBoard.Name = "panelBasicDashBoard";
            this.panelBasicDashBoard.Size = new System.Drawing.Size(640, 448);
            this.panelBasicDashBoard.TabIndex = 30;
            // 
            // groupDipSwitchConfiguration
            // 
            this.groupDipSwitchConfiguration.Controls.Add(this.axiLedLocalSwitchedDisabled);
            this.groupDipSwitchConfiguration.Controls.Add(this.axiEditDipSwitchedDiffer);
            this.groupDipSwitchConfiguration.Controls.Add(this.axiEditX27);
            this.groupDipSwitchConfiguration.Controls.Add(this.axiEditX26);
            this.groupDipSwitchConfiguration.Controls.Add(this.axiEditX25);
            this.groupDipSwitchConfiguration.Controls.Add(this.axiEditX24);
            this.groupDipSwitchConfiguration.Controls.Add(this.axiEditX22);
            this.groupDipSwitchConfiguration.Controls.Add(this.axiEditX21);
            this.groupDipSwitchConfiguration.Controls.Add(this.axiEditX20);
            this.groupDipSwitchConfiguration.Controls.Add(this.axiEditX19);
            this.groupDipSwitchConfiguration.Controls.Add(this.axiEditX18);
            this.groupDipSwitchConfiguration.Controls.Add(this.labelQCal);
            this.groupDipSwitchConfiguration.Controls.Add(this.labelDiffer);
            this.groupDipSwitchConfiguration.Controls.Add(this.labelLocalDipS);
            this.groupDipSwitchConfiguration.Controls.Add(this.labelAutoTune);
            this.groupDipSwitchConfiguration.Controls.Add(this.labelChar);
            this.groupDipSwitchConfiguration.Controls.Add(this.labelStability);
            this.groupDipSwitchConfiguration.Controls.Add(this.labelAIRACTION);
            this.groupDipSwitchConfiguration.Controls.Add(this.axiEditX17);
            this.groupDipSwitchConfiguration.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.groupDipSwitchConfiguration.Location = new System.Drawing.Point(352, 0);
            this.groupDipSwitchConfiguration.Name = "groupDipSwitchConfiguration";
            this.groupDipSwitchConfiguration.Size = new System.Drawing.Size(272, 248);
            this.groupDipSwitchConfiguration.TabIndex = 2;
            this.groupDipSwitchConfiguration.TabStop = false;

            this.groupDipSwitchConfiguration.Text = "Dip Switch Configuration";

            // 
            // axiLedLocalSwitchedDisabled
            // 
            this.axiLedLocalSwitchedDisabled.ContainingControl = this;
            this.axiLedLocalSwitchedDisabled.Location = new System.Drawing.Point(240, 176);
            this.axiLedLocalSwitchedDisabled.Name = "axiLedLocalSwitchedDisabled";
            this.axiLedLocalSwitchedDisabled.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("axiLedLocalSwitchedDisabled.OcxState"));
            this.axiLedLocalSwitchedDisabled.Size = new System.Drawing.Size(24, 24);
            this.axiLedLocalSwitchedDisabled.TabIndex = 17;
            this.axiLedLocalSwitchedDisabled.TabStop = false;
            // 
            // axiEditDipSwitchedDiffer
            // 
            this.axiEditDipSwitchedDiffer.ContainingControl = this;
            this.axiEditDipSwitchedDiffer.Location = new System.Drawing.Point(243, 216);
            this.axiEditDipSwitchedDiffer.Name = "axiEditDipSwitchedDiffer";
            this.axiEditDipSwitchedDiffer.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("axiEditDipSwitchedDiffer.OcxState"));
            this.axiEditDipSwitchedDiffer.Size = new System.Drawing.Size(21, 23);
            this.axiEditDipSwitchedDiffer.TabIndex = 18;
            this.axiEditDipSwitchedDiffer.TabStop = false;
            // 
            // axiEditX27
            // 
            this.axiEditX27.ContainingControl = this;
            this.axiEditX27.Location = new System.Drawing.Point(240, 144);
            this.axiEditX27.Name = "axiEditX27";
            this.axiEditX27.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("axiEditX27.OcxState"));
            this.axiEditX27.Size = new System.Drawing.Size(21, 23);
            this.axiEditX27.TabIndex = 16;
            this.axiEditX27.TabStop = false;
            // 
            // axiEditX26
            // 
            this.axiEditX26.ContainingControl = this;
            this.axiEditX26.Location = new System.Drawing.Point(240, 114);
            this.axiEditX26.Name = "axiEditX26";
            this.axiEditX26.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("axiEditX26.OcxState"));
            this.axiEditX26.Size = new System.Drawing.Size(21, 23);
            this.axiEditX26.TabIndex = 15;
            this.axiEditX26.TabStop = false;
            // 
            // axiEditX25
            // 
            this.axiEditX25.ContainingControl = this;
            this.axiEditX25.Location = new System.Drawing.Point(240, 84);
            this.axiEditX25.Name = "axiEditX25";
            this.axiEditX25.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("axiEditX25.OcxState"));
            this.axiEditX25.Size = new System.Drawing.Size(21, 23);
            this.axiEditX25.TabIndex = 14;
            this.axiEditX25.TabStop = false;
            // 
            // axiEditX24
            // 
            this.axiEditX24.ContainingControl = this;
            this.axiEditX24.Location = new System.Drawing.Point(240, 54);
            this.axiEditX24.Name = "axiEditX24";
            this.axiEditX24.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("axiEditX24.OcxState"));
            this.axiEditX24.Size = new System.Drawing.Size(21, 23);
            this.axiEditX24.TabIndex = 13;
            this.axiEditX24.TabStop = false;
            // 
            // axiEditX22
            // 
            this.axiEditX22.ContainingControl = this;
            this.axiEditX22.Location = new System.Drawing.Point(240, 24);
            this.axiEditX22.Name = "axiEditX22";
            this.axiEditX22.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("axiEditX22.OcxState"));
            this.axiEditX22.Size = new System.Drawing.Size(21, 23);
            this.axiEditX22.TabIndex = 12;
            this.axiEditX22.TabStop = false;
            // 
            // groupBoxDeviceAmbientTemperature
            // 
            this.groupBoxDeviceAmbientTemperature.Controls.Add(this.labelTemperatureUnit);
            this.groupBoxDeviceAmbientTemperature.Controls.Add(this.labelTemperature);
            this.groupBoxDeviceAmbientTemperature.Controls.Add(this.textBoxTemperature);
            this.groupBoxDeviceAmbientTemperature.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.groupBoxDeviceAmbientTemperature.Location = new System.Drawing.Point(8, 128);
            this.groupBoxDeviceAmbientTemperature.Name = "groupBoxDeviceAmbientTemperature";
            this.groupBoxDeviceAmbientTemperature.Size = new System.Drawing.Size(336, 56);
            this.groupBoxDeviceAmbientTemperature.TabIndex = 1;
            this.groupBoxDeviceAmbientTemperature.TabStop = false;

            this.groupBoxDeviceAmbientTemperature.Text = "Device ambient temperature";

            // 
            // labelTemperatureUnit
            // 
            this.labelTemperatureUnit.Location = new System.Drawing.Point(248, 24);
            this.labelTemperatureUnit.Name = "labelTemperatureUnit";
            this.labelTemperatureUnit.Size = new System.Drawing.Size(80, 24);
            this.labelTemperatureUnit.TabIndex = 2;
            this.labelTemperatureUnit.Text = "deg F";
            this.labelTemperatureUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTemperature
            // 
            this.labelTemperature.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelTemperature.Location = new System.Drawing.Point(8, 24);
            this.labelTemperature.Name = "labelTemperature";
            this.labelTemperature.Size = new System.Drawing.Size(144, 24);
            this.labelTemperature.TabIndex = 0;
            this.labelTemperature.Text = "Temperature:";

            this.labelTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxPressure
            // 
            this.groupBoxPressure.Controls.Add(this.labelPressurePort2Unit);
            this.groupBoxPressure.Controls.Add(this.labelPressurePort1Unit);
            this.groupBoxPressure.Controls.Add(this.labelPressureSupplyUnit);
            this.groupBoxPressure.Controls.Add(this.labelPressurePort2);
            this.groupBoxPressure.Controls.Add(this.labelPressurePort1);
            this.groupBoxPressure.Controls.Add(this.labelSupplyPressure);
            this.groupBoxPressure.Controls.Add(this.textBoxPressurePort2);
            this.groupBoxPressure.Controls.Add(this.textBoxPressurePort1);
            this.groupBoxPressure.Controls.Add(this.textBoxPressureSupply);
            this.groupBoxPressure.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.groupBoxPressure.Location = new System.Drawing.Point(8, 0);
            this.groupBoxPressure.Name = "groupBoxPressure";
            this.groupBoxPressure.Size = new System.Drawing.Size(336, 120);
            this.groupBoxPressure.TabIndex = 0;
            this.groupBoxPressure.TabStop = false;

            this.groupBoxPressure.Text = "Pressure";

            // 
            // labelPressurePort2Unit
            // 
            this.labelPressurePort2Unit.Location = new System.Drawing.Point(245, 88);
            this.labelPressurePort2Unit.Name = "labelPressurePort2Unit";
            this.labelPressurePort2Unit.Size = new System.Drawing.Size(82, 24);
            this.labelPressurePort2Unit.TabIndex = 8;
            this.labelPressurePort2Unit.Text = "Disabled";
            this.labelPressurePort2Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPressurePort1Unit
            // 
            this.labelPressurePort1Unit.Location = new System.Drawing.Point(245, 56);
            this.labelPressurePort1Unit.Name = "labelPressurePort1Unit";
            this.labelPressurePort1Unit.Size = new System.Drawing.Size(82, 24);
            this.labelPressurePort1Unit.TabIndex = 7;
            this.labelPressurePort1Unit.Text = "kg/cm²";
            this.labelPressurePort1Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPressureSupplyUnit
            // 
            this.labelPressureSupplyUnit.Location = new System.Drawing.Point(245, 24);
            this.labelPressureSupplyUnit.Name = "labelPressureSupplyUnit";
            this.labelPressureSupplyUnit.Size = new System.Drawing.Size(82, 24);
            this.labelPressureSupplyUnit.TabIndex = 6;
            this.labelPressureSupplyUnit.Text = "Disabled";
            this.labelPressureSupplyUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPressurePort2
            // 
            this.labelPressurePort2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelPressurePort2.Location = new System.Drawing.Point(8, 88);
            this.labelPressurePort2.Name = "labelPressurePort2";
            this.labelPressurePort2.Size = new System.Drawing.Size(145, 24);
            this.labelPressurePort2.TabIndex = 2;
            this.labelPressurePort2.Text = "Port 2 Pressure:";
            this.labelPressurePort2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPressurePort1
            // 
            this.labelPressurePort1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelPressurePort1.Location = new System.Drawing.Point(8, 56);
            this.labelPressurePort1.Name = "labelPressurePort1";
            this.labelPressurePort1.Size = new System.Drawing.Size(145, 24);
            this.labelPressurePort1.TabIndex = 1;
            this.labelPressurePort1.Text = "Port 1 Pressure:";
            this.labelPressurePort1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSupplyPressure
            // 
            this.labelSupplyPressure.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelSupplyPressure.Location = new System.Drawing.Point(8, 24);
            this.labelSupplyPressure.Name = "labelSupplyPressure";
            this.labelSupplyPressure.Size = new System.Drawing.Size(145, 24);
            this.labelSupplyPressure.TabIndex = 0;
            this.labelSupplyPressure.Text = "Supply Pressure:";
            this.labelSupplyPressure.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // Dashboard
            // 
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBoxStatus);
            this.Controls.Add(this.panelProDashboard);
            this.Controls.Add(this.panelBasicDashBoard);
            this.Name = "Dashboard";
            this.Size = new System.Drawing.Size(856, 568);
            this.Controls.SetChildIndex(this.panelBasicDashBoard, 0);
            this.Controls.SetChildIndex(this.panelProDashboard, 0);
            this.Controls.SetChildIndex(this.groupBoxStatus, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.btnHelp, 0);
            this.groupBoxStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axiEditXNodeAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditXAOMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditXXducerMode)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axiAnalogDisplayXDeviation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiLinearGaugeXPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiLinearGaugeXFinalValue)).EndInit();
            this.groupBoxPressureGauges.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axiEditXPort2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditXPort1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiAngularGaugeXPort2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiAngularGaugeXPort1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditXSupplyPressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiAngularGaugeXSupplyPressure)).EndInit();
            this.GroupBoxTemp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axiAnalogDisplayXTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiThermometerXTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditX21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditX20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditX19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditX18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditX17)).EndInit();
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
            this.panelProDashboard.ResumeLayout(false);
            this.panelBasicDashBoard.ResumeLayout(false);
            this.groupDipSwitchConfiguration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axiLedLocalSwitchedDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditDipSwitchedDiffer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditX27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditX26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditX25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditX24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditX22)).EndInit();
            this.groupBoxDeviceAmbientTemperature.ResumeLayout(false);
            this.groupBoxPressure.ResumeLayout(false);
			this.ResumeLayout(false);
        }

		/// <summary>
		/// Runs once before the first Dashboard is created, so log is already set when the instance
		/// constructor logs.
		/// </summary>
		static Dashboard()
		{
			// Logging is configured before the logger is fetched, so that the shared static logger
			// uses that configuration.
			LogHelper.Helper.setUpLogging();
			// DeclaringType is Dashboard, so the logger name is namespace plus class:
			// Dashboard.Dashboard.
			log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName);
		}
#endregion // Windows Form Designer generated code
#region gauge functions

/// <summary>
/// Index returned by AddPointer in initCommandGauge. It stays 0 until that call.
/// </summary>
private int _workingSetpointIndex;
private int mpcHighIndex;
private int mpcLowIndex;
/// <summary>
/// Called once, at the end of Initialize, after redrawScreen has laid out the page.
/// </summary>
private void initCommandGauge()
{
    // The returned index is kept, because later updates address this pointer by that index. The
    // pointer is fixed, green, size 8, and drawn as a reversed bar slider.
    _workingSetpointIndex = axiLinearGaugeXFinalValue.AddPointer();
    axiLinearGaugeXFinalValue.SetPointersUserCanMove( _workingSetpointIndex, false );
    axiLinearGaugeXFinalValue.SetPointersVisible( _workingSetpointIndex, true );
    // ColorTranslator.ToOle packs a colour as 0x00BBGGRR, so Green (0, 128, 0) becomes 0x008000,
    // which is 32768.
    axiLinearGaugeXFinalValue.SetPointersColor( _workingSetpointIndex, Convert.ToInt32( System.Drawing.ColorTranslator.ToOle( System.Drawing.Color.Green ) ) );
    axiLinearGaugeXFinalValue.SetPointersSize( _workingSetpointIndex, 8 );
    axiLinearGaugeXFinalValue.SetPointersStyle( _workingSetpointIndex, isAnalogLibrary.TxiLinearGaugePointerStyle.gpsBarSliderRev );
}

#endregion
}
}
