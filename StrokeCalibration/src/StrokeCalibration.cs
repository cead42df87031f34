/*
 * Runs a stroke-calibration page inside the SDK module framework. It reads device parameters by
 * index, starts or aborts a calibration by sending a command value through DD menu processing, and
 * polls the calibrate index while a run is in progress. Each returned state byte becomes status
 * text and a progress value. Reads are asynchronous: startReadTransaction queues a request, and
 * updatedVariable handles the reply by switching on its index and either updating a control or
 * caching a display string in an s_ci field. timerRead issues one read each time it is armed and
 * the reply handler re-arms it, so polling moves forward one reply at a time. Two observers feed
 * the block mode, which gates Start, and the tag, which goes into the printed report built from
 * the cached strings and indicator colours.
 */
using System;
using System.IO;
using System.Drawing;
using System.Text;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension.InterModuleCommunication;
using CommonMessages = SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages;
using C1.Win.C1Report;
using log4net;
using System.Reflection;
using System.Runtime.InteropServices;
using log4net.Layout;
using log4net.Appender;
using log4net.Repository.Hierarchy;
using System.Diagnostics;

namespace StrokeCalibration
{
	/// <summary>
	/// Builds on the alarm template page and implements the comm and interaction client interfaces,
	/// so it can receive read replies and messages from other modules.
	/// </summary>
	public class StrokeCalibration : ValveSightModules.AlarmTemplate, ISDKCommClient, ISDKInteractionClient, ISDKInteractionMessageReceiver
	{
		/// <summary>
		/// Win32 index of the extended window style and the control-parent flag that
		/// SetControlParent ORs into it.
		/// </summary>
		const int _ciGWL_EXSTYLE			= (-20);
		const int _ciWS_EX_CONTROLPARENT	= 0x00010000;

		/// <summary>
		/// Parameter indexes passed to the read and write calls. updatedVariable switches on the
		/// same values to decode each reply, so an index that gets read here also needs a case
		/// there or its reply is ignored.
		/// </summary>
		const uint ciCalDate		= 2103;				
		const uint ciCalWho			= 2104;
		const uint ciCalPress		= 2215;
		const uint ciCalPress_PSI		= 2215;
		const uint ciCALIBRATE		= 2025;
		const uint ciSPOOL_OFFSET	= 2176;
		const uint ci0FB_ZERO		= 2203;
		const uint ciFB_OPEN		= 2204;
		const uint ciFB_RANGE		= 2205;
		const uint ciActManuf		= 2089;
		const uint ciActModel		= 2094;
		const uint ciActType		= 2093;
		const uint ciSpringType		= 2096;
		const uint ciActFailAction	= 2090;
		const uint ciValveModel		= 2072;
		const uint ciValveSize		= 2073;
		const uint ciValveDirection	= 2079;

		/// <summary>
		/// Display strings decoded from read replies and from the tag observer. They start empty
		/// and only feed the printed report, so a report printed before those replies arrive shows
		/// blanks in their place.
		/// </summary>
		private string s_ciSPOOL_OFFSET = "";
		private string s_ci0FB_ZERO = "";
		private string s_ciFB_OPEN = "";
		private string s_ciFB_RANGE = "";
		private string s_ciActManuf = "";
		private string s_ciActModel = "";
		private string s_ciActType = "";
		private string s_ciSpringType = "";
		private string s_ciActFailAction = "";
		private string s_ciValveTag = "";
		private string s_ciValveModel = "";
		private string s_ciValveSize = "";
		private string s_ciValveDirection = "";

		/// <summary>
		/// Banner group and text that setXducerBlockMode shows only for mode 8.
		/// </summary>
		private System.Windows.Forms.GroupBox TxModeGB;
		private System.Windows.Forms.Label TxModeText;

		/// <summary>
		/// True from Start until the next completed state 0 or Abort. Completion writes the entered
		/// initials to the device only while this is set.
		/// </summary>
		private bool IsCalibrationStart;
		private System.Windows.Forms.ToolTip toolTip1;
		/// <summary>
		/// Both are System.Threading timers created disarmed in InitializeComponent. Their
		/// callbacks run on pool threads, and every Change call here either arms or stops them.
		/// </summary>
		private System.Threading.Timer timerRead;
		private System.Threading.Timer timerUpdateUI;
		private System.Windows.Forms.TextBox textBoxCaliBy;
		private System.Windows.Forms.TextBox textBoxTodayDate;
		private System.Windows.Forms.TextBox textBoxLastCalBy;
		private System.Windows.Forms.TextBox textBoxLastDate;
		private System.Windows.Forms.Button buttonAbort;
		private System.Windows.Forms.Button buttonStart;
		private AxisAnalogLibrary.AxiEditX almNoMotionTime;
		private AxisAnalogLibrary.AxiEditX almNonSettleTimeOut;
		private AxisAnalogLibrary.AxiEditX almInnerLoopOffsetTimeOut;
		private AxisAnalogLibrary.AxiEditX almFeedbackRangeSmall;
		private AxisAnalogLibrary.AxiEditX almPositionOutOfRange_0;
		private AxisAnalogLibrary.AxiEditX almPositionOurOfRange_100;
		private System.Windows.Forms.GroupBox groupBoxMonitorCalibrationState;
		private System.Windows.Forms.GroupBox groupBoxCalibrationFlags;
		private System.Windows.Forms.GroupBox groupBoxCalibrationConsole;
		private System.Windows.Forms.Label labelNew;
		private System.Windows.Forms.Label labelToday;
		private System.Windows.Forms.Label labelLast;
		private System.Windows.Forms.Label labelDate;
		private System.Windows.Forms.GroupBox groupBoxMonitorCalibrationProgress;
		private System.Windows.Forms.Button buttonPrint;
		private System.Windows.Forms.PrintDialog printDialog1;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		private C1Report c1Report1;
		/// <summary>
		/// Set by setXducerBlockMode. Start is enabled only while this is true and no run is
		/// active.
		/// </summary>
		private bool _xducerOOS = false;
		private System.Windows.Forms.ProgressBar progressBarCalibrationProgress;

		/// <summary>
		/// Assigned in the static constructor after logging is configured, so both loggers are
		/// ready before any instance exists.
		/// </summary>
		private static readonly ILog log;
		private static readonly ILog logTimer;

		private System.Windows.Forms.Button btnBack;
		private System.Windows.Forms.TextBox textBoxCalibrationState;

		/// <summary>
		/// Each observer handle is the value Update switches on, and it pairs with the variable
		/// path declared beside it.
		/// </summary>
		const int iNumObservers			= 2;
		const int c_hObserverActualMode	= 0;
		const string c_sVarActualMode	= @"XDTB_MAIN[0].PARAM.MODE_BLK.ACTUAL";
		const int c_hObserverTag		= 1;
		const string c_sVarTag			= @"tag";


		/// <summary>
		/// Navigation target sent to the hosting GUI by the Back button.
		/// </summary>
		const string c_sMenuCalibration = "MenuCalibration";


		/// <summary>
		/// Created in Initialize. Incoming interaction messages and the Back button go through it,
		/// so both depend on Initialize having run.
		/// </summary>
		private SDKInteractionController _SdkInteractionController = null;
		/// <summary>
		/// Module ID of the hosting GUI. It is captured from that module's notification message and
		/// used as the destination for Back.
		/// </summary>
		private string _HostingGuiSdkModuleID;
		[DllImport("user32",EntryPoint="GetWindowLong")]
		static extern int GetWindowLongA(IntPtr hWnd, int index);
		[DllImport("User32",EntryPoint="SetWindowLong")]
		static extern int SetWindowLong(IntPtr hWnd, int index, int iValue);

		/// <summary>
		/// Adds WS_EX_CONTROLPARENT to a window's extended style so that dialog keyboard
		/// navigation, such as Tab, also steps into its child windows. A zero handle is skipped.
		/// </summary>
		public static void SetControlParent(IntPtr iptrWinHandle)
		{
			if(iptrWinHandle != IntPtr.Zero)
			{
				int intRetVal = 0;
				// The current style is read first so that the OR keeps every existing bit. Writing
				// the flag on its own would clear all the others.
				intRetVal = GetWindowLongA(iptrWinHandle, _ciGWL_EXSTYLE);

				intRetVal = (intRetVal |  _ciWS_EX_CONTROLPARENT);

				intRetVal = SetWindowLong(iptrWinHandle, _ciGWL_EXSTYLE, intRetVal);
			}
			return;
		}


		/// <summary>
		/// Applies SetControlParent to a control and then to every descendant, depth first. Reading
		/// Handle creates the window handle if it does not exist yet.
		/// </summary>
		private void browseControlTree(Control myControl)
		{
			SetControlParent(myControl.Handle);
				if(myControl.Controls != null)
				{
					foreach(Control control in myControl.Controls)
					{
						browseControlTree(control);
					}
				}
			
		}
        
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Holds one status-bit binding per calibration indicator. initializeBits fills it and
		/// updateBits walks it; the capacity of 6 matches the six entries added.
		/// </summary>
		private System.Collections.ArrayList annBits = new System.Collections.ArrayList(6); //create an arrayList to hold annunciator bits
			
		/// <summary>
		/// Gets the local SDKManager of the captured by the module
		/// </summary>
		internal SDKTYPELIBLib.ISDKManager LocalSDKManager
		{
			get {return this.SDKManager; }
		}



