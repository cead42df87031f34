/*
 * Handles the ramp-test screen's user events, timer callbacks and SDK module callbacks for a
 * partial class that also derives from AlarmTemplate. Button handlers switch the shared plot
 * axiXYPlotX1 between a ramp-test view and a friction/thrust view by toggling axis and channel
 * visibility, with buttons and port checkboxes gated by settings read through
 * UtilityCommon.Config. Two System.Threading timers each start a one-shot read transaction, and a
 * third counts elapsed seconds and posts label updates back to the UI thread. An interaction
 * message carrying a HostingGuiNotification records the host module's ID, which the back button
 * later uses as the target of a navigation request. On disconnect or module destruction the
 * observers are closed before the module answers OK.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using SDKTYPELIBLib;
using SDK = SDKTYPELIBLib;
using SDKExt = SDKTYPELIBLib.Extension.InterModuleCommunication;

using UtilityCommon = Utility;

using log4net.Core;
using log4net.Config;
using log4net.Appender;

using AlarmTemplate = ValveSightModules.AlarmTemplate;
using Microsoft.Win32;


namespace RampTest
{
    public partial class RampTest : AlarmTemplate, SDK.ISDKCommClient, SDK.ISDKObserverCallback, SDK.Extension.InterModuleCommunication.ISDKInteractionClient, SDK.ISDKInteractionMessageReceiver
    {
        /// <summary>
        /// Explicit implementation that hands every interaction message to
        /// _SdkInteractionController and returns its result unchanged; the typed ReceiveMessage
        /// further down is a separate interface member with its own handling.
        /// </summary>
        bool SDK.ISDKInteractionMessageReceiver.ReceiveMessage(SDK.ISDKInteractionMessage message) { return _SdkInteractionController.ReceiveMessage(message); }

        /// <summary>
        /// Runs the base class's destroy handling, then closes the observers, and answers
        /// SDKQRYDISCONNECT_OK whatever the base call returned, so destruction is never refused
        /// from here.
        /// </summary>
        public override enumSDKQueryDisconnectResult QueryDestroyModule(string moduleID)
        {
            base.QueryDestroyModule(moduleID);
            // QueryDisconnect makes the same call, so either teardown path ends with
            // closeObservers having run.
            base.closeObservers();

            return enumSDKQueryDisconnectResult.SDKQRYDISCONNECT_OK;
        }

        /// <summary>
        /// Same pattern as QueryDestroyModule: base handling, then closeObservers, then an
        /// unconditional OK, so a disconnect request is always accepted.
        /// </summary>
        public override enumSDKQueryDisconnectResult QueryDisconnect()
        {
            base.QueryDisconnect();
            base.closeObservers();


            return enumSDKQueryDisconnectResult.SDKQRYDISCONNECT_OK;
        }

        /// <summary>
        /// Builds the observer list for six SDK variables, each pairing a variable-name constant
        /// with its observer-handle constant and watching the value attribute.
        /// </summary>
        private void initializeObservers()
        {
            try
            {
                // The first four use the module's AccessType, so they follow whatever access the
                // module was opened with.
                observers.Add(new AlarmTemplate.Observer(_SDKWrapper, _SDKManager, c_sVarUSER_INTERFACE_ACTIVE, c_hObserverUSER_INTERFACE_ACTIVE, enumSDKStdAttributeObserver.SDKOBSSTDATTR_VALUE, AccessType));
                observers.Add(new AlarmTemplate.Observer(_SDKWrapper, _SDKManager, c_sVarActualMode, c_hObserverActualMode, enumSDKStdAttributeObserver.SDKOBSSTDATTR_VALUE, AccessType));
                observers.Add(new AlarmTemplate.Observer(_SDKWrapper, _SDKManager, c_sVarSigFlags, c_hObserverSigFlags, enumSDKStdAttributeObserver.SDKOBSSTDATTR_VALUE, AccessType));
                observers.Add(new AlarmTemplate.Observer(_SDKWrapper, _SDKManager, c_sVarPressUnits, c_hObserverPressUnits, enumSDKStdAttributeObserver.SDKOBSSTDATTR_VALUE, AccessType));
                // User mode and tag are always observed with read access, independent of
                // AccessType.
                observers.Add(new AlarmTemplate.Observer(_SDKWrapper, _SDKManager, c_sVarUserMode, c_hObserverUserMode, enumSDKStdAttributeObserver.SDKOBSSTDATTR_VALUE, enumSDKAccessType.SDKACCESS_READ));
                observers.Add(new AlarmTemplate.Observer(_SDKWrapper, _SDKManager, c_sVarTag, c_hObserverTag, enumSDKStdAttributeObserver.SDKOBSSTDATTR_VALUE, enumSDKAccessType.SDKACCESS_READ));

            }
            catch (Exception e)
            {
                // If any constructor throws, the observers already added stay in the list and the
                // remaining ones are not created; the exception is only logged.
                log.Error("initializeObservers Method", e);

            }

        }

        /// <summary>
        /// Sets legend titles on axiXYPlotXCompare for one block of channels starting at index i,
        /// each title being a localized string looked up by key with strlabel appended. Offsets
        /// 0–20 and 23 are fixed, while the thrust channels use ciThrustOpen + i and
        /// ciThrustClosing + i. For example, i = 24 titles channels 24 through 44 and 47, plus the
        /// two thrust channels shifted by 24, so each call labels its own block.
        /// </summary>
        private void SetComparasonGraphLabels(int i, string strlabel)
        {
            // A failure on any channel stops the remaining titles from being set; those already
            // assigned keep their new text.
            try
            {
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotXCompare.get_Channel(i))).TitleText = GetLanguageVersion("IDC_STATICPOSNLBL") + strlabel;// 35 position label
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotXCompare.get_Channel(1 + i))).TitleText = GetLanguageVersion("IPLOTCHANCMD") + strlabel;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotXCompare.get_Channel(2 + i))).TitleText = GetLanguageVersion("IDC_FLAG_PORT1") + strlabel;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotXCompare.get_Channel(3 + i))).TitleText = GetLanguageVersion("IDC_FLAG_PORT2") + strlabel;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotXCompare.get_Channel(4 + i))).TitleText = GetLanguageVersion("3400ILCOMMAND") + strlabel;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotXCompare.get_Channel(5 + i))).TitleText = GetLanguageVersion("3400ILPOSITION") + strlabel;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotXCompare.get_Channel(6 + i))).TitleText = GetLanguageVersion("PVPPORT1OPEN") + strlabel;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotXCompare.get_Channel(7 + i))).TitleText = GetLanguageVersion("PVPPORT2OPEN") + strlabel;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotXCompare.get_Channel(8 + i))).TitleText = GetLanguageVersion("PVPPORT1CLOSE") + strlabel;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotXCompare.get_Channel(9 + i))).TitleText = GetLanguageVersion("PVPPORT2CLOSE") + strlabel;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotXCompare.get_Channel(10 + i))).TitleText = GetLanguageVersion("POSNVCMDOPEN") + strlabel;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotXCompare.get_Channel(11 + i))).TitleText = GetLanguageVersion("PVPPORT1OPEN") + strlabel;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotXCompare.get_Channel(12 + i))).TitleText = GetLanguageVersion("PVPPORT2OPEN") + strlabel;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotXCompare.get_Channel(13 + i))).TitleText = GetLanguageVersion("3400ILCOMMAND") + strlabel;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotXCompare.get_Channel(14 + i))).TitleText = GetLanguageVersion("3400ILPOSITION") + strlabel;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotXCompare.get_Channel(15 + i))).TitleText = GetLanguageVersion("POSNVCMDCLOSE") + strlabel;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotXCompare.get_Channel(16 + i))).TitleText = GetLanguageVersion("PVPPORT1CLOSE") + strlabel;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotXCompare.get_Channel(17 + i))).TitleText = GetLanguageVersion("PVPPORT2CLOSE") + strlabel;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotXCompare.get_Channel(18 + i))).TitleText = GetLanguageVersion("3400ILCMDVCMDCLOSE") + strlabel;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotXCompare.get_Channel(19 + i))).TitleText = GetLanguageVersion("3400ILPOSNVCMDCLOSE") + strlabel;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotXCompare.get_Channel(20 + i))).TitleText = GetLanguageVersion("FRICCHAN") + strlabel; // 40 friction 
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotXCompare.get_Channel(ciThrustOpen + i))).TitleText = GetLanguageVersion("THROPENCHAN") + strlabel; // 41 thrust open
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotXCompare.get_Channel(ciThrustClosing + i))).TitleText = GetLanguageVersion("THRCLOSECHAN") + strlabel; // 42 thrust close
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotXCompare.get_Channel(23 + i))).TitleText = GetLanguageVersion("IDC_BTN_SUPPLY") + strlabel; //24 supply
            }
            catch (Exception e)
            {
                log.Error("SetComparasonGraphLabels Method", e);
            }

        }

        /// <summary>
        /// Puts the view buttons in their resting state, with only the back button depending on
        /// bValue.
        /// </summary>
        private void setButtonsStates(bool bValue)
        {
            // These two are enabled unconditionally, unlike the four config-gated buttons below,
            // which read their settings from the DiagnosticRampTest section.
            RampTestButton.Enabled = true;
            PositionVsCommandButton.Enabled = true;
            PressureVsPositionButton.Enabled = UtilityCommon.Config.isEnabled("DiagnosticRampTest", "PressureVsPositionGraphButton");
            buttonFriction.Enabled = UtilityCommon.Config.isEnabled("DiagnosticRampTest", "FrictionThrustButton");
            StartButton.Enabled = UtilityCommon.Config.isEnabled("DiagnosticRampTest", "StartButton");
            AbortButton.Enabled = UtilityCommon.Config.isEnabled("DiagnosticRampTest", "StopButton");
            // bValue affects nothing else here, so a caller can lock the back button without
            // changing the test controls.
            buttonBack.Enabled = bValue;

        }

        /// <summary>
        /// Typed interaction callback: when the payload is a HostingGuiNotification, the sender's
        /// module ID is remembered and the message is reported as handled; any other payload
        /// returns false and changes nothing.
        /// </summary>
        bool SDK.Extension.InterModuleCommunication.ISDKInteractionClient.ReceiveMessage(string senderModuleId, bool broadcastMessage, string messageName, object messageData, SDKTYPELIBLib.ISDKAsyncStatus messageStatus)
        {
            if (messageData is SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages.HostingGuiNotification)
            {
                // button1_Click sends its navigation request to this ID, so the notification has
                // to arrive before the back button can reach the host. A later notification
                // overwrites the earlier ID.
                _HostingGuiSdkModuleID = senderModuleId;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Enables or disables the six channel checkboxes together without touching their Checked
        /// state, which is why handleRampTestButtonClick adjusts the port boxes afterwards.
        /// </summary>
        private void setGraphSettings(bool enable)
        {
            Position.Enabled = enable;
            Command.Enabled = enable;
            Port1.Enabled = enable;
            Port2.Enabled = enable;
            ILCommand.Enabled = enable;
            ILPosition.Enabled = enable;
        }

        /// <summary>
        /// Callback with the System.Threading.Timer signature, so it runs on a pool thread rather
        /// than the UI thread; each tick adds one to ElapsedTime and shows the new count.
        /// </summary>
        private void timerElapsedTime_Tick(object state)
        {
            // Because the exception is caught, a failure ends only this tick and the timer keeps
            // firing.
            try
            {
                ElapsedTime++;

                // The count is turned into a string before posting, so the label shows this tick's
                // value even if ElapsedTime changes before the UI thread runs the delegate.
                string sElapsed = ElapsedTime.ToString();
                // BeginInvoke queues the update on the label's UI thread without waiting, since
                // Windows Forms controls must not be set directly from a pool thread.
                labelElapsedTime.BeginInvoke((MethodInvoker)delegate { labelElapsedTime.Text = sElapsed; });
            }
            catch (Exception e)
            {
                // A failure to post the label update is logged. The counter has already been
                // incremented, so the next tick still shows the correct count.
                log.Error("timerElapsedTime_Tick Method", e);

            }
        }

        /// <summary>
        /// One-shot handler: the timer is stopped first, then a read transaction for ciSigFlags is
        /// started.
        /// </summary>
        private void timerReadSigFlags_Tick(object state)
        {
            try
            {
                // Change with Infinite for both due time and period disables the timer, so no
                // further tick arrives until something calls Change again with a finite due time.
                timerReadSigFlags.Change(Timeout.Infinite, Timeout.Infinite);
                startReadTransaction(ciSigFlags);
            }
            catch (Exception e)
            {
                // A failure in either step is only logged; if it happened after Change, the timer
                // remains stopped.
                log.Error("timerReadSigFlags_Tick Method", e);

            }
        }
        /// <summary>
        /// Same one-shot pattern as timerReadSigFlags_Tick, for the ciSig_Index read transaction;
        /// timerReadSigData stays stopped until rearmed.
        /// </summary>
        private void timerReadSigData_Tick(object state)
        {
            try
            {
                timerReadSigData.Change(Timeout.Infinite, Timeout.Infinite);
                startReadTransaction(ciSig_Index);
            }
            catch (Exception e)
            {
                log.Error("timerReadSigData_Tick Method", e);

            }
        }

        /// <summary>
        /// Back navigation: stops the elapsed-time counter, picks the online or offline diagnostics
        /// menu command and asks the hosting GUI to navigate there.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            // Stopping the counter first means no further ticks update labelElapsedTime once the
            // view is left.
            timerElapsedTime.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);

            string sMenuCommandID = "";
            // Only an exact SDKACCESS_WRITE chooses the online menu; read access and any other
            // value fall to the offline one.
            if (_AccessType == enumSDKAccessType.SDKACCESS_WRITE) //refer will not enum the readwrite mode
                sMenuCommandID = c_sMenuDiagnosticsOnline;
            else
                sMenuCommandID = c_sMenuDiagnosticsOffline;

            SDKExt.CommonMessages.GuiNavigationRequest message = new SDKExt.CommonMessages.GuiNavigationRequest(sMenuCommandID);
            // The destination is the module ID captured in the typed ReceiveMessage, so the
            // request goes to that one host module.
            _SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, message);
        }

        /// <summary>
        /// Clamps TextBoxHoldTime to the range 1–30 when focus leaves the control: 45 becomes 30, 0
        /// becomes 1, and 12 is left alone.
        /// </summary>
        private void SampleTimeTextBox_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (TextBoxHoldTime.Value > 30)
                {
                    TextBoxHoldTime.Value = 30;
                }
                if (TextBoxHoldTime.Value < 1)
                {
                    TextBoxHoldTime.Value = 1;
                }
            }
            catch (Exception ex)
            {
                log.Error("SampleTimeTextBox_Leave Method", ex);
            }
        }

        /// <summary>
        /// Switches axiXYPlotX1 to the friction/thrust view. The friction button is disabled to
        /// mark the active view while the ramp-test and position-vs-command buttons are re-enabled.
        /// </summary>
        private void DisplayFriction_Click()
        {
            try
            {

                buttonFriction.Enabled = false;
                RampTestButton.Enabled = true;
                PositionVsCommandButton.Enabled = true;
                PressureVsPositionButton.Enabled = UtilityCommon.Config.isEnabled("DiagnosticRampTest", "PressureVsPositionGraphButton");
                // This one setting decides whether the friction channel and both thrust channels
                // appear in this view; when it is off, every channel is hidden and the plot shows
                // no traces.
                bool FrictionThrustButton = UtilityCommon.Config.isEnabled("DiagnosticRampTest", "FrictionThrustButton");

                // Only X axis 1 and Y axis 2 are made visible. Channels 0 through 19 are hidden
                // and dropped from the legend, leaving channel 20 and the ciThrustOpen and
                // ciThrustClosing channels, each shown and listed only when FrictionThrustButton
                // is enabled.
                axiXYPlotX1.TitleText = GetLanguageVersion("3400FRICTION_VS_POSITION");

                ((iPlotLibrary.IiPlotAxisX)(this.axiXYPlotX1.get_XAxis(((short)0)))).Visible = false;
                ((iPlotLibrary.IiPlotAxisX)(this.axiXYPlotX1.get_XAxis(((short)1)))).Visible = true;
                ((iPlotLibrary.IiPlotAxisX)(this.axiXYPlotX1.get_XAxis(((short)2)))).Visible = false;
                ((iPlotLibrary.IiPlotAxisX)(this.axiXYPlotX1.get_YAxis(((short)1)))).Visible = false;
                ((iPlotLibrary.IiPlotAxisX)(this.axiXYPlotX1.get_YAxis(((short)0)))).Visible = false;
                ((iPlotLibrary.IiPlotAxisX)(this.axiXYPlotX1.get_YAxis(((short)2)))).Visible = true;


                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(0))))).Visible = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(1))))).Visible = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(2))))).Visible = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(3))))).Visible = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(4))))).Visible = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(5))))).Visible = false;

                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(6))))).Visible = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(7))))).Visible = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(8))))).Visible = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(9))))).Visible = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(10))))).Visible = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(11))))).Visible = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(12))))).Visible = false;

                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(13))))).Visible = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(14))))).Visible = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(15))))).Visible = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(16))))).Visible = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(17))))).Visible = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(18))))).Visible = false; // 54 3400 Cmd close
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(19))))).Visible = false; // 55 3400 Pos close

                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(20))))).Visible = FrictionThrustButton;

                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(ciThrustOpen))))).Visible = FrictionThrustButton;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(ciThrustClosing))))).Visible = FrictionThrustButton;


                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(0))))).VisibleInLegend = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(1))))).VisibleInLegend = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(2))))).VisibleInLegend = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(3))))).VisibleInLegend = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(4))))).VisibleInLegend = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(5))))).VisibleInLegend = false;

                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(6))))).VisibleInLegend = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(7))))).VisibleInLegend = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(8))))).VisibleInLegend = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(9))))).VisibleInLegend = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(10))))).VisibleInLegend = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(11))))).VisibleInLegend = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(12))))).VisibleInLegend = false;

                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(13))))).VisibleInLegend = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(14))))).VisibleInLegend = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(15))))).VisibleInLegend = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(16))))).VisibleInLegend = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(17))))).VisibleInLegend = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(18))))).VisibleInLegend = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(19))))).VisibleInLegend = false;


                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(20))))).VisibleInLegend = FrictionThrustButton;

                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(ciThrustOpen))))).VisibleInLegend = FrictionThrustButton;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(ciThrustClosing))))).VisibleInLegend = FrictionThrustButton;
            }
            catch (Exception e)
            {
                // The log text names buttonFriction_Click, the handler that calls this method; any
                // steps before the failure stay applied.
                log.Error("buttonFriction_Click Method", e);
            }

        }

        /// <summary>
        /// Delegates to DisplayFriction_Click, which holds the view switch and its error handling.
        /// </summary>
        private void buttonFriction_Click(object sender, System.EventArgs e)
        {
            DisplayFriction_Click();
        }

        /// <summary>
        /// Switches axiXYPlotX1 to the ramp-test view, where channels 0–5 follow the six checkboxes
        /// and every other channel is hidden.
        /// </summary>
        private void handleRampTestButtonClick()
        {
            try
            {
                // The ramp-test button is disabled to mark the active view; the other three are
                // enabled or config-gated as in setButtonsStates.
                RampTestButton.Enabled = false;
                PositionVsCommandButton.Enabled = true;
                PressureVsPositionButton.Enabled = UtilityCommon.Config.isEnabled("DiagnosticRampTest", "PressureVsPositionGraphButton");
                buttonFriction.Enabled = UtilityCommon.Config.isEnabled("DiagnosticRampTest", "FrictionThrustButton");

                // All six checkboxes are enabled first, so the config checks below are the only
                // thing that can leave a port box disabled.
                setGraphSettings(true);

                // A disabled port graph also unchecks its box, and because channels 2 and 3 copy
                // Port1.Checked and Port2.Checked below, that port's trace and legend entry are
                // hidden too.
                if (UtilityCommon.Config.isDisabled("DiagnosticRampTest", "P1RampTestGraph"))
                {
                    Port1.Checked = false;
                    Port1.Enabled = false;
                }

                if (UtilityCommon.Config.isDisabled("DiagnosticRampTest", "P2RampTestGraph"))
                {
                    Port2.Checked = false;
                    Port2.Enabled = false;
                }

                // X axis 0 and Y axis 0 are shown, Y axis 1 is shown when either
                // DiagnosticStepTest port-graph setting is enabled, and X axes 1–2 and Y axis 2
                // are hidden. Channels 0–5 take both Visible and VisibleInLegend from Position,
                // Command, Port1, Port2, ILCommand and ILPosition, while channels 6–20 and both
                // thrust channels are hidden.
                axiXYPlotX1.TitleText = GetLanguageVersion("3400RAMP_TEST_SIG");
                ((iPlotLibrary.IiPlotAxisX)(this.axiXYPlotX1.get_XAxis(((short)0)))).Visible = true;
                ((iPlotLibrary.IiPlotAxisX)(this.axiXYPlotX1.get_XAxis(((short)1)))).Visible = false;
                ((iPlotLibrary.IiPlotAxisX)(this.axiXYPlotX1.get_XAxis(((short)2)))).Visible = false;
                ((iPlotLibrary.IiPlotAxisX)(this.axiXYPlotX1.get_YAxis(((short)1)))).Visible = (UtilityCommon.Config.isEnabled("DiagnosticStepTest", "P1StepTestGraph") || UtilityCommon.Config.isEnabled("DiagnosticStepTest", "P2StepTestGraph"));
                ((iPlotLibrary.IiPlotAxisX)(this.axiXYPlotX1.get_YAxis(((short)0)))).Visible = true;
                ((iPlotLibrary.IiPlotAxisX)(this.axiXYPlotX1.get_YAxis(((short)2)))).Visible = false;

                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(0))))).Visible = Position.Checked;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(1))))).Visible = Command.Checked;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(2))))).Visible = Port1.Checked;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(3))))).Visible = Port2.Checked;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(4))))).Visible = ILCommand.Checked;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(5))))).Visible = ILPosition.Checked;

                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(6))))).Visible = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(7))))).Visible = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(8))))).Visible = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(9))))).Visible = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(10))))).Visible = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(11))))).Visible = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(12))))).Visible = false;

                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(13))))).Visible = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(14))))).Visible = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(15))))).Visible = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(16))))).Visible = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(17))))).Visible = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(18))))).Visible = false; // 54 3400 Cmd close
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(19))))).Visible = false; // 55 3400 Pos close

                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(20))))).Visible = false; // 40 friction
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(ciThrustOpen))))).Visible = false; // 41 thrust open
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(ciThrustClosing))))).Visible = false; // 42 thrust close

                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(0))))).VisibleInLegend = Position.Checked; // 30 - Position
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(1))))).VisibleInLegend = Command.Checked;// 31 - Command
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(2))))).VisibleInLegend = Port1.Checked;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(3))))).VisibleInLegend = Port2.Checked;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(4))))).VisibleInLegend = ILCommand.Checked;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(5))))).VisibleInLegend = ILPosition.Checked;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(6))))).VisibleInLegend = false;// 1 - Pvp out port 1 open
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(7))))).VisibleInLegend = false;// 2 - Pvp out port 2 open
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(8))))).VisibleInLegend = false;// 3 - Pvp out port 1 close
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(9))))).VisibleInLegend = false;// 4 - Pvp out port 2 close
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(10))))).VisibleInLegend = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(11))))).VisibleInLegend = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(12))))).VisibleInLegend = false;
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(13))))).VisibleInLegend = false; // 50 - 3400Cmd open
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(14))))).VisibleInLegend = false; // 51 - 3400 Pos open
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(15))))).VisibleInLegend = false; // 15 - Position v command close
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(16))))).VisibleInLegend = false; // 16 - PVP port 1 close
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(17))))).VisibleInLegend = false; // 17 - PVP port 2 close
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(18))))).VisibleInLegend = false; // 54 3400 Cmd close
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(19))))).VisibleInLegend = false; // 55 3400 Pos close

                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(20))))).VisibleInLegend = false; // 40 friction
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(ciThrustOpen))))).VisibleInLegend = false; // 41 thrust open
                ((iPlotLibrary.IiXYPlotChannelX)(this.axiXYPlotX1.get_Channel(((short)(ciThrustClosing))))).VisibleInLegend = false; // 42 thrust close

            }

            catch (Exception e)
            {
                // An exception leaves the view partly switched, with only the steps before the
                // failure applied; it is logged under the click handler's name.
                log.Error("RampTestButton_Click Method", e);
            }
        }

        /// <summary>
        /// Delegates to handleRampTestButtonClick, which holds the view switch and its error
        /// handling.
        /// </summary>
        private void RampTestButton_Click(object sender, System.EventArgs e)
        {
            handleRampTestButtonClick();
        }
    }
}
