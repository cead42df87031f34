/*
 * Drives page-by-page navigation of the configuration wizard's tab control. Next and Back step
 * through a fixed order: DipSwitches, Body, Actuator, Trim, Calibration, Travel, SoftLimits,
 * Deviation, PositionCounter. Each change of tab raises the selection handler, which first marks
 * the page being left as visited. It then stops both read timers and hides the pressure gauges,
 * and finally loads the new page's data, help page and progress value. A static helper applies the
 * base class's per-byte bit-order conversion to a byte range.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using Utility;
using C1.Win.C1Report;

using log4net;

namespace ConfigurationWizard {
   public partial class ConfigurationWizard : ValveSightModules.AlarmTemplate, SDKTYPELIBLib.ISDKCommClient, SDKTYPELIBLib.Extension.InterModuleCommunication.ISDKInteractionClient, SDKTYPELIBLib.ISDKInteractionMessageReceiver {

      /// <summary>
      /// tpCurrent holds the page being left; null on the first call is treated as DipSwitches.
      /// Only DipSwitches and Actuator have a checkbox, which is checked and enabled once the user
      /// leaves that page. tpCurrent must be updated last so that the next call sees this page as
      /// the one being left.
      /// </summary>
      private void handleCheckBoxes(TabPage tpNew)
      {
         if (tpCurrent == null) tpCurrent = DipSwitches;
         if (tpCurrent == DipSwitches)
         {
            checkBox_Dip_state = true;
            checkBox_Dip.Checked = true;
            checkBox_Dip.Enabled = true;
         }
         if (tpCurrent == Actuator)
         {
            checkBox_Actuator_state = true;
            checkBox_Actuator.Checked = true;
            checkBox_Actuator.Enabled = true;
         }
         tpCurrent = tpNew;
      }
      
      private void tab_Wizard_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         handleCheckBoxes(tab_Wizard.SelectedTab);
         // Both timers are stopped on every change so that no periodic read keeps running for a
         // page that is no longer shown; only Calibration and DipSwitches restart theirs below.
         timerRead.Change(Timeout.Infinite, Timeout.Infinite);
         timerReadDipSwitches.Change(Timeout.Infinite, Timeout.Infinite);
         sendGaugesToBack();
         setVisibleGauges(false);


         if (tab_Wizard.SelectedTab == Calibration) {
            // When _xducerOOS is false, the transmitter-mode message is shown; when it is true,
            // the message is hidden.
            if (!this._xducerOOS) {
               this.TxModeGB.Visible = true;
               this.TxModeText.Visible = true;
               this.TxModeText.Text = GetLanguageVersion("DIAGTxModeMSG");
            } else {
               this.TxModeGB.Visible = false;
               this.TxModeText.Visible = false;
            }
            // Start follows _xducerOOS only while Abort is disabled; otherwise Start is left as it
            // is.
            if (!buttonAbort.Enabled)
               buttonStart.Enabled = this._xducerOOS;

            // Polling restarts with a 500 ms delay and a 500 ms period, before the variables are
            // read once directly.
            timerRead.Change(500,500);
            readCalibrationVariables();
            initCalibrationTab();
            helpID = "html\\hs201.htm";
            // Progress values match the Next order, from 1 for DipSwitches to 9 for
            // PositionCounter.
            progressBar_Wizard.Value = 5;
         } else {
            // Every page other than Calibration raises the tab control above the hidden gauge
            // controls.
            tab_Wizard.BringToFront();

         }

         if (tab_Wizard.SelectedTab == Actuator) {
            readActuatorInfo();
            helpID = "html\\hs220.htm";
            progressBar_Wizard.Value = 3;
         }

         if (tab_Wizard.SelectedTab == Body) {
            readValveBodyInfo();
            helpID = "html\\hs221.htm";
            progressBar_Wizard.Value = 2;
         }

         if (tab_Wizard.SelectedTab == Trim) {
            readValveTrimPackingInfo();
            helpID = "html\\hs222.htm";
            progressBar_Wizard.Value = 4;
         }

         if (tab_Wizard.SelectedTab == PositionCounter) {
            readCountersPCoffInfo();
            helpID = "html\\hs230.htm";
            progressBar_Wizard.Value = 9;
         }

         if (tab_Wizard.SelectedTab == SoftLimits) {
            readSoftLimitsInfo();
            helpID = "html\\hs247.htm";
            progressBar_Wizard.Value = 7;
         }

         if (tab_Wizard.SelectedTab == Travel) {
            readTravelLimitsInfo();
            helpID = "html\\hs233.htm";
            progressBar_Wizard.Value = 6;
         }

         if (tab_Wizard.SelectedTab == Deviation) {
            readDeviationLimitsInfo();
            helpID = "html\\hs231.htm";
            progressBar_Wizard.Value = 8;
         }
         if (tab_Wizard.SelectedTab == DipSwitches) {
            sendGaugesToBack();
            setVisibleGauges(false);
            tab_Wizard.BringToFront();

            // DipSwitches polls every 30 s, starting 30 s from now; readDipSwitches gives the
            // first values at once.
            timerReadDipSwitches.Change(30000, 30000);
            readDipSwitches();
            helpID = "html\\hs210.htm";
            progressBar_Wizard.Value = 1;
         }
      }


      // The only purpose of these handlers is to clarify
      // the work flow in the code
      private void buttonNextClick(object sender, EventArgs e)
      {
         handleNextButton();
      }

      private void buttonBackClick(object sender, EventArgs e)
      {
         handleBackButton();
      }

      // both Next and Back buttons were separated into
      // individual handlers (by tab) in the FF W95 version
      // so let's save us a few LOCs by using a generic handler
      private void handleNextButton()
      {
         // Assigning SelectedTab raises tab_Wizard_SelectedIndexChanged, which does all the
         // loading. On PositionCounter, Next has no match and does nothing.
         if (tab_Wizard.SelectedTab == DipSwitches)       tab_Wizard.SelectedTab = Body;
         else if (tab_Wizard.SelectedTab == Body)         tab_Wizard.SelectedTab = Actuator;
         else if (tab_Wizard.SelectedTab == Actuator)     tab_Wizard.SelectedTab = Trim;
         else if (tab_Wizard.SelectedTab == Trim)         tab_Wizard.SelectedTab = Calibration;
         else if (tab_Wizard.SelectedTab == Calibration)  tab_Wizard.SelectedTab = Travel;
         else if (tab_Wizard.SelectedTab == Travel)       tab_Wizard.SelectedTab = SoftLimits;
         else if (tab_Wizard.SelectedTab == SoftLimits)   tab_Wizard.SelectedTab = Deviation;
         else if (tab_Wizard.SelectedTab == Deviation)    tab_Wizard.SelectedTab = PositionCounter;
      }

      private void handleBackButton()
      {
         // Mirror of handleNextButton; on DipSwitches, Back has no match and leaves the page
         // unchanged.
         if (tab_Wizard.SelectedTab == Body)                  tab_Wizard.SelectedTab = DipSwitches;
         else if (tab_Wizard.SelectedTab == Actuator)         tab_Wizard.SelectedTab = Body;
         else if (tab_Wizard.SelectedTab == Trim)             tab_Wizard.SelectedTab = Actuator;
         else if (tab_Wizard.SelectedTab == Calibration)      tab_Wizard.SelectedTab = Trim;
         else if (tab_Wizard.SelectedTab == Travel)           tab_Wizard.SelectedTab = Calibration;
         else if (tab_Wizard.SelectedTab == SoftLimits)       tab_Wizard.SelectedTab = Travel;
         else if (tab_Wizard.SelectedTab == Deviation)        tab_Wizard.SelectedTab = SoftLimits;
         else if (tab_Wizard.SelectedTab == PositionCounter)  tab_Wizard.SelectedTab = Deviation;
      }

      /// <summary>
      /// Page-specific handler that behaves exactly like the generic Next button.
      /// </summary>
      private void buttonDipSwitchesNextClick(System.Object sender, System.EventArgs e)
      {
         this.handleNextButton();
      }

      /// <summary>
      /// Same as buttonDipSwitchesNextClick, wired to the Actuator page.
      /// </summary>
      private void buttonNextActuator(object sender, EventArgs e) {
         this.handleNextButton();
      }

      //********* Calibration Tab *********
      private void bringGaugesToFront()
      {
         // The group box is raised first so that the gauges and edits raised after it end up above
         // it.
         this.groupBoxPressurePorts.BringToFront();
         this.axiGaugePort1.BringToFront();
         this.axiGaugePort2.BringToFront();
         this.axiEdit_Port1.BringToFront();
         this.axiEditPort2.BringToFront();
      }

      private void sendGaugesToBack()
      {
         // The group box is sent back last, so it ends behind the gauges and keeps their stacking
         // order.
         this.axiGaugePort1.SendToBack();
         this.axiGaugePort2.SendToBack();
         this.axiEdit_Port1.SendToBack();
         this.axiEditPort2.SendToBack();
         this.groupBoxPressurePorts.SendToBack();
      }

      private void setVisibleGauges(bool visible)
      {
         this.axiGaugePort1.Visible = visible;
         this.axiGaugePort2.Visible = visible;
         this.axiEdit_Port1.Visible = visible;
         this.axiEditPort2.Visible = visible;
         this.groupBoxPressurePorts.Visible = visible;
      }

      internal static void SetBitOrder(byte[] b, int idx, int len)
      {
         // The bytes are converted in place from idx through idx + len - 1; a len of zero or less
         // changes nothing. A range past the array end throws IndexOutOfRangeException after the
         // earlier bytes are already converted; for example, idx 2 and len 3 on a 4-byte array
         // converts b[2] and b[3], then throws.
         for (int i = idx; i < idx + len; i++)
         {
            b[i] = ValveSightModules.AlarmTemplate.SetBitOrder(b[i]);
         }
      }
   }
}
