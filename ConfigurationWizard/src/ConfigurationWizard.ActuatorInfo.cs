/*
 * Backs the actuator, valve-body and calibration pages of the wizard form. It turns combo-box
 * choices into numeric codes and writes them to device parameters through the Write*Value helpers
 * and startWriteTransaction, and it requests parameters back with startReadTransaction. Choosing a
 * manufacturer rebuilds the model list. Choosing a model adds the model index to a
 * per-manufacturer base to form an actuator ID, which picks the effective area shown in
 * numericUpDownSize. Calibration writes a date, a supply pressure and command 2, then runs
 * timerRead every 500 ms; abort stops the timer and writes command 5. The handlers share the state
 * flags isStartCalibration and _aborted, plus c_ActSize and StrokeLengthUnits.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Design;
using C1.Win.C1Report;
using ValveSightModules;
using SDKFFPROTOCOLLib;
using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension.InterModuleCommunication;

namespace ConfigurationWizard
{
    public partial class ConfigurationWizard
    {
        /// <summary>
        /// Prepares the calibration page by requesting the stored calibration date, author,
        /// pressure, both raw port readings and the pressure units and status. It also fills
        /// today's date and registers two observers for the port pressures. Each call appends two
        /// more Observer objects to the observers list; nothing here removes earlier ones.
        /// </summary>
        private void readCalibrationVariables()
        {
            startReadTransaction(ciCalDate);
            startReadTransaction(ciCalWho);
            startReadTransaction(ciCalPress);

            // The slashes are quoted literals inside the custom format, so the result is always
            // MM/dd/yy with '/' whatever the culture's date separator is. For example, March 7 of
            // a year ending in 24 gives "03/07/24".
            textBoxTodayDate.Text = System.DateTime.Now.ToString(@"MM""/""dd""/""yy");

            startReadTransaction(ciRawPort1);
            startReadTransaction(ciRawPort2);
            startReadTransaction(ciPRESSURE_UNITS);
            startReadTransaction(ciPRESSURE_STATUS);
            // The observers watch the value attribute of the port 1 and port 2 pressure variables,
            // tagged with the matching e_ObserverVariable codes so the two can be told apart when
            // updates come in.
            observers.Add(new Observer(this, _SDKManager, c_sVarPORT_1_PRESSURE, (ushort)e_ObserverVariable.Port1Pressure, enumSDKStdAttributeObserver.SDKSTD_ATTR_VALUE, AccessType));
            observers.Add(new Observer(this, _SDKManager, c_sVarPORT_2_PRESSURE, (ushort)e_ObserverVariable.Port2Pressure, enumSDKStdAttributeObserver.SDKSTD_ATTR_VALUE, AccessType));
        }

        /// <summary>
        /// Stops a running calibration: it writes command 5 to CALIBRATE, resets the progress bar,
        /// re-enables navigation and Start, disables Abort, clears isStartCalibration and sets
        /// _aborted. The status text then shows the localized "CALABORT" message.
        /// </summary>
        private void buttonAbort_Click(object sender, EventArgs e)
        {
            // The abort command goes out before the timer is stopped and again after it (the
            // second write below). A tick that runs between the first write and the timer stop
            // therefore cannot leave the last written command as anything but 5.
            WriteInt16Value(ciCALIBRATE, (Int16)5, "XDTB_MAIN[0].PARAM.CALIBRATE");
            progressBarCalibrationProgress.Value = 0;
            buttonStart.Enabled = true;
            buttonAbort.Enabled = false;
            btn_BackToActuator.Enabled = true;
            btn_NextToBody.Enabled = true;
            isStartCalibration = false;
            // Passing -1 for both due time and period is Timeout.Infinite, which suspends the
            // timer's callbacks without disposing it, so Start can re-arm it with Change(500,
            // 500).
            timerRead.Change(-1, -1);
            // Set after the timer is stopped so any timer-driven code can tell a user abort from a
            // normal end of calibration.
            _aborted = true;
            WriteInt16Value(ciCALIBRATE, (Int16)5, "XDTB_MAIN[0].PARAM.CALIBRATE");
            textBoxCalibrationState.Text = GetLanguageVersion("CALABORT");
        }

        /// <summary>
        /// Starts calibration. It locks the page into its running state, writes the date from
        /// textBoxTodayDate, the supply pressure, and then command 2 to CALIBRATE, marks the
        /// calibration step as checked, and arms timerRead. The order matters: the reference
        /// pressure is written before the start command so the device has it when calibration
        /// begins. Any exception is logged and swallowed, and nothing here restores the button
        /// states set before the failure.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            try
            {
                _aborted = false;
                buttonAbort.Enabled = true;
                buttonStart.Enabled = false;
                btn_NextToBody.Enabled = false;
                btn_BackToActuator.Enabled = false;
                isStartCalibration = true;
                // calibration date
                System.Text.Encoding ascii = System.Text.Encoding.GetEncoding("Windows-1252");

                 // The date text is trimmed and sent as Windows-1252 bytes rather than as a .NET
                 // string. For "03/07/24" this is eight single-byte characters.
                 startWriteTransaction(ciCalDate, ascii.GetBytes(textBoxTodayDate.Text.Trim()));
                
                buttonStart.Enabled = false;
                buttonAbort.Enabled = true;
                // supply pressure
                float supplyPress = (float)numericUpDownSupply.Value;
                // The NumericUpDown decimal is narrowed to float, so values beyond float precision
                // are rounded before the write.
                WriteFloatValue(ciCalPress, supplyPress, "XDTB_MAIN[0].PARAM.PRESSURE_SUPPLY_CAL_REF");   // Supply Pressure
                // Command 2 starts calibration and command 5 (see buttonAbort_Click) aborts it;
                // the same CALIBRATE parameter carries both.
                WriteInt16Value(ciCALIBRATE, (Int16)2, "XDTB_MAIN[0].PARAM.CALIBRATE");     // Start Calibration

                 textBoxCalibrationState.Text = GetLanguageVersion("CALIN");
                // step 6 set state check
                 checkBox_Calibration_state = true;
                 checkBox_Calibration.Checked = true;
                 checkBox_Calibration.Enabled = true;

                // A due time and period of 500 ms fire the first tick half a second after Start
                // and then every half second until Change(-1, -1) is called.
                timerRead.Change(500, 500);
            }
            catch (Exception ex)
            {
                // The exception is only logged and not rethrown, so the UI stays in whatever state
                // the try block reached before the failure.
                log.Error("Exception thrown from Start Calibration Process", ex);

            }

        }

         /// <summary>
         /// Turns the current manufacturer and model selection into an actuator ID, then looks up
         /// its effective area. The manufacturer index chooses a base (0, 12, 29, 32, 63, 75 or 82)
         /// and the model index is added to it. For example, Automax (index 3) with model index 2
         /// gives 32 + 2 = 34, and Calculate_Act_Area maps 34 to 6.6.
         /// </summary>
         private void comboBoxActModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            int ActModel = 0;

            try
            {
                // The bases here match those used by setActuatorModelID and the ranges in
                // setActuatorModelCombo. Changing one table without the others breaks the round
                // trip between combo selection and stored ID.
                switch (comboBoxManufacturer.SelectedIndex)
                {
                    case 0: //COVERTING TABLE AS OF 05-JAN-2017
                        ActModel = 0; //Valtek Piston ACTUATORS
                        break;
                    case 1:
                        ActModel = 12; //Kammer ACTUATORS
                        break;
                    case 2:
                        ActModel = 29; //Valtek Diaphragm Rotary ACTUATORS
                        break;
                    case 3:
                        ActModel = 32; //Automax ACTUATORS
                        break;
                    case 4:
                        ActModel = 63; //NAF ACTUATORS
                        break;
                    case 5:
                        ActModel = 75; //Valtek Diaphragm Linear ACTUATORS
                        break;
                    case 6:
                        ActModel = 82; //Fisher ACTUATORS
                        break;
                    // Index 99 and the default both use base 105. This covers "Other" (index 7)
                    // and a manufacturer index of -1; with model index 0 the ID is 105, whose area
                    // is 23.8.
                    case 99:
                        ActModel = 105; //Other ACTUATORS
                        break;
                    // With no manufacturer selected the base is 105, so a model index of 1 would
                    // give 106, which Calculate_Act_Area treats as unknown and sets to 0.0.
                    default:
                        ActModel = 105; //Other ACTUATORS
                        break;
                }

                // Add Offset for ModelID
                ActModel = ActModel + comboBoxActModel.SelectedIndex;

                // To set the Actuator Effective Area
                Calculate_Act_Area(ActModel);
            }
            catch (Exception ex)
            {
                log.Error("Exception thrown from comboBoxActModel_SelectedIndexChanged", ex);

            }
        }

        /// <summary>
        /// Selects the model entry that corresponds to a stored actuator ID for the given
        /// manufacturer, by subtracting that manufacturer's base. The upper bounds are exclusive
        /// and match the item counts that setActuatorSizeCombo adds, e.g. Automax accepts 32..61
        /// for its 30 entries. An ID outside the manufacturer's range leaves the current selection
        /// unchanged.
        /// </summary>
        private void setActuatorModelCombo(int ActModel, int SelectedManufacturer)
        {
            switch (SelectedManufacturer)
            {
                case 0:  //COVERTING TABLE AS OF 05-JAN-2017
                    // Accepts 0..10, the 11 Valtek Piston entries; ID 5 selects index 5.
                    if (ActModel >= 0 && ActModel < 11)  // Valtek Piston ACTUATORS  "0to11 items"
                        comboBoxActModel.SelectedIndex = ActModel;
                    break;

                case 1:
                    if (ActModel >= 12 && ActModel < 28) // Kammer ACTUATORS          "12to28 items"
                        comboBoxActModel.SelectedIndex = ActModel - 12;
                    break;

                case 2:
                    if (ActModel >= 29 && ActModel < 32) // Valtek Diagphragm Rotary ACTUATORS  "29to32 items "
                        comboBoxActModel.SelectedIndex = ActModel - 29;
                    break;

                case 3:
                    if (ActModel >= 32 && ActModel < 62) // Automax ACTUATORS  "32to62 items "
                        comboBoxActModel.SelectedIndex = ActModel - 32;
                    break;

                case 4:
                    if (ActModel >= 63 && ActModel < 74) // NAF ACTUATORS  "63to74 items "
                        comboBoxActModel.SelectedIndex = ActModel - 63;
                    break;

                case 5:
                    if (ActModel >= 75 && ActModel < 81) // Valtek Diagphragm Linear ACTUATORS  "75to81 items "
                        comboBoxActModel.SelectedIndex = ActModel - 75;
                    break;

                case 6:
                    if (ActModel >= 82 && ActModel < 104) // Fisher ACTUATORS  "82to104 items "
                        comboBoxActModel.SelectedIndex = ActModel - 82;
                    break;

                // "Other" has a single entry, so only ID 105 is accepted and it always maps to
                // index 0.
                case 7:
                    if (ActModel == 105) // Other ACTUATORS  "105 item "
                        comboBoxActModel.SelectedIndex = ActModel - 105;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the model list for a manufacturer index and enables free entry of the area only
        /// for "Other". Every built-in manufacturer makes numericUpDownSize disabled and read-only
        /// because its area comes from the Calculate_Act_Area table.
        /// </summary>
        private void setActuatorSizeCombo(int ActModel)
        {
            // The list is cleared first so entries from the previous manufacturer never mix with
            // the new ones.
            comboBoxActModel.Items.Clear();

            //COVERTING TABLE AS OF 05-JAN-2017
            switch (ActModel)
            {
                case 0: //'Valtek Piston ACTUATORS
                    comboBoxActModel.Items.Add("Valtek Piston 25");
                    comboBoxActModel.Items.Add("Valtek Piston 50");
                    comboBoxActModel.Items.Add("Valtek Piston 100");
                    comboBoxActModel.Items.Add("Valtek Piston 100C");
                    comboBoxActModel.Items.Add("Valtek Piston 150C");
                    comboBoxActModel.Items.Add("Valtek Piston 200");
                    comboBoxActModel.Items.Add("Valtek Piston 200C");
                    comboBoxActModel.Items.Add("Valtek Piston 300");
                    comboBoxActModel.Items.Add("Valtek Piston 400");
                    comboBoxActModel.Items.Add("Valtek Piston 500");
                    comboBoxActModel.Items.Add("Valtek Piston 600");
                    // The size box is locked because apply_ActuatorInfo_Click writes the area only
                    // when ReadOnly is false. A listed model therefore never sends its table area
                    // back to the device.
                    numericUpDownSize.ReadOnly = true;
                    numericUpDownSize.Enabled = false;
                    break;

                //'Kammer  ACTUATORS
                case 1:
                    comboBoxActModel.Items.Add("Kammer 37");
                    comboBoxActModel.Items.Add("Kammer 38");
                    comboBoxActModel.Items.Add("Kammer 39");
                    comboBoxActModel.Items.Add("Kammer 3D");
                    comboBoxActModel.Items.Add("Kammer 47");
                    comboBoxActModel.Items.Add("Kammer 48");
                    comboBoxActModel.Items.Add("Kammer 49");
                    comboBoxActModel.Items.Add("Kammer 4D");
                    comboBoxActModel.Items.Add("Kammer P0");
                    comboBoxActModel.Items.Add("Kammer P1");
                    comboBoxActModel.Items.Add("Kammer P2");
                    comboBoxActModel.Items.Add("Kammer P3");
                    comboBoxActModel.Items.Add("Kammer P4");
                    comboBoxActModel.Items.Add("Kammer P5");
                    comboBoxActModel.Items.Add("Kammer P6");
                    comboBoxActModel.Items.Add("Kammer P7");
                    numericUpDownSize.Enabled = false;
                    numericUpDownSize.ReadOnly = true;
                    break;

                //'Valtek Diaphragm Rotary ACTUATORS
                case 2:
                    comboBoxActModel.Items.Add("Valtek Diaphragm Rotary NR1");
                    comboBoxActModel.Items.Add("Valtek Diaphragm Rotary NR2");
                    comboBoxActModel.Items.Add("Valtek Diaphragm Rotary NR3");
                    numericUpDownSize.Enabled = false;
                    numericUpDownSize.ReadOnly = true;
                    break;

                //'Automax  ACTUATORS
                case 3:
                    comboBoxActModel.Items.Add("Automax B050D");
                    comboBoxActModel.Items.Add("Automax B063D");
                    comboBoxActModel.Items.Add("Automax B085D");
                    comboBoxActModel.Items.Add("Automax B100D");
                    comboBoxActModel.Items.Add("Automax B115D");
                    comboBoxActModel.Items.Add("Automax B125D");
                    comboBoxActModel.Items.Add("Automax B150D");
                    comboBoxActModel.Items.Add("Automax B175D");
                    comboBoxActModel.Items.Add("Automax B200D");
                    comboBoxActModel.Items.Add("Automax SNA250");
                    comboBoxActModel.Items.Add("Automax SNA300");
                    comboBoxActModel.Items.Add("Automax R205");
                    comboBoxActModel.Items.Add("Automax R206");
                    comboBoxActModel.Items.Add("Automax R207");
                    comboBoxActModel.Items.Add("Automax R208");
                    comboBoxActModel.Items.Add("Automax R310");
                    comboBoxActModel.Items.Add("Automax R312");
                    comboBoxActModel.Items.Add("Automax R314");
                    comboBoxActModel.Items.Add("Automax R316");
                    comboBoxActModel.Items.Add("Automax R414");
                    comboBoxActModel.Items.Add("Automax R416");
                    comboBoxActModel.Items.Add("Automax R418");
                    comboBoxActModel.Items.Add("Automax R420");
                    comboBoxActModel.Items.Add("Automax R422");
                    comboBoxActModel.Items.Add("Automax R514");
                    comboBoxActModel.Items.Add("Automax R516");
                    comboBoxActModel.Items.Add("Automax R518");
                    comboBoxActModel.Items.Add("Automax R520");
                    comboBoxActModel.Items.Add("Automax R522");
                    comboBoxActModel.Items.Add("Automax R524");
                    numericUpDownSize.Enabled = false;
                    numericUpDownSize.ReadOnly = true;
                    break;

                //'NAF  ACTUATORS
                case 4:
                    comboBoxActModel.Items.Add("NAF 02");
                    comboBoxActModel.Items.Add("NAF 11");
                    comboBoxActModel.Items.Add("NAF 12");
                    comboBoxActModel.Items.Add("NAF 21");
                    comboBoxActModel.Items.Add("NAF 22");
                    comboBoxActModel.Items.Add("NAF 31");
                    comboBoxActModel.Items.Add("NAF 32");
                    comboBoxActModel.Items.Add("NAF 41");
                    comboBoxActModel.Items.Add("NAF 42");
                    comboBoxActModel.Items.Add("NAF 51");
                    comboBoxActModel.Items.Add("NAF 52");
                    numericUpDownSize.Enabled = false;
                    numericUpDownSize.ReadOnly = true;
                    break;

                //'Valtek Diaphragm Linear ACTUATORS
                case 5:
                    comboBoxActModel.Items.Add("Valtek Diaphragm Linear 127");
                    comboBoxActModel.Items.Add("Valtek Diaphragm Linear 252");
                    comboBoxActModel.Items.Add("Valtek Diaphragm Linear 502");
                    comboBoxActModel.Items.Add("Valtek Diaphragm Linear 700");
                    comboBoxActModel.Items.Add("Valtek Diaphragm Linear 1502");
                    comboBoxActModel.Items.Add("Valtek Diaphragm Linear 3002");
                    numericUpDownSize.Enabled = false;
                    numericUpDownSize.ReadOnly = true;
                    break;

                //'Fisher ACTUATORS
                case 6:
                    comboBoxActModel.Items.Add("Fisher 657-30");
                    comboBoxActModel.Items.Add("Fisher 657-34");
                    comboBoxActModel.Items.Add("Fisher 657-40");
                    comboBoxActModel.Items.Add("Fisher 657-45");
                    comboBoxActModel.Items.Add("Fisher 657-46");
                    comboBoxActModel.Items.Add("Fisher 657-50");
                    comboBoxActModel.Items.Add("Fisher 657-60");
                    comboBoxActModel.Items.Add("Fisher 657-70");
                    comboBoxActModel.Items.Add("Fisher 657-80");
                    comboBoxActModel.Items.Add("Fisher 657-87");
                    comboBoxActModel.Items.Add("Fisher 657-100");
                    comboBoxActModel.Items.Add("Fisher 667-30");
                    comboBoxActModel.Items.Add("Fisher 667-34");
                    comboBoxActModel.Items.Add("Fisher 667-40");
                    comboBoxActModel.Items.Add("Fisher 667-45");
                    comboBoxActModel.Items.Add("Fisher 667-46");
                    comboBoxActModel.Items.Add("Fisher 667-50");
                    comboBoxActModel.Items.Add("Fisher 667-60");
                    comboBoxActModel.Items.Add("Fisher 667-70");
                    comboBoxActModel.Items.Add("Fisher 667-80");
                    comboBoxActModel.Items.Add("Fisher 667-87");
                    comboBoxActModel.Items.Add("Fisher 667-100");
                    numericUpDownSize.Enabled = false;
                    numericUpDownSize.ReadOnly = true;
                    break;

                //'Other ACTUATORS 
                case 7:
                    comboBoxActModel.Items.Add("Other");
                    // Unlocking the box here is what makes apply_ActuatorInfo_Click write a
                    // user-entered area to ACT_AREA.
                    numericUpDownSize.Enabled = true;
                    numericUpDownSize.ReadOnly = false;
                    break;

                default:
                    break;
            }

            // After Clear the selection is -1, so setting index 0 is a real change and raises the
            // model combo's SelectedIndexChanged. Through comboBoxActModel_SelectedIndexChanged,
            // that recomputes the area for the first model of the new list.
            comboBoxActModel.SelectedIndex = 0;
        }

        #region Event Handlers
        /// <summary>
        /// Writes every actuator setting to the device in a fixed sequence: manufacturer (with
        /// model ID), spring type, actuator type, pressure units, temperature units, fail position
        /// and the direct/reverse bit of the control configuration. This handler has no try/catch,
        /// so an exception from one setter skips all later writes.
        /// </summary>
        private void apply_ActuatorInfo_Click(object sender, EventArgs e)
        {
            setManufacturerId();
            setSpringType();
            setActuatorType();
            setPressureUnits();
            setTemperatureUnits();
            setFailPosition();
            setActuatorAction();

            // The area is sent only when the size box is editable, which setActuatorSizeCombo
            // allows only for "Other". For listed models the device keeps whatever area it already
            // holds.
            if (numericUpDownSize.ReadOnly == false)
            {
                WriteInt16Value(ciActArea, (double)numericUpDownSize.Value, c_sVarACT_AREA);
            }

        }

        /// <summary>
        /// Maps the manufacturer combo index to ACT_MAN_ID, keeping 0..6 as is and turning anything
        /// else into 99. Both "Other" (index 7) and no selection (-1) become 99.
        /// </summary>
        void setManufacturerId()
        {
            Int16 ActMan_ID = 0;
            switch (comboBoxManufacturer.SelectedIndex)
            {
                case 0:
                    ActMan_ID = 0;
                    break;
                case 1:
                    ActMan_ID = 1;
                    break;
                case 2:
                    ActMan_ID = 2;
                    break;
                case 3:
                    ActMan_ID = 3;
                    break;
                case 4:
                    ActMan_ID = 4;
                    break;
                case 5:
                    ActMan_ID = 5;
                    break;
                case 6:
                    ActMan_ID = 6;
                    break;
                // Because index 7 is written as 99 here, setActuatorModelID receives 99 for
                // "Other" and resolves it to ID 105.
                default:
                    ActMan_ID = 99;
                    break;
            }

            WriteInt16Value(ciActManuf, ActMan_ID, "XDTB_MAIN[0].PARAM.ACT_MAN_ID");
            // The model ID is written right after the manufacturer and uses the converted code,
            // not the raw combo index. For example, Fisher (6) with model index 3 writes ACT_SIZE
            // 85.
            setActuatorModelID(comboBoxActModel.SelectedIndex, ActMan_ID);
        }

        /// <summary>
        /// Maps the spring-type combo index to SPRING_TYPE: indices 0..5 are written unchanged, and
        /// index 6, no selection (-1) or any larger index all write 99.
        /// </summary>
        void setSpringType()
        {
            Int16 SpringValue = 0;
            switch (comboBoxSpringType.SelectedIndex)
            {
                case 0:
                    SpringValue = 0;
                    break;
                case 1:
                    SpringValue = 1;
                    break;
                case 2:
                    SpringValue = 2;
                    break;
                case 3:
                    SpringValue = 3;
                    break;
                case 4:
                    SpringValue = 4;
                    break;
                case 5:
                    SpringValue = 5;
                    break;
                // Index 6 shares the 99 code with the default, so the last list entry and an empty
                // selection are stored the same way.
                case 6:
                    SpringValue = 99;
                    break;
                default:
                    SpringValue = 99;
                    break;
            }

            WriteInt16Value(ciSpringType, SpringValue, "XDTB_MAIN[0].PARAM.SPRING_TYPE");
        }

        /// <summary>
        /// Maps the actuator-type combo index to ACT_TYPE: 0..4 pass through, while index 5, -1 and
        /// anything else write 99.
        /// </summary>
        void setActuatorType()
        {
            Int16 ActType = 0;
            switch (comboBoxActType.SelectedIndex)
            {
                case 0:
                    ActType = 0;
                    break;
                case 1:
                    ActType = 1;
                    break;
                case 2:
                    ActType = 2;
                    break;
                case 3:
                    ActType = 3;
                    break;
                case 4:
                    ActType = 4;
                    break;
                case 5:
                    ActType = 99;
                    break;
                default:
                    ActType = 99;
                    break;
            }

            WriteInt16Value(ciActType, ActType, "XDTB_MAIN[0].PARAM.ACT_TYPE");
        }

        /// <summary>
        /// Maps the fail-position combo index to ACT_FAIL_ACTION: 0..3 pass through. Unlike the
        /// other setters there is no 99 code; an empty or unknown selection writes 0, the same
        /// value as the first entry.
        /// </summary>
        void setFailPosition()
        {
            Int16 ActFailAction = 0;

            switch (comboBoxFailPosition.SelectedIndex)
            {
                case 0:
                    ActFailAction = 0;
                    break;
                case 1:
                    ActFailAction = 1;
                    break;
                case 2:
                     ActFailAction = 2;
                    break;
                case 3:
                    ActFailAction = 3;
                    break;
                default:
                    ActFailAction = 0;
                    break;
            }

            WriteInt16Value(ciActFailAction, ActFailAction, "XDTB_MAIN[0].PARAM.ACT_FAIL_ACTION");
        }

        /// <summary>
        /// Sets or clears only bit 5 (value 32) of the control configuration and writes the whole
        /// word to CONTROL_CONFIG. Index 0 makes sure the bit is set, index 1 makes sure it is
        /// clear, and any other index writes the word unchanged. All other bits come from
        /// Initial_ControlConfig, so the result depends on that field holding the current
        /// configuration.
        /// </summary>
        void setActuatorAction()
        {
            //Actuation Action
            //-----------------
            uint cconfig_Act_Action_result = Initial_ControlConfig;
            // Shift binds tighter than '&', so this tests value & 32. Adding 32 only when the bit
            // is clear is the same as setting it. For example, an initial value of 5 becomes 37.
            if (comboBoxActuationType.SelectedIndex == 0 && ((cconfig_Act_Action_result & 1 << 5) == 0))    //change reverse action to the direct action by user
            {
                cconfig_Act_Action_result = (cconfig_Act_Action_result + (1 << 5));
            }
            else if(comboBoxActuationType.SelectedIndex == 1 && ((cconfig_Act_Action_result & 1 << 5) != 0))
            {
                // Subtracting 32 only when the bit is set is the same as clearing it, so no borrow
                // reaches other bits. For example, 37 becomes 5.
                cconfig_Act_Action_result = (cconfig_Act_Action_result - (1 << 5));
            }

            WriteUInt32Value(ciControlConfig, cconfig_Act_Action_result, c_sVarCONTROL_CONFIG);
        }

        /// <summary>
        /// Brings the size box in front of any overlapping control before requesting the actuator
        /// parameters, so the area is visible when its value arrives.
        /// </summary>
        private void retrieve_ActuatorInfo_Click(object sender, EventArgs e)
        {
            numericUpDownSize.BringToFront();

            // Read FRAM Data
            readActuatorInfo();
        }

        /// <summary>
        /// Turns a manufacturer code and model index into the ACT_SIZE ID, e.g. manufacturer 6 with
        /// index 3 gives 85. Manufacturers 7 and 99 give 105, and any code without a case gives 0.
        /// </summary>
        void setActuatorModelID(int ActModel, int SelectedManufacturer)
        {
            // A model index of -1 is treated as the first model, so the offset case still yields a
            // valid in-range ID such as the manufacturer's base.
            if (ActModel == -1) // When not selected any Manufacturer, ActModel is -1
            {
                ActModel = 0;
            }

            Int16 temp_ActModel = 0;
            switch (SelectedManufacturer)
            {
                case 0:
                    temp_ActModel = (Int16)ActModel;
                    break;
                case 1:
                    temp_ActModel = (Int16)(ActModel + 12);
                    break;
                case 2:
                    temp_ActModel = (Int16)(ActModel + 29);
                    break;
                case 3:
                    temp_ActModel = (Int16)(ActModel + 32);
                    break;
                case 4:
                    temp_ActModel = (Int16)(ActModel + 63);
                    break;
                case 5:
                    temp_ActModel = (Int16)(ActModel + 75);
                    break;
                case 6:
                    temp_ActModel = (Int16)(ActModel + 82);
                    break;
                // Both 7 and 99 mean "Other"; setManufacturerId passes 99, and the model index is
                // ignored because "Other" has a single ID.
                case 7:
                case 99:
                    temp_ActModel = (Int16)105;
                    break;
            }

            // The ID goes to ACT_SIZE, the same value that comboBoxActModel_SelectedIndexChanged
            // builds and that setActuatorModelCombo decodes.
            WriteInt16Value(ciActModel, temp_ActModel, "XDTB_MAIN[0].PARAM.ACT_SIZE");
        }

        /// <summary>
        /// Writes the pressure-unit code for the selected entry (6, 7, 10 or 12; default 6) and
        /// chooses the stroke length unit. Only index 0 and the default use "in", and the three
        /// other entries use "mm". StrokeLengthUnits keeps the choice for other code, and both
        /// stroke labels are refreshed here.
        /// </summary>
        void setPressureUnits()
        {
            Int16 ActPressUnits = 0;
            switch (comboBoxActPressUnits.SelectedIndex)
            {
                case 0:
                    ActPressUnits = 6;
                    StrokeLengthUnits = "in";
                    break;
                case 1:
                    ActPressUnits = 7;
                    StrokeLengthUnits = "mm";
                    break;
                case 2:
                    ActPressUnits = 10;
                    StrokeLengthUnits = "mm";
                    break;
                case 3:
                    ActPressUnits = 12;
                    StrokeLengthUnits = "mm";
                    break;
                default:
                    ActPressUnits = 6;
                    StrokeLengthUnits = "in";
                    break;
            }

            // When the actuator type combo is at index 2 the first label shows "Deg" instead of a
            // length unit; the second label below always shows the length unit.
            if(comboBoxActType.SelectedIndex == 2) {
                lblStrokeLengthUnits.Text = "Deg";
            } else {
                lblStrokeLengthUnits.Text = StrokeLengthUnits;
            }

            lblStrokeLengthUnits2.Text = StrokeLengthUnits;

            // The unit labels are updated before the write, so the display changes even if the
            // write fails.
            WriteInt16Value(ciPRESSURE_UNITS, ActPressUnits, "XDTB_MAIN[0].PARAM.PRESSURE_UNITS");
        }

        /// <summary>
        /// Maps the temperature-unit combo to INTERNAL_TEMP_UNITS: index 0 writes 32, and index 1,
        /// no selection or any other index writes 33.
        /// </summary>
        void setTemperatureUnits()
        {
            Int16 TempUnits = 0;
            switch (comboBoxTemperatureUnits.SelectedIndex)
            {
                case 0:
                    TempUnits = 32;
                    break;
                case 1:
                    TempUnits = 33;
                    break;
                default:
                    TempUnits = 33;
                    break;
            }

            WriteInt16Value(ciINTERNAL_TEMP_UNITS, TempUnits, "XDTB_MAIN[0].PARAM.INTERNAL_TEMP_UNITS");

        }

        /// <summary>
        /// Looks up the effective area for an actuator ID and shows it in numericUpDownSize. The
        /// IDs come from a manufacturer base plus model index, e.g. 85 gives 105.0 and 34 gives
        /// 6.6. A Kammer selection starts at ID 12, so Kammer index 0 looks up row 12 and shows
        /// 12.4.
        /// </summary>
        void Calculate_Act_Area(int Act_Size)
        {
            // Preset before the switch so the gap IDs listed near the end, which only break, keep
            // 23.8 instead of an older value.
            c_ActSize = 23.8;
            switch (Act_Size)
	        {
                //VALTEK PISTON ACTUATORS
                case  0: c_ActSize =  23.8; break; //'Valtek Piston 25 -> AT-0
                case  1: c_ActSize =  47.2; break; //'Valtek Piston 50 -> AT-1
                case  2: c_ActSize =  95.0; break; //'Valtek Piston 100 -> AT-2
                case  3: c_ActSize = 113.0; break; //'Valtek Piston 100C -> AT-3
                case  4: c_ActSize = 154.0; break; //'Valtek Piston 150C -> AT-4
                case  5: c_ActSize = 188.7; break; //'Valtek Piston 200 -> AT-5
                case  6: c_ActSize = 201.0; break; //'Valtek Piston 200C -> AT-6
                case  7: c_ActSize = 298.6; break; //'Valtek Piston 300 -> AT-7
                case  8: c_ActSize = 371.5; break; //'Valtek Piston 400 -> AT-8
                case  9: c_ActSize = 500.7; break; //'Valtek Piston 500 -> AT-9
                case 10: c_ActSize = 590.2; break; //'Valtek Piston 600 -> AT-10


                //VALTEK DIAPHRAGM ROTARY ACTUATORS
                case 12: 
                // Paired case labels share one area, so IDs 12 and 16 both give 12.4 and IDs 13
                // and 17 both give 31.0.
                case 16: c_ActSize =  12.4; break; //'Valtek Diaphragm Rotary NR0 & NR0A-> AT-12,AT-16
                case 13:    
                case 17: c_ActSize =  31.0; break; //'Valtek Diaphragm Rotary NR0-> AT-13,AT-17
                case 14: 
                case 18: c_ActSize =  77.5; break; //'Valtek Diaphragm Rotary NR0-> AT-14,AT-18
                case 15: 
                case 19: c_ActSize = 155.0; break; //'Valtek Diaphragm Rotary NR0-> AT-15,AT-19

                //KAMMER ACTUATORS
                case 20: c_ActSize =   4.0; break; //Kammer 37 -> AT-20
                case 21: c_ActSize =  12.4; break; //Kammer 38 -> AT-21
                case 22: c_ActSize =  18.6; break; //Kammer 39 -> AT-22
                case 23: c_ActSize =  46.5; break; //Kammer 3D -> AT-23
                case 24: c_ActSize =  93.0; break; //Kammer 47 -> AT-24
                case 25: c_ActSize = 186.0; break; //Kammer 48 -> AT-25
                case 26: c_ActSize = 263.5; break; //Kammer 49 -> AT-26
                case 27: c_ActSize = 496.0; break; //Kammer 4D -> AT-27


                //VALTEK DIAPHRAGM ROTARY ACTUATORS
                case 29: c_ActSize =  17.0; break; //'Valtek Diaphragm NR1 -> AT-29
                case 30: c_ActSize =  54.3; break; //'Valtek Diaphragm NR2 -> AT-30
                case 31: c_ActSize = 116.3; break; //'Valtek Diaphragm NR3 -> AT-31


                //////AUTOMAX ACTUATORS
                case 32: c_ActSize =   2.3; break; //'Automax B050D -> AT-32
                case 33: c_ActSize =   3.6; break; //'Automax B063D -> AT-33
                case 34: c_ActSize =   6.6; break; //'Automax B085D -> AT-34
                case 35: c_ActSize =   9.0; break; //'Automax B100D -> AT-35
                case 36: c_ActSize =  12.0; break; //'Automax B115D -> AT-36
                case 37: c_ActSize =  14.2; break; //'Automax B125D -> AT-37
                case 38: c_ActSize =  20.4; break; //'Automax B150D -> AT-38
                case 39: c_ActSize =  27.8; break; //'Automax B175D -> AT-39
                case 40: c_ActSize =  36.3; break; //'Automax B200D -> AT-40
                case 41: c_ActSize =  56.7; break; //'Automax SNA250 -> AT-41
                case 42: c_ActSize =  81.7; break; //'Automax SNA300 -> AT-42
                case 43: c_ActSize =  19.6; break; //'Automax R205 -> AT-43
                case 44: c_ActSize =  28.3; break; //'Automax R206 -> AT-44
                case 45: c_ActSize =  38.5; break; //'Automax R207 -> AT-45
                case 46: c_ActSize =  50.2; break; //'Automax R208 -> AT-46
                case 47: c_ActSize =  78.5; break; //'Automax R310 -> AT-47
                case 48: c_ActSize = 113.0; break; //'Automax R312 -> AT-48
                case 49: c_ActSize = 153.9; break; //'Automax R314 -> AT-49
                case 50: c_ActSize = 201.0; break; //'Automax R316 -> AT-50
                case 51: c_ActSize = 153.9; break; //'Automax R414 -> AT-51
                case 52: c_ActSize = 201.0; break; //'Automax R416 -> AT-52
                case 53: c_ActSize = 254.3; break; //'Automax R418 -> AT-53
                case 54: c_ActSize = 254.3; break; //'Automax R420 -> AT-54
                case 55: c_ActSize = 379.9; break; //'Automax R422 -> AT-55
                case 56: c_ActSize = 153.9; break; //'Automax R514 -> AT-56
                case 57: c_ActSize = 201.0; break; //'Automax R516 -> AT-57
                case 58: c_ActSize = 254.3; break; //'Automax R518 -> AT-58
                case 59: c_ActSize = 254.3; break; //'Automax R520 -> AT-59
                case 60: c_ActSize = 379.9; break; //'Automax R522 -> AT-60
                case 61: c_ActSize = 452.2; break; //'Automax R524 -> AT-61


                ////NAF ACTUATORS
                case 63: c_ActSize =   2.3; break; //'NAF 02 -> AT-63
                case 64: c_ActSize =   3.6; break; //'NAF 11 -> AT-64
                case 65: c_ActSize =   7.2; break; //'NAF 12 -> AT-65
                case 66: c_ActSize =   9.1; break; //'NAF 21 -> AT-66
                case 67: c_ActSize =  18.1; break; //'NAF 22 -> AT-67
                case 68: c_ActSize =  23.2; break; //'NAF 31 -> AT-68
                case 69: c_ActSize =  46.5; break; //'NAF 32 -> AT-69
                case 70: c_ActSize =  36.3; break; //'NAF 41 -> AT-70
                case 71: c_ActSize =  72.6; break; //'NAF 42 -> AT-71
                case 72: c_ActSize =  92.9; break; //'NAF 51 -> AT-72
                case 73: c_ActSize = 185.8; break; //'NAF 52 -> AT-73


                ////VALTEK DIAPHRAGM LINEAR ACTUATORS
                case 75: c_ActSize =  19.4; break; //'Valtek Diaphragm Linear 127 -> AT-75
                case 76: c_ActSize =  38.8; break; //'Valtek Diaphragm Linear 252 -> AT-76
                case 77: c_ActSize =  77.5; break; //'Valtek Diaphragm Linear 502 -> AT-77
                case 78: c_ActSize = 109.0; break; //'Valtek Diaphragm Linear 700 -> AT-78
                case 79: c_ActSize = 233.0; break; //'Valtek Diaphragm Linear 1502 -> AT-79
                case 80: c_ActSize = 465.0; break; //'Valtek Diaphragm Linear 3002 -> AT-80


                ////FISHER ACTUATORS
                case 82: c_ActSize =  46.0; break; //'Fisher 657-30 -> AT-82
                case 83: c_ActSize =  69.0; break; //'Fisher 657-34 -> AT-83
                case 84: c_ActSize =  69.0; break; //'Fisher 657-40 -> AT-84
                case 85: c_ActSize = 105.0; break; //'Fisher 657-45 -> AT-85
                case 86: c_ActSize = 156.0; break; //'Fisher 657-46 -> AT-86
                case 87: c_ActSize = 105.0; break; //'Fisher 657-50 -> AT-87
                case 88: c_ActSize = 156.0; break; //'Fisher 657-60 -> AT-88
                case 89: c_ActSize = 220.0; break; //'Fisher 657-70 -> AT-89
                case 90: c_ActSize = 273.0; break; //'Fisher 657-80 -> AT-90
                case 91: c_ActSize = 220.9; break; //'Fisher 657-87 -> AT-91
                case 92: c_ActSize = 450.0; break; //'Fisher 657-100 -> AT-92
                case 93: c_ActSize =  46.0; break; //'Fisher 667-30 -> AT-93
                case 94: c_ActSize =  69.0; break; //'Fisher 667-34 -> AT-94
                case 95: c_ActSize =  69.0; break; //'Fisher 667-40 -> AT-95
                case 96: c_ActSize = 105.0; break; //'Fisher 667-45 -> AT-96
                case 97: c_ActSize = 156.0; break; //'Fisher 667-46 -> AT-97
                case 98: c_ActSize = 105.0; break; //'Fisher 667-50 -> AT-98
                case 99: c_ActSize = 156.0; break; //'Fisher 667-60 -> AT-99
                case 100: c_ActSize = 220.0; break; //'Fisher 667-70 -> AT-100
                case 101: c_ActSize = 273.0; break; //'Fisher 667-80 -> AT-101
                case 102: c_ActSize = 220.0; break; //'Fisher 667-87 -> AT-102
                case 103: c_ActSize = 450.0; break; //'Fisher 667-100 -> AT-103


                ////OTHER ACTUATOR
                case 105: c_ActSize =  23.8; break; //'Other Default            AT-105

                // Kammer Actuator
                case 11:
                // These IDs sit just past the end of a manufacturer's range (e.g. 11 after the
                // Valtek Piston IDs 0..10, or 104 after the Fisher IDs 82..103). They break
                // without assigning, so they show the 23.8 preset.
                case 28:
                // NAF Actuator
                case 62:
                case 74:
                // Fisher Actuator
                case 81:
                case 104:
                    break;


                // Any ID not listed at all, such as -1, 106 or 200, shows 0.0. Unlike the gap IDs,
                // these do not fall back to 23.8.
                default: c_ActSize = 0.0;
                    break;
            }

            // The double is converted to decimal for the NumericUpDown, e.g. 298.6 becomes 298.6m.
            numericUpDownSize.Value = (decimal)c_ActSize;
        }

        /// <summary>
        /// Changing the manufacturer rebuilds the model list, which in turn selects model 0; no
        /// device write happens until Apply is clicked.
        /// </summary>
        private void comboBoxManufacturer_SelectedIndexChanged(object sender, EventArgs e)
        {
            setActuatorSizeCombo(comboBoxManufacturer.SelectedIndex);
        }
        #endregion

        #region Database Functions
        /// <summary>
        /// Requests each actuator parameter that the apply path writes, plus TRAVEL_ACCUM_UNITS, in
        /// one fixed sequence. The method itself sets no control from the results.
        /// </summary>
        private void readActuatorInfo()
        {
            // Read Actuator information
            startReadTransaction(ciActManuf);
            startReadTransaction(ciActModel);
            startReadTransaction(ciPRESSURE_UNITS);
            startReadTransaction(ciActArea);
            startReadTransaction(ciActType);
            startReadTransaction(ciSpringType);
            startReadTransaction(ciActFailAction);
            startReadTransaction(ciControlConfig);
            startReadTransaction(ciTRAVEL_ACCUM_UNITS);
            startReadTransaction(ciINTERNAL_TEMP_UNITS);
        }

        /// <summary>
        /// Requests the valve-body parameters, from the serial number through the leak class. Like
        /// readActuatorInfo, it only issues the reads and fills no control.
        /// </summary>
        private void readValveBodyInfo()
        {
            // Read Body Information
            startReadTransaction(ciValveSN);
            startReadTransaction(ciValveManID);
            startReadTransaction(ciValveModel);
            startReadTransaction(ciValveSize);
            startReadTransaction(ciValveMaterial);
            startReadTransaction(ciValveDirection);
            startReadTransaction(ciValveConnections);
            startReadTransaction(ciValveClass);
            startReadTransaction(ciValveLeak);
        }

        /// <summary>
        /// The retrieve button only starts the valve-body reads; refreshing the form is left to the
        /// code that handles read results.
        /// </summary>
        private void retrieve_Body_Click(object sender, EventArgs e)
        {
            readValveBodyInfo();

        }

        /// <summary>
        /// Writes the valve-body settings in sequence, each setter converting its combo index to a
        /// code. The serial number comes last. An exception in any step skips the remaining writes
        /// and is logged without being rethrown.
        /// </summary>
        private void apply_Body_Click(object sender, EventArgs e)
        {
            try
            {
                // Apply Body Changes
                setValveMAN_ID();
                setValveModel();
                setValveSize();
                setValveMaterial();
                setValveDirection();
                setValveEndConnection();
                setValvePressureClass();
                setValveLeakClass();

                // Leading and trailing spaces are trimmed, so an all-blank box writes an empty
                // string to VALVE_SN.
                string SN_str = textBoxSerialNumber.Text.Trim();
                WriteStringValue(ciValveSN, SN_str, "XDTB_MAIN[0].PARAM.VALVE_SN");

            }
            catch (Exception ex)
            {
                log.Error("Exception thrown - apply_Body_Click", ex);
            }
        }

        /// <summary>
        /// Maps the valve manufacturer combo to VALVE_MAN_ID: indices 0..2 pass through, and index
        /// 3, no selection or any other index write 99.
        /// </summary>
        void setValveMAN_ID()
        {
            Int16 comboBoxManufacturerValue = 0;
            switch (comboBoxValveManufacturer.SelectedIndex)
            {
                case 0:
                    comboBoxManufacturerValue = 0;
                    break;
                case 1:
                    comboBoxManufacturerValue = 1;
                    break;
                case 2:
                    comboBoxManufacturerValue = 2;
                    break;
                // The fourth entry and the default share code 99, so an empty selection is stored
                // the same as that entry.
                case 3:
                    comboBoxManufacturerValue = 99;
                    break;
                default:
                    comboBoxManufacturerValue = 99;
                    break;
            }

            WriteInt16Value(ciValveManID, comboBoxManufacturerValue, "XDTB_MAIN[0].PARAM.VALVE_MAN_ID");

        }

        /// <summary>
        /// Maps the valve model combo to VALVE_TYPE: indices 0..31 are written unchanged, while
        /// index 32, -1 or anything higher write 99. For example, index 17 writes 17 and an empty
        /// selection writes 99.
        /// </summary>
        void setValveModel()
        {
            Int16 comboBoxVaveModelValue = 0;
            switch (comboBoxValveModel.SelectedIndex)
            {
                case 0:
                    comboBoxVaveModelValue = 0;
                    break;
                case 1:
                    comboBoxVaveModelValue = 1;
                    break;
                case 2:
                    comboBoxVaveModelValue = 2;
                    break;
                case 3:
                    comboBoxVaveModelValue = 3;
                    break;
                case 4:
                    comboBoxVaveModelValue = 4;
                    break;
                case 5:
                    comboBoxVaveModelValue = 5;
                    break;
                case 6:
                    comboBoxVaveModelValue = 6;
                    break;
                case 7:
                    comboBoxVaveModelValue = 7;
                    break;
                case 8:
                    comboBoxVaveModelValue = 8;
                    break;
                case 9:
                    comboBoxVaveModelValue = 9;
                    break;
                case 10:
                    comboBoxVaveModelValue = 10;
                    break;
                case 11:
                    comboBoxVaveModelValue = 11;
                    break;
                case 12:
                    comboBoxVaveModelValue = 12;
                    break;
                case 13:
                    comboBoxVaveModelValue = 13;
                    break;
                case 14:
                    comboBoxVaveModelValue = 14;
                    break;
                case 15:
                    comboBoxVaveModelValue = 15;
                    break;
                case 16:
                    comboBoxVaveModelValue = 16;
                    break;
                case 17:
                    comboBoxVaveModelValue = 17;
                    break;
                case 18:
                    comboBoxVaveModelValue = 18;
                    break;
                case 19:
                    comboBoxVaveModelValue = 19;
                    break;
                case 20:
                    comboBoxVaveModelValue = 20;
                    break;
                case 21:
                    comboBoxVaveModelValue = 21;
                    break;
                case 22:
                    comboBoxVaveModelValue = 22;
                    break;
                case 23:
                    comboBoxVaveModelValue = 23;
                    break;
                case 24:
                    comboBoxVaveModelValue = 24;
                    break;
                case 25:
                    comboBoxVaveModelValue = 25;
                    break;
                case 26:
                    comboBoxVaveModelValue = 26;
                    break;
                case 27:
                    comboBoxVaveModelValue = 27;
                    break;
                case 28:
                    comboBoxVaveModelValue = 28;
                    break;
                case 29:
                    comboBoxVaveModelValue = 29;
                    break;
                case 30:
                    comboBoxVaveModelValue = 30;
                    break;
                case 31:
                    comboBoxVaveModelValue = 31;
                    break;
                // Index 32 is the last list position and, like the default, is stored as 99, so
                // codes 32..98 are never written here.
                case 32:
                    comboBoxVaveModelValue = 99;
                    break;
                default:
                    comboBoxVaveModelValue = 99;
                    break;
            }

            WriteInt16Value(ciValveModel, comboBoxVaveModelValue, "XDTB_MAIN[0].PARAM.VALVE_TYPE");
        }

        /// <summary>
        /// Maps the body-size combo to VALVE_SIZE: indices 0..23 pass through, while index 24, no
        /// selection or any higher index write 99.
        /// </summary>
        void setValveSize()
        {
            Int16 comboBoxBodySizeValue = 0;
            switch (comboBoxBodySize.SelectedIndex)
            {
                case 0:
                    comboBoxBodySizeValue = 0;
                    break;
                case 1:
                    comboBoxBodySizeValue = 1;
                    break;
                case 2:
                    comboBoxBodySizeValue = 2;
                    break;
                case 3:
                    comboBoxBodySizeValue = 3;
                    break;
                case 4:
                    comboBoxBodySizeValue = 4;
                    break;
                case 5:
                    comboBoxBodySizeValue = 5;
                    break;
                case 6:
                    comboBoxBodySizeValue = 6;
                    break;
                case 7:
                    comboBoxBodySizeValue = 7;
                    break;
                case 8:
                    comboBoxBodySizeValue = 8;
                    break;
                case 9:
                    comboBoxBodySizeValue = 9;
                    break;
                case 10:
                    comboBoxBodySizeValue = 10;
                    break;
                case 11:
                    comboBoxBodySizeValue = 11;
                    break;
                case 12:
                    comboBoxBodySizeValue = 12;
                    break;
                case 13:
                    comboBoxBodySizeValue = 13;
                    break;
                case 14:
                    comboBoxBodySizeValue = 14;
                    break;
                case 15:
                    comboBoxBodySizeValue = 15;
                    break;
                case 16:
                    comboBoxBodySizeValue = 16;
                    break;
                case 17:
                    comboBoxBodySizeValue = 17;
                    break;
                case 18:
                    comboBoxBodySizeValue = 18;
                    break;
                case 19:
                    comboBoxBodySizeValue = 19;
                    break;
                case 20:
                    comboBoxBodySizeValue = 20;
                    break;
                case 21:
                    comboBoxBodySizeValue = 21;
                    break;
                case 22:
                    comboBoxBodySizeValue = 22;
                    break;
                case 23:
                    comboBoxBodySizeValue = 23;
                    break;
                // Index 24 shares code 99 with the default; adding a size entry before it would
                // need a new case to keep its own code.
                case 24:
                    comboBoxBodySizeValue = 99;
                    break;
                default:
                    comboBoxBodySizeValue = 99;
                    break;
            }

            WriteInt16Value(ciValveSize, comboBoxBodySizeValue, "XDTB_MAIN[0].PARAM.VALVE_SIZE");
        }

        /// <summary>
        /// Maps the body-material combo to VALVE_BODYMAT: indices 0..11 pass through, and index 12,
        /// -1 or any higher index write 99.
        /// </summary>
        void setValveMaterial()
        {
            Int16 comboBoxBodyMaterialValue = 0;
            switch (comboBoxBodyMaterial.SelectedIndex)
            {
                case 0:
                    comboBoxBodyMaterialValue = 0;
                    break;
                case 1:
                    comboBoxBodyMaterialValue = 1;
                    break;
                case 2:
                    comboBoxBodyMaterialValue = 2;
                    break;
                case 3:
                    comboBoxBodyMaterialValue = 3;
                    break;
                case 4:
                    comboBoxBodyMaterialValue = 4;
                    break;
                case 5:
                    comboBoxBodyMaterialValue = 5;
                    break;
                case 6:
                    comboBoxBodyMaterialValue = 6;
                    break;
                case 7:
                    comboBoxBodyMaterialValue = 7;
                    break;
                case 8:
                    comboBoxBodyMaterialValue = 8;
                    break;
                case 9:
                    comboBoxBodyMaterialValue = 9;
                    break;
                case 10:
                    comboBoxBodyMaterialValue = 10;
                    break;
                case 11:
                    comboBoxBodyMaterialValue = 11;
                    break;
                case 12:
                    comboBoxBodyMaterialValue = 99;
                    break;
                default:
                    comboBoxBodyMaterialValue = 99;
                    break;
            }

            WriteInt16Value(ciValveMaterial, comboBoxBodyMaterialValue, "XDTB_MAIN[0].PARAM.VALVE_BODYMAT");
        }

        /// <summary>
        /// Maps the flow-direction combo to indices 0..4 or 99 (for index 5 and anything else) and
        /// writes the result to VALVE_FLAGS as a plain code.
        /// </summary>
        void setValveDirection()
        {
            Int16 comboBoxDirectionValue = 0;

            switch (comboBoxDirection.SelectedIndex)
            {
                case 0:
                    comboBoxDirectionValue = 0;
                    break;
                case 1:
                    comboBoxDirectionValue = 1;
                    break;
                case 2:
                    comboBoxDirectionValue = 2;
                    break;
                case 3:
                    comboBoxDirectionValue = 3;
                    break;
                case 4:
                    comboBoxDirectionValue = 4;
                    break;
                case 5:
                    comboBoxDirectionValue = 99;
                    break;
                default:
                    comboBoxDirectionValue = 99;
                    break;
            }

            WriteInt16Value(ciValveDirection, comboBoxDirectionValue, "XDTB_MAIN[0].PARAM.VALVE_FLAGS");
        }

        /// <summary>
        /// Maps the end-connection combo to VALVE_ENDCON: indices 0..5 pass through, and index 6,
        /// no selection or any higher index write 99.
        /// </summary>
        void setValveEndConnection()
        {
            Int16 comboBoxConnectionsValue = 0;
            switch (comboBoxConnections.SelectedIndex)
            {
                case 0:
                    comboBoxConnectionsValue = 0;
                    break;
                case 1:
                    comboBoxConnectionsValue = 1;
                    break;
                case 2:
                    comboBoxConnectionsValue = 2;
                    break;
                case 3:
                    comboBoxConnectionsValue = 3;
                    break;
                case 4:
                    comboBoxConnectionsValue = 4;
                    break;
                case 5:
                    comboBoxConnectionsValue = 5;
                    break;
                case 6:
                    comboBoxConnectionsValue = 99;
                    break;
                default:
                    comboBoxConnectionsValue = 99;
                    break;
            }

            WriteInt16Value(ciValveConnections, comboBoxConnectionsValue, "XDTB_MAIN[0].PARAM.VALVE_ENDCON");
        }
        #endregion
    }
}