		public StrokeCalibration()
		{
			 // InitializeComponent has to run before browseControlTree, which needs the child
			 // controls to exist. An exception is logged and not rethrown, which leaves a partly
			 // built page.
			 try
				{
					log.Info("Starting Page");
					logTimer.Debug(getClassName() + " Starting Page");
					//
					// Required for Windows Form Designer support
					//
					InitializeComponent();
					browseControlTree(this);
				}
				catch(Exception exp)
				{
				   log.Error("StrokeCalibration Exception thrown", exp);
				}
		}
		static StrokeCalibration()
		{
			// Logging is configured before either logger is fetched. The first logger is named
			// after this class; the second is the shared timer log.
			LogHelper.Helper.setUpLogging();

			log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType.FullName);
			logTimer = LogManager.GetLogger("LogTimer");
		}
		protected override void Dispose( bool disposing )
		{
			// Releases the designer components and then disarms both timers so no callback queues
			// a read on a disposed page. Any exception is logged and swallowed.
			try
			{
				logTimer.Debug(getClassName() + " Dispose()" );
				log.Debug("Dispose is working Yea. Jordan fixed his bug!!!");
				if( disposing )
				{
					if(components != null)
					{
						components.Dispose();
					}
				}
				base.Dispose( disposing );
				timerUpdateUI.Change(System.Threading.Timeout.Infinite,System.Threading.Timeout.Infinite);
				timerRead.Change(System.Threading.Timeout.Infinite,System.Threading.Timeout.Infinite);
			}
		
			catch(Exception exp)
			{
			   log.Error("Dispose Exception thrown", exp);
			}
			
		}

		public override enumSDKQueryDisconnectResult QueryDestroyModule(string moduleID)
		{
			// Closes the observers and then answers NoThanks to the destroy query.
			base.QueryDestroyModule(moduleID);
			this.closeObservers();
			return enumSDKQueryDisconnectResult.enumSDKModuleDisconnectNoThanks;
		}


		public override void Initialize(string moduleID, int lFunctionId, string bstrInitialization, SDKTYPELIBLib.ISDKManager pSDKManager)
		{
			// Runs once the SDK hands over the manager. It queues reads for the last calibration
			// record and the actuator and valve details, fills in today's date, starts the
			// observers and indicator bindings, arms both timers, and sets up interaction
			// messaging.
			base.Initialize(moduleID, lFunctionId, bstrInitialization, pSDKManager);


			//Set up application defaults

			IsCalibrationStart = false;

			//Request read transactions
			
			startReadTransaction(StrokeCalibration.ciCalDate);
			startReadTransaction(StrokeCalibration.ciCalWho);
			startReadTransaction(StrokeCalibration.ciCalPress);
			
			startReadTransaction(StrokeCalibration.ciActManuf);
			startReadTransaction(StrokeCalibration.ciActModel);
			startReadTransaction(StrokeCalibration.ciActType);
			startReadTransaction(StrokeCalibration.ciSpringType);

			startReadTransaction(StrokeCalibration.ciValveModel);
			startReadTransaction(StrokeCalibration.ciValveSize);
			startReadTransaction(StrokeCalibration.ciValveDirection);

			startReadTransaction(StrokeCalibration.ciActFailAction);

			// The quoted slashes are literal, so the text always reads MM/dd/yy even where the
			// culture uses another date separator. Start writes this exact text to the device as
			// the new calibration date.
			textBoxTodayDate.Text = DateTime.Now.ToString("MM\"/\"dd\"/\"yy");

			// Initialize the annunciators array of annunciators
			initializeObservers();
			// The observers are created here. Their values then arrive through Update and can
			// enable or disable Start.
			initializeBits();

			//start a timer

			timerRead.Change(5000, 5000);
			// Both timers first fire after 5 seconds. Each tick handler disarms its own timer
			// immediately, so the period only matters if a callback is delayed.
			timerUpdateUI.Change(5000, 5000);

			// A manager that also mediates interaction messages is handed to the controller;
			// otherwise the controller is built without one. In both cases this page registers as
			// the receiver for its own module ID.
			if(pSDKManager is ISDKInteractionMessageMediator)
			{
				_SdkInteractionController = new SDKInteractionController(moduleID, this, (ISDKInteractionMessageMediator)pSDKManager);
			}
			else
			{
				_SdkInteractionController = new SDKInteractionController(moduleID, this);
			}
			_SdkInteractionController.RegisterReceiver(moduleID, this);

			// Sets the template's shared help topic to this page's help file. The field is set
			// through the type, so it holds whatever the last page assigned.
			ValveSightModules.AlarmTemplate.helpID = "html\\hs32.htm";
			// Runs last so every control from InitializeComponent gets its localized caption and
			// tooltip, replacing the designer's English strings.
			SetLanguageText();
		}
		private void SetLanguageText()
		{

			groupBoxCalibrationConsole.Text = GetLanguageVersion("IDC_STATICCONSOLE");
			labelDate.Text = GetLanguageVersion("IDC_STATICLASTDATE");
			labelLast.Text = GetLanguageVersion("IDC_STATICLASTBY");
			labelToday.Text = GetLanguageVersion("IDC_STATICHARTTODAY");
			labelNew.Text = GetLanguageVersion("IDC_STATICNEWBY");
			groupBoxCalibrationFlags.Text = GetLanguageVersion("IDC_STATICFLAGS");
			almPositionOutOfRange_0.Text = GetLanguageVersion("EDT_ALM_OUL2");
			almInnerLoopOffsetTimeOut.Text = GetLanguageVersion("EDT_ALM_OUL6");
			almPositionOurOfRange_100.Text = GetLanguageVersion("EDT_ALM_OUL3");
			almNoMotionTime.Text = GetLanguageVersion("EDT_ALM_OUL4");
			almFeedbackRangeSmall.Text = GetLanguageVersion("EDT_ALM_OUL1");
			almNonSettleTimeOut.Text = GetLanguageVersion("EDT_ALM_OUL5");
			groupBoxMonitorCalibrationState.Text =GetLanguageVersion("3400CalibrationState");

			string ProgressLbl = GetLanguageVersion("IDC_STATICPROGRESS");
			// Removes every colon from the looked-up progress caption before it becomes the group
			// box title.
			ProgressLbl = ProgressLbl.Replace(":","");
			groupBoxMonitorCalibrationProgress.Text = ProgressLbl;
			

			btnBack.Text = GetLanguageVersion("IDC_BTN_BACK");
			buttonStart.Text = GetLanguageVersion("IDC_BTN_START");
			buttonAbort.Text = GetLanguageVersion("IDC_BTN_STOP");

			toolTip1.SetToolTip(labelDate, GetLanguageVersion("IDC_LAST_STROKECALIBRATED_DATE"));
			toolTip1.SetToolTip(textBoxLastDate, GetLanguageVersion("IDC_LAST_STROKECALIBRATED_DATE"));
			toolTip1.SetToolTip(labelLast, GetLanguageVersion("IDC_LAST_STROKECALIBRATED_BY"));
			toolTip1.SetToolTip(textBoxLastCalBy, GetLanguageVersion("IDC_LAST_STROKECALIBRATED_BY"));
			toolTip1.SetToolTip(labelToday, GetLanguageVersion("IDC_CALIBRATED_DATETIP"));
			toolTip1.SetToolTip(textBoxTodayDate, GetLanguageVersion("IDC_CALIBRATED_DATETIP"));
			toolTip1.SetToolTip(labelNew, GetLanguageVersion("3400CALI_INITIALS"));
			toolTip1.SetToolTip(textBoxCaliBy, GetLanguageVersion("3400CALI_INITIALS"));
			toolTip1.SetToolTip(almPositionOutOfRange_0, GetLanguageVersion("0POSOUT"));
			toolTip1.SetToolTip(almInnerLoopOffsetTimeOut, GetLanguageVersion("ILOTO"));
			toolTip1.SetToolTip(almPositionOurOfRange_100, GetLanguageVersion("100POSOUT"));
			toolTip1.SetToolTip(almNoMotionTime, GetLanguageVersion("FDBKNOMO"));
			toolTip1.SetToolTip(almFeedbackRangeSmall, GetLanguageVersion("FDBKRANGE"));
			toolTip1.SetToolTip(almNonSettleTimeOut, GetLanguageVersion("FDBKNOSETTLE"));

			toolTip1.SetToolTip(textBoxCalibrationState, GetLanguageVersion("3400CalibrationState"));
			toolTip1.SetToolTip(progressBarCalibrationProgress, GetLanguageVersion("IDC_PROGRESS_CALISTROKETIP"));
			toolTip1.SetToolTip(btnBack, GetLanguageVersion("IDC_BUTTON_CALIBRATORTIP"));
			toolTip1.SetToolTip(buttonStart, GetLanguageVersion("IDC_BTN_STARTSTROKETIP"));
			toolTip1.SetToolTip(buttonAbort, GetLanguageVersion("IDC_BTN_ABORTSTROKETIP"));

			buttonPrint.Text = GetLanguageVersion("3400PrintReport");

			toolTip1.SetToolTip(buttonPrint, GetLanguageVersion("3400PrintReportStrokeTip"));
		}
		/// <summary>
		/// Binds each of the six indicators to one outer-loop status bit taken from statusBits.
		/// updateBits later refreshes all six.
		/// </summary>
		private void initializeBits()
		{	
			//add appropriate bits to the annunications array
			annBits.Add(new StatusBits.StatusBitAlarm(almNoMotionTime, statusBits[StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.olNO_MOTION_TIME_OUT]));
			annBits.Add(new StatusBits.StatusBitAlarm(almNonSettleTimeOut, statusBits[StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.olNON_SETTLE_TIME_OUT]));
			annBits.Add(new StatusBits.StatusBitAlarm(almInnerLoopOffsetTimeOut, statusBits[StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.olINNER_LOOP_OFFSET_TIME_OUT]));
			annBits.Add(new StatusBits.StatusBitAlarm(almFeedbackRangeSmall, statusBits[StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.olFEEDBACK_RANGE_TOO_SMALL]));
			annBits.Add(new StatusBits.StatusBitAlarm(almPositionOutOfRange_0, statusBits[StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.olPOSITION_OUT_OF_RANGE_0]));
			annBits.Add(new StatusBits.StatusBitAlarm(almPositionOurOfRange_100, statusBits[StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.olPOSITION_OUT_OF_RANGE_100]));
		}

