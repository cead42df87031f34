/*
 * Starts and aborts a step test on a connected valve device, and sets up the module's startup,
 * device observer updates and localized screen text. Initialize runs first: it queues device
 * reads, builds the interaction controller and calls SetLanguageText, which fills the warning
 * strings that StartButton_Click later shows. Update stores the block mode the device reports in
 * _blockMode. StartButton_Click tests the inhibit bits of that value and prompts the user, then
 * writes the signature start, stop, hold time and flags to the device and resets the plot, timers
 * and counters. AbortButton_Click writes the abort flag, stops both timers and turns the idle
 * buttons back on. Device reads and writes go through startReadTransaction and
 * startWriteTransaction, and most methods wrap their work in a try that only logs exceptions.
 */
namespace StepTest
{
	using System;
	using System.Windows.Forms;
	using System.Text;

	using C1.Win.C1Report;
	using log4net;
	using log4net.Config;

	using ValveSightModules;

	using SDKTYPELIBLib;
	using SDKFFPROTOCOLLib;
	using iPlotLibrary;
	using Utility;


	using SDKTYPELIBLib.Extension.InterModuleCommunication;
	/// <summary>
	/// Summary description for StepTest.
	/// </summary>
	public partial class StepTest : AlarmTemplate, ISDKCommClient ,ISDKObserverCallback, ISDKInteractionClient, ISDKInteractionMessageReceiver
	{
		/// <summary>
		/// Gets the user's consent when the device's block mode needs it, then starts the test.
		/// Settings go into plot channel 9, the signature parameters are written as big-endian
		/// floats, the start flag is written, and the plot axes are sized to the hold time. A
		/// failure part way is only logged, so any writes and button changes already made stay in
		/// place.
		/// </summary>
		private void StartButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Starts as sdkMsgButton5, the same default button passed to each prompt. Only
				// sdkMsgButton4 from a prompt lets the test start, so when neither inhibit bit is
				// set in _blockMode no prompt runs and the test does not start.
				enumSDKMessageBoxButton dialogResult = enumSDKMessageBoxButton.sdkMsgButton5;

				uint wBlockMode = (uint)_blockMode;
				// _blockMode is stored by Update from the ActualMode observer; a nonzero
				// INHIBIT_AUTO bit brings up the auto-mode warning.
				if ((wBlockMode & (int)enumBlockingModeStatus.INHIBIT_AUTO) > 0 )
				{
					dialogResult = FDTUserMessage(cstrAutoModeWarning, 
						enumSDKMessageBoxTypes.sdkMsgExclamation, 
						enumSDKMessageBoxButtonGroup.sdkButtonGroupYesNo, 
						enumSDKMessageBoxButton.sdkMsgButton5);
					// One-byte payload holding the MANUAL_ONLY flag. Like every flag byte written
					// from this file, it passes through SetBitOrder before it is sent.
					byte[] bytData = new byte[1];

					//Disable Auto Mode
					bytData[0] = AlarmTemplate.SetBitOrder((byte)enumBlockingModeFlags.MANUAL_ONLY);

					// The mode write is issued here even if the out-of-service prompt below is
					// then declined, in which case the test itself does not start.
					if (dialogResult == enumSDKMessageBoxButton.sdkMsgButton4)
						startWriteTransaction(ciTBBlockMode,(uint)1,bytData);
				}

				// Second check, on the INHIBIT_OOS bit. Its answer overwrites the auto-mode
				// answer, so when both bits are set the out-of-service reply alone decides whether
				// the test starts.
				wBlockMode = (uint)(_blockMode & (int)enumBlockingModeStatus.INHIBIT_OOS);
				if (wBlockMode > 0)
				{
					dialogResult = FDTUserMessage(cstrOOSModeWarning, 
						enumSDKMessageBoxTypes.sdkMsgExclamation, 
						enumSDKMessageBoxButtonGroup.sdkButtonGroupYesNo, 
						enumSDKMessageBoxButton.sdkMsgButton5);
				}

