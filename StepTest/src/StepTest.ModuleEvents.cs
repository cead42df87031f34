/*
 * Event handling for the step-test screen. Host lifecycle calls run the base handling and then
 * closeObservers. Thread-timer callbacks start reads of the signature flags or signature data, or
 * advance an elapsed-time counter. Button and checkbox handlers switch one shared plot between a
 * time-based step-test view and a pressure-versus-position view, and the plot's title text serves
 * as the marker of which view is active. Saved test files pair the plot data with a properties
 * file; loading reads the test settings and a calibration date back from channel 9. Navigating
 * back sends a request to the hosting GUI module whose ID arrived earlier in a hosting
 * notification.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Reflection;
using System.Runtime.InteropServices;
using SDKTYPELIBLib;
using log4net;
using ValveSightModules;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using System.Threading;
using Utility;
using License = Utility.License;
using SDKFFPROTOCOLLib;
using System.IO.Ports;
using StepTest;

namespace StepTest
{
    /// <summary>
    /// Summary description for StepTest.
    /// </summary>
    public partial class StepTest : ValveSightModules.AlarmTemplate, ISDKCommClient, ISDKObserverCallback, SDKTYPELIBLib.Extension.InterModuleCommunication.ISDKInteractionClient, SDKTYPELIBLib.ISDKInteractionMessageReceiver
    {
       
        #region private methods
        /// <summary>
        /// TR 8409 - (v32.02.08)
        /// the following labels must be localized in graph for 3700
        /// </summary>
        /// <param name="i"></param>
        /// <param name="strlabel"></param>
        private void SetCompareGraphLabel(int i, string strlabel)
        {
            // Labels a block of nine channels starting at index i. Each title is a localized
            // prefix followed by strlabel, and the two port prefixes are used twice, at i+2/i+3
            // and at i+6/i+7. For example, i = 9 with strlabel " B" titles channels 9 to 16
            // unconditionally, and channel 17 only when the plot has at least 18 channels.
            axiXYPlotXCompare.get_Channel(i).TitleText = GetLanguageVersion("IDC_STATICPOSNLBL") + strlabel;
            axiXYPlotXCompare.get_Channel(1 + i).TitleText = GetLanguageVersion("IPLOTCHANCMD") + strlabel;
            axiXYPlotXCompare.get_Channel(2 + i).TitleText = GetLanguageVersion("IDC_FLAG_PORT1") + strlabel;
            axiXYPlotXCompare.get_Channel(3 + i).TitleText = GetLanguageVersion("IDC_FLAG_PORT2") + strlabel;
            axiXYPlotXCompare.get_Channel(4 + i).TitleText = GetLanguageVersion("3400ILCOMMAND") + strlabel;
            axiXYPlotXCompare.get_Channel(5 + i).TitleText = GetLanguageVersion("3400ILPOSITION") + strlabel;
            axiXYPlotXCompare.get_Channel(6 + i).TitleText = GetLanguageVersion("IDC_FLAG_PORT1") + strlabel;
            axiXYPlotXCompare.get_Channel(7 + i).TitleText = GetLanguageVersion("IDC_FLAG_PORT2") + strlabel;
            // The ninth channel of the block is optional, so its index is checked against
            // ChannelCount before get_Channel is called with it.
            if (axiXYPlotXCompare.ChannelCount > (8 + i))
            {
                axiXYPlotXCompare.get_Channel(8 + i).TitleText = GetLanguageVersion("IDC_BTN_SUPPLY") + strlabel;
            }
        }
        #endregion

        public override void Disconnect()
        {
            // The base disconnect runs first, and the log entry is written only if it returns
            // without throwing.
            base.Disconnect();
            logTimer.Debug(getClassName() + " Disconnect()");
        }

        public override enumSDKQueryDisconnectResult QueryDestroyModule(string moduleID)
        {
            // The base method's result is not used. Once the observers are closed, destroying the
            // module is always reported as DISCONNECT_OK.
            base.QueryDestroyModule(moduleID);
            closeObservers();
            return enumSDKQueryDisconnectResult.DISCONNECT_OK;
        }

        public override enumSDKQueryDisconnectResult QueryDisconnect()
        {
            // Same sequence as QueryDestroyModule: base handling, then observer cleanup, then an
            // unconditional DISCONNECT_OK.
            base.QueryDisconnect();
            closeObservers();
            return enumSDKQueryDisconnectResult.DISCONNECT_OK;
        }

        /// <summary>
        /// bind to the mode, signature flag, pressure unit, user mode and tag variables
        /// </summary>
        private void initializeObservers()
        {
            try
            {
                // Mode, signature flags and pressure units are observed with the module's own
                // access type, while tag and user mode are always read-only. If one constructor
                // throws, the observers added before it stay in the list and the later ones are
                // never added; the error is only logged.
                observers.Add(new Observer(this, _SDKManager, c_sVarActualMode, c_hObserverActualMode, enumSDKStdAttributeObserver.VALUE_OBSERVER, this.AccessType));
                observers.Add(new Observer(this, _SDKManager, c_sVarSigFlags, c_hObserverSigFlags, enumSDKStdAttributeObserver.VALUE_OBSERVER, this.AccessType));
                observers.Add(new Observer(this, _SDKManager, c_sVarPressUnits, c_hObserverPressUnits, enumSDKStdAttributeObserver.VALUE_OBSERVER, this.AccessType));
                observers.Add(new Observer(this, _SDKManager, c_sVarTag, c_hObserverTag, enumSDKStdAttributeObserver.VALUE_OBSERVER, enumSDKAccessType.ACCESS_TYPE_READ));
                observers.Add(new Observer(this, _SDKManager, c_sVarUserMode, c_hObserverUserMode, enumSDKStdAttributeObserver.VALUE_OBSERVER, enumSDKAccessType.ACCESS_TYPE_READ));
             }
            catch (Exception e)
            {
                log.Error("initializeObservers Method", e);
            }
        }

        /// <summary>
        /// Sets the state of the buttons on this dialog. 
        /// </summary>
        /// <param name="bValue"></param>
        private void setButtonsStates(bool bValue)
        {
            // Only the Back button follows bValue. The step-test button is always enabled. The
            // pressure-vs-position button is first set to true and then overwritten by its
            // configuration flag on the last line, so the configuration decides its final state.
            buttonBack.Enabled = bValue;
            StepTestButton.Enabled = true;
            PressureVsPositionButton.Enabled = true;
            StartButton.Enabled = Utility.Config.isEnabled("DiagnosticStepTest", "StartButton");
            AbortButton.Enabled = Utility.Config.isEnabled("DiagnosticStepTest", "StopButton");
            PressureVsPositionButton.Enabled = Utility.Config.isEnabled("DiagnosticStepTest", "PressureVsPositionGraphButton");
        }

        bool SDKTYPELIBLib.ISDKInteractionMessageReceiver.ReceiveMessage(SDKTYPELIBLib.ISDKInteractionMessage message)
        {
            // Incoming SDK interaction messages are passed straight to the interaction controller,
            // which decides whether they are handled.
            return _SdkInteractionController.ReceiveMessage(message);
        }

        #region inter-module communication implementation
        bool SDKTYPELIBLib.Extension.InterModuleCommunication.ISDKInteractionClient.ReceiveMessage(string senderModuleId, bool broadcastMessage, string messageName, object messageData, SDKTYPELIBLib.ISDKAsyncStatus messageStatus)
        {
            // Only a hosting-GUI notification is accepted. Its sender ID is stored so that
            // button1_Click knows where to send navigation requests. Any other message returns
            // false, meaning not handled, and the broadcast flag and status object are ignored.
            if (messageData is SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages.HostingGuiNotification)
            {
                _HostingGuiSdkModuleID = senderModuleId;
                return true;
            }
            return false;
        }
        #endregion
        private void timerElapsedTime_Tick(object state)
        {
            // This callback has the thread-timer signature and runs off the UI thread, so the
            // label may not be touched directly here.
            logTimer.Debug(getClassName() + " timer Elapsed Time tick");
            try
            {
                // The count is converted to a string before BeginInvoke. The queued UI update
                // therefore shows the value of this tick, even if the next tick runs before the UI
                // thread processes it.
                ElapsedTime++;
                string elapsed = ElapsedTime.ToString();
                this.BeginInvoke((MethodInvoker)delegate { labelElapsedTime.Text = elapsed; });
            }
            catch (Exception e)
            {
                log.Error("timerElapsedTime_Tick Method", e);
            }
        }

        private void timerReadSigFlags_Tick(object state)
        {
            logTimer.Debug(getClassName() + " timer Read Sig flags tick");
            try
            {
                // The timer is stopped before the read starts so it cannot fire again while the
                // transaction is running. It stays stopped until something calls Change on it
                // again.
                timerReadSigFlags.Change(Timeout.Infinite, Timeout.Infinite);
                startReadTransaction(ciSigFlags);
            }
            catch (Exception e)
            {
                log.Error("timerReadSigFlags_Tick Method", e);
            }
        }

        private void timerReadSigData_Tick(object state)
        {
            logTimer.Debug(getClassName() + " timer Read Sig Data tick");
            try
            {
                // The data timer is disarmed in the same way before the read of the signature
                // index starts.
                timerReadSigData.Change(Timeout.Infinite, Timeout.Infinite);
                startReadTransaction(ciSig_Index);
            }
            catch (Exception e)
            {
                log.Error("timerReadSigData_Tick Method", e);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The elapsed-time counter stops ticking once the user leaves this screen.
            timerElapsedTime.Change(Timeout.Infinite, Timeout.Infinite);

            // Return to previioue menu screen
            String moduleId = "";
            // With write access the target is the online diagnostics menu; any other access type
            // goes to the offline menu.
            if(_AccessType == SDKTYPELIBLib.enumSDKAccessType.ACCESS_TYPE_WRITE)
                moduleId = c_sMenuDiagnosticsOnline;
            else
                moduleId = c_sMenuDiagnosticsOffline;

            object kickMessage = new SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages.GuiNavigationRequest(moduleId);
            // The request goes to the module ID taken from the last hosting notification. If no
            // notification has arrived, the field keeps whatever value it was initialized with.
            _SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, kickMessage);
        }

        private void SampleTimeTextBox_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Sample time is clamped to the range 1 to 30 when the control loses focus: 45
                // becomes 30 and 0 becomes 1. Values already inside the range are left unchanged.
                if (SampleTimeTextBox.Value > (decimal)30)
                {
                    SampleTimeTextBox.Value = (decimal)30;
                }
                if (SampleTimeTextBox.Value < (decimal)1)
                {
                    SampleTimeTextBox.Value = (decimal)1;
                }
            }
            catch (Exception ex)
            {
                log.Error("SampleTimeTextBox_Leave Method", ex);
            }
        }

        /// <summary>
        /// Switches the shared plot to the step-test view. It is called by the button and also by
        /// the checkbox handlers, so it must stay safe to call repeatedly and should produce the
        /// same visibility state from the current checkboxes.
        /// </summary>
        private void handleStepTestButtonClick()
        {
            try
            {
                StepTestButton.Enabled = false;
                // The pressure-vs-position button is re-enabled only if configuration allows that
                // graph.
                PressureVsPositionButton.Enabled = Utility.Config.isEnabled("DiagnosticStepTest", "PressureVsPositionGraphButton");
                Position.Enabled = true;
                Command.Enabled = true;
                Port1.Enabled = true;
                Port2.Enabled = true;
                ILCommand.Enabled = true;
                ILPosition.Enabled = true;
                // A port disabled in configuration is unchecked, which hides its channel below.
                // Unchecking a box that was checked raises its CheckedChanged handler, which can
                // call back into this method once. That second pass finds the box already
                // unchecked, so the recursion stops there.
                if (Utility.Config.isDisabled("DiagnosticStepTest", "P1StepTestGraph"))
                {
                    Port1.Checked = false;
                    Port1.Enabled = false;
                }
                if (Utility.Config.isDisabled("DiagnosticStepTest", "P2StepTestGraph"))
                {
                    Port2.Checked = false;
                    Port2.Enabled = false;
                }

                // The checkbox handlers compare this localized title to tell which view is active,
                // so it must match exactly the string they compare against.
                axiPlotX1.TitleText = GetLanguageVersion("IDD_DIAGNOSTIC_STEP_TEST");
                axiPlotX1.get_XAxis(0).Visible = true;
                axiPlotX1.get_XAxis(1).Visible = false;
                axiPlotX1.get_XAxis(2).Visible = false;
                // The secondary Y axis is shown only when at least one port graph is enabled in
                // configuration.
                axiPlotX1.get_YAxis(1).Visible = Utility.Config.isEnabled("DiagnosticStepTest", "P1StepTestGraph") || Utility.Config.isEnabled("DiagnosticStepTest", "P2StepTestGraph");
                axiPlotX1.get_YAxis(0).Visible = true;
                axiPlotX1.get_YAxis(2).Visible = false;
                // Channels 0 to 5 follow the six checkboxes in order: Position, Command, Port1,
                // Port2, ILCommand, ILPosition. Channels 6 to 8 belong to the other view and are
                // hidden here.
                axiPlotX1.get_Channel(0).Visible = (Position.Checked == true);
                axiPlotX1.get_Channel(1).Visible = (Command.Checked == true);
                axiPlotX1.get_Channel(2).Visible = (Port1.Checked == true);
                axiPlotX1.get_Channel(3).Visible = (Port2.Checked == true);
                axiPlotX1.get_Channel(4).Visible = (ILCommand.Checked == true);
                axiPlotX1.get_Channel(5).Visible = (ILPosition.Checked == true);
                axiPlotX1.get_Channel(6).Visible = false;
                axiPlotX1.get_Channel(7).Visible = false;
                axiPlotX1.get_Channel(8).Visible = false;

                // Legend entries are set separately from curve visibility, so both properties have
                // to be kept in step.
                axiPlotX1.get_Channel(0).VisibleInLegend = (Position.Checked == true);
                axiPlotX1.get_Channel(1).VisibleInLegend = (Command.Checked == true);
                axiPlotX1.get_Channel(2).VisibleInLegend = (Port1.Checked == true);
                axiPlotX1.get_Channel(3).VisibleInLegend = (Port2.Checked == true);
                axiPlotX1.get_Channel(4).VisibleInLegend = (ILCommand.Checked == true);
                axiPlotX1.get_Channel(5).VisibleInLegend = (ILPosition.Checked == true);
                axiPlotX1.get_Channel(6).VisibleInLegend = false;
                axiPlotX1.get_Channel(7).VisibleInLegend = false;
                    axiPlotX1.get_Channel(8).VisibleInLegend = false;

            }
            catch (Exception ex)
            {
                log.Error("StepTestButton_Click Method", ex);
            }
        }

        private void StepTestButton_Click(object sender, System.EventArgs e)
        {
            handleStepTestButtonClick();
        }

        /// <summary>
        /// Switches the shared plot to the pressure-versus-position view. Only the two port
        /// checkboxes stay usable, and they drive channels 6 and 7 instead of 2 and 3.
        /// </summary>
        private void handleViewPressureVsPositionClick()
        {
            try
            {
            // Graph & Save
            StepTestButton.Enabled = true;
            PressureVsPositionButton.Enabled = false;
            Position.Enabled = false;
            Command.Enabled = false;
            Port1.Enabled = true;
            Port2.Enabled = true;
            ILCommand.Enabled = false;
            ILPosition.Enabled = false;
            // Only port 2 has a configuration switch for this view; port 1 stays enabled and keeps
            // its checked state.
            if (Utility.Config.isDisabled("DiagnosticStepTest", "P2PressureVsPositionGraph"))
            {
                Port2.Checked = false;
                Port2.Enabled = false;
            }

            // Get min / max time value
            axiPlotX1.get_Channel(7).GetXMin();
            axiPlotX1.get_Channel(7).GetXMax();

            // This title marks the pressure-vs-position view for the port checkbox handlers, which
            // compare against the same localized string.
            axiPlotX1.TitleText = GetLanguageVersion("3400PRESSURE_VS_POSITION");
            // X axis 1 and Y axis 1 replace the time axis and the primary Y axis used by the
            // step-test view.
            axiPlotX1.get_XAxis(0).Visible = false;
            axiPlotX1.get_XAxis(1).Visible = true;
            axiPlotX1.get_XAxis(2).Visible = false;
            axiPlotX1.get_YAxis(1).Visible = true;
            axiPlotX1.get_YAxis(0).Visible = false;
            axiPlotX1.get_YAxis(2).Visible = false;

            axiPlotX1.get_Channel(0).Visible = false;
            axiPlotX1.get_Channel(1).Visible = false;
            axiPlotX1.get_Channel(2).Visible = false;
            axiPlotX1.get_Channel(3).Visible = false;
            axiPlotX1.get_Channel(4).Visible = false;
            axiPlotX1.get_Channel(5).Visible = false;
            // Channel 6 shows port 1 pressure and channel 7 shows port 2 pressure, both against
            // position.
            axiPlotX1.get_Channel(6).Visible = (Port1.Checked == true);
            axiPlotX1.get_Channel(6).VisibleInLegend = (Port1.Checked == true);
            axiPlotX1.get_Channel(7).Visible = (Port2.Checked == true);
            axiPlotX1.get_Channel(7).VisibleInLegend = (Port2.Checked == true);

            axiPlotX1.get_Channel(0).VisibleInLegend = false;
            axiPlotX1.get_Channel(1).VisibleInLegend = false;
            axiPlotX1.get_Channel(2).VisibleInLegend = false;
            axiPlotX1.get_Channel(3).VisibleInLegend = false;
            axiPlotX1.get_Channel(4).VisibleInLegend = false;
            axiPlotX1.get_Channel(5).VisibleInLegend = false;
            axiPlotX1.get_Channel(8).VisibleInLegend = false;


            }

            catch (Exception ex)
            {
                log.Error("PressureVsPositionButton_Click Method", ex);
            }
        }

        private void PressureVsPositionButton_Click(object sender, System.EventArgs e)
        {
            handleViewPressureVsPositionClick();
        }

        private void SaveButton_Click(object sender, System.EventArgs e)
        {

            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                CultureInfo ci = new CultureInfo("en-US");
                // The default name has the form VSM_<year><month><day>_<tag>_StepTest.stp. It uses
                // today's local date with zero-padded month and day, followed by the device tag
                // ID.
                saveFileDialog1.FileName = "VSM_" + DateTime.Now.Date.Year.ToString("0000") + DateTime.Now.Date.Month.ToString("00") + DateTime.Now.Date.Day.ToString("00") + "_" + DeviceTagID.ToString() + "_StepTest"  + ".stp";
                saveFileDialog1.DefaultExt = "stp";
                saveFileDialog1.AddExtension = true;
                saveFileDialog1.Title = GetLanguageVersion("3400WHERE_TESTFILE");
                saveFileDialog1.Filter = GetLanguageVersion("3400TESTFILES") + " (*.stp)|*.stp";
                saveFileDialog1.FilterIndex = 2;
                saveFileDialog1.RestoreDirectory = true;
                saveFileDialog1.InitialDirectory = License.strLocalTemppath;

                // Cancelling writes nothing. On OK, two files are written: the data goes to the
                // chosen name, and the plot properties go to that name with "prp" appended
                // directly, so "X.stp" also produces "X.stpprp".
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    axiPlotX1.SavePropertiesToFile(saveFileDialog1.FileName.ToString() + "prp");
                    axiPlotX1.SaveDataToFile(saveFileDialog1.FileName.ToString());
                }

                this.Refresh();
            }
            catch (Exception ex)
            {
                log.Error("Save Step Test Signature Data to file.", ex);
                // Unlike the temp-file helpers, a save failure here is shown to the user in an
                // error message box as well as logged.
                FDTUserMessage(ex.Message, enumSDKMessageBoxTypes.ENUM_SDK_MESSAGEBOXTYPES_ERROR, enumSDKMessageBoxButtonGroup.SDK_MB_BUTTONGROUP_OK, enumSDKMessageBoxButton.SDK_MB_BUTTON1);
            }
        }

        /// <summary>
        /// Writes the current plot data and properties to TempStep.stp in the local temp path
        /// without asking the user; the dialog only holds the path. Each call overwrites the
        /// previous temporary copy, and failures are only logged.
        /// </summary>
        private void SaveTempFile()
        {
            try
            {
                string dir = License.strLocalTemppath;
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                CultureInfo ci = new CultureInfo("en-US");
                saveFileDialog1.FileName = License.strLocalTemppath + "\\TempStep.stp";
                saveFileDialog1.DefaultExt = "stp";
                saveFileDialog1.AddExtension = true;
                saveFileDialog1.Title = GetLanguageVersion("3400WHERE_TESTFILE");
                saveFileDialog1.RestoreDirectory = true;
                saveFileDialog1.InitialDirectory = License.strLocalTemppath;

                axiPlotX1.SavePropertiesToFile(saveFileDialog1.FileName.ToString() + "prp");
                axiPlotX1.SaveDataToFile(saveFileDialog1.FileName.ToString());

                this.Refresh();
            }
            catch (Exception ex)
            {
                log.Error("Save Step Test Signature Data to file.", ex);
            }
        }

        /// <summary>
        /// Reloads the temporary copy written by SaveTempFile, using the same fixed path. If any
        /// step throws, for example a missing file or a value the controls reject, the remaining
        /// steps are skipped and the error is only logged.
        /// </summary>
        private void LoadTempFile()
        {
            try
            {
                string dir = License.strLocalTemppath;
                string filePath = dir + "\\TempStep.stp";
                OpenFileDialog oFileDlg = new OpenFileDialog();
                oFileDlg.FileName = filePath;
                oFileDlg.Title = GetLanguageVersion("3400SIG_LOADFROMFILE");
                oFileDlg.InitialDirectory = License.strLocalTemppath;

                axiPlotX1.ClearAllData();
                axiPlotX1.LoadDataFromFile(filePath);
                // Channel 9 stores test settings as Y values: index 0 is the signature start, 1
                // the stop, 2 the sample time, and 3 to 5 the three parts of the calibration date.
                SigStartTextBox.Value = (decimal)axiPlotX1.get_Channel(9).get_DataY(0);
                SigStopTextBox.Value = (decimal)axiPlotX1.get_Channel(9).get_DataY(1);
                SampleTimeTextBox.Value = (decimal)axiPlotX1.get_Channel(9).get_DataY(2);
                // The three date parts are converted to decimal and joined with "/". Stored values
                // a, b and c give the string "a/b/c" in that order, with no reformatting or
                // padding.
                s_CalibrationDate = ((decimal)axiPlotX1.get_Channel(9).get_DataY(3)).ToString() + "/";
                s_CalibrationDate = s_CalibrationDate + ((decimal)axiPlotX1.get_Channel(9).get_DataY(4)).ToString() + "/";
                s_CalibrationDate = s_CalibrationDate + ((decimal)axiPlotX1.get_Channel(9).get_DataY(5)).ToString();
                // A span of 105 with a minimum of -5 fixes the primary Y axis at -5 to 100.
                axiPlotX1.get_YAxis(0).Span = 105;
                axiPlotX1.get_YAxis(0).Min = -5;
                // Printing is allowed only after data has been loaded.
                buttonPrint.Enabled = true;
                this.Refresh();
            }
            catch (Exception ex)
            {
                log.Error("Load Step Test Signature Data from file.", ex);
            }
        }

        private void retrieveButton_Click(object sender, System.EventArgs e)
        {

            String theFileName;

            try
            {
                OpenFileDialog oFileDlg = new OpenFileDialog();
                oFileDlg.Filter = GetLanguageVersion("3400TESTFILES") + " (*.stp)|*.stp";
                oFileDlg.Title = GetLanguageVersion("3400SIG_LOADFROMFILE");
                oFileDlg.InitialDirectory = License.strLocalTemppath;

                // A cancelled dialog gives null, so the load is skipped and only the refresh runs.
                theFileName = (oFileDlg.ShowDialog() == DialogResult.OK) ? oFileDlg.FileName : null;
                if (theFileName != null)
                {
                    axiPlotX1.ClearAllData();
                    axiPlotX1.LoadDataFromFile(theFileName);
                    // Applies the same channel-9 layout that LoadTempFile reads: start, stop,
                    // sample time, then three date parts.
                    SigStartTextBox.Value = (decimal)axiPlotX1.get_Channel(9).get_DataY(0);
                    SigStopTextBox.Value = (decimal)axiPlotX1.get_Channel(9).get_DataY(1);
                    SampleTimeTextBox.Value = (decimal)axiPlotX1.get_Channel(9).get_DataY(2);
                    s_CalibrationDate = ((decimal)axiPlotX1.get_Channel(9).get_DataY(3)).ToString() + "/";
                    s_CalibrationDate = s_CalibrationDate + ((decimal)axiPlotX1.get_Channel(9).get_DataY(4)).ToString() + "/";
                    s_CalibrationDate = s_CalibrationDate + ((decimal)axiPlotX1.get_Channel(9).get_DataY(5)).ToString();
                    axiPlotX1.get_YAxis(0).Span = 105;
                    axiPlotX1.get_YAxis(0).Min = -5;
                    buttonPrint.Enabled = true;
                    // The loaded file is copied to the temporary path so that LoadTempFile can
                    // restore the same data later.
                    SaveTempFile();
                }

                this.Refresh();
            }
            catch (Exception ex)
            {
                log.Error("Load Step Test Signature Data from file.", ex);
            }
        }

        private void Position_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                CheckBox box = (CheckBox)sender;
                // In the step-test view the channel follows the checkbox; in any other view it is
                // forced hidden. The step-test view is then reapplied in either case.
                if (axiPlotX1.TitleText == GetLanguageVersion("IDD_DIAGNOSTIC_STEP_TEST"))
                {
                    axiPlotX1.GetChannelByName("Position").Visible = box.Checked;
                    axiPlotX1.GetChannelByName("Position").VisibleInLegend = box.Checked;
                }
                else
                {
                    axiPlotX1.GetChannelByName("Position").Visible = false;
                    axiPlotX1.GetChannelByName("Position").VisibleInLegend = false;
                }
                // The full step-test setup sets channel 0 by index from this same checkbox, which
                // repeats the name-based change above.
                handleStepTestButtonClick();
            }
            catch (Exception ex)
            {
                log.Error("Position_CheckedChanged Method", ex);
            }
        }

        private void Command_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                CheckBox box = (CheckBox)sender;
                // Same pattern as Position_CheckedChanged, applied to the Command channel.
                if (axiPlotX1.TitleText == GetLanguageVersion("IDD_DIAGNOSTIC_STEP_TEST"))
                {
                    axiPlotX1.GetChannelByName("Command").Visible = box.Checked;
                    axiPlotX1.GetChannelByName("Command").VisibleInLegend = box.Checked;
                }
                else
                {
                    axiPlotX1.GetChannelByName("Command").Visible = false;
                    axiPlotX1.GetChannelByName("Command").VisibleInLegend = false;
                }
                handleStepTestButtonClick();
            }
            catch (Exception ex)
            {
                log.Error("Command_CheckedChanged Method", ex);
            }
        }

        private void Port1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                CheckBox box = (CheckBox)sender;
                // Port 1 appears in both views. The step-test channel follows the box only in that
                // view, and only there is the step-test layout reapplied.
                if (axiPlotX1.TitleText == GetLanguageVersion("IDD_DIAGNOSTIC_STEP_TEST"))
                {
                    axiPlotX1.GetChannelByName("Port1").Visible = box.Checked;
                    axiPlotX1.GetChannelByName("Port1").VisibleInLegend = box.Checked;
                    handleStepTestButtonClick();
                }
                else
                {
                    axiPlotX1.GetChannelByName("Port1").Visible = false;
                    axiPlotX1.GetChannelByName("Port1").VisibleInLegend = false;
                }

                // The title is checked again after the first branch. In the step-test view the
                // title is still the step-test one, so the pressure-vs-position curve is hidden.
                // In the pressure-vs-position view, step-test Port1 is hidden, PvPPort1 follows
                // the box, and that view is reapplied.
                if (axiPlotX1.TitleText == GetLanguageVersion("3400PRESSURE_VS_POSITION"))
                {
                    axiPlotX1.GetChannelByName("PvPPort1").Visible = box.Checked;
                    axiPlotX1.GetChannelByName("PvPPort1").VisibleInLegend = box.Checked;
                    handleViewPressureVsPositionClick();
                }
                else
                {
                    axiPlotX1.GetChannelByName("PvPPort1").Visible = false;
                    axiPlotX1.GetChannelByName("PvPPort1").VisibleInLegend = false;
                }
            }
            catch (Exception ex)
            {
                log.Error("Port1_CheckedChanged Method", ex);
            }
        }

        private void Port2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                CheckBox box = (CheckBox)sender;
                // Mirrors Port1_CheckedChanged, but drives the Port2 channel and the PvPPort2
                // channel.
                if (axiPlotX1.TitleText == GetLanguageVersion("IDD_DIAGNOSTIC_STEP_TEST"))
                {
                    axiPlotX1.GetChannelByName("Port2").Visible = box.Checked;
                    axiPlotX1.GetChannelByName("Port2").VisibleInLegend = box.Checked;
                    handleStepTestButtonClick();
                }
                else
                {
                    axiPlotX1.GetChannelByName("Port2").Visible = false;
                    axiPlotX1.GetChannelByName("Port2").VisibleInLegend = false;
                }

                // Port 2 pressure-vs-position curve: shown only in that view and only when the box
                // is checked. Outside that view it is forced hidden.
                if (axiPlotX1.TitleText == GetLanguageVersion("3400PRESSURE_VS_POSITION"))
                {
                    axiPlotX1.GetChannelByName("PvPPort2").Visible = box.Checked;
                    axiPlotX1.GetChannelByName("PvPPort2").VisibleInLegend = box.Checked;
                    handleViewPressureVsPositionClick();
                }
                else
                {
                    axiPlotX1.GetChannelByName("PvPPort2").Visible = false;
                    axiPlotX1.GetChannelByName("PvPPort2").VisibleInLegend = false;
                }
            }
            catch (Exception ex)
            {
                log.Error("Port2_CheckedChanged Method", ex);
            }
        }

        private void ILCommand_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                CheckBox box = (CheckBox)sender;
                // Same pattern as Position_CheckedChanged, applied to the ILCommand channel.
                if (axiPlotX1.TitleText == GetLanguageVersion("IDD_DIAGNOSTIC_STEP_TEST"))
                {
                    axiPlotX1.GetChannelByName("ILCommand").Visible = box.Checked;
                    axiPlotX1.GetChannelByName("ILCommand").VisibleInLegend = box.Checked;
                }
                else
                {
                    axiPlotX1.GetChannelByName("ILCommand").Visible = false;
                    axiPlotX1.GetChannelByName("ILCommand").VisibleInLegend = false;
                }
                handleStepTestButtonClick();
            }
            catch (Exception ex)
            {
                log.Error("ILCommand_CheckedChanged Method", ex);
            }
        }

        private void ILPosition_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                CheckBox box = (CheckBox)sender;
                // Same pattern as Position_CheckedChanged, applied to the ILPosition channel.
                if (axiPlotX1.TitleText == GetLanguageVersion("IDD_DIAGNOSTIC_STEP_TEST"))
                {
                    axiPlotX1.GetChannelByName("ILPosition").Visible = box.Checked;
                    axiPlotX1.GetChannelByName("ILPosition").VisibleInLegend = box.Checked;
                }
                else
                {
                    axiPlotX1.GetChannelByName("ILPosition").Visible = false;
                    axiPlotX1.GetChannelByName("ILPosition").VisibleInLegend = false;
                }
                handleStepTestButtonClick();
            }
            catch (Exception ex)
            {
                log.Error("ILPosition_CheckedChanged Method", ex);
            }
        }

        private static string getClassName()
        {
            // The name is found by reflection on the running method, so it resolves to the
            // declaring class's full name, "StepTest.StepTest", and is used as the prefix of the
            // timer log entries.
            string className = MethodInfo.GetCurrentMethod().DeclaringType.FullName;
			return(className);
        }

        private void SetDeviceInfoPrintOut()
        {
            string szDevInfoOut = "";
            // The device line is the localized tag label and tag, a fixed run of spaces as a gap,
            // then the localized type label and device version.
            szDevInfoOut = GetLanguageVersion("DEVTAGID") + " " + s_ciValveTag + "            ";
            szDevInfoOut = szDevInfoOut + GetLanguageVersion("DEVTYPE") + " " + GetDeviceVersion() ;

            // The report must contain fields named DeviceLine and TitleLbl; this method does not
            // catch a lookup failure.
            c1Report1.Fields["DeviceLine"].Text = szDevInfoOut;
            c1Report1.Fields["TitleLbl"].Text = GetLanguageVersion("StepTestReport");
        }

        private void SetActuatorInfoPrintOut()
        {
            string szOut = "";

            // Builds one actuator line: a localized header, " --> ", then size, manufacturer,
            // travel type and spring type, each with its localized label and separated by commas.
            szOut = GetLanguageVersion("HEADACTINFO") + " --> ";
            szOut = szOut + GetLanguageVersion("IDC_STATICSIZE") + " " + s_ciActModel + ", ";
            szOut = szOut + GetLanguageVersion("IDC_STATICMAN") + " " + s_ciActManuf + ", ";
            szOut = szOut + GetLanguageVersion("IDC_STATICTRTYPE") + " " + s_ciActType + ", ";
            szOut = szOut + GetLanguageVersion("IDC_STATICSPRTYPE") + " " + s_ciSpringType;

            c1Report1.Fields["ActInfoLine"].Text = szOut;
        }

    }
}