		/// <summary>
		/// Tells each binding to refresh its indicator. The report reads those indicator colours,
		/// so the flags it prints reflect the last refresh.
		/// </summary>
		private void updateBits()
		{
			foreach (StatusBits.StatusBitColor sBit in annBits)
			{
				sBit.updateUI();
			}
		}

		public override void Disconnect()
		{
			logTimer.Debug(getClassName() + " Disconnect()" );
			// The base disconnect runs first, and then both timers are disarmed so no further
			// reads are queued.
			base.Disconnect ();
			timerUpdateUI.Change(System.Threading.Timeout.Infinite,System.Threading.Timeout.Infinite);
			timerRead.Change(System.Threading.Timeout.Infinite,System.Threading.Timeout.Infinite);
		}

		internal void updatedVariable(SDKFFFmsReadIndexRequestObject readObject, object workerData)
		{
			// Handles replies to reads queued by startReadTransaction by switching on the
			// request's index and decoding ReplyData. Single-byte codes go through lookup helpers
			// into the cached strings, text fields are decoded as windows-1252, and numeric A/D
			// results are byte-reversed before conversion. Any failure, such as an empty reply
			// making byData[0] throw, is logged and that reply is dropped.
			byte[] byData			= new byte[0];
			uint uiIndex = 0;
			try
			{
				byData = (byte[])readObject.ReplyData;
				uiIndex = readObject.Index;
		
				switch (uiIndex)
				{
					case ciCALIBRATE:  //calibrate command/state
						byte byCalState;
						byCalState = byData[0];
						ShowTheState(byCalState);
						// Polling is re-armed after every state reply, including right after
						// ShowTheState has disarmed the timer, so the calibrate index keeps being
						// read once a second.
						timerRead.Change(1000, 1000); 
						break;
					case ciCalDate:
						byte[] byCalDate;
						byCalDate = (byte[])byData.Clone();
						string strCalDate;
						// The raw bytes are shown without trimming, so any padding in the stored
						// date stays in the box.
						strCalDate = System.Text.Encoding.GetEncoding("windows-1252").GetString(byCalDate);
						textBoxLastDate.Text = strCalDate;
						break;

					case ciCalWho:
						byte[] byOut;
						byOut = (byte[])byData.Clone();
						string strLastCalibratedBy;
						strLastCalibratedBy = System.Text.Encoding.GetEncoding("windows-1252").GetString(byOut);
						// The trimmed text fills both the last-by box and the new-by box, so the
						// previous initials are offered as the default for the next run.
						textBoxLastCalBy.Text = strLastCalibratedBy.Trim();
						textBoxCaliBy.Text = strLastCalibratedBy.Trim();
						break;
					case ciActModel:
						byte byActModel;
						byActModel = byData[0];
						// The first reply byte is a code that the lookup helper turns into display
						// text for the report.
						s_ciActModel = getActuatorModel((int)byActModel);
						break;
					case ciActManuf:
						byte byActManuf;
						byActManuf = byData[0];
						s_ciActManuf = GetActManufacturer(byActManuf);
						break;
					case ciSpringType:
						byte bySpringType;
						bySpringType = byData[0];
						s_ciSpringType = GetSpringType(bySpringType);
						break;
					case ciActType:
						byte byActType;
						byActType = byData[0];
						s_ciActType = GetActType(byActType);
						break;
					case ciActFailAction:
						byte byActFailAction;
						byActFailAction = byData[0];
						s_ciActFailAction = GetFailPosition(byActFailAction);
						break;
					case ciValveModel:
						byte byValveModel;
						byValveModel = byData[0];
						s_ciValveModel = GetValveModel(byValveModel);
						break;
					case ciValveSize:
						byte byValveSize;
						byValveSize = byData[0];
						s_ciValveSize = GetValveSize(byValveSize);
						break;
					case ciValveDirection:
						byte byValveDirection;
						byValveDirection = byData[0];
						s_ciValveDirection = GetValveDirection(byValveDirection);
						break;

					case ciSPOOL_OFFSET:
						byte[] bySPOOL_OFFSET;
						bySPOOL_OFFSET = (byte[])byData.Clone();
						// BitConverter reads in the machine's byte order. Reversing first means
						// that, on a little-endian machine, the reply is read with its first byte
						// as the most significant.
						System.Array.Reverse(bySPOOL_OFFSET);																		
						Single lILO =  System.BitConverter.ToSingle(bySPOOL_OFFSET,0);
						s_ciSPOOL_OFFSET = lILO.ToString();
						break;

					case ci0FB_ZERO:
						byte[] by0FB_ZERO;
						by0FB_ZERO = (byte[])byData.Clone();
						System.Array.Reverse(by0FB_ZERO);																		
						// Example: a reply of {0x01, 0x2C} is reversed to {0x2C, 0x01}, which
						// ToInt16 reads on a little-endian machine as 0x012C, or 300.
						Int16 li0FBZero =  System.BitConverter.ToInt16(by0FB_ZERO,0);
						s_ci0FB_ZERO = li0FBZero.ToString();
						break;
					case ciFB_OPEN:
						byte[] byFB_OPEN;
						byFB_OPEN = (byte[])byData.Clone();
						System.Array.Reverse(byFB_OPEN);																		
						Int16 liFBOpen =  System.BitConverter.ToInt16(byFB_OPEN,0);
						s_ciFB_OPEN = liFBOpen.ToString();
						break;
					case ciFB_RANGE:
						byte[] byFB_RANGE;
						byFB_RANGE = (byte[])byData.Clone();
						System.Array.Reverse(byFB_RANGE);																		
						Int16 liFBRange =  System.BitConverter.ToInt16(byFB_RANGE,0);
						s_ciFB_RANGE = liFBRange.ToString();
						// The range reply is what enables Print, so the report can be printed once
						// this A/D value is cached.
						buttonPrint.Enabled = true;
						break;
					default:
						break;
				}
			}
			catch(Exception exp)
			{
			   log.Error("Exception thrown", exp);
			}
			return;
		}

		// <Function: calibration state transaction>

		private void startReadTransaction(uint index)
		{
			// Wraps the index in a read request, keeps the request as the status object's
			// OwnerData, and submits both asynchronously. The decoded result is handled in
			// updatedVariable.
			AsyncStatus asyncStatus = null;
			SDKFFFmsReadIndexRequestObject readObject = null;
		
			readObject = new SDKFFFmsReadIndexRequestObject();
			readObject.Index = index;
	
			asyncStatus = new AsyncStatus(this);
			asyncStatus.OwnerData = readObject;
			SDKCommServer.AsynchronousTransaction(asyncStatus, readObject);
			return;
		}

		private void startWriteTransaction(uint index, byte[] data)
		{
			AsyncStatus asyncStatus = null;
			SDKFFFmsWriteIndexRequestObject writeObject = null;
			writeObject = new SDKFFFmsWriteIndexRequestObject();
			writeObject.Index = index;
			// The payload is cloned, so the caller can reuse its array after this returns.
			writeObject.RequestData = data.Clone();
		
			asyncStatus = new AsyncStatus(this);
			asyncStatus.OwnerData = writeObject;
			SDKCommServer.AsynchronousTransaction(asyncStatus, writeObject);
		}

		private void buttonStart_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Puts the buttons into the running state, writes today's date to the calibration
				// date index, sends command value 1 to the calibrate parameter, and switches
				// polling to 1 second so ShowTheState starts receiving states.
				buttonAbort.Enabled = true;	//enable the abort button
				buttonStart.Enabled = false;
				buttonStart.Invalidate();
				buttonPrint.Enabled = false;
				// Setting this flag is what later makes completion write the initials from
				// textBoxCaliBy.
				IsCalibrationStart = true;

				// send the date ////
				byte[] todayDateArray = System.Text.Encoding.GetEncoding("windows-1252").GetBytes(textBoxTodayDate.Text);
				startWriteTransaction(ciCalDate, todayDateArray);


				// start calibrate 

				WriteInt16Value(ciCALIBRATE,1,"XDTB_MAIN[0].PARAM.CALIBRATE");
				textBoxCalibrationState.Text = GetLanguageVersion("CALIN");	//"In Calibration";
				// An initial 10 percent shows the run has started before the first state reply
				// arrives.
				progressBarCalibrationProgress.Value = 10;
			
				// start read state
				timerRead.Change(1000,1000);
			}
			catch(Exception exp)
			{
			   log.Error("buttonStart_Click Exception thrown", exp);
			}

		}


