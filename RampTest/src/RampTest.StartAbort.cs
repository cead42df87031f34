/*
 * Runs the start and abort side of a ramp signature test and the module's start-up. startSignature
 * checks the block mode cached by Update and asks the user to confirm. It then stores the test
 * settings in plot channel 24 and writes each signature parameter as a 4-byte value. Finally it
 * writes the start flag and starts the elapsed-time and flag-polling timers. AbortButton_Click
 * writes a different flag byte, restores the buttons and stops both timers. Initialize must run
 * first: it creates the observer wrapper and the thrust lists, registers observers, queues
 * parameter reads, sets button states from IsPrivateDialogDisabled and registers the interaction
 * receiver.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
// ReSharper disable once RedundantUsingDirective
using iPlotLibrary;
using ValveSightModules;
using Utility;
using AxiPlotLibrary;
using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension.InterModuleCommunication;
using System.Collections.Generic;
using ZenbeFen.JobManager;
using C1.Win.C1Report;

namespace RampTest
{
    /// <summary>
    /// Description of RampTest
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public partial class RampTest : AlarmTemplate, ISDKCommClient, ISDKObserverCallback, ISDKInteractionClient, ISDKInteractionMessageReceiver
    {
        #region "Start/Abort"

        private void startSignature()
        {
            try
            {

                // Defaulting to Cancel means nothing starts unless a prompt below is answered OK.
                // A block mode with neither bit 0x08 nor bit 0x80 set leaves result as Cancel, so
                // the test does not start and no message is shown.
                enumSDKMessageBoxButton result = enumSDKMessageBoxButton.Cancel;

                // With both bits set (0x88) the user sees both prompts, and the answer to the
                // second one decides whether the test starts.
                if ((_blockMode & 0x08) != 0)
                {
                    result = FDTUserMessage(cstrAutoModeWarning, enumSDKMessageBoxTypes.msgOKCancel,
                            enumSDKMessageBoxButtonGroup.OKDefault,
                            enumSDKMessageBoxButton.Cancel);
                    if (result == enumSDKMessageBoxButton.OK)
                    {
                        // The single byte 0x80 goes through SetBitOrder before it is written to
                        // the block-mode parameter with an explicit length of 1.
                        byte[] blockmod = {SetBitOrder(0x80)};
                        startWriteTransaction(ciTBBlockMode, 1, blockmod);
                    }

                }
                // This check reads the same _blockMode value as the one above. A block-mode write
                // issued a moment earlier does not change it here.
                if ((_blockMode & 0x80) != 0)
                {
                    result = FDTUserMessage(cstrOOSModeWarning, enumSDKMessageBoxTypes.msgOKCancel,
                            enumSDKMessageBoxButtonGroup.OKDefault,
                            enumSDKMessageBoxButton.Cancel);
                }

                if (result == enumSDKMessageBoxButton.OK)
                {
                    int multiplier = 1;

                    paintRampTest();

                    // A single-direction run counts as already done in the reverse direction. Only
                    // a bidirectional run leaves this false.
                    _biDirectionalDone = !cbBiDirectional.Checked;
                    if (cbBiDirectional.Checked)
                    {
                        multiplier = 2;
                    }
                    else
                    {
                        multiplier = 1;
                    }
                    // A bidirectional run doubles the expected sample count. For example, with
                    // bidirectional checked the maximum is 2 * SAMPLES_PER_SIGNATURE.
                    progressBar1.Maximum = multiplier * SAMPLES_PER_SIGNATURE;
                    lblTestStatus.Text = GetLanguageVersion("EDT_ALM_COM6");
                    _bAborted = false;
                    ElapsedTime = 0;
                    // ReSharper disable once ArrangeThisQualifier
                    this.timerElapsedTime.Change(1000, 1000);
                    // The data, offset and progress indices all restart at zero so the new run
                    // does not append to the previous one.
                    _indexOfData = 0;
                    _addToIndex = 0;
                    _indexOfProgressBar = 0;
                    progressBar1.Value = 1;
                    // After all data is cleared, channel 24 holds the run's settings as points
                    // rather than a curve. X values 0 to 11 hold start, stop, hold time, duration,
                    // the bidirectional flag (1 or 0), month, day, year, stroke length, actuator
                    // area, and two configuration flags. The channel title carries the valve tag.
                    axiXYPlotX1.ClearAllData();
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).AddXY(0, (double)(float)SigStartTextBox.Value);
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).AddXY(1, (double)(float)SigStopTextBox.Value);
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).AddXY(2, (double)(float)TextBoxHoldTime.Value);
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).AddXY(3, (double)(float)TextBoxDuration.Value);
                    if (cbBiDirectional.Checked)
                    {
                        ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).AddXY(4, 1);
                    }
                    else
                    {
                        ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).AddXY(4, 0);

                    }
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).AddXY(5, System.DateTime.Now.Month);
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).AddXY(6, System.DateTime.Now.Day);
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).AddXY(7, System.DateTime.Now.Year);
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).AddXY(8, _StrokeLength);
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).AddXY(9, _actuatorArea);
                    double withSCS = 0;
                    // The point at X 10 is 0 for a double-acting configuration and 1 otherwise.
                    withSCS = Config.bDoubleActing ? 0 : 1;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).AddXY(10, withSCS);

                    // withSCS is reused here. The point at X 11 is 1 when a pressure sensor is
                    // configured.
                    withSCS = Config.bPressureSensor ? 1 : 0;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).AddXY(11, withSCS);

                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).TitleText = s_ciValveTag;

                    // The quoted slashes are literal, so the result is always
                    // month/day/four-digit-year with "/" separators, whatever the culture's date
                    // separator is.
                    s_CalibrationDate = System.DateTime.Now.ToString("MM\"/\"dd\"/\"yyyy");

                    // During the run, Abort is enabled only if configuration allows it, and every
                    // other action button is disabled.
                    AbortButton.Enabled = Config.isEnabled("DiagnosticRampTest", "StopButton");
                    SaveButton.Enabled = false;
                    retrieveButton.Enabled = false;
                    StartButton.Enabled = false;
                    buttonBack.Enabled = false;
                    buttonPrint.Enabled = false;
                    handleRampTestButtonClick();
                    byte[] lret;

                    // Each parameter is parsed from the control's Text and kept in a field. It is
                    // turned into 4 bytes with BitConverter, and the bytes are reversed before
                    // writing. On a little-endian machine the reversal puts the most significant
                    // byte first. Text that is not a number throws; the catch below logs it, after
                    // the buttons have already been disabled and any earlier writes issued.
                    float fVal = System.Convert.ToSingle(SigStartTextBox.Text);
                    _sigStart = System.Convert.ToSingle(fVal);
                    lret = System.BitConverter.GetBytes(fVal);
                    System.Array.Reverse(lret);
                    startWriteTransaction(ciSigStart, lret);


                    fVal = System.Convert.ToSingle(SigStopTextBox.Text);
                    _sigStop = System.Convert.ToSingle(fVal);
                    lret = System.BitConverter.GetBytes(fVal);
                    System.Array.Reverse(lret);
                    startWriteTransaction(ciSigStop, lret);

                    fVal = System.Convert.ToSingle(TextBoxHoldTime.Text);
                    _holdTime = System.Convert.ToSingle(fVal);
                    lret = System.BitConverter.GetBytes(fVal);
                    System.Array.Reverse(lret);
                    startWriteTransaction(ciSIG_HOLD, lret);

                    fVal = System.Convert.ToSingle(TextBoxDuration.Text);
                    _durationRamp = System.Convert.ToSingle(fVal);
                    lret = System.BitConverter.GetBytes(fVal);
                    System.Array.Reverse(lret);
                    startWriteTransaction(ciRampRate, lret);

                    byte[] sigFlags = new byte[1];
                    // The start flag is stored in _sigFlag so that resetSigComplete can later
                    // clear one bit from this same value.
                    _sigFlag = SDCSignatureFlags.START_SIG;
                    byte bVal = _sigFlag;

                    // Flag polling begins after 1 second and then repeats every 500 ms.
                    this.timerReadSigFlags.Change(1000, 500);

                    bVal = SetBitOrder(bVal);
                    sigFlags[0] = bVal;
                    startWriteTransaction(ciSigFlags, sigFlags);

                    // The total time is multiplier * (1 + hold + duration), truncated to an int.
                    // For example, a hold of 5 and a duration of 20 give 26, or 52 when
                    // bidirectional. This value becomes the X-axis span, and the Y axis is fixed
                    // from -5 to 100.
                    _numberOfSamples = multiplier * SAMPLES_PER_SIGNATURE;
                    _totalTestTime = (int)(multiplier * (1 + _holdTime + _durationRamp));

                    ((iPlotLibrary.IiPlotAxisX)axiXYPlotX1.get_XAxis(0)).Span = _totalTestTime;
                    // ReSharper disable once PossibleLossOfFraction
                    ((iPlotLibrary.IiPlotAxisX)axiXYPlotX1.get_YAxis(0)).Span = 95 + 10;
                    ((iPlotLibrary.IiPlotAxisX)axiXYPlotX1.get_YAxis(0)).Min = -5;


                    // This flag is set only at the end of the OK path, so it stays unset if any
                    // step above threw.
                    _readSigOnFinish = true;
                }

            }
            catch (Exception ex)
            {
                log.Error("startSignature Method", ex);
            }
        }


        /// <summary>
        /// Clears bit 0x20 from the flag byte last stored by startSignature and writes the result
        /// back, passing it through SetBitOrder first. For example, a stored 0x21 becomes 0x01.
        /// Every other bit is taken from _sigFlag, not from a fresh device read.
        /// </summary>
        private void resetSigComplete()
        {
            try
            {
                byte[] sigFlags;
                var bVal = _sigFlag;
                sigFlags = new byte[1];
                bVal = (byte)(bVal & 0xdf);
                bVal = SetBitOrder(bVal);
                sigFlags[0] = bVal;
                startWriteTransaction(ciSigFlags, sigFlags);
            }
            catch (Exception ex)
            {
                log.Error("resetSigComplete Method", ex);
            }
        }

        /// <summary>
        /// Swaps the opening and closing titles on channels 6 to 19 and on the two thrust channels,
        /// and records the direction in IsCloseFirst. The true branch is the mirror of the false
        /// branch, so calling with the opposite argument undoes it.
        /// </summary>
        private void ReverseLabel(bool Reverse)
        {
            try
            {
                if (Reverse)
                {
                    IsCloseFirst = true;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(6)).TitleText = cPort1Closing;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(7)).TitleText = cPort2Closing;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(8)).TitleText = cPort1Opening;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(9)).TitleText = cPort2Opening;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(10)).TitleText = cPositionClosing;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(11)).TitleText = cPort1Closing;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(12)).TitleText = cPort2Closing;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(13)).TitleText = cILCommandClosing;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(14)).TitleText = cILPositionClosing;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(15)).TitleText = cPositionOpening;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(16)).TitleText = cPort1Opening;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(17)).TitleText = cPort2Opening;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(18)).TitleText = cILCommandOpening;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(19)).TitleText = cILPositionOpening;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(ciThrustOpen)).TitleText = cThrustClosing;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(ciThrustClosing)).TitleText = cThrustOpening;
                }
                else
                {
                    IsCloseFirst = false;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(6)).TitleText = cPort1Opening;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(7)).TitleText = cPort2Opening;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(8)).TitleText = cPort1Closing;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(9)).TitleText = cPort2Closing;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(10)).TitleText = cPositionOpening;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(11)).TitleText = cPort1Opening;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(12)).TitleText = cPort2Opening;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(13)).TitleText = cILCommandOpening;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(14)).TitleText = cILPositionOpening;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(15)).TitleText = cPositionClosing;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(16)).TitleText = cPort1Closing;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(17)).TitleText = cPort2Closing;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(18)).TitleText = cILCommandClosing;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(19)).TitleText = cILPositionClosing;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(ciThrustOpen)).TitleText = cThrustOpening;
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(ciThrustClosing)).TitleText = cThrustClosing;
                }
            }
            catch (Exception ex)
            {
                log.Error("ReverseLabel Method", ex);
            }
        }


        /// <summary>
        /// Handles when a user clicks the Start Button in the Ramp tab
        /// </summary>
        private void StartButton_Click(object sender, EventArgs e)
        {
            // Clears the previous run's spring results and thrust lists. The lists are
            // null-checked because they are only created in Initialize.
            txtSpringInitial.Text = "";
            txtSpringFinal.Text = "";
            txtSpringRate.Text = "";
            IsReverseSignature = false;
            // ReSharper disable once InvertIf
            if (LstThrustOpen != null)
            {
                LstThrustOpen.Clear();
            }
            // ReSharper disable once InvertIf
            if (LstThrustClose != null)
            {
                LstThrustClose.Clear();
            }
            // ReSharper disable once ArrangeThisQualifier
            this.ReverseLabel(SigStartTextBox.Value > SigStopTextBox.Value);
            // ReSharper disable once ArrangeThisQualifier
            this.startSignature();
        }

        private void StartUp()
        {
            try
            {
                // Queues reads for the signature settings and related actuator values. The replies
                // are not handled in this method.
                startReadTransaction(ciSigStart); // 2056
                startReadTransaction(ciSigStop);  // 2057
                startReadTransaction(ciSIG_HOLD); // 2059
                startReadTransaction(ciRampRate); // 2058
                startReadTransaction(ciPressureUnits); // 2063
                startReadTransaction(ciActArea); // 2095
                startReadTransaction(ciPRESSURE_SUPPLY_CAL_REF); // 2040
                startReadTransaction(ciStrokeLength); // 2047
            }
            catch (Exception ex)
            {
                log.Error("StartUp Method", ex);
            }
        }



        /// <summary>
        /// Runs the single-byte SetBitOrder in place on len bytes starting at idx. If the range
        /// passes the end of the array, the bytes before that point are already converted when the
        /// error is logged.
        /// </summary>
        internal static void SetBitOrder(byte[] b, int idx, int len)
        {
            try
            {
                for (int i = idx; i < idx + len; i++)
                    b[i] = SetBitOrder(b[i]);
            }
            catch (Exception ex)
            {
                log.Error("SetBitOrder Method", ex);
            }
        }


        private void AbortButton_Click(object sender, EventArgs e)
        {
            try
            {

                //stop the signature
                byte[] sigFlags = new byte[1];
                // The abort byte has only bit 0x08 set before SetBitOrder. Unlike
                // resetSigComplete, it does not start from _sigFlag.
                byte bVal = 0;
                bVal |= 0x8;
                bVal = SetBitOrder(bVal);
                sigFlags[0] = bVal;
                startWriteTransaction(ciSigFlags, sigFlags);

                lblTestStatus.Text = GetLanguageVersion("STATUSABORTED");
                _bAborted = true;
                // Start comes back only if configuration allows it. Save and Retrieve follow
                // IsPrivateDialogDisabled, as they do in Initialize.
                StartButton.Enabled = Config.isEnabled("DiagnosticRampTest", "StartButton");

                buttonBack.Enabled = true;
                if (IsPrivateDialogDisabled)
                {
                    SaveButton.Enabled = false;
                    retrieveButton.Enabled = false;
                }
                else
                {
                    SaveButton.Enabled = true;
                    retrieveButton.Enabled = true;
                }

                AbortButton.Enabled = false;
                progressBar1.Value = 0;
                // A due time and period of -1 stop both timers, so flag polling and elapsed-time
                // counting end with the abort.
                timerReadSigFlags.Change(-1, -1);
                timerElapsedTime.Change(-1, -1);
            }
            catch (Exception ex)
            {
                log.Error("AbortButton_Click Method", ex);
            }
        }

        #endregion

        public override void Update(int hObserver, object varNewValue)
        {
            base.Update(hObserver, varNewValue);

            try
            {
                base.Update(hObserver, varNewValue);

                // Dispatches on the observer handle. The value arrives as an object and is
                // converted to the type each case needs.
                switch (hObserver)
                {
                    case (int)eROC.ActionIsATO:
                        {
                            // Only bit 0x01 of the value decides the ATO flag. For example, 0x03
                            // gives true and 0x02 gives false.
                            b_IsAirActionATO = ((Convert.ToUInt16(varNewValue) & 0x01U) > 0 ? true : false);
                            break;
                        }
                    case c_hObserverActualMode: //reply is not being used because i am not concerned if the writes works, just read the returns
                        {
                            // This cached byte is what startSignature tests for bits 0x08 and 0x80
                            // before it prompts.
                            _blockMode = System.Convert.ToByte(varNewValue);
                            break;
                        }
                    case (int)eROC.SigFlags:
                        {
                            // The signature flags that arrive here are passed to updateSigFlags as
                            // a byte.
                            updateSigFlags(System.Convert.ToByte(varNewValue));
                            break;
                        }
                    case (int)eROC.PressureUnits:
                        {
                            updatePressUnits(System.Convert.ToByte(varNewValue));
                            break;
                        }
                    case (int)eROC.ActValveTag:
                        {
                            s_ciValveTag = varNewValue.ToString();
                            break;
                        }
                    // SpringType and any other handle are accepted and ignored.
                    case (int)eROC.SpringType:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                log.Error("Update Method", ex);
            }
        }

        public override void Initialize(string moduleID, int lFunctionId, string bstrInitialization, ISDKManager pSDKManager)
        {
            try
            {
                // The wrapper is created once and reused if Initialize runs again. Its job manager
                // is reassigned on every call.
                if (_SDKWrapper == null)
                {
                    _SDKWrapper = new SDKModuleObserverWrapper(this);
                }
                _SDKWrapper.JobManager = _JobManager;

                base.Initialize(moduleID, lFunctionId, bstrInitialization, pSDKManager);

                //This is just so we can start out with the first tab (Signature Settings/Actuator Settings etc.)
                tabControl1.SelectedIndex = 1;
                // Selecting tab 1 and then tab 0 forces a selection change to the first tab, even
                // when it is already selected.
                tabControl1.SelectedIndex = 0;
                // New lists replace any earlier ones, so thrust data from a previous
                // initialization is dropped.
                LstThrustOpen = new List<ThrustvPosData>();
                LstThrustClose = new List<ThrustvPosData>();
                // Observers are registered before StartUp queues its reads.
                initializeObservers();
                StartUp();
            }
            catch (Exception ex)
            {
                log.Error("Initialize Method", ex);
            }

            // Everything from here on runs even if the block above threw and was logged.
            setButtonsStates(true);
            AbortButton.Enabled = false;

            LoadTempFile();

            ((iPlotLibrary.IiPlotAxisX)axiXYPlotX1.get_XAxis(0)).ZoomToFit();
            ((iPlotLibrary.IiPlotAxisX)axiXYPlotX1.get_YAxis(0)).ZoomToFit();

            ((iPlotLibrary.IiPlotAxisX)axiXYPlotX1.get_YAxis(1)).ZoomToFit();
            ((iPlotLibrary.IiPlotAxisX)axiXYPlotX1.get_XAxis(1)).ZoomToFit();

            ((iPlotLibrary.IiPlotAxisX)axiXYPlotX1.get_XAxis(2)).ZoomToFit();
            ((iPlotLibrary.IiPlotAxisX)axiXYPlotX1.get_YAxis(2)).ZoomToFit();
            // This runs after the plot axes have been zoomed to fit and after the buttons were
            // first set through setButtonsStates.
            handleRampTestButtonClick();

            _AccessType = AccessType;

            //private dialog?
            if (IsPrivateDialogDisabled)
            {
                // Both branches turn off object editing on both plots. Only the save, retrieve and
                // file buttons differ between them.
                retrieveButton.Enabled = false;
                SaveButton.Enabled = false;
                btnFile1.Enabled = false;
                btnFile2.Enabled = false;
                axiXYPlotXCompare.UserCanEditObjects = false;
                axiXYPlotX1.UserCanEditObjects = false;
            }
            else
            {
                retrieveButton.Enabled = true;
                SaveButton.Enabled = true;
                btnFile1.Enabled = true;
                btnFile2.Enabled = true;
                axiXYPlotXCompare.UserCanEditObjects = false;
                axiXYPlotX1.UserCanEditObjects = false;
            }

            //The rest of the code in this routine deal with metadata
            startReadTransaction(ciActManuf); //2089
            // Together with the read above, these queue reads of valve and actuator details.
            // ciActArea is read here a second time, having already been queued in StartUp.
            startReadTransaction(ciActModel); //2094
            startReadTransaction(ciActArea); //2095
            startReadTransaction(ciActType); //2093
            startReadTransaction(ciSpringType); //2096
            startReadTransaction(ciValveModel); //2072
            startReadTransaction(ciValveSize); //2073
            startReadTransaction(ciValveDirection); //2079
            startReadTransaction(ciActFailAction); //2090

            // If the manager also acts as an interaction mediator, the controller is built with
            // it. Otherwise the two-argument constructor is used.
            _SdkInteractionController = pSDKManager is ISDKInteractionMessageMediator
                ? new SDKInteractionController(moduleID, this, (ISDKInteractionMessageMediator)pSDKManager)
                : new SDKInteractionController(moduleID, this);

            // The module registers itself under its own ID as the receiver for interaction
            // messages.
            _SdkInteractionController.RegisterReceiver(moduleID, this);
            // Tooltips stay visible for 15000 ms, which is 15 seconds.
            toolTip1.AutoPopDelay = 15000;

            helpID = "html\\hs41.htm";

            SetLanguageText();




        }//end init
    }
}