				if (dialogResult == enumSDKMessageBoxButton.sdkMsgButton4)
				{
					paintStepTest();
					// Same 208 as _numberOfSamples set further down.
					progressBar1.Maximum = 208;
					lblTestStatus.Text = GetLanguageVersion("EDT_ALM_COM6");
					_bAborted = false;

					ElapsedTime = 0;
					// First tick after one second and then every second, counting from the
					// ElapsedTime just reset to 0.
					timerElapsedTime.Change(1000, 1000);
					
					// The data, offset and progress indexes restart from zero so a new run does
					// not continue from the previous run's positions.
					_indexOfData = 0;
					_addToIndex = 0;
					_indexOfProgressBar = 0;
					progressBar1.Value = 1;
	
					axiPlotX1.ClearAllData();

					// Channel 9 keeps the run's settings keyed by X: 0 start, 1 stop, 2 hold time,
					// 3 to 5 month, day and year, 6 acting type, 7 pressure sensor, 8 pressure
					// units. The valve tag becomes its title.
					axiPlotX1.get_Channel(9).AddXY(0,(float)SigStartTextBox.Value);
					axiPlotX1.get_Channel(9).AddXY(1,(float)SigStopTextBox.Value);
					axiPlotX1.get_Channel(9).AddXY(2,(float)SampleTimeTextBox.Value);
					axiPlotX1.get_Channel(9).AddXY(3,DateTime.Now.Month);
					axiPlotX1.get_Channel(9).AddXY(4, DateTime.Now.Day);
					axiPlotX1.get_Channel(9).AddXY(5,DateTime.Now.Year);
					//Double Acting 0 				
					double count;
					count= 0;
					// Single acting is stored as 1 and double acting as 0; the pressure sensor
					// flag below is stored as 1 when present and 0 otherwise.
					if (Config.bDoubleActing)
					{
						count= 0;
					}else
					{
						count=1;
					}
					axiPlotX1.get_Channel(9).AddXY(6,count);

					count= 0;
					if (Config.bPressureSensor)
					{
						count= 1;
					}else
					{
						count=0;
					}
					axiPlotX1.get_Channel(9).AddXY(7,count);
					
					axiPlotX1.get_Channel(9).TitleText = s_ciValveTag;
					axiPlotX1.get_Channel(9).AddXY(8, b_updatePressUnits);
					// Each slash is quoted, so the output always uses '/' rather than the
					// culture's date separator, in two-digit month, two-digit day, four-digit year
					// order.
					s_CalibrationDate = DateTime.Now.ToString("MM\"/\"dd\"/\"yyyy");

					// While the test runs, Abort is the only button that can stay usable, and only
					// when configuration allows it.
					AbortButton.Enabled = Config.isEnabled("DiagnosticStepTest", "StopButton");
					SaveButton.Enabled = false;
					retrieveButton.Enabled = false;
					StartButton.Enabled = false;
					buttonBack.Enabled = false;
					buttonPrint.Enabled = false;

					//write signature data 
					byte[] bytes;
					float temp;
					 // Parsed from Text, while channel 9 took the control's Value.
					 // Convert.ToSingle uses the current culture and throws on empty or
					 // non-numeric text, which the catch only logs.
					 temp = System.Convert.ToSingle(SigStartTextBox.Text);
					_sigStart = temp;
					// BitConverter returns the host's byte order, little-endian on usual PCs.
					// Reversing sends the float big-endian, so 1.0f goes out as 3F 80 00 00
					// instead of 00 00 80 3F.
					bytes = BitConverter.GetBytes(temp);
					Array.Reverse(bytes); 
					startWriteTransaction(ciSigStart,bytes);

					temp=  System.Convert.ToSingle(SigStopTextBox.Text);
					_sigStop = temp;
					bytes = BitConverter.GetBytes(temp);
					Array.Reverse(bytes); 
					startWriteTransaction(ciSigStop,bytes);
					
					// The hold time is written to ciSIG_HOLD and also sets the time axis span
					// below.
					_sampleTime = System.Convert.ToSingle(SampleTimeTextBox.Text);
					bytes = BitConverter.GetBytes(_sampleTime);
					Array.Reverse(bytes); 
					startWriteTransaction(ciSIG_HOLD,bytes);

					// The ramp rate of 0.1 is only kept in _rampRate; it is not written to the
					// device here.
					float f_ramp= 0.1f;
					bytes = new byte[1];
					// _sigFlag keeps 0x01 as is; only the copy that is sent gets its bits
					// reordered.
					_sigFlag= 0x01;
					byte sigFlags = _sigFlag;
					// Sig flags polling at 500 ms starts before the flag write is queued; within
					// this file only AbortButton_Click stops it.
					timerReadSigFlags.Change(500,500);
					sigFlags = SetBitOrder(sigFlags);
					bytes[0]=sigFlags;
					startWriteTransaction(ciSigFlags,bytes);					
					
					_rampRate= f_ramp;
					_numberOfSamples = 208;
					// One second beyond the hold time: a hold time of 10 gives a time axis span of
					// 11.
					_signatureTimeDuration = _sampleTime+1;
					
					axiPlotX1.get_XAxis(1).Span= 105;  //how much % of postion to show
					axiPlotX1.get_XAxis(1).ScrollMax= 105;
					axiPlotX1.get_XAxis(0).Span = _signatureTimeDuration; //display above the time....
					axiPlotX1.get_XAxis(0).ScrollMax = _signatureTimeDuration;
	

					// With Min -5 and Span 105, the signal axis runs from -5 to 100.
					axiPlotX1.get_YAxis(0).Span = 105;
					axiPlotX1.get_YAxis(0).Min= -5;

					// Set last, so it is true only when every step above ran without an exception.
					_readSigOnFinish = true;
				}

			}
			catch (Exception ex)
			{
				log.Error("startSignature Method", ex);
			}
		}

		/// <summary>
		/// Queues reads of ciSigStart, ciSigStop, ciSIG_HOLD, ciRampRate, ciPressureUnits,
		/// ciActArea and ciPRESSURE_SUPPLY_CAL_REF. Initialize calls it after the observers are set
		/// up. If one request throws, the remaining reads are skipped and the error is only logged.
		/// </summary>
		private void StartUp()
		{
			try
			{
				startReadTransaction(ciSigStart);
				startReadTransaction(ciSigStop);
				startReadTransaction(ciSIG_HOLD);
				startReadTransaction(ciRampRate);
				startReadTransaction(ciPressureUnits);
				startReadTransaction(ciActArea);
				startReadTransaction(ciPRESSURE_SUPPLY_CAL_REF);
			}
			catch (Exception ex)
			{
				log.Error("StartUp Method", ex);
			}
		}

		//Reverse bit order so that profileside  computer compares bytes properly
		internal static void SetBitOrder(byte[] b, int idx, int len)
		{
			try
			{
				// Reorders the bits of b[idx] through b[idx + len - 1] in place using the
				// single-byte SetBitOrder, and a len of 0 changes nothing. An index past the end
				// throws; that is logged, and the bytes before it stay changed.
				for (int i = idx; i < idx + len; i++)
				{
					b[i]= SetBitOrder(b[i]);
				}
			}
			catch (Exception ex)
			{
				log.Error("SetBitOrder Method", ex);
			}
		}
		/// <summary>
		/// Asks the device to abort by writing a flags byte whose only set bit is
		/// PosSigCntrlFlags.Abort, then returns the screen to its idle state.
		/// </summary>
		private void AbortButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				byte[] bytData = new byte[1];
				// Starting from 0 means every other flag bit is cleared by the same write.
				byte status = 0;
				status |= (byte)PosSigCntrlFlags.Abort;
				status = SetBitOrder(status);
				bytData[0]=status;

				startWriteTransaction(ciSigFlags,bytData);
				lblTestStatus.Text = GetLanguageVersion("STATUSABORTED");

				_bAborted = true;
				// In the read-only private dialog mode Save and Load stay off, matching what
				// Initialize sets for that mode.
				if (IsPrivateDialogDisabled == true)
				{
					SaveButton.Enabled = false;
					retrieveButton.Enabled = false;
				}
				else
				{
					SaveButton.Enabled = true;
					retrieveButton.Enabled = true;
				}
				StartButton.Enabled = Config.isEnabled("DiagnosticStepTest", "StartButton");
				AbortButton.Enabled = false;
				buttonBack.Enabled = true;
				progressBar1.Value = 0;
				// A due time and period of -1 stop each timer, ending the sig flags poll and the
				// elapsed time count that StartButton_Click began.
				timerReadSigFlags.Change(-1,-1);
				timerElapsedTime.Change(-1, -1);				
			}
			catch (Exception ex)
			{
				log.Error("AbortButton_Click Method", ex);
			}
		}

		/// <summary>
		/// Observer callback. base.Update runs first, outside the try, so an exception it throws
		/// reaches the caller. The handles below are converted and stored, and any other handle is
		/// ignored here.
		/// </summary>
		public override void Update(int hObserver, object varNewValue)
		{		
			base.Update(hObserver, varNewValue);
		
			try
			{

				base.Update(hObserver, varNewValue);
			
				int observerType= hObserver;
				switch(observerType)
				{
					case c_hObserverActualMode://ciTBBlockMode
						// StartButton_Click reads this value for its INHIBIT_AUTO and INHIBIT_OOS
						// bits. Convert.ToByte throws on values over 255 or on non-numeric input;
						// the catch logs this and the old mode is kept.
						_blockMode= System.Convert.ToByte(varNewValue);

						break;		
					case c_hObserverSigFlags://ciSigFlags
						updateSigFlags(System.Convert.ToByte(varNewValue));		
						break;
					case c_hObserverPressUnits://ciPressureUnits
						updatePressUnits(System.Convert.ToByte(varNewValue));
						break;
					case c_hObserverTag:
						// The tag becomes channel 9's title the next time Start is pressed.
						s_ciValveTag = varNewValue.ToString();
						break;
				}
			}
			catch (Exception ex)
			{
				log.Error("Update Method", ex);
			}		
		}

		/// <summary>
		/// Runs the base setup, creates the observers, loads the temp file and queues device reads.
		/// The code after the try runs even after a logged failure: it sets up the buttons, plot
		/// options, interaction controller, help page and language text.
		/// </summary>
		public override void Initialize(string moduleID, int lFunctionId, string bstrInitialization, ISDKManager pSDKManager)
		{
			try
			{
	
				base.Initialize(moduleID, lFunctionId, bstrInitialization, pSDKManager);

				initializeObservers();
				LoadTempFile();

				// The actuator and valve description reads are queued only when AccessType is
				// sdkAccessOff; StartUp's reads are queued in every case.
				if (AccessType == enumSDKAccessType.sdkAccessOff)
				{
					//Start the get407 reads running.
					startReadTransaction(ciActManuf);
					startReadTransaction(ciActModel);
					startReadTransaction(ciActArea);

					startReadTransaction(ciActType);
					startReadTransaction(ciSpringType);
					startReadTransaction(ciValveModel);

					startReadTransaction(ciValveSize);
					startReadTransaction(ciValveDirection);
					startReadTransaction(ciActFailAction);
				}

				StartUp();

			}
			catch (Exception ex)
			{
				log.Error("Initialize Method", ex);
			}
			
			// Abort is forced off after setButtonsStates, whatever that call set for it.
			setButtonsStates(true);
			AbortButton.Enabled = false;
			handleStepTestButtonClick();
			// Keeps a copy of AccessType as it stands after base initialization.
			_AccessType = AccessType;
		
		// Y axis 1, titled with IPLOTYAXPRESS, shows when either the P1 or the P2 step test graph
		// is enabled in configuration.
		axiPlotX1.get_YAxis(1).Visible = Config.isEnabled("DiagnosticStepTest","P1StepTestGraph") || Config.isEnabled("DiagnosticStepTest","P2StepTestGraph");

		toolTip1.AutoPopDelay = 15000; // in milliseconds

		//Readonly Mode
		if (IsPrivateDialogDisabled == true)
		{
			// Read-only mode turns off Save, Load and both file buttons. Plot editing is off in
			// both modes.
			retrieveButton.Enabled = false;
			SaveButton.Enabled = false;
			btnFile1.Enabled= false;
			btnFile2.Enabled = false;
			axiXYPlotXCompare.UserCanEditObjects = false;
			axiPlotX1.UserCanEditObjects = false;
		}
		else // Normal Calibration Mode
		{
			retrieveButton.Enabled = true;
			SaveButton.Enabled = true;
			axiXYPlotXCompare.UserCanEditObjects = false;
			axiPlotX1.UserCanEditObjects = false;
			btnFile1.Enabled = true ;
			btnFile2.Enabled = true ;
		}
		// When the manager implements ISDKInteractionMessageMediator, the controller is built with
		// it as mediator; otherwise it gets only the module ID and this client.
		_SdkInteractionController = pSDKManager is ISDKInteractionMessageMediator ?
			new SDKInteractionController(moduleID, (ISDKInteractionClient) this, (ISDKInteractionMessageMediator) pSDKManager) :
			new SDKInteractionController(moduleID, (ISDKInteractionClient) this);

		// Registers this module under its own ID as a receiver of interaction messages.
		_SdkInteractionController.RegisterReceiver(moduleID, (ISDKModule) this);

		//targeting help to the correct screen
		AlarmTemplate.helpID=@"html\hs42.htm";
		// Called last. It also fills cstrAutoModeWarning and cstrOOSModeWarning, which
		// StartButton_Click shows in its prompts.
		SetLanguageText();
		}

		/// <summary>
		/// Sets every visible string through GetLanguageVersion by resource key, covering the live
		/// test screen, its plot, the tooltips and the file comparison screen. Some compare
		/// controls copy text from live controls, so those copies must come after the live
		/// assignments.
		/// </summary>
		private void SetLanguageText()
		{
			//Set Control Text
						
			//IDB_DIAGNOSTIC_STEP_TEST
			groupBoxSettings.Text = GetLanguageVersion("IDC_STATICSTEPSET");
			gbRampSettingsCompare.Text = GetLanguageVersion("IDC_STATICSTEPSET");   

			labelStartPosition.Text = GetLanguageVersion("IDC_STATICSTARTPOS");
			labelStopPosition.Text = GetLanguageVersion("IDC_STATICSTOPPOS");
			labelHoldTime.Text = GetLanguageVersion("IDC_STATICHOLDTIME");

			labelSec2.Text = GetLanguageVersion("3400SEC");
			labelSec1.Text = GetLanguageVersion("3400SEC");

			groupBoxGraphSettings.Text = GetLanguageVersion("IDC_STATICGRPHSET");
			gbGraphSettingsCompare.Text = GetLanguageVersion("IDC_STATICGRPHSET");

			Position.Text = GetLanguageVersion("IDC_STATICPOSNLBL");
			Command.Text = GetLanguageVersion("IPLOTCHANCMD");
			Port1.Text = GetLanguageVersion("IDC_FLAG_PORT1");
			Port2.Text = GetLanguageVersion("IDC_FLAG_PORT2");
			ILCommand.Text = GetLanguageVersion("3400ILCOMMAND");
			ILPosition.Text = GetLanguageVersion("3400ILPOSITION");

			groupBoxMonitors.Text = GetLanguageVersion("IDC_STATICMON");

			labelTestStatus.Text = GetLanguageVersion("IDC_STATICSTESTSTAT");
			labelElapsedTimes.Text = GetLanguageVersion("IDC_STATICSTARTTIME");
			labelRamptestProgress.Text = GetLanguageVersion("3400ProgressBar");

			StepTestButton.Text = GetLanguageVersion("IDC_BTN_STEPTEST");
			PressureVsPositionButton.Text = GetLanguageVersion("IDC_BTN_PvP");

			buttonBack.Text = GetLanguageVersion("IDC_BTN_BACK");
			retrieveButton.Text = GetLanguageVersion("IDC_BUTTON_LOAD");
			SaveButton.Text = GetLanguageVersion("IDC_BUTTON_SAVE");
			StartButton.Text = GetLanguageVersion("IDC_BTN_START");
			AbortButton.Text = GetLanguageVersion("IDC_BTN_STOP");

			//Set Chart Text
			axiPlotX1.get_Channel(0).TitleText = GetLanguageVersion("IDC_STATICPOSNLBL");
			axiPlotX1.get_Channel(1).TitleText = GetLanguageVersion("IPLOTCHANCMD");
			axiPlotX1.get_Channel(2).TitleText = GetLanguageVersion("IDC_FLAG_PORT1");
			axiPlotX1.get_Channel(3).TitleText = GetLanguageVersion("IDC_FLAG_PORT2");
			axiPlotX1.get_Channel(4).TitleText = GetLanguageVersion("3400ILCOMMAND");
			axiPlotX1.get_Channel(5).TitleText = GetLanguageVersion("3400ILPOSITION");
			axiPlotX1.get_Channel(6).TitleText = GetLanguageVersion("IDC_FLAG_PORT1");
			axiPlotX1.get_Channel(7).TitleText = GetLanguageVersion("IDC_FLAG_PORT2");
			axiPlotX1.get_Channel(8).TitleText = GetLanguageVersion("IDC_BTN_SUPPLY");

			axiPlotX1.get_XAxis(0).Title = GetLanguageVersion("RAMPXTITLE");
			axiPlotX1.get_XAxis(1).Title = GetLanguageVersion("HDRLPOSNPERC");
			axiPlotX1.get_XAxis(2).Title = GetLanguageVersion("CMDPERCTITLE");
			axiPlotX1.get_YAxis(0).Title = GetLanguageVersion("3400SIGNAL_PERC");
			axiPlotX1.get_YAxis(1).Title = GetLanguageVersion("IPLOTYAXPRESS");
			axiPlotX1.get_YAxis(2).Title = GetLanguageVersion("IDC_BTN_FRICLBS");
			axiPlotX1.TitleText = GetLanguageVersion("IDD_DIAGNOSTIC_STEP_TEST");

			// This string and cstrAutoModeWarning below are the prompts StartButton_Click shows
			// for the INHIBIT_OOS and INHIBIT_AUTO bits.
			cstrOOSModeWarning = GetLanguageVersion("3400cstrOOSModeWarning");

			//Enable Auto Mode  Disable Auto Mode
			cstrAutoModeWarning  = GetLanguageVersion("3400cstrAutoModeWarning");//"Auto mode will be disabled. \r\nDo you want to continue?"

			//WRONGSETTINGS  The settings stored in the two files differ.  The files cannot be compared.
			//COMPINVALID	 This comparison is not valid.
			cstrAutoCompareMismatch = GetLanguageVersion("WRONGSETTINGS") + "  " + GetLanguageVersion("COMPINVALID");

			
			//Tooltips
			toolTip1.SetToolTip(btnFile1, GetLanguageVersion("File1Lbl"));
			toolTip1.SetToolTip(btnFile2, GetLanguageVersion("File2Lbl"));

			//Tooltip : help messages on mouse-over
			toolTip1.SetToolTip(labelStartPosition, GetLanguageVersion("3400START_TIP"));
			toolTip1.SetToolTip(SigStartTextBox, GetLanguageVersion("3400START_TIP"));
			toolTip1.SetToolTip(labelStopPosition, GetLanguageVersion("3400STOP_TIP"));
			toolTip1.SetToolTip(SigStopTextBox, GetLanguageVersion("3400STOP_TIP"));
			toolTip1.SetToolTip(labelHoldTime, GetLanguageVersion("IDC_CEDIT_STEP_HOLDTIP"));
			toolTip1.SetToolTip(SampleTimeTextBox, GetLanguageVersion("IDC_CEDIT_STEP_HOLDTIP"));
			//graph
			toolTip1.SetToolTip(Position, GetLanguageVersion("IDC_CHECK_POSITIONTIP"));
			toolTip1.SetToolTip(Command, GetLanguageVersion("IDC_CHECK_DIGITAL_COMMANDTIP"));
			toolTip1.SetToolTip(Port1, GetLanguageVersion("IDC_CHECK_PORT1TIP"));
			toolTip1.SetToolTip(Port2, GetLanguageVersion("IDC_CHECK_PORT2TIP"));
			toolTip1.SetToolTip(ILCommand, GetLanguageVersion("IDC_CHECK_SPOOLCMDTIP"));
			toolTip1.SetToolTip(ILPosition, GetLanguageVersion("IDC_CHECK_SPOOLPOSTIP"));
			//monitors
			toolTip1.SetToolTip(labelRamptestProgress, GetLanguageVersion("IDC_PROGRESS_STEPTIP"));
			toolTip1.SetToolTip(progressBar1, GetLanguageVersion("IDC_PROGRESS_STEPTIP"));
			toolTip1.SetToolTip(lblTestStatus, GetLanguageVersion("IDC_EDIT_MONITOR_STEPSTARTTIP"));
			toolTip1.SetToolTip(labelTestStatus, GetLanguageVersion("IDC_EDIT_MONITOR_STEPSTARTTIP"));
			toolTip1.SetToolTip(labelElapsedTime, GetLanguageVersion("3400ELAPSED_TIP"));
			toolTip1.SetToolTip(labelElapsedTimes, GetLanguageVersion("3400ELAPSED_TIP"));
			//buttons
			toolTip1.SetToolTip(StepTestButton, GetLanguageVersion("IDC_BTN_STEPTESTTIP"));
			toolTip1.SetToolTip(PressureVsPositionButton, GetLanguageVersion("IDC_BTN_PvPTIP"));
			toolTip1.SetToolTip(buttonBack, GetLanguageVersion("IDC_BTN_DIAGBACKTIP"));
			toolTip1.SetToolTip(retrieveButton, GetLanguageVersion("IDC_BTN_STEPLOADTIP"));
			toolTip1.SetToolTip(SaveButton, GetLanguageVersion("IDC_BTN_STEPSAVETIP"));
			toolTip1.SetToolTip(StartButton, GetLanguageVersion("IDC_BTN_STEPSTARTTIP"));
			toolTip1.SetToolTip(AbortButton, GetLanguageVersion("IDC_BTN_STEPSTOPTIP"));

		
			buttonPrint.Text = GetLanguageVersion("3400PrintReport");
			toolTip1.SetToolTip(buttonPrint, GetLanguageVersion("3400PrintReportStrokeTip"));

			//**********FILE COMPARISON SCREEN FIELDS ********//
			//C1 - column 1
			//dropdown boxes
			gbFileInformation.Text = GetLanguageVersion("IDC_STATICFILEINFO");
			//labels
			lblTagNameCompare.Text = GetLanguageVersion("IDC_STATICBODTAG");
			lblFileDateCompare.Text = GetLanguageVersion("IDC_STATICDATE");
			lblFileNameCompare.Text = GetLanguageVersion("IDC_STATICFILE");
			//static text
			lblTagNameCompare2.Text = GetLanguageVersion("IDC_STATICBODTAG");
			lblFileDateCompare2.Text = GetLanguageVersion("IDC_STATICDATE");
			lblFileNameCompare2.Text = GetLanguageVersion("IDC_STATICFILE");

			//groupboxes
			gbRampSettingsCompare.Text = GetLanguageVersion("IDC_STATICSTEPSET");
			//labels
			lblStartPositionCompare.Text = GetLanguageVersion("IDC_STATICSTARTPOS");
			lblStopPositionCompare.Text = GetLanguageVersion("IDC_STATICSTOPPOS");
			lblHoldTimeCompare.Text = GetLanguageVersion("IDC_STATICHOLDTIME");
			lblSec1.Text = GetLanguageVersion("3400SEC");
			lblSensorAvaCompare.Text = GetLanguageVersion("IDC_CHECKSENSORS");
			lblSingActingCompare.Text = GetLanguageVersion("IDC_CHECKACTION");




			//C2 columns 2 and delta columns
			//------------------------------------
			//groupboxes
			gbGraphSettingsCompare.Text = groupBoxGraphSettings.Text;
			//checkboxes
			cbPositionDelta.Text = Position.Text;
			// The delta checkboxes copy the live checkbox texts set earlier, so these lines must
			// stay after those assignments.
			cbCammandDelta.Text = Command.Text;
			cbPort1_Delta.Text = Port1.Text;
			cbPort2_Delta.Text = Port2.Text;
			cbILCommandDelta.Text = ILCommand.Text;
			cbILPositionDelta.Text = ILPosition.Text;

			/////
			Position.Text = GetLanguageVersion("IDC_STATICPOSNLBL");
			// These repeat the earlier lookups with the same keys, so the live checkbox texts do
			// not change.
			Command.Text = GetLanguageVersion("IPLOTCHANCMD");
			Port1.Text = GetLanguageVersion("IDC_FLAG_PORT1");
			Port2.Text = GetLanguageVersion("IDC_FLAG_PORT2");
			ILCommand.Text = GetLanguageVersion("3400ILCOMMAND");
			ILPosition.Text = GetLanguageVersion("3400ILPOSITION");
			//other Text Changes
			//-------------------
			//#1---
			//group boxes
			gbFileInformation.Text = GetLanguageVersion("IDC_STATICFILEINFO");
			// The compare screen buttons copy the live step test and pressure-vs-position button
			// texts.
			StepTestButton2.Text = StepTestButton.Text;
			PressureVsPositionButton2.Text = PressureVsPositionButton.Text;

			//#2---Graph Renaming ----
			SetCompareGraphLabel(0," #1");
			// Labels go to channel 0, the channel after SeriesNum1 and the channel after
			// DifferenceSeries, using ' #1', ' #2' and the DIFFERENCELBL text.
			SetCompareGraphLabel((int)CompareGraphSeriesChannels.SeriesNum1 + 1," #2");
			SetCompareGraphLabel((int)CompareGraphSeriesChannels.DifferenceSeries + 1, GetLanguageVersion("DIFFERENCELBL"));

			// The compare plot's axes get the same keys as the live plot's axes, in the same
			// order.
			axiXYPlotXCompare.get_XAxis(0).Title=GetLanguageVersion("RAMPXTITLE");
			axiXYPlotXCompare.get_XAxis(1).Title=GetLanguageVersion("HDRLPOSNPERC");
			axiXYPlotXCompare.get_XAxis(2).Title=GetLanguageVersion("CMDPERCTITLE");
			axiXYPlotXCompare.get_YAxis(0).Title=GetLanguageVersion("3400SIGNAL_PERC");
			axiXYPlotXCompare.get_YAxis(1).Title=GetLanguageVersion("IPLOTYAXPRESS");
			axiXYPlotXCompare.get_YAxis(2).Title=GetLanguageVersion("IDC_BTN_FRICLBS");
			axiXYPlotXCompare.TitleText=GetLanguageVersion("IDD_DIAGNOSTIC_STEP_TEST");


            // #3 C3 ---- Start Position   Stop Position   Hold Time       ----

            buttonPrint2.Text = GetLanguageVersion("3400PrintReport");
            toolTip1.SetToolTip(buttonPrint2, GetLanguageVersion("3400PrintReportStrokeTip"));

            // Each compare setting row shares one tooltip among its label and both file text
            // boxes.
            toolTip1.SetToolTip(lblStartPositionCompare     ,GetLanguageVersion("3400START_TIP"));
			toolTip1.SetToolTip(txtStartPosition1Compare	,GetLanguageVersion("3400START_TIP"));
			toolTip1.SetToolTip(txtStartPosition2Compare	,GetLanguageVersion("3400START_TIP"));

			toolTip1.SetToolTip(lblStopPositionCompare		,GetLanguageVersion("3400STOP_TIP"));
			toolTip1.SetToolTip(txtStopPosition1Compare		,GetLanguageVersion("3400STOP_TIP"));
			toolTip1.SetToolTip(txtStopPosition2Compare		,GetLanguageVersion("3400STOP_TIP"));

			toolTip1.SetToolTip(lblHoldTimeCompare			,GetLanguageVersion("IDC_CEDIT_STEP_HOLDTIP"));
			toolTip1.SetToolTip(txtHolTimeCompare1			,GetLanguageVersion("IDC_CEDIT_STEP_HOLDTIP"));
			toolTip1.SetToolTip(txtHolTimeCompare2			,GetLanguageVersion("IDC_CEDIT_STEP_HOLDTIP"));

			//lblSingActingCompare
			toolTip1.SetToolTip(lblSingActingCompare		, GetLanguageVersion("IDC_CHECK_PRO_ACTIONTIP"));
			toolTip1.SetToolTip(txtSingleActingComapre1		, GetLanguageVersion("IDC_CHECK_PRO_ACTIONTIP"));
			toolTip1.SetToolTip(txtSingleActingComapre2		, GetLanguageVersion("IDC_CHECK_PRO_ACTIONTIP"));

			//lblSensorAvaCompare
			toolTip1.SetToolTip(lblSensorAvaCompare			, GetLanguageVersion("PRESSBOARD"));
			toolTip1.SetToolTip(txtSensorsAvaCompare1		, GetLanguageVersion("PRESSBOARD"));
			toolTip1.SetToolTip(txtSensorsAvaCompare2		, GetLanguageVersion("PRESSBOARD"));

			toolTip1.SetToolTip(StepTestButton2, GetLanguageVersion("IDC_BTN_STEPTESTTIP"));
			toolTip1.SetToolTip(PressureVsPositionButton2, GetLanguageVersion("IDC_BTN_PvPTIP"));
			
			//Graph: graph row 1
			//radio buttons 1st row
			toolTip1.SetToolTip(cbPosition1, GetLanguageVersion("IDC_CHECK_POSITIONTIP"));
			toolTip1.SetToolTip(cbCammand1,	GetLanguageVersion("IDC_CHECK_DIGITAL_COMMANDTIP"));
			toolTip1.SetToolTip(cbPort1_1, GetLanguageVersion("IDC_CHECK_PORT1TIP"));
			toolTip1.SetToolTip(cbPort2_1,	GetLanguageVersion("IDC_CHECK_PORT2TIP"));
			toolTip1.SetToolTip(cbILCommand1, GetLanguageVersion("IDC_CHECK_SPOOLCMDTIP"));
			toolTip1.SetToolTip(cbILPosition1, GetLanguageVersion("IDC_CHECK_SPOOLPOSTIP"));
			
			//Graph: graph row 2
			//radio buttons 2nd row
			toolTip1.SetToolTip(cbPosition2, GetLanguageVersion("IDC_CHECK_POSITIONTIP"));
			toolTip1.SetToolTip(cbCammand2, GetLanguageVersion("IDC_CHECK_DIGITAL_COMMANDTIP"));
			toolTip1.SetToolTip(cbPort1_2, GetLanguageVersion("IDC_CHECK_PORT1TIP"));
			toolTip1.SetToolTip(cbPort2_2, GetLanguageVersion("IDC_CHECK_PORT2TIP"));
			toolTip1.SetToolTip(cbILCommand2, GetLanguageVersion("IDC_CHECK_SPOOLCMDTIP"));
			toolTip1.SetToolTip(cbILPosition2, GetLanguageVersion("IDC_CHECK_SPOOLPOSTIP"));
			
			//Graph: graph difference row
			toolTip1.SetToolTip(cbPositionDelta, GetLanguageVersion("IDC_CHECK_POSITIONTIP"));
			// The three compare checkbox rows get the same six tooltips as the live graph
			// checkboxes, in the same order.
			toolTip1.SetToolTip(cbCammandDelta, GetLanguageVersion("IDC_CHECK_DIGITAL_COMMANDTIP"));
			toolTip1.SetToolTip(cbPort1_Delta, GetLanguageVersion("IDC_CHECK_PORT1TIP"));
			toolTip1.SetToolTip(cbPort2_Delta, GetLanguageVersion("IDC_CHECK_PORT2TIP"));
			toolTip1.SetToolTip(cbILCommandDelta, GetLanguageVersion("IDC_CHECK_SPOOLCMDTIP"));
			toolTip1.SetToolTip(cbILPositionDelta, GetLanguageVersion("IDC_CHECK_SPOOLPOSTIP"));
		}
	}



} // namespace StepTest