///////////////////////////////////////////////
// Function:  write_cal_command

		private void WriteInt16Value(uint index, short newValue,string Address)
		{
			// Sets the parameter at Address by running the DD menu sequence: start the menu, enter
			// the object, execute it with newValue, exit the object, and exit the menu. The exits
			// mirror the entries in reverse order, so any new step belongs between EnterMenuObject
			// and ExitMenuObject.
			try
			{
				new AsyncStatus(this);
				SDKFFFmsWriteIndexRequestObject writeObject = null;

				// update the FM database
				writeObject = new SDKFFFmsWriteIndexRequestObject();
				writeObject.Index = index;

				SDKTYPELIBLib.ISDKDDObjectID objMenuID = null;
				SDKTYPELIBLib.ISDKDDObjectID objID = null;
				// Both object IDs are resolved with the page's access type before the menu starts,
				// so a lookup failure throws before any menu is opened.
				objMenuID = SDKManager.GetObjectID(AccessType, "XDTB_MAIN[0].HANDCRAFTED_BLOCK_NIVIEW_MENU");
				objID = SDKManager.GetObjectID(AccessType, Address);
				SDKManager.DDProcessing.StartMenu(objMenuID,null);
				SDKManager.DDProcessing.EnterMenuObject(objMenuID,objID,null);
				SDKManager.DDProcessing.ExecuteMenuObject(objMenuID, objID,newValue,null);
				SDKManager.DDProcessing.ExitMenuObject(objMenuID,objID,null);
				SDKManager.DDProcessing.ExitMenu(objMenuID, null);
			}
			catch(Exception exp)
			{
			   log.Error("WriteInt16Value thrown", exp);
			}
		}
		//////////////////
		// <PORT: SDK interaction MENU>


		bool ISDKInteractionMessageReceiver.ReceiveMessage(ISDKInteractionMessage message)
		{
			// Passes every incoming interaction message to the controller created in Initialize.
			return _SdkInteractionController.ReceiveMessage(message);
		}

		bool ISDKInteractionClient.ReceiveMessage(string senderModuleId, bool broadcastMessage, string messageName, object messageData, ISDKAsyncStatus messageStatus)
		{
			// When a Hosting Gui notification message is received
			if(messageData is CommonMessages.HostingGuiNotification)
			{
				_HostingGuiSdkModuleID = senderModuleId;
				return true;
			}

			// Message is not processed!
			return false;
		}







		//////////////////

		//
		////////////////////////////////////////////////
		/// Button Back
		private void btnBack_Click(object sender, System.EventArgs e)
		{
			// Asks the hosting GUI to navigate to the calibration menu. It uses the module ID
			// captured from the hosting notification, so Back depends on that message having
			// arrived.
			object messageData = new CommonMessages.GuiNavigationRequest(c_sMenuCalibration);
			_SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, messageData);
		}

		
		private void buttonAbort_Click(object sender, System.EventArgs e)
		{
			// Shows the aborted state, resets progress, re-enables Start only if the block mode
			// allows it, and sends command value 5 to the calibrate parameter. Polling stays on,
			// so later state replies still reach ShowTheState, but with Abort disabled most of
			// their text updates are skipped.
			try
			{
				textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
				progressBarCalibrationProgress.Value = 0;
				IsCalibrationStart = false;
				buttonStart.Enabled = _xducerOOS;
				buttonStart.Invalidate();
				buttonAbort.Enabled = false;
				WriteInt16Value(ciCALIBRATE,5,"XDTB_MAIN[0].PARAM.CALIBRATE");
			}
			catch(Exception exp)
			{
			   log.Error("buttonAbort_Click Exception thrown", exp);
			}
		}
		private void ReadADValues()
		{
							
			// Queues the four A/D result reads whose replies fill the results section of the
			// report.
			startReadTransaction(ciSPOOL_OFFSET);		
			startReadTransaction(ci0FB_ZERO);
			startReadTransaction(ciFB_OPEN);
			startReadTransaction(ciFB_RANGE);
		}


		private void ShowTheState(byte TheCalState)
		{
			
			// Maps a calibrate state byte to status text and progress. The text mostly changes
			// only while Abort is enabled, meaning during a run started from this page, so idle
			// polling leaves it alone. Any exception, including a progress value outside the bar's
			// range, is logged.
			try
			{
	
				// Read caibration progress
				if ((TheCalState>19)&&(TheCalState<47))
				{
					// States 20 through 46 first get progress of state minus 20, and most cases
					// below then overwrite it. Example: state 38 sets 18 here and keeps it; state
					// 44 sets 24 here, then falls through to default, which sets 15.
					progressBarCalibrationProgress.Value= TheCalState-20;
				}

				switch(TheCalState)
				{
					case 0: 
						
						// Tag marks the completion phase. It starts unset, states 45 and 60 set it
						// to 1, and the completion branch below sets it to 0. A state 0 with Tag 0
						// means completion has already been handled, so this branch only clears
						// progress and requests the A/D results.
						if ((string)textBoxCalibrationState.Tag == "0")
						{
							progressBarCalibrationProgress.Value = 0;
							// This stop lasts only until updatedVariable re-arms the timer right
							// after this method returns.
							timerRead.Change(System.Threading.Timeout.Infinite,System.Threading.Timeout.Infinite);
							//Read A/D Results
							ReadADValues();
							//read again caus value may be was not ready
						}
						else
						{
							// The first state 0 while Tag is not 0 completes the run. It shows the
							// completion text if a run was active, writes the initials if this
							// page started the run, resets the buttons, and rereads the last
							// calibration record.
							if(buttonAbort.Enabled)
							{
								textBoxCalibrationState.Text = GetLanguageVersion("CALCOMPLETE");
							}

							if(IsCalibrationStart)
							{
								// set the progress to 100% !
								progressBarCalibrationProgress.Value = 100;
								// write the val name
								byte[] valvenameArray = System.Text.Encoding.GetEncoding("windows-1252").GetBytes(textBoxCaliBy.Text);
								// The initials are sent as a fixed 32-byte field padded with
								// spaces. The 3-character MaxLength of textBoxCaliBy keeps the
								// encoded bytes within the 32 that Array.Copy can copy without
								// throwing.
								byte[] Fixed32ValveNameArray = new Byte[32];
								for (int i = 0; i < 32; i++)
								{
									Fixed32ValveNameArray[i] = 32;  // 32 is the ASCII value for "space"
								}
								System.Array.Copy(valvenameArray, Fixed32ValveNameArray, valvenameArray.Length);
								startWriteTransaction(ciCalWho, Fixed32ValveNameArray);
							}
						
							// Marks completion as handled, so the next state 0 takes the A/D read
							// branch instead.
							textBoxCalibrationState.Tag = "0";
							buttonAbort.Enabled = false;
							buttonStart.Enabled = _xducerOOS;
							buttonStart.Invalidate();
							buttonPrint.Enabled = true;
							IsCalibrationStart = false;
							// Rereads the date and initials so the last-calibration boxes show
							// what was just written. The ciCalWho reply also refills the new-by
							// box.
							startReadTransaction(ciCalDate);
							startReadTransaction(ciCalWho);

							timerRead.Change(System.Threading.Timeout.Infinite,System.Threading.Timeout.Infinite);
						}
		
						break;
		
		//////////////////////////////////////////////////

					case 20: 
						// Each of states 20 to 43 picks a status key and a fixed progress step
						// between 25 and 70, and several states share the same key.
						if(buttonAbort.Enabled)
						{
							textBoxCalibrationState.Text = GetLanguageVersion("STATUSCALSTROKE");
						}
						progressBarCalibrationProgress.Value = 25;
						break;
					case 21:
						if(buttonAbort.Enabled)
						{
							textBoxCalibrationState.Text = GetLanguageVersion("STATUSCALSTROKE");
						}
						progressBarCalibrationProgress.Value = 25;
						break;
					case 22:  // op = IDC->op_msg set with " wait start close"
						if(buttonAbort.Enabled)
						{
							textBoxCalibrationState.Text = GetLanguageVersion("WAITSTARTCLOSE");
						}
						progressBarCalibrationProgress.Value = 30;
						break;
					case 23:  // op = IDC->op_msg set with " closing valve"
						if(buttonAbort.Enabled)
						{
							textBoxCalibrationState.Text = GetLanguageVersion("VALCLOSE");
						}
						progressBarCalibrationProgress.Value = 30;
						break;
					case 24: 
						if(buttonAbort.Enabled)
						{
							textBoxCalibrationState.Text = GetLanguageVersion("SETFBACKOFF");
						}
						progressBarCalibrationProgress.Value = 40;
						break;

					case 25:  // op = IDC->op_msg set with " wait start open"
						if(buttonAbort.Enabled)
						{
							textBoxCalibrationState.Text = GetLanguageVersion("WAITBEGINOPEN");
						}
						progressBarCalibrationProgress.Value = 50;
						break;
					case 26: //  op = IDC->op_msg set with " opening started"
						if(buttonAbort.Enabled)
						{
							textBoxCalibrationState.Text = GetLanguageVersion("STATUSCALSTROKE");
						}
						progressBarCalibrationProgress.Value = 50;
						break;
					case 27: //  op = IDC->op_msg set with " wait open end"
						if(buttonAbort.Enabled)
						{
							textBoxCalibrationState.Text = GetLanguageVersion("WAITBEGINOPEN");
						}
						progressBarCalibrationProgress.Value = 70;
						break;
					case 28:  //  op = IDC->op_msg set with " when stopped, wait for motion"
						if(buttonAbort.Enabled)
						{
							textBoxCalibrationState.Text = GetLanguageVersion("WAITSTOPOPEN");
						}
						progressBarCalibrationProgress.Value = 70;
						break;
					case 29:  //  op = IDC->op_msg set with "   reading direction of fb change"
						if(buttonAbort.Enabled)
						{
							textBoxCalibrationState.Text = GetLanguageVersion("DETECTFBDIR");
						}
						progressBarCalibrationProgress.Value = 70;
						break;
					case 30:  //  op = IDC->op_msg set with " fb motion, seek more closed"
						if(buttonAbort.Enabled)
						{
							textBoxCalibrationState.Text = GetLanguageVersion("WAITUPJOG");
						}
						progressBarCalibrationProgress.Value = 70;
						break;
					case 31:  //  op = IDC->op_msg set with " fb motion, seek more closed"
						if(buttonAbort.Enabled)
						{
							textBoxCalibrationState.Text = GetLanguageVersion("WAITRELJOG");
						}
						progressBarCalibrationProgress.Value = 70;
						break;
					case 32: //  op = IDC->op_msg set with "txd still closing"
						if(buttonAbort.Enabled)
						{
							textBoxCalibrationState.Text = GetLanguageVersion("STATUSCALSTROKE");
						}
						progressBarCalibrationProgress.Value = 70;
						break;
					case 33: // op = IDC->op_msg set with " closing valve"
						if(buttonAbort.Enabled)
						{
							textBoxCalibrationState.Text = GetLanguageVersion("VALCLOSE");
						}
						progressBarCalibrationProgress.Value = 70;
						break;
					case 34: //  op = IDC->op_msg set with " when stopped, wait for motion"
						if(buttonAbort.Enabled)
						{
							textBoxCalibrationState.Text = GetLanguageVersion("WAITSTOPCLOSE");
						}
						progressBarCalibrationProgress.Value = 70;
						break;
					case 35:
						if(buttonAbort.Enabled)
						{
							textBoxCalibrationState.Text = GetLanguageVersion("STATUSCALSTROKE");
						}
						progressBarCalibrationProgress.Value = 70;
						break;
					case 36: // op = IDC->op_msg set with "get number closed pressure"
						if(buttonAbort.Enabled)
						{
							textBoxCalibrationState.Text = GetLanguageVersion("PRESSCALIN");
						}
						progressBarCalibrationProgress.Value = 70;
						break;
					case 37:
						if(buttonAbort.Enabled)
						{
							textBoxCalibrationState.Text = GetLanguageVersion("PRESSCALIN");
						}
						progressBarCalibrationProgress.Value = 70;
						break;
						
					case 38: 
						// State 38 sets no progress of its own, so it keeps the value from the
						// range step.
						if(buttonAbort.Enabled)
						{
							textBoxCalibrationState.Text = GetLanguageVersion("WAITBEGINOPEN");
						}
						break;
					case 39: 
						// In states 39 and 40 the Abort check guards the progress value rather
						// than the text, so their text is set even when no run was started here.
						if(buttonAbort.Enabled)
						{
							progressBarCalibrationProgress.Value = 70;
						}
						textBoxCalibrationState.Text = GetLanguageVersion("WAITSTOPOPEN");
						break;

					case 40: 
						if(buttonAbort.Enabled)
						{
							progressBarCalibrationProgress.Value = 70;
						}
						textBoxCalibrationState.Text = GetLanguageVersion("STATUSCALSTROKE");
						break;
					case 41:  // op = IDC->op_msg set with " stroke cal step 7"
						if(buttonAbort.Enabled)
						{
							textBoxCalibrationState.Text = GetLanguageVersion("STATUSCALSTROKE");
						}
						progressBarCalibrationProgress.Value = 70;
						break;
					case 42:  // op = IDC->op_msg set with " stroke cal step 8"
						if(buttonAbort.Enabled)
						{
							textBoxCalibrationState.Text = GetLanguageVersion("WAITUPJOG");
						}
						progressBarCalibrationProgress.Value = 70;
						break;
					case 43:  // op = IDC->op_msg set with " position/press re-calc..."
						if(buttonAbort.Enabled)
						{
							textBoxCalibrationState.Text = GetLanguageVersion("STROKECALIN");
						}
						progressBarCalibrationProgress.Value = 70;
						break;

		////////////////////////////////////////////////////
		////////////////////////////////////////////////////
		/////////////////////////////////////////////////
					// case finish
					case 45: // op = IDC->op_msg set with " One More OL Cycle"
						// Sets Tag to 1 so the next state 0 runs the completion branch. Progress
						// ends at 80, replacing the 25 from the range step.
						if(buttonAbort.Enabled)
						{
							textBoxCalibrationState.Text = GetLanguageVersion("DETECTIL");//"Detecting ILOTO...";
						}
						progressBarCalibrationProgress.Value = 80;
						textBoxCalibrationState.Tag = "1";
						break;
					case 48:
						if(buttonAbort.Enabled)
						{
							textBoxCalibrationState.Text = GetLanguageVersion("ILOTO");//"Inner Loop Offset Time Out Cal"; 
						}
						break;
					case 49:
						if(buttonAbort.Enabled)
						{
							textBoxCalibrationState.Text = GetLanguageVersion("CALZEROSPAN");//"Spring Min/Max Cal"; 
						}
						break;
					case 60: 
						// State 60 also sets Tag to 1. Like 48, 49 and 97 to 99, it lies outside
						// 20–46 and sets no progress, so the bar keeps its previous value.
						if(buttonAbort.Enabled)
						{
							textBoxCalibrationState.Text = GetLanguageVersion("ILOTO");
						}
						textBoxCalibrationState.Tag = "1";
						break;

					case 97:  
						if(buttonAbort.Enabled)
						{
							textBoxCalibrationState.Text = GetLanguageVersion("ILOTO");
						}
						break;
					case 98:  
						if(buttonAbort.Enabled)
						{
							textBoxCalibrationState.Text = GetLanguageVersion("ILOTO");
						}
						break;
					case 99: 
						if(buttonAbort.Enabled)
						{
							textBoxCalibrationState.Text = GetLanguageVersion("ILOTO");
						}
						break;


		////////////////////////////////////////////////////
		////////////////////////////////////////////////////
		/////////////////////////////////////////////////
					default:

						// Any state without a case, such as 1 to 19, 44, 46 or 47, shows the
						// generic in-calibration text and drops progress to 15.
						if(buttonAbort.Enabled)
						{
							textBoxCalibrationState.Text = GetLanguageVersion("CALIN");
						}
						progressBarCalibrationProgress.Value = 15;
						break;
				}
			}
			catch(Exception exp)
			{
			   log.Error("ShowTheState Exception thrown", exp);
			}
		}
		public override enumSDKQueryDisconnectResult QueryDisconnect()
		{
			// Stops state polling and answers NoThanks. timerUpdateUI is left unchanged.
			base.QueryDisconnect();
			timerRead.Change(System.Threading.Timeout.Infinite,System.Threading.Timeout.Infinite);
			return enumSDKQueryDisconnectResult.enumSDKModuleDisconnectNoThanks;
		}

		//Handle connection status changes
		public override void OnConnectionStatusChange(string BusID,  SDKTYPELIBLib.enumSDKConnectionState iStatus)
		{
			//Note This allows the module to see status
			//changes to the connection.
			try
			{
				base.OnConnectionStatusChange(BusID, iStatus);

				// Connected starts polling the calibrate state every second; any other status
				// stops it.
				switch (iStatus)
				{
					case (enumSDKConnectionState.enumSDKConnectionStateConnected) :
						timerRead.Change(1000,1000);
						break; 
					default:
						timerRead.Change(System.Threading.Timeout.Infinite,System.Threading.Timeout.Infinite);
						break;
				}
			}
						
			catch(Exception exp)
			{
			   log.Error("OnConnectionStatusChange Exception thrown", exp);
			}
		}


		private void timerRead_Tick(object sender)
		{
			// Disarms itself before queuing one state read, and updatedVariable re-arms the timer
			// when the reply arrives. This keeps one read in flight per tick, and polling waits on
			// each reply unless Start, a connection change or the UI tick re-arms it.
			try
			{
				logTimer.Debug(getClassName() + " timer Read tick");
				timerRead.Change(System.Threading.Timeout.Infinite,System.Threading.Timeout.Infinite);
				startReadTransaction(ciCALIBRATE);
			}
			catch(Exception exp)
			{
			   log.Error("timerRead_Tick Exception thrown", exp);
			}

		}


		private void timerUpdateUI_Tick(object sender)
		{
			// Disarms itself, refreshes the indicators, and starts state polling at 1 second. Only
			// Initialize arms this timer, so this runs once per Initialize.
			try
			{
				logTimer.Debug(getClassName() + " timer Update UI tick");
				timerUpdateUI.Change(System.Threading.Timeout.Infinite,System.Threading.Timeout.Infinite);                 
				updateBits();
				timerRead.Change(1000,1000);                   
			}

			catch(Exception exp)
			{
			   log.Error("timerUpdateUI_Tick Exception thrown", exp);
			}

		}

		private static string getClassName()
		{
			// Returns this class's full name, taken from the declaring type of the running static
			// method, and logs if that lookup throws.
			string tmpclassName = "";
			try
			{
				tmpclassName = MethodBase.GetCurrentMethod().DeclaringType.FullName;
			}

			catch(Exception exp)
			{
				log.Error("getClassName Exception thrown", exp);
			}
			return tmpclassName;
		}
		/// <summary>
		/// Create array of Observer objects (1 for each variable to observe).
		/// </summary>
		private void initializeObservers()
		{
			// The mode observer uses the page's access type while the tag observer reads locally.
			// The handle given to each is the value Update later receives.
			observers.Add(new Observer(this, _SDKManager, c_sVarActualMode,  c_hObserverActualMode, enumSDKStdAttributeObserver.enumSDKObserverValue, this.AccessType));
			observers.Add(new Observer(this, _SDKManager, c_sVarTag, c_hObserverTag, enumSDKStdAttributeObserver.enumSDKObserverValue, enumSDKAccessType.enumSDKAccessTypeLocal));
		}
		public override void Update( int hObserver, Object varNewValue )
		{
			base.Update(hObserver, varNewValue);

			// Mode values go through Convert.ToByte, which throws if the value does not fit in a
			// byte.
			switch(hObserver)
			{
				case c_hObserverActualMode:
					setXducerBlockMode(Convert.ToByte(varNewValue));
					break;
				case c_hObserverTag:
					s_ciValveTag = varNewValue.ToString();
					break;
				default:
					break;
			}
		}
		/// Handle observer call from  XDTB._MAIN[0].PARAM.MODE_BLK.ACTUAL
		private void setXducerBlockMode(byte newMode)
		{
			byte currMode = newMode;

			// Only mode 128 makes Start available. Mode 8 also shows the mode banner with its
			// message, and every other mode hides the banner.
			switch (currMode)
			{
				case 8:
					_xducerOOS = false;
					TxModeGB.Visible = true;
					TxModeText.Visible = true;
					TxModeText.Text = GetLanguageVersion("DIAGTxModeMSG");
					break;
				case 128:
					_xducerOOS = true;
					TxModeGB.Visible = false;
					TxModeText.Visible = false;
					break;
				default:
					_xducerOOS = false;
					TxModeGB.Visible = false;
					TxModeText.Visible = false;
					break;
			}
			// While Abort is enabled a run is active, so a mode change during a run leaves Start
			// disabled.
			if (!buttonAbort.Enabled)
			{
				buttonStart.Enabled = _xducerOOS;
				buttonStart.Invalidate();
			}
		}
		private void buttonPrint_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Builds the report from StrokeCalRept.xml and two bitmaps in the assembly's
				// folder, fills its fields, renders it, and prints. The preview dialog only
				// supplies the Document object and is never shown.
				string p=Path.GetDirectoryName(Assembly.GetAssembly(typeof(StrokeCalibration)).Location);
				string r = p + @"\StrokeCalRept.xml";
				// Load replaces the designer-time definition with the report named New Report from
				// the file, so every field name used below has to exist in that file.
				c1Report1.Load(r, "New Report");
				c1Report1.Fields["LabelDevicePicture"].Picture = p + @"\Device.bmp";
				c1Report1.Fields["TitleLbl1"].Picture = p + @"\CompanyLogo.bmp";

				SetCalibrationResultsPrintOut();

				SetCalibrationInformationPrintOut();

				SetActuatorInfoPrintOut();

				SetValveBodyInfoPrintOut();

				SetDeviceInfoPrintOut();

				c1Report1.Render();
				printPreviewDialog1.Document = c1Report1.Document;
				// StandardPrintController prints without the status dialog that the default print
				// controller shows.
				printPreviewDialog1.Document.PrintController = new System.Drawing.Printing.StandardPrintController();
				printPreviewDialog1.Document.Print();
			}
			catch (Exception exp)
			{
				log.Error("Printing Exception thrown", exp);
			}

		}
		private void SetDeviceInfoPrintOut()
		{
			string PrintDevTagID;
			PrintDevTagID = "";
			// The tag comes from the tag observer, so it stays empty until that observer reports.
			PrintDevTagID = GetLanguageVersion("DEVTAGID") + " " + s_ciValveTag + "            ";
			PrintDevTagID = PrintDevTagID + GetLanguageVersion("DEVTYPE") + " " + GetDeviceVersion();

			this.c1Report1.Fields["DeviceLine"].Text = PrintDevTagID;
			this.c1Report1.Fields["StrokeTitleLbl"].Text = GetLanguageVersion("StrokeTitleLbl");
		}
		private void SetActuatorInfoPrintOut()
		{
			string PrintActInfo;
			PrintActInfo = "";
			PrintActInfo = GetLanguageVersion("HEADACTINFO") + " --> ";
			// The codes decoded in updatedVariable go into one comma-separated line after the
			// localized heading.
			PrintActInfo = PrintActInfo + GetLanguageVersion("IDC_STATICSIZE") +" "+ s_ciActModel +", " + GetLanguageVersion("IDC_STATICMAN") +" "+ s_ciActManuf +", " + GetLanguageVersion("IDC_STATICTRTYPE") +" "+ s_ciActType +", " + GetLanguageVersion("IDC_STATICSPRTYPE") +" "+ s_ciSpringType;

			this.c1Report1.Fields["ActInfoLine"].Text = PrintActInfo;
		}
		private void SetValveBodyInfoPrintOut()
		{
			string PrintValveInfo;
			PrintValveInfo = "";
			PrintValveInfo = GetLanguageVersion("HEADBODINFO") + " --> ";
			PrintValveInfo = PrintValveInfo + GetLanguageVersion("IDC_STATICMODEL") +" "+ s_ciValveModel +", " + GetLanguageVersion("IDC_STATICBODSIZE") +" "+ s_ciValveSize +", " + GetLanguageVersion("IDC_STATICBODFLOWDIR") +" "+ s_ciValveDirection +", " + GetLanguageVersion("IDC_STATICFAILPOS") + s_ciActFailAction;

			this.c1Report1.Fields["BodInfoLine"].Text = PrintValveInfo;
		}
		private void SetCalibrationInformationPrintOut()
		{
			this.c1Report1.Fields["StrokeCalInfoLbl"].Text = GetLanguageVersion("StrokeCalInfoLbl");
			this.c1Report1.Fields["DateLastLbl"].Text = GetLanguageVersion("IDC_STATICLASTDATE");
			this.c1Report1.Fields["NewCalByLbl"].Text = GetLanguageVersion("IDC_STATICNEWBY");
			// Prints the current new-by text, which after a completion reread holds the stored
			// initials.
			this.c1Report1.Fields["NewCalBy"].Text = textBoxCaliBy.Text;
		}
		private void SetCalibrationResultsPrintOut()
		{
			try
			{
				this.c1Report1.Fields["StrokeCalResultsLbl"].Text = GetLanguageVersion("StrokeCalResultsLbl");
				this.c1Report1.Fields["StrkCalStateLbl"].Text = GetLanguageVersion("IDC_STATICCALSTATE");
				this.c1Report1.Fields["StrkCalILOLbl"].Text = GetLanguageVersion("StrkCalILOLbl");
				this.c1Report1.Fields["StrkLowADLbl"].Text = GetLanguageVersion("StrkLowADLbl");
				this.c1Report1.Fields["StrkHiADLbl"].Text = GetLanguageVersion("StrkHiADLbl");
				this.c1Report1.Fields["StrkCalADRangeLbl"].Text = GetLanguageVersion("StrkCalADRangeLbl");
				// These A/D strings stay empty until the replies to ReadADValues have arrived.
				this.c1Report1.Fields["StrkCalILO"].Text = s_ciSPOOL_OFFSET ;
				this.c1Report1.Fields["StrkCalLoADVal"].Text = s_ci0FB_ZERO;
				this.c1Report1.Fields["StrkCalHiADVal"].Text = s_ciFB_OPEN;
				this.c1Report1.Fields["StrkCalADRange"].Text = s_ciFB_RANGE;
				this.c1Report1.Fields["StrkCalState"].Text = textBoxCalibrationState.Text;

				this.c1Report1.Fields["StrkCalFlagsLbl"].Text = GetLanguageVersion("IDC_STATICFLAGS");
				this.c1Report1.Fields["StrkCal0PosOutLbl"].Text = GetLanguageVersion("EDT_ALM_OUL2");
				this.c1Report1.Fields["StrkCal100PosOutLbl"].Text = GetLanguageVersion("EDT_ALM_OUL3");
				this.c1Report1.Fields["StrkCalFdbkSmallLbl"].Text = GetLanguageVersion("EDT_ALM_OUL1");
				this.c1Report1.Fields["StrkCalILOTOLbl"].Text = GetLanguageVersion("EDT_ALM_OUL6");
				this.c1Report1.Fields["StrkCalNoMoTOLbl"].Text = GetLanguageVersion("EDT_ALM_OUL4");
				this.c1Report1.Fields["StrkCalNoSetTimeOutLbl"].Text = GetLanguageVersion("EDT_ALM_OUL5");

				// Each flag is judged by its indicator colour: Lime fills the check field with the
				// result of the language lookup, and any other colour prints X.
				if (this.almPositionOutOfRange_0.Color == System.Drawing.Color.Lime)
				{
					this.c1Report1.Fields["StrkCal0PosOutChk"].Text = GetLanguageVersion("");
				}
				else
				{
					this.c1Report1.Fields["StrkCal0PosOutChk"].Text =  "X";
				}
				if (this.almPositionOurOfRange_100.Color == System.Drawing.Color.Lime)
				{
					this.c1Report1.Fields["StrkCal100PosOutChk"].Text = GetLanguageVersion("");
				}
				else
				{
					this.c1Report1.Fields["StrkCal100PosOutChk"].Text =  "X";
				}
				if (this.almFeedbackRangeSmall.Color == System.Drawing.Color.Lime)
				{
					this.c1Report1.Fields["StrkCalFdbkSmall"].Text =  GetLanguageVersion("");
				}
				else
				{
					this.c1Report1.Fields["StrkCalFdbkSmall"].Text =  "X";
				}
				if (this.almInnerLoopOffsetTimeOut.Color == System.Drawing.Color.Lime)
				{
					this.c1Report1.Fields["StrkCalILOTO"].Text = GetLanguageVersion("");
				}
				else
				{
					this.c1Report1.Fields["StrkCalILOTO"].Text =  "X";
				}
				if (this.almNoMotionTime.Color == System.Drawing.Color.Lime)
				{
					this.c1Report1.Fields["StrkCalNoMoTO"].Text = GetLanguageVersion("");
				}
				else
				{
					this.c1Report1.Fields["StrkCalNoMoTO"].Text =  "X";
				}
				if (this.almNonSettleTimeOut.Color == System.Drawing.Color.Lime)
				{
					this.c1Report1.Fields["StrkCalNoSetTimeOut"].Text = GetLanguageVersion("");
				}
				else
				{
					this.c1Report1.Fields["StrkCalNoSetTimeOut"].Text =  "X";
				}
			}
			catch(Exception exp)
			{
				log.Error("Printing Exception thrown", exp);
			}
		}

		/// <summary>
		/// These label click handlers are wired up in InitializeComponent and do nothing.
		/// </summary>
		private void labelNew_Click(object sender, System.EventArgs e)
		{
		
		}

		private void labelToday_Click(object sender, System.EventArgs e)
		{
		
		}

		private void labelLast_Click(object sender, System.EventArgs e)
		{
		
		}

		private void textBox1_TextChanged(object sender, System.EventArgs e)
		{
		
		}		


// ------------------------ Component Designer generated code ------------------------------------


		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();

			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StrokeCalibration));
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.timerRead = new System.Threading.Timer(new System.Threading.TimerCallback(timerRead_Tick), null, System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
			this.timerUpdateUI = new System.Threading.Timer(new System.Threading.TimerCallback(timerUpdateUI_Tick), null, System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);

			this.almNonSettleTimeOut = new AxisAnalogLibrary.AxiEditX();
			this.almNoMotionTime = new AxisAnalogLibrary.AxiEditX();
			this.almInnerLoopOffsetTimeOut = new AxisAnalogLibrary.AxiEditX();
			this.almFeedbackRangeSmall = new AxisAnalogLibrary.AxiEditX();
			this.almPositionOurOfRange_100 = new AxisAnalogLibrary.AxiEditX();
			this.almPositionOutOfRange_0 = new AxisAnalogLibrary.AxiEditX();

			this.textBoxCaliBy = new System.Windows.Forms.TextBox();
			this.textBoxTodayDate = new System.Windows.Forms.TextBox();
			this.textBoxLastCalBy = new System.Windows.Forms.TextBox();
			this.textBoxLastDate = new System.Windows.Forms.TextBox();
			this.buttonAbort = new System.Windows.Forms.Button();
			this.buttonStart = new System.Windows.Forms.Button();
			this.progressBarCalibrationProgress = new System.Windows.Forms.ProgressBar();
			this.btnBack = new System.Windows.Forms.Button();
			this.textBoxCalibrationState = new System.Windows.Forms.TextBox();
			this.groupBoxMonitorCalibrationState = new System.Windows.Forms.GroupBox();
			this.groupBoxCalibrationFlags = new System.Windows.Forms.GroupBox();
			this.groupBoxCalibrationConsole = new System.Windows.Forms.GroupBox();
			this.labelNew = new System.Windows.Forms.Label();
			this.labelToday = new System.Windows.Forms.Label();
			this.labelLast = new System.Windows.Forms.Label();
			this.labelDate = new System.Windows.Forms.Label();
			this.groupBoxMonitorCalibrationProgress = new System.Windows.Forms.GroupBox();
			this.buttonPrint = new System.Windows.Forms.Button();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.c1Report1 = new C1.Win.C1Report.C1Report();
			this.TxModeGB = new System.Windows.Forms.GroupBox();
			this.TxModeText = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.almNonSettleTimeOut)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.almNoMotionTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.almInnerLoopOffsetTimeOut)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.almFeedbackRangeSmall)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.almPositionOurOfRange_100)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.almPositionOutOfRange_0)).BeginInit();
			this.groupBoxMonitorCalibrationState.SuspendLayout();
			this.groupBoxCalibrationFlags.SuspendLayout();
			this.groupBoxCalibrationConsole.SuspendLayout();
			this.groupBoxMonitorCalibrationProgress.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Report1)).BeginInit();
			this.TxModeGB.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnHelp
			// 
			this.btnHelp.TabIndex = 12;
			// 
			// almNonSettleTimeOut
			// 
			this.almNonSettleTimeOut.Location = new System.Drawing.Point(168, 112);
			this.almNonSettleTimeOut.Name = "almNonSettleTimeOut";
			this.almNonSettleTimeOut.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("almNonSettleTimeOut.OcxState")));
			this.almNonSettleTimeOut.Size = new System.Drawing.Size(152, 26);
			this.almNonSettleTimeOut.TabIndex = 5;
			this.almNonSettleTimeOut.TabStop = false;
			this.toolTip1.SetToolTip(this.almNonSettleTimeOut, "Feedback Non-Settle Time Out Alarm");
			// 
			// almNoMotionTime
			// 
			this.almNoMotionTime.Location = new System.Drawing.Point(168, 72);
			this.almNoMotionTime.Name = "almNoMotionTime";
			this.almNoMotionTime.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("almNoMotionTime.OcxState")));
			this.almNoMotionTime.Size = new System.Drawing.Size(152, 26);
			this.almNoMotionTime.TabIndex = 4;
			this.almNoMotionTime.TabStop = false;
			this.toolTip1.SetToolTip(this.almNoMotionTime, "Feedback No Motion Time Out Alarm");
			// 
			// almInnerLoopOffsetTimeOut
			// 
			this.almInnerLoopOffsetTimeOut.Location = new System.Drawing.Point(168, 32);
			this.almInnerLoopOffsetTimeOut.Name = "almInnerLoopOffsetTimeOut";
			this.almInnerLoopOffsetTimeOut.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("almInnerLoopOffsetTimeOut.OcxState")));
			this.almInnerLoopOffsetTimeOut.Size = new System.Drawing.Size(152, 26);
			this.almInnerLoopOffsetTimeOut.TabIndex = 3;
			this.almInnerLoopOffsetTimeOut.TabStop = false;
			this.toolTip1.SetToolTip(this.almInnerLoopOffsetTimeOut, "Inner Loop Offset Time Out Alarm");
			// 
			// almFeedbackRangeSmall
			// 
			this.almFeedbackRangeSmall.Location = new System.Drawing.Point(8, 112);
			this.almFeedbackRangeSmall.Name = "almFeedbackRangeSmall";
			this.almFeedbackRangeSmall.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("almFeedbackRangeSmall.OcxState")));
			this.almFeedbackRangeSmall.Size = new System.Drawing.Size(152, 26);
			this.almFeedbackRangeSmall.TabIndex = 2;
			this.almFeedbackRangeSmall.TabStop = false;
			this.toolTip1.SetToolTip(this.almFeedbackRangeSmall, "Feedback range too small alarm");
			// 
			// almPositionOurOfRange_100
			// 
			this.almPositionOurOfRange_100.Location = new System.Drawing.Point(8, 72);
			this.almPositionOurOfRange_100.Name = "almPositionOurOfRange_100";
			this.almPositionOurOfRange_100.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("almPositionOurOfRange_100.OcxState")));
			this.almPositionOurOfRange_100.Size = new System.Drawing.Size(152, 26);
			this.almPositionOurOfRange_100.TabIndex = 1;
			this.almPositionOurOfRange_100.TabStop = false;
			this.toolTip1.SetToolTip(this.almPositionOurOfRange_100, "100% position out of range alarm");
			// 
			// almPositionOutOfRange_0
			// 
			this.almPositionOutOfRange_0.Location = new System.Drawing.Point(8, 32);
			this.almPositionOutOfRange_0.Name = "almPositionOutOfRange_0";
			this.almPositionOutOfRange_0.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("almPositionOutOfRange_0.OcxState")));
			this.almPositionOutOfRange_0.Size = new System.Drawing.Size(152, 26);
			this.almPositionOutOfRange_0.TabIndex = 0;
			this.almPositionOutOfRange_0.TabStop = false;
			this.toolTip1.SetToolTip(this.almPositionOutOfRange_0, "0% Position Out Of Range Alarm");
			// 
			// textBoxCaliBy
			// 
			this.textBoxCaliBy.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.textBoxCaliBy.Location = new System.Drawing.Point(208, 118);
			this.textBoxCaliBy.MaxLength = 3;
			this.textBoxCaliBy.Name = "textBoxCaliBy";
			this.textBoxCaliBy.Size = new System.Drawing.Size(88, 22);
			this.textBoxCaliBy.TabIndex = 7;
			this.toolTip1.SetToolTip(this.textBoxCaliBy, "Initials of persons starting the calibration");
			// 
			// textBoxTodayDate
			// 
			this.textBoxTodayDate.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxTodayDate.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.textBoxTodayDate.Location = new System.Drawing.Point(208, 88);
			this.textBoxTodayDate.Name = "textBoxTodayDate";
			this.textBoxTodayDate.ReadOnly = true;
			this.textBoxTodayDate.Size = new System.Drawing.Size(88, 22);
			this.textBoxTodayDate.TabIndex = 6;
			this.textBoxTodayDate.TabStop = false;
			this.toolTip1.SetToolTip(this.textBoxTodayDate, "System date");
			// 
			// textBoxLastCalBy
			// 
			this.textBoxLastCalBy.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxLastCalBy.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.textBoxLastCalBy.Location = new System.Drawing.Point(208, 58);
			this.textBoxLastCalBy.Name = "textBoxLastCalBy";
			this.textBoxLastCalBy.ReadOnly = true;
			this.textBoxLastCalBy.Size = new System.Drawing.Size(88, 22);
			this.textBoxLastCalBy.TabIndex = 5;
			this.textBoxLastCalBy.TabStop = false;
			this.toolTip1.SetToolTip(this.textBoxLastCalBy, "Last person to perform a stroke calibration.");
			// 
			// textBoxLastDate
			// 
			this.textBoxLastDate.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxLastDate.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.textBoxLastDate.Location = new System.Drawing.Point(208, 28);
			this.textBoxLastDate.Name = "textBoxLastDate";
			this.textBoxLastDate.ReadOnly = true;
			this.textBoxLastDate.Size = new System.Drawing.Size(88, 22);
			this.textBoxLastDate.TabIndex = 4;
			this.textBoxLastDate.TabStop = false;
			this.toolTip1.SetToolTip(this.textBoxLastDate, "Date of the last stroke calibration.");
			// 
			// buttonAbort
			// 
			this.buttonAbort.Enabled = false;
			this.buttonAbort.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.buttonAbort.Location = new System.Drawing.Point(576, 304);
			this.buttonAbort.Name = "buttonAbort";
			this.buttonAbort.Size = new System.Drawing.Size(75, 23);
			this.buttonAbort.TabIndex = 11;
			this.buttonAbort.Text = "Abort";
			this.toolTip1.SetToolTip(this.buttonAbort, "Abort stroke calibration");
			this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
			// 
			// buttonStart
			// 
			this.buttonStart.Enabled = false;
			this.buttonStart.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.buttonStart.Location = new System.Drawing.Point(496, 304);
			this.buttonStart.Name = "buttonStart";
			this.buttonStart.Size = new System.Drawing.Size(75, 23);
			this.buttonStart.TabIndex = 10;
			this.buttonStart.Text = "Start";
			this.toolTip1.SetToolTip(this.buttonStart, "Start stroke calibration");
			this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
			// 
			// progressBarCalibrationProgress
			// 
			this.progressBarCalibrationProgress.Location = new System.Drawing.Point(10, 30);
			this.progressBarCalibrationProgress.Name = "progressBarCalibrationProgress";
			this.progressBarCalibrationProgress.Size = new System.Drawing.Size(307, 26);
			this.progressBarCalibrationProgress.TabIndex = 0;
			this.toolTip1.SetToolTip(this.progressBarCalibrationProgress, "Stroke calibration progress");
			// 
			// btnBack
			// 
			this.btnBack.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.btnBack.Location = new System.Drawing.Point(408, 304);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(75, 23);
			this.btnBack.TabIndex = 9;
			this.btnBack.Text = "Back";
			this.toolTip1.SetToolTip(this.btnBack, "Jump to the main calibration page");
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// textBoxCalibrationState
			// 
			this.textBoxCalibrationState.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxCalibrationState.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.textBoxCalibrationState.Location = new System.Drawing.Point(10, 32);
			this.textBoxCalibrationState.Name = "textBoxCalibrationState";
			this.textBoxCalibrationState.ReadOnly = true;
			this.textBoxCalibrationState.Size = new System.Drawing.Size(286, 22);
			this.textBoxCalibrationState.TabIndex = 0;
			this.textBoxCalibrationState.TabStop = false;
			this.toolTip1.SetToolTip(this.textBoxCalibrationState, "Stroke calibration state");
			// 
			// groupBoxMonitorCalibrationState
			// 
			this.groupBoxMonitorCalibrationState.Controls.Add(this.textBoxCalibrationState);
			this.groupBoxMonitorCalibrationState.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.groupBoxMonitorCalibrationState.Location = new System.Drawing.Point(8, 216);
			this.groupBoxMonitorCalibrationState.Name = "groupBoxMonitorCalibrationState";
			this.groupBoxMonitorCalibrationState.Size = new System.Drawing.Size(312, 72);
			this.groupBoxMonitorCalibrationState.TabIndex = 7;
			this.groupBoxMonitorCalibrationState.TabStop = false;
			this.groupBoxMonitorCalibrationState.Text = "Monitor Calibration State";
			// 
			// groupBoxCalibrationFlags
			// 
			this.groupBoxCalibrationFlags.Controls.Add(this.almNonSettleTimeOut);
			this.groupBoxCalibrationFlags.Controls.Add(this.almNoMotionTime);
			this.groupBoxCalibrationFlags.Controls.Add(this.almInnerLoopOffsetTimeOut);
			this.groupBoxCalibrationFlags.Controls.Add(this.almFeedbackRangeSmall);
			this.groupBoxCalibrationFlags.Controls.Add(this.almPositionOurOfRange_100);
			this.groupBoxCalibrationFlags.Controls.Add(this.almPositionOutOfRange_0);
			this.groupBoxCalibrationFlags.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.groupBoxCalibrationFlags.Location = new System.Drawing.Point(328, 40);
			this.groupBoxCalibrationFlags.Name = "groupBoxCalibrationFlags";
			this.groupBoxCalibrationFlags.Size = new System.Drawing.Size(328, 160);
			this.groupBoxCalibrationFlags.TabIndex = 6;
			this.groupBoxCalibrationFlags.TabStop = false;
			this.groupBoxCalibrationFlags.Text = "Calibration Flags";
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
			this.groupBoxCalibrationConsole.Location = new System.Drawing.Point(8, 40);
			this.groupBoxCalibrationConsole.Name = "groupBoxCalibrationConsole";
			this.groupBoxCalibrationConsole.Size = new System.Drawing.Size(312, 160);
			this.groupBoxCalibrationConsole.TabIndex = 5;
			this.groupBoxCalibrationConsole.TabStop = false;
			this.groupBoxCalibrationConsole.Text = "Calibration Console";
			// 
			// labelNew
			// 
			this.labelNew.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelNew.Location = new System.Drawing.Point(9, 122);
			this.labelNew.Name = "labelNew";
			this.labelNew.Size = new System.Drawing.Size(200, 18);
			this.labelNew.TabIndex = 3;
			this.labelNew.Text = "New Calibration By:";
			this.labelNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelNew.Click += new System.EventHandler(this.labelNew_Click);
			// 
			// labelToday
			// 
			this.labelToday.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelToday.Location = new System.Drawing.Point(9, 92);
			this.labelToday.Name = "labelToday";
			this.labelToday.Size = new System.Drawing.Size(200, 18);
			this.labelToday.TabIndex = 2;
			this.labelToday.Text = "Todays Date:";
			this.labelToday.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelToday.Click += new System.EventHandler(this.labelToday_Click);
			// 
			// labelLast
			// 
			this.labelLast.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelLast.Location = new System.Drawing.Point(9, 62);
			this.labelLast.Name = "labelLast";
			this.labelLast.Size = new System.Drawing.Size(200, 18);
			this.labelLast.TabIndex = 1;
			this.labelLast.Text = "Last Calibrated By:";
			this.labelLast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelLast.Click += new System.EventHandler(this.labelLast_Click);
			// 
			// labelDate
			// 
			this.labelDate.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelDate.Location = new System.Drawing.Point(9, 32);
			this.labelDate.Name = "labelDate";
			this.labelDate.Size = new System.Drawing.Size(200, 18);
			this.labelDate.TabIndex = 0;
			this.labelDate.Text = "Date Last Calibrated:";
			this.labelDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBoxMonitorCalibrationProgress
			// 
			this.groupBoxMonitorCalibrationProgress.Controls.Add(this.progressBarCalibrationProgress);
			this.groupBoxMonitorCalibrationProgress.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.groupBoxMonitorCalibrationProgress.Location = new System.Drawing.Point(328, 216);
			this.groupBoxMonitorCalibrationProgress.Name = "groupBoxMonitorCalibrationProgress";
			this.groupBoxMonitorCalibrationProgress.Size = new System.Drawing.Size(328, 72);
			this.groupBoxMonitorCalibrationProgress.TabIndex = 8;
			this.groupBoxMonitorCalibrationProgress.TabStop = false;
			this.groupBoxMonitorCalibrationProgress.Text = "Monitor Calibration Progress";
			// 
			// buttonPrint
			// 
			this.buttonPrint.Enabled = false;
			this.buttonPrint.Location = new System.Drawing.Point(264, 304);
			this.buttonPrint.Name = "buttonPrint";
			this.buttonPrint.Size = new System.Drawing.Size(136, 23);
			this.buttonPrint.TabIndex = 15;
			this.buttonPrint.Text = "Print Report";
			this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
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
			this.TxModeGB.Location = new System.Drawing.Point(8, 350);
			this.TxModeGB.Name = "TxModeGB";
			this.TxModeGB.Size = new System.Drawing.Size(739, 60);
			this.TxModeGB.TabIndex = 16;
			this.TxModeGB.TabStop = false;
			this.TxModeGB.Visible = false;
			// 
			// TxModeText
			// 
			this.TxModeText.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.TxModeText.Location = new System.Drawing.Point(12, 21);
			this.TxModeText.Name = "TxModeText";
			this.TxModeText.Size = new System.Drawing.Size(706, 32);
			this.TxModeText.TabIndex = 8;
			this.TxModeText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.TxModeText.Visible = false;
			// 
			// StrokeCalibration
			// 
			this.Controls.Add(this.TxModeGB);
			this.Controls.Add(this.buttonPrint);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.groupBoxMonitorCalibrationProgress);
			this.Controls.Add(this.buttonAbort);
			this.Controls.Add(this.buttonStart);
			this.Controls.Add(this.groupBoxMonitorCalibrationState);
			this.Controls.Add(this.groupBoxCalibrationFlags);
			this.Controls.Add(this.groupBoxCalibrationConsole);
			this.Name = "StrokeCalibration";
			this.Size = new System.Drawing.Size(1080, 824);
			this.Controls.SetChildIndex(this.groupBoxCalibrationConsole, 0);
			this.Controls.SetChildIndex(this.groupBoxCalibrationFlags, 0);
			this.Controls.SetChildIndex(this.groupBoxMonitorCalibrationState, 0);
			this.Controls.SetChildIndex(this.buttonStart, 0);
			this.Controls.SetChildIndex(this.buttonAbort, 0);
			this.Controls.SetChildIndex(this.groupBoxMonitorCalibrationProgress, 0);
			this.Controls.SetChildIndex(this.btnBack, 0);
			this.Controls.SetChildIndex(this.buttonPrint, 0);
			this.Controls.SetChildIndex(this.TxModeGB, 0);
			this.Controls.SetChildIndex(this.btnHelp, 0);
			((System.ComponentModel.ISupportInitialize)(this.almNonSettleTimeOut)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.almNoMotionTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.almInnerLoopOffsetTimeOut)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.almFeedbackRangeSmall)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.almPositionOurOfRange_100)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.almPositionOutOfRange_0)).EndInit();
			this.groupBoxMonitorCalibrationState.ResumeLayout(false);
			this.groupBoxMonitorCalibrationState.PerformLayout();
			this.groupBoxCalibrationFlags.ResumeLayout(false);
			this.groupBoxCalibrationConsole.ResumeLayout(false);
			this.groupBoxCalibrationConsole.PerformLayout();
			this.groupBoxMonitorCalibrationProgress.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1Report1)).EndInit();
			this.TxModeGB.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

	}
}
