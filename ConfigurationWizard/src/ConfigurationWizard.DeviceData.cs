/*
 * Decodes the replies to device parameter reads and shows each value in the wizard's controls or
 * stores it in fields for later use. updatedVariable receives one finished index read, takes its
 * reply bytes and branches on the index. Single-byte codes select a combo-box entry. Multi-byte
 * numbers are byte-reversed and converted with BitConverter. Text is decoded as windows-1252, and
 * status words go through SetBitOrder before they reach helper methods. Some branches depend on
 * state left by earlier replies, such as the selected manufacturer or actuator type, and a few
 * re-arm polling timers or start printing; any exception in a branch is logged and ends handling
 * of that reply.
 */
using System;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1Report;
using SDKFFPROTOCOLLib;
using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension.InterModuleCommunication;

namespace ConfigurationWizard
{
    public partial class ConfigurationWizard : ValveSightModules.AlarmTemplate, ISDKCommClient, ISDKInteractionClient, ISDKInteractionMessageReceiver
    {
        /// <summary>
        /// Handles one completed read: readObject supplies the index and the reply bytes, and
        /// workerData is not used here. Each case reads only the leading bytes it needs. A reply
        /// shorter than that throws IndexOutOfRangeException, or ArgumentException from
        /// BitConverter, and the catch at the end logs it.
        /// </summary>
        internal void updatedVariable(SDKFFFmsReadIndexRequestObject readObject, object workerData)   // This is called whenever a variable is updated from the Device
        {
            // These starting values are replaced at once inside the try; they only give the locals
            // a definite value before it.
            byte[] data = new byte[0];
            UInt32 fmsIndex = 0;
            try
            {
                // ReplyData is cast, not converted. A reply object of another type throws
                // InvalidCastException. A null reply leaves data null, so the first index or Clone
                // in the chosen case fails and is logged.
                data = (byte[])readObject.ReplyData;
                fmsIndex = readObject.Index;
               
                // Case labels must be distinct constants for this switch to compile, so each index
                // selects exactly one branch. Two labels share a branch only where they are
                // stacked, as for the two interface status words.
                switch (fmsIndex)
                {
                    // Byte 0 of the calibrate reply goes to ShowTheState as received, without the
                    // SetBitOrder step that the other bit-field cases apply.
                    case ciCALIBRATE:
                        {
                            
                            byte dipSwitch;
                            dipSwitch = data[0];
                            ShowTheState(dipSwitch);
                            // Only while the Calibration tab is selected is timerRead re-armed
                            // with Change(500, 500); with any other tab showing, this reply leaves
                            // the timer's schedule as it is.
                            if (tab_Wizard.SelectedTab == Calibration)
                            {
                                timerRead.Change(500, 500);                                
                            }
                        }
                        break;

                    case ciControlConfig:
                        {
                            // Byte 0, after SetBitOrder, becomes bits 0 to 7 of the word, so this
                            // word is assembled least significant byte first. That is the opposite
                            // of the numeric fields further down, which are reversed before
                            // BitConverter reads them.
                            local_Control_Config = ValveSightModules.AlarmTemplate.SetBitOrder(data[0]);
                            // The further bytes carry bits 8 and up, so Apply writes the whole word back.
                            for (int i = 1; i < data.Length; i++)
                            {
                                // Example: a two-byte reply whose bytes come out of SetBitOrder as
                                // 0x09 and 0x01 gives 0x09 | (0x01 << 8) = 0x0109, so masks 1 and
                                // 8 are set and mask 2 is clear.
                                local_Control_Config |= (uint)ValveSightModules.AlarmTemplate.SetBitOrder(data[i]) << (8 * i);
                            }

                            // Bit 1 drives the on/off switch, bit 2 sets CPS active and bit 8
                            // enables pressure control. Bit 4 and the bits above 32 are not tested
                            // here.
                            axiSwitch_On_Off.Active = ((local_Control_Config & 1) != 0) ? true : false;
                            ciIsCPSActive = ((local_Control_Config & 2) != 0) ? true : false;
                            ciIsPressureControlEnabled = ((local_Control_Config & 8) != 0) ? true : false;
                            // Initial_ControlConfig receives a copy of the word as read; uint is a
                            // value type, so later changes to local_Control_Config do not alter
                            // it. The actuation type below is chosen from this copy.
                            Initial_ControlConfig = local_Control_Config;

                            // Mask 32 chooses the actuation type entry: set gives index 0, clear
                            // gives index 1. Example: a word of 0x21 has mask 32 and mask 1 set,
                            // so index 0 is selected and the on/off switch is active.
                            if ((Initial_ControlConfig & 32) != 0)
                                comboBoxActuationType.SelectedIndex = 0;
                            else
                                comboBoxActuationType.SelectedIndex = 1;

                        }
                        break;

                    // The actuator area is a 4-byte float. The code treats it as sent most
                    // significant byte first, like every other float and 16-bit number in this
                    // method.
                    case ciActArea:
                        {
                            byte[] pistonArea;
                            // A copy is reversed so that the array held by data stays in received
                            // order. BitConverter reads in host byte order, which is little-endian
                            // on usual Windows machines. Example: a reply 41 20 00 00 becomes 00
                            // 00 20 41 and reads as 10.0.
                            pistonArea = (byte[])data.Clone();
                           
                            Array.Reverse(pistonArea);

                            // The explicit decimal conversion keeps at most seven significant
                            // digits and throws OverflowException for NaN or infinity. The
                            // NumericUpDown Value setter throws ArgumentOutOfRangeException
                            // outside the control's Minimum and Maximum. Either exception only
                            // reaches the log, and the box keeps its old value.
                            numericUpDownSize.Value = (decimal)BitConverter.ToSingle(pistonArea, 0);
                        }
                        break;

                    // Device codes 0 to 6 map one to one onto the list. Code 99 and every other
                    // code select entry 7, so an unknown code shows the same entry as 99; for
                    // example 42 selects index 7. SelectedIndex throws ArgumentOutOfRangeException
                    // if the list holds fewer entries than the index, in this and every similar
                    // case.
                    case ciActManuf:
                        {
                            byte setManu;
                            setManu = data[0];

                            switch (setManu)
                            {
                                case 0:
                                    comboBoxManufacturer.SelectedIndex = 0;
                                    break;

                                case 1:
                                    comboBoxManufacturer.SelectedIndex = 1;
                                    break;

                                case 2:
                                    comboBoxManufacturer.SelectedIndex = 2;
                                    break;

                                case 3:
                                    comboBoxManufacturer.SelectedIndex = 3;
                                    break;

                                case 4:
                                    comboBoxManufacturer.SelectedIndex = 4;
                                    break;

                                case 5:
                                    comboBoxManufacturer.SelectedIndex = 5;
                                    break;

                                case 6:
                                    comboBoxManufacturer.SelectedIndex = 6;
                                    break;

                                case 99:
                                    comboBoxManufacturer.SelectedIndex = 7;
                                    break;

                                default:
                                    comboBoxManufacturer.SelectedIndex = 7;
                                    break;
                            }
                        }
                        break;

                    case ciActModel:
                        {
                            byte setModel;
                            setModel = data[0];

                            // The size and model lists are rebuilt from comboBoxManufacturer's
                            // current selection, so this reply depends on the manufacturer reply
                            // having been handled first. If the model arrives earlier, the lists
                            // follow whatever manufacturer is selected at that moment.
                            setActuatorSizeCombo(comboBoxManufacturer.SelectedIndex);

                            // No mapping is done here. The raw device code goes to
                            // setActuatorModelCombo together with the manufacturer index, after
                            // the size list has been rebuilt.
                            setActuatorModelCombo(setModel, comboBoxManufacturer.SelectedIndex);

                            // The area calculation runs last, after both combos have been set, and
                            // it receives the same raw model code.
                            Calculate_Act_Area(setModel); // Set Piston Area
                          
                        }
                        break;

                    case ciINTERNAL_TEMP_UNITS:
                        {
                            byte[] setTempUnits;
                            // Only byte 0 of the clone is examined; any further reply bytes are
                            // ignored.
                            setTempUnits = (byte[])data.Clone();

                            setTempUnits[0] = data[0];

                            // Code 32 selects index 0. Code 33 and every other code select index
                            // 1, so an unknown unit shows as the second entry.
                            switch (setTempUnits[0])
                            {
                                case 32:
                                    comboBoxTemperatureUnits.SelectedIndex = 0;
                                    break;

                                case 33:
                                    comboBoxTemperatureUnits.SelectedIndex = 1;
                                    break;

                                default:
                                    comboBoxTemperatureUnits.SelectedIndex = 1;
                                    break;
                            }
                        }
                        break;

                    case ciTRAVEL_ACCUM_UNITS:
                        // The reply bytes are not read for this index; the list is always set to
                        // its first entry.
                        comboBoxTravelUnits.SelectedIndex = 0; // Only One Option right now
                        break;

                    case ciPRESSURE_UNITS:
                        {
                            byte[] setPressureUnits;
                            setPressureUnits = (byte[])data.Clone();

                            setPressureUnits[0] = data[0];

                            // setPresMax receives the raw code before the switch runs, so it is
                            // called for codes the switch does not recognise as well. If it
                            // throws, none of the labels below are updated for this reply.
                            setPresMax(setPressureUnits[0]);

                            // Each known code sets the combo index and writes the pressure unit to
                            // the page label and to both gauges. It also picks a stroke-length
                            // unit: inches for code 6 and millimetres for codes 7, 10 and 12.
                            // Example: code 10 selects index 2 and shows kg/cm² with mm.
                            switch (setPressureUnits[0])
                            {
                                case 6:
                                    comboBoxActPressUnits.SelectedIndex = 0;
                                    labelUnits.Text = "psi";
                                    axiGaugePort1.Label1Text = "psi";
                                    axiGaugePort2.Label1Text = "psi";
                                    lblStrokeLengthUnits.Text = "in";
                                    lblStrokeLengthUnits2.Text = "in";
                                    break;

                                case 7:
                                    comboBoxActPressUnits.SelectedIndex = 1;
                                    labelUnits.Text = "bar";                                    
                                    axiGaugePort1.Label1Text = "bar";
                                    axiGaugePort2.Label1Text = "bar";
                                    lblStrokeLengthUnits.Text = "mm";
                                    lblStrokeLengthUnits2.Text = "mm";
                                    break;

                                case 10:
                                    comboBoxActPressUnits.SelectedIndex = 2;
                                    labelUnits.Text = "kg/cm²";
                                    axiGaugePort1.Label1Text = "kg/cm²";
                                    axiGaugePort2.Label1Text = "kg/cm²";
                                    lblStrokeLengthUnits.Text = "mm";
                                    lblStrokeLengthUnits2.Text = "mm";
                                    break;

                                case 12:
                                    comboBoxActPressUnits.SelectedIndex = 3;
                                    labelUnits.Text = "Kpa";
                                    axiGaugePort1.Label1Text = "Kpa";
                                    axiGaugePort2.Label1Text = "Kpa";
                                    lblStrokeLengthUnits.Text = "mm";
                                    lblStrokeLengthUnits2.Text = "mm";
                                    break;

                                // Any other code falls back to index 0 and psi, the same as code
                                // 6, but it sets the stroke labels to mm rather than in.
                                default:        // Set to default PSI
                                    comboBoxActPressUnits.SelectedIndex = 0;
                                    labelUnits.Text = "psi";
                                    axiGaugePort1.Label1Text = "psi";
                                    axiGaugePort2.Label1Text = "psi";
                                    lblStrokeLengthUnits.Text = "mm";
                                    lblStrokeLengthUnits2.Text = "mm";
                                    break;

                            }
                            // When the actuator type list already shows index 2, the first stroke
                            // label is switched to Deg after the switch. The ciActType case does
                            // the same when code 2 arrives, so that label ends up as Deg whichever
                            // of the two replies comes first. lblStrokeLengthUnits2 keeps the
                            // linear unit in both paths.
                            if (comboBoxActType.SelectedIndex == 2)
                            {
                                lblStrokeLengthUnits.Text = "Deg";
                            }
                        }
                        break;

                    case ciSpringType:
                        {
                            byte springType;
                            springType = data[0];

                            // Codes 0 to 5 map one to one; 99 and any other code select index 6.
                            switch (springType)
                            {
                                case 0:
                                    comboBoxSpringType.SelectedIndex = 0;
                                    break;

                                case 1:
                                    comboBoxSpringType.SelectedIndex = 1;
                                    break;

                                case 2:
                                    comboBoxSpringType.SelectedIndex = 2;
                                    break;

                                case 3:
                                    comboBoxSpringType.SelectedIndex = 3;
                                    break;

                                case 4:
                                    comboBoxSpringType.SelectedIndex = 4;
                                    break;
                                case 5:
                                    comboBoxSpringType.SelectedIndex = 5;
                                    break;

                                case 99:
                                    comboBoxSpringType.SelectedIndex = 6;
                                    break;
                               
                                default:
                                    comboBoxSpringType.SelectedIndex = 6;
                                    break;
                            }
                        }
                        break;

                    case ciActFailAction:
                        {
                            byte failPos;
                            failPos = data[0];

                            // Codes 0 to 3 map one to one. An unknown code falls back to index 0,
                            // the same entry as code 0, rather than to an entry of its own.
                            switch (failPos)
                            {
                                case 0:
                                    comboBoxFailPosition.SelectedIndex = 0;
                                    break;

                                case 1:
                                    comboBoxFailPosition.SelectedIndex = 1;
                                    break;

                                case 2:
                                    comboBoxFailPosition.SelectedIndex = 2;
                                    break;

                                case 3:
                                    comboBoxFailPosition.SelectedIndex = 3;
                                    break;

                                default:
                                    comboBoxFailPosition.SelectedIndex = 0;
                                    break;
                            }
                        }
                        break;

                    case ciActType:
                        {
                            byte[] actuatorType;
                            actuatorType = (byte[])data.Clone();

                            actuatorType[0] = data[0];

                            // Codes 0 to 4 map one to one, and 99 or anything else selects index
                            // 5. Code 2 also switches the first stroke label to Deg. Other codes
                            // leave that label as the pressure-unit case last set it.
                            switch (actuatorType[0])
                            {
                                case 0:
                                    comboBoxActType.SelectedIndex = 0;
                                    break;

                                case 1:
                                    comboBoxActType.SelectedIndex = 1;
                                    break;

                                case 2:
                                    comboBoxActType.SelectedIndex = 2;
                                    lblStrokeLengthUnits.Text = "Deg";
                                    break;

                                case 3:
                                    comboBoxActType.SelectedIndex = 3;
                                    break;

                                case 4:
                                    comboBoxActType.SelectedIndex = 4;
                                    break;

                               
                                case 99:
                                    comboBoxActType.SelectedIndex = 5;
                                    break;

                                default:
                                    comboBoxActType.SelectedIndex = 5;
                                    break;
                            }
                        }
                        break;

                    case ciCalDate:
                        {
                            byte[] status;
                            string calDate;
                            
                            status = (byte[])data.Clone();

                            // Windows-1252 maps every byte to exactly one character, so the whole
                            // reply, including any padding, becomes the text. The date is
                            // displayed untrimmed.
                            calDate = Encoding.GetEncoding("windows-1252").GetString(status);
                            textBoxLastDate.Text = calDate;

                        }
                        break;

                    case ciCalWho:
                        {
                            byte[] status;
                            string cailBY;

                            status = (byte[])data.Clone();

                            // The name is decoded the same way. textBoxLastCalBy gets the text
                            // exactly as received, while textBoxCaliBy gets it with leading and
                            // trailing white space removed.
                            cailBY = Encoding.GetEncoding("windows-1252").GetString(status);
                            textBoxLastCalBy.Text = cailBY;

                            textBoxCaliBy.Text = cailBY.Trim();
                        }
                       
                        break;

                    case ciCalPress:
                        {
                            byte[] setminSupplyPressure;
                            setminSupplyPressure = (byte[])data.Clone();
                           
                            // Decoded like the actuator area. Example: 42 C8 00 00 reverses to 00
                            // 00 C8 42 and reads as 100.0 for the supply pressure box.
                            Array.Reverse(setminSupplyPressure);

                            numericUpDownSupply.Value = (decimal)BitConverter.ToSingle(setminSupplyPressure, 0);

                        }
                        break;

                    case ciRawPort1: // Gauge Port1 Raw Count  int
                        {
                            byte[] status;

                            status = (byte[])data.Clone();
                            // Because the whole array is reversed, ToInt16 reads the last two
                            // reply bytes, swapped; for a two-byte reply that is all of it.
                            // Example: 01 2C becomes 2C 01 and reads as 300, while FF FE reads as
                            // -2, since the count is signed.
                            Array.Reverse(status);

                            axRzNumericEditXRawPort1.Text = BitConverter.ToInt16(status, 0).ToString();

                        }
                        break;

                    case ciSOFTWARE_VER_MAJOR:
                        {
                            byte[] status;

                            status = (byte[])data.Clone();
                            Array.Reverse(status);

                            // The version parts are kept as decimal strings in fields and are not
                            // displayed by this method; a reply of 00 03 becomes "3".
                            sSOFTWARE_VER_MAJOR = (BitConverter.ToInt16(status, 0)).ToString();
                        }
                        break;

                    case ciSOFTWARE_VER_MINOR:
                        {
                            byte[] status;

                            status = (byte[])data.Clone();
                            Array.Reverse(status);

                            // The minor version is decoded exactly like the major version and goes
                            // into its own field.
                            sSOFTWARE_VER_MINOR = (BitConverter.ToInt16(status, 0)).ToString();
                        }
                        break;

                    case ciRawPort2: // Gauge Port2 Raw Count int
                        {
                            byte[] status;

                            status = (byte[])data.Clone();
                            Array.Reverse(status);
                            // When the configuration marks Port2Gauge as disabled for
                            // ActuatorCalibration, the box shows 0 whatever the device sent, and
                            // the reversed copy is left unused.
                            if (!Utility.Config.isDisabled("ActuatorCalibration", "Port2Gauge"))
                            {
                                axRzNumericEditXRawPort2.Text = BitConverter.ToInt16(status, 0).ToString();
                            }
                            else
                            {
                                axRzNumericEditXRawPort2.Text = "0";
                            }
                        }

                        break;

                    case ciUserInterfaceInstant:
                    // The instant and active words share one decode, and the index then decides
                    // which display receives the result.
                    case ciUserInterfaceActive:  // Active and Instant status Bits
                        {
                            // Unlike the numeric fields, these bytes are not reversed. SetBitOrder
                            // is applied to each one in place on data, and ToUInt16 then reads
                            // byte 0 as the low byte on a little-endian host. Example: if
                            // SetBitOrder yields 0x04 and 0x80, statusWord is 0x8004. A one-byte
                            // reply throws here and is only logged.
                            data[0] = ValveSightModules.AlarmTemplate.SetBitOrder(data[0]);
                            data[1] = ValveSightModules.AlarmTemplate.SetBitOrder(data[1]);

                            UInt16 statusWord;
                            statusWord = BitConverter.ToUInt16(data, 0);
                            // The saved display takes the active word and the instant display
                            // takes the instant word. Both checks compare fmsIndex, so a reply
                            // updates exactly one of them.
                            if (fmsIndex == ciUserInterfaceActive)  // Active Status
                            {
                                updateGenericParamUI_Saved(statusWord);
                            }
                            if (fmsIndex == ciUserInterfaceInstant) // Instant Status
                            {
                                updateGenericParamUI_Instant(statusWord);
                            }

                            // With the DipSwitches tab showing, timerReadDipSwitches is re-armed
                            // with Change(30000, 30000) after either status word. On other tabs
                            // the timer's schedule is left as it is.
                            if (tab_Wizard.SelectedTab == DipSwitches)
                                timerReadDipSwitches.Change(30000, 30000);
                        }
                        break;

                    #region Calibration
                    case ciHALL_OFFSET:
                        {
                            byte[] status;

                            status = (byte[])data.Clone();
                            Array.Reverse(status);

                            // Calibration values in this group are stored as strings in fields
                            // rather than shown. The float passes through decimal first, so it
                            // keeps at most seven significant digits: 1.2345678 becomes
                            // "1.234568". NaN or infinity throws OverflowException, which goes to
                            // the log.
                            sHALL_OFFSET = ((decimal)BitConverter.ToSingle(status, 0)).ToString();

                        }
                        break;

                    case ciP_GAIN:
                        {
                            byte[] status;
                            
                            status = (byte[])data.Clone();
                            Array.Reverse(status);
                            // The P gain uses the same float-through-decimal path as the Hall
                            // offset.
                            sP_GAIN = ((decimal)BitConverter.ToSingle(status, 0)).ToString();

                        }
                        break;

                    case ciD_GAIN:
                        {
                            byte[] status;
                            Int16 gain;

                            status = (byte[])data.Clone();
                            Array.Reverse(status);

                            // The D gain is read as a signed 16-bit integer and formatted with two
                            // decimals, but it is not scaled. Example: a reply of 00 96 gives 150
                            // and the string "150.00".
                            gain = BitConverter.ToInt16(status, 0);
                            sD_GAIN = gain.ToString("0.00");

                        }
                        break;

                    case ciI_GAIN:
                        {
                            byte[] status;
                            Int16 gain;

                            status = (byte[])data.Clone();
                            Array.Reverse(status);

                            gain = BitConverter.ToInt16(status, 0);
                            sI_GAIN = gain.ToString("0.00");

                        }
                        break;

                    case ciP_GAIN_MULT:
                        {
                            byte[] status;

                            status = (byte[])data.Clone();
                            Array.Reverse(status);

                            // The gain multiplier is a float decoded like the P gain and stored as
                            // a decimal string.
                            sP_GAIN_MULT = ((decimal)BitConverter.ToSingle(status, 0)).ToString();
                        }
                        break;

                    case ciRawPositionLow:
                        {
                            byte[] status;

                            status = (byte[])data.Clone();
                            Array.Reverse(status);

                            // Every raw low, high and range value below is a signed 16-bit count
                            // stored as a plain integer string in its own field. The position and
                            // both pressure ports use identical steps.
                            sciRawPositionLow = BitConverter.ToInt16(status, 0).ToString();

                        }
                        break;

                    case ciRawPositionHigh:
                        {
                            byte[] status;

                            status = (byte[])data.Clone();
                            Array.Reverse(status);

                            sciRawPositionHigh = BitConverter.ToInt16(status, 0).ToString();
                        }
                        break;

                    case ciRawPositionRange:
                        {
                            byte[] status;

                            status = (byte[])data.Clone();
                            Array.Reverse(status);

                            // The range comes from the device as sent; it is not computed here
                            // from the low and high values.
                            sciRawPositionRange = BitConverter.ToInt16(status, 0).ToString();
                        }
                        break;

                    case ciRawPort1Low:
                        {
                            byte[] status;

                            status = (byte[])data.Clone();
                            Array.Reverse(status);

                            sciRawPort1Low = BitConverter.ToInt16(status, 0).ToString();
                        }
                        break;

                    case ciRawPort1High:
                        {
                            byte[] status;

                            status = (byte[])data.Clone();
                            Array.Reverse(status);

                            sciRawPort1High = BitConverter.ToInt16(status, 0).ToString();
                        }
                        break;

                    case ciRawPort1Range:
                        {
                            byte[] status;

                            status = (byte[])data.Clone();
                            Array.Reverse(status);

                            // The port 1 range, like the position range, is stored exactly as the
                            // device reports it.
                            sciRawPort1Range = BitConverter.ToInt16(status, 0).ToString();
                        }
                        break;

                    case ciRawPort2Low:
                        {
                            byte[] status;

                            status = (byte[])data.Clone();
                            Array.Reverse(status);

                            // Port 2 calibration counts are decoded whether or not the Port2Gauge
                            // setting is disabled; only the live raw port 2 display checks that
                            // setting.
                            sciRawPort2Low = BitConverter.ToInt16(status, 0).ToString();
                        }
                        break;

                    case ciRawPort2High:
                        {
                            byte[] status;

                            status = (byte[])data.Clone();
                            Array.Reverse(status);

                            sciRawPort2High = BitConverter.ToInt16(status, 0).ToString();
                        }
                        break;

                    case ciRawPort2Range:
                        {
                            byte[] status;

                            status = (byte[])data.Clone();
                            Array.Reverse(status);

                            sciRawPort2Range = BitConverter.ToInt16(status, 0).ToString();
                        }
                        break;


                    case ciPRESSURE_STATUS:
                        {
                            byte calibrationFlags;
                            // Only byte 0 is used. Its bit order is converted with SetBitOrder, as
                            // in the control-config and status-word cases, before
                            // setCalibrationFlags receives it. updateBits is then called after
                            // every pressure status reply.
                            calibrationFlags = ValveSightModules.AlarmTemplate.SetBitOrder(data[0]);

                            setCalibrationFlags(calibrationFlags);
                            updateBits();
                        }
                        break;
                    #endregion
                    #region Comm 15
                    case ciValveSN:
                        {
                            byte[] serNum;
                            serNum = (byte[])data.Clone();
                            // The serial number is decoded as windows-1252 and trimmed of
                            // surrounding white space before it is displayed.
                            string serilaNum = Encoding.GetEncoding("windows-1252").GetString(serNum);
                            textBoxSerialNumber.Text = serilaNum.Trim();
                        }
                        break;
                    case ciValveManID:
                        {
                            byte setValveManu;
                            setValveManu = data[0];

                            // Codes 0 to 2 map one to one; any other code selects index 3.
                            switch (setValveManu)
                            {
                                case 0:
                                    comboBoxValveManufacturer.SelectedIndex = 0;
                                    break;

                                case 1:
                                    comboBoxValveManufacturer.SelectedIndex = 1;
                                    break;

                                case 2:
                                    comboBoxValveManufacturer.SelectedIndex = 2;
                                    break;

                                default:
                                    comboBoxValveManufacturer.SelectedIndex = 3;
                                    break;
                            }
                        }
                        break;
                    case ciValveModel:
                        {
                            byte valveModel;
                            valveModel = data[0];

                            // Codes 0 to 31 map one to one, and 99 and every other code select
                            // index 32. Example: 31 selects index 31 and 40 selects index 32.
                            switch (valveModel)
                            {
                                case 0:
                                    comboBoxValveModel.SelectedIndex = 0;
                                    break;

                                case 1:
                                    comboBoxValveModel.SelectedIndex = 1;
                                    break;

                                case 2:
                                    comboBoxValveModel.SelectedIndex = 2;
                                    break;

                                case 3:
                                    comboBoxValveModel.SelectedIndex = 3;
                                    break;

                                case 4:
                                    comboBoxValveModel.SelectedIndex = 4;
                                    break;

                                case 5:
                                    comboBoxValveModel.SelectedIndex = 5;
                                    break;

                                case 6:
                                    comboBoxValveModel.SelectedIndex = 6;
                                    break;

                                case 7:
                                    comboBoxValveModel.SelectedIndex = 7;
                                    break;

                                case 8:
                                    comboBoxValveModel.SelectedIndex = 8;
                                    break;

                                case 9:
                                    comboBoxValveModel.SelectedIndex = 9;
                                    break;

                                case 10:
                                    comboBoxValveModel.SelectedIndex = 10;
                                    break;

                                case 11:
                                    comboBoxValveModel.SelectedIndex = 11;
                                    break;

                                case 12:
                                    comboBoxValveModel.SelectedIndex = 12;
                                    break;

                                case 13:
                                    comboBoxValveModel.SelectedIndex = 13;
                                    break;

                                case 14:
                                    comboBoxValveModel.SelectedIndex = 14;
                                    break;

                                case 15:
                                    comboBoxValveModel.SelectedIndex = 15;
                                    break;

                                case 16:
                                    comboBoxValveModel.SelectedIndex = 16;
                                    break;

                                case 17:
                                    comboBoxValveModel.SelectedIndex = 17;
                                    break;

                                case 18:
                                    comboBoxValveModel.SelectedIndex = 18;
                                    break;

                                case 19:
                                    comboBoxValveModel.SelectedIndex = 19;
                                    break;

                                case 20:
                                    comboBoxValveModel.SelectedIndex = 20;
                                    break;

                                case 21:
                                    comboBoxValveModel.SelectedIndex = 21;
                                    break;

                                case 22:
                                    comboBoxValveModel.SelectedIndex = 22;
                                    break;

                                case 23:
                                    comboBoxValveModel.SelectedIndex = 23;
                                    break;

                                case 24:
                                    comboBoxValveModel.SelectedIndex = 24;
                                    break;

                                case 25:
                                    comboBoxValveModel.SelectedIndex = 25;
                                    break;

                                case 26:
                                    comboBoxValveModel.SelectedIndex = 26;
                                    break;

                                case 27:
                                    comboBoxValveModel.SelectedIndex = 27;
                                    break;

                                case 28:
                                    comboBoxValveModel.SelectedIndex = 28;
                                    break;

                                case 29:
                                    comboBoxValveModel.SelectedIndex = 29;
                                    break;

                                case 30:
                                    comboBoxValveModel.SelectedIndex = 30;
                                    break;

                                case 31:
                                    comboBoxValveModel.SelectedIndex = 31;
                                    break;

                                case 99:
                                    comboBoxValveModel.SelectedIndex = 32;
                                    break;

                                default:
                                    comboBoxValveModel.SelectedIndex = 32;
                                    break;
                            }
                        }

                        break;
                    case ciValveSize:
                        {
                            byte bodySize;
                            bodySize = data[0];

                            // Codes 0 to 23 map one to one; 99 and every other code select index
                            // 24.
                            switch (bodySize)
                            {
                                case 0:
                                    comboBoxBodySize.SelectedIndex = 0;
                                    break;

                                case 1:
                                    comboBoxBodySize.SelectedIndex = 1;
                                    break;

                                case 2:
                                    comboBoxBodySize.SelectedIndex = 2;
                                    break;

                                case 3:
                                    comboBoxBodySize.SelectedIndex = 3;
                                    break;

                                case 4:
                                    comboBoxBodySize.SelectedIndex = 4;
                                    break;

                                case 5:
                                    comboBoxBodySize.SelectedIndex = 5;
                                    break;

                                case 6:
                                    comboBoxBodySize.SelectedIndex = 6;
                                    break;

                                case 7:
                                    comboBoxBodySize.SelectedIndex = 7;
                                    break;

                                case 8:
                                    comboBoxBodySize.SelectedIndex = 8;
                                    break;

                                case 9:
                                    comboBoxBodySize.SelectedIndex = 9;
                                    break;

                                case 10:
                                    comboBoxBodySize.SelectedIndex = 10;
                                    break;

                                case 11:
                                    comboBoxBodySize.SelectedIndex = 11;
                                    break;

                                case 12:
                                    comboBoxBodySize.SelectedIndex = 12;
                                    break;

                                case 13:
                                    comboBoxBodySize.SelectedIndex = 13;
                                    break;

                                case 14:
                                    comboBoxBodySize.SelectedIndex = 14;
                                    break;

                                case 15:
                                    comboBoxBodySize.SelectedIndex = 15;
                                    break;

                                case 16:
                                    comboBoxBodySize.SelectedIndex = 16;
                                    break;

                                case 17:
                                    comboBoxBodySize.SelectedIndex = 17;
                                    break;

                                case 18:
                                    comboBoxBodySize.SelectedIndex = 18;
                                    break;

                                case 19:
                                    comboBoxBodySize.SelectedIndex = 19;
                                    break;

                                case 20:
                                    comboBoxBodySize.SelectedIndex = 20;
                                    break;

                                case 21:
                                    comboBoxBodySize.SelectedIndex = 21;
                                    break;

                                case 22:
                                    comboBoxBodySize.SelectedIndex = 22;
                                    break;

                                case 23:
                                    comboBoxBodySize.SelectedIndex = 23;
                                    break;
                                    
                                
                                case 99:
                                    comboBoxBodySize.SelectedIndex = 24;
                                    break;

                                default:
                                    comboBoxBodySize.SelectedIndex = 24;
                                    break;
                            }
                        }
                        break;
                    case ciValveMaterial:
                        {
                            byte material;
                            material = data[0];

                            // Codes 0 to 11 map one to one; any other code selects index 12.
                            switch (material)
                            {
                                case 0:
                                    comboBoxBodyMaterial.SelectedIndex = 0;
                                    break;

                                case 1:
                                    comboBoxBodyMaterial.SelectedIndex = 1;
                                    break;

                                case 2:
                                    comboBoxBodyMaterial.SelectedIndex = 2;
                                    break;

                                case 3:
                                    comboBoxBodyMaterial.SelectedIndex = 3;
                                    break;

                                case 4:
                                    comboBoxBodyMaterial.SelectedIndex = 4;
                                    break;

                                case 5:
                                    comboBoxBodyMaterial.SelectedIndex = 5;
                                    break;

                                case 6:
                                    comboBoxBodyMaterial.SelectedIndex = 6;
                                    break;

                                case 7:
                                    comboBoxBodyMaterial.SelectedIndex = 7;
                                    break;

                                case 8:
                                    comboBoxBodyMaterial.SelectedIndex = 8;
                                    break;

                                case 9:
                                    comboBoxBodyMaterial.SelectedIndex = 9;
                                    break;

                                case 10:
                                    comboBoxBodyMaterial.SelectedIndex = 10;
                                    break;

                                case 11:
                                    comboBoxBodyMaterial.SelectedIndex = 11;
                                    break;

                                default:
                                    comboBoxBodyMaterial.SelectedIndex = 12;
                                    break;
                            }
                        }
                        break;
                    case ciValveDirection:
                        {
                            byte direction;
                            direction = data[0];

                            // Codes 0 to 4 map one to one; anything else selects index 5.
                            switch (direction)
                            {
                                case 0:
                                    comboBoxDirection.SelectedIndex = 0;
                                    break;

                                case 1:
                                    comboBoxDirection.SelectedIndex = 1;
                                    break;

                                case 2:
                                    comboBoxDirection.SelectedIndex = 2;
                                    break;

                                case 3:
                                    comboBoxDirection.SelectedIndex = 3;
                                    break;

                                case 4:
                                    comboBoxDirection.SelectedIndex = 4;
                                    break;

                                default:
                                    comboBoxDirection.SelectedIndex = 5;
                                    break;
                            }
                        }
                        break;
                    case ciValveConnections:
                        {
                            byte connection;
                            connection = data[0];

                            // Codes 0 to 5 map one to one; anything else selects index 6.
                            switch (connection)
                            {
                                case 0:
                                    comboBoxConnections.SelectedIndex = 0;
                                    break;

                                case 1:
                                    comboBoxConnections.SelectedIndex = 1;
                                    break;

                                case 2:
                                    comboBoxConnections.SelectedIndex = 2;
                                    break;

                                case 3:
                                    comboBoxConnections.SelectedIndex = 3;
                                    break;

                                case 4:
                                    comboBoxConnections.SelectedIndex = 4;
                                    break;

                                case 5:
                                    comboBoxConnections.SelectedIndex = 5;
                                    break;

                                default:
                                    comboBoxConnections.SelectedIndex = 6;
                                    break;
                            }
                        }
                        break;
                    case ciValveClass:
                        {
                            byte assClass;
                            assClass = data[0];

                            // This list is offset by one because device codes start at 1: code n
                            // selects index n - 1 for n from 1 to 17. Code 0 and every code above
                            // 17 select index 17. Example: code 5 selects index 4.
                            switch (assClass)
                            {
                                case 1:
                                    comboBoxClass.SelectedIndex = 0;
                                    break;

                                case 2:
                                    comboBoxClass.SelectedIndex = 1;
                                    break;

                                case 3:
                                    comboBoxClass.SelectedIndex = 2;
                                    break;

                                case 4:
                                    comboBoxClass.SelectedIndex = 3;
                                    break;

                                case 5:
                                    comboBoxClass.SelectedIndex = 4;
                                    break;

                                case 6:
                                    comboBoxClass.SelectedIndex = 5;
                                    break;

                                case 7:
                                    comboBoxClass.SelectedIndex = 6;
                                    break;

                                case 8:
                                    comboBoxClass.SelectedIndex = 7;
                                    break;

                                case 9:
                                    comboBoxClass.SelectedIndex = 8;
                                    break;

                                case 10:
                                    comboBoxClass.SelectedIndex = 9;
                                    break;

                                case 11:
                                    comboBoxClass.SelectedIndex = 10;
                                    break;

                                case 12:
                                    comboBoxClass.SelectedIndex = 11;
                                    break;

                                case 13:
                                    comboBoxClass.SelectedIndex = 12;
                                    break;

                                case 14:
                                    comboBoxClass.SelectedIndex = 13;
                                    break;

                                case 15:
                                    comboBoxClass.SelectedIndex = 14;
                                    break;

                                case 16:
                                    comboBoxClass.SelectedIndex = 15;
                                    break;

                                case 17:
                                    comboBoxClass.SelectedIndex = 16;
                                    break;

                                default:
                                    comboBoxClass.SelectedIndex = 17;
                                    break;
                            }
                        }
                        break;
                    case ciValveLeak:
                        {
                            byte leakClass;
                            leakClass = data[0];

                            // This list is also offset by one: codes 1 to 6 select indices 0 to 5,
                            // and 0 or any other code selects index 6.
                            switch (leakClass)
                            {
                                case 1:
                                    comboBoxLeakClass.SelectedIndex = 0;
                                    break;

                                case 2:
                                    comboBoxLeakClass.SelectedIndex = 1;
                                    break;

                                case 3:
                                    comboBoxLeakClass.SelectedIndex = 2;
                                    break;

                                case 4:
                                    comboBoxLeakClass.SelectedIndex = 3;
                                    break;

                                case 5:
                                    comboBoxLeakClass.SelectedIndex = 4;
                                    break;

                                case 6:
                                    comboBoxLeakClass.SelectedIndex = 5;
                                    break;

                                default:
                                    comboBoxLeakClass.SelectedIndex = 6;
                                    break;
                            }
                        }
                        break;
                    case ciVALVE_TRIMMAT:
                        {
                            byte assMaterial;
                            assMaterial = data[0];

                            // Codes 0 to 4 map one to one; anything else selects index 5.
                            switch (assMaterial)
                            {
                                case 0:
                                    comboBoxMaterial.SelectedIndex = 0;
                                    break;

                                case 1:
                                    comboBoxMaterial.SelectedIndex = 1;
                                    break;

                                case 2:
                                    comboBoxMaterial.SelectedIndex = 2;
                                    break;

                                case 3:
                                    comboBoxMaterial.SelectedIndex = 3;
                                    break;

                                case 4:
                                    comboBoxMaterial.SelectedIndex = 4;
                                    break;

                                default:
                                    comboBoxMaterial.SelectedIndex = 5;
                                    break;
                            }
                        }
                        break;
                    case ciVALVE_TRIMCHAR:
                        {
                            byte assTrimChar;
                            assTrimChar = data[0];

                            // Codes 0 to 3 map one to one; anything else selects index 4.
                            switch (assTrimChar)
                            {
                                case 0:
                                    comboBoxTrimChar.SelectedIndex = 0;
                                    break;

                                case 1:
                                    comboBoxTrimChar.SelectedIndex = 1;
                                    break;

                                case 2:
                                    comboBoxTrimChar.SelectedIndex = 2;
                                    break;

                                case 3:
                                    comboBoxTrimChar.SelectedIndex = 3;
                                    break;

                                default:
                                    comboBoxTrimChar.SelectedIndex = 4;
                                    break;
                            }
                        }
                        break;
                    case ciVALVE_TRIMTYPE:
                        {
                            byte trimType;
                            trimType = data[0];

                            // Codes 0 to 13 map one to one; anything else selects index 14.
                            switch (trimType)
                            {
                                case 0:
                                    comboBoxTrimType.SelectedIndex = 0;
                                    break;

                                case 1:
                                    comboBoxTrimType.SelectedIndex = 1;
                                    break;

                                case 2:
                                    comboBoxTrimType.SelectedIndex = 2;
                                    break;

                                case 3:
                                    comboBoxTrimType.SelectedIndex = 3;
                                    break;

                                case 4:
                                    comboBoxTrimType.SelectedIndex = 4;
                                    break;

                                case 5:
                                    comboBoxTrimType.SelectedIndex = 5;
                                    break;

                                case 6:
                                    comboBoxTrimType.SelectedIndex = 6;
                                    break;

                                case 7:
                                    comboBoxTrimType.SelectedIndex = 7;
                                    break;

                                case 8:
                                    comboBoxTrimType.SelectedIndex = 8;
                                    break;

                                case 9:
                                    comboBoxTrimType.SelectedIndex = 9;
                                    break;

                                case 10:
                                    comboBoxTrimType.SelectedIndex = 10;
                                    break;

                                case 11:
                                    comboBoxTrimType.SelectedIndex = 11;
                                    break;

                                case 12:
                                    comboBoxTrimType.SelectedIndex = 12;
                                    break;

                                case 13:
                                    comboBoxTrimType.SelectedIndex = 13;
                                    break;

                                default:
                                    comboBoxTrimType.SelectedIndex = 14;
                                    break;
                            }
                        }
                        break;
                    case ciVALVE_TRIMNO:
                        {
                            byte trimSize;
                            trimSize = data[0];

                            // Codes 0 to 26 map one to one; anything else selects index 27.
                            switch (trimSize)
                            {
                                case 0:
                                    comboBoxTrimSize.SelectedIndex = 0;
                                    break;

                                case 1:
                                    comboBoxTrimSize.SelectedIndex = 1;
                                    break;

                                case 2:
                                    comboBoxTrimSize.SelectedIndex = 2;
                                    break;

                                case 3:
                                    comboBoxTrimSize.SelectedIndex = 3;
                                    break;

                                case 4:
                                    comboBoxTrimSize.SelectedIndex = 4;
                                    break;

                                case 5:
                                    comboBoxTrimSize.SelectedIndex = 5;
                                    break;

                                case 6:
                                    comboBoxTrimSize.SelectedIndex = 6;
                                    break;

                                case 7:
                                    comboBoxTrimSize.SelectedIndex = 7;
                                    break;

                                case 8:
                                    comboBoxTrimSize.SelectedIndex = 8;
                                    break;

                                case 9:
                                    comboBoxTrimSize.SelectedIndex = 9;
                                    break;

                                case 10:
                                    comboBoxTrimSize.SelectedIndex = 10;
                                    break;

                                case 11:
                                    comboBoxTrimSize.SelectedIndex = 11;
                                    break;

                                case 12:
                                    comboBoxTrimSize.SelectedIndex = 12;
                                    break;

                                case 13:
                                    comboBoxTrimSize.SelectedIndex = 13;
                                    break;

                                case 14:
                                    comboBoxTrimSize.SelectedIndex = 14;
                                    break;

                                case 15:
                                    comboBoxTrimSize.SelectedIndex = 15;
                                    break;

                                case 16:
                                    comboBoxTrimSize.SelectedIndex = 16;
                                    break;

                                case 17:
                                    comboBoxTrimSize.SelectedIndex = 17;
                                    break;

                                case 18:
                                    comboBoxTrimSize.SelectedIndex = 18;
                                    break;

                                case 19:
                                    comboBoxTrimSize.SelectedIndex = 19;
                                    break;

                                case 20:
                                    comboBoxTrimSize.SelectedIndex = 20;
                                    break;

                                case 21:
                                    comboBoxTrimSize.SelectedIndex = 21;
                                    break;

                                case 22:
                                    comboBoxTrimSize.SelectedIndex = 22;
                                    break;

                                case 23:
                                    comboBoxTrimSize.SelectedIndex = 23;
                                    break;

                                case 24:
                                    comboBoxTrimSize.SelectedIndex = 24;
                                    break;

                                case 25:
                                    comboBoxTrimSize.SelectedIndex = 25;
                                    break;

                                case 26:
                                    comboBoxTrimSize.SelectedIndex = 26;
                                    break;

                                default:
                                    comboBoxTrimSize.SelectedIndex = 27;
                                    break;
                            }
                        }
                        break;
                    case ciVALVE_PACKTYPE:
                        {
                            byte assPacking;
                            assPacking = data[0];

                            // Codes 0 to 4 map one to one; anything else selects index 5.
                            switch (assPacking)
                            {
                                case 0:
                                    comboBoxPacking.SelectedIndex = 0;
                                    break;

                                case 1:
                                    comboBoxPacking.SelectedIndex = 1;
                                    break;

                                case 2:
                                    comboBoxPacking.SelectedIndex = 2;
                                    break;

                                case 3:
                                    comboBoxPacking.SelectedIndex = 3;
                                    break;

                                case 4:
                                    comboBoxPacking.SelectedIndex = 4;
                                    break;

                                default:
                                    comboBoxPacking.SelectedIndex = 5;
                                    break;
                            }
                        }
                        break;
                    case ciSTEM_DIAM:
                        {
                            byte[] stemDia;
                            stemDia = (byte[])data.Clone();
                            // The stem diameter and the following cases use the same steps:
                            // reverse a copy, read a float and assign it through decimal to a
                            // NumericUpDown, with the same overflow and range exceptions.
                            Array.Reverse(stemDia);

                            numericUpDownStemDia.Value = (decimal)BitConverter.ToSingle(stemDia, 0);

                        }
                        break;

                    case ciStrokeLength:
                        {
                            byte[] strokeLength;
                            strokeLength = (byte[])data.Clone();
                            Array.Reverse(strokeLength);

                            // One stroke length fills two boxes. If the first assignment throws,
                            // the second box is not updated for this reply.
                            numericUpDownStrokeLength.Value = (decimal)BitConverter.ToSingle(strokeLength, 0);

                            numericLength.Value = (decimal)BitConverter.ToSingle(strokeLength, 0);
                        
                        }
                        break;
                    case ciFINAL_VALUE_CUTOFF_HI:
                        {
                            byte[] strokeLength;
                            strokeLength = (byte[])data.Clone();
                            Array.Reverse(strokeLength);

                            // The high cutoff goes to numericUpperPCO and the low cutoff, in the
                            // next case, goes to numericLowerPCO. The two values are shown as
                            // received, with no comparison between them here.
                            numericUpperPCO.Value = (decimal)BitConverter.ToSingle(strokeLength, 0);
                        }
                        break;

                    case ciFINAL_VALUE_CUTOFF_LO:
                        {
                            byte[] strokeLength;
                            strokeLength = (byte[])data.Clone();
                            Array.Reverse(strokeLength);

                            numericLowerPCO.Value = (decimal)BitConverter.ToSingle(strokeLength, 0);
                        }
                        break;

                    case ciSTROKE_TIME_OPEN:
                        {
                            byte[] strokeTime;
                            strokeTime = (byte[])data.Clone();
                            Array.Reverse(strokeTime);

                            // Open and close stroke times are separate indices that fill separate
                            // boxes, with no unit conversion.
                            numericUpDownStrokeTimeOpen.Value = (decimal)BitConverter.ToSingle(strokeTime, 0);

                        }
                        break;

                    case ciSTROKE_TIME_CLOSE:
                        {
                            byte[] strokeTime;
                            strokeTime = (byte[])data.Clone();
                            Array.Reverse(strokeTime);

                            numericUpDownStrokeTimeClose.Value = (decimal)BitConverter.ToSingle(strokeTime, 0);

                        }
                        break;

                    case ciCYCLE_CNTR_DEADBAND:
                        {

                            byte[] cycleDeadband;
                            cycleDeadband = (byte[])data.Clone();
                            Array.Reverse(cycleDeadband);

                            // The cycle deadband arrives as a float, while the cycle count and
                            // cycle limit further down are read as unsigned 32-bit integers.
                            numericCycleDeadBand.Value = (decimal)BitConverter.ToSingle(cycleDeadband, 0);
                        }
                        break;
                    case ciTRAVEL_ACCUM_DEADBAND:
                        {
                            byte[] deadband;
                            deadband = (byte[])data.Clone();
                            Array.Reverse(deadband);

                            numericDeadBand.Value = (decimal)BitConverter.ToSingle(deadband, 0);
                        }
                        break;

                    case ciSTOP_HI_POS:
                        {
                            byte[] setSoftLimitsHigh;
                            setSoftLimitsHigh = (byte[])data.Clone();

                            Array.Reverse(setSoftLimitsHigh);

                            // The high and low soft limits are shown as received, and nothing here
                            // checks one against the other.
                            numericUpDownSoftLimitsHigh.Value = (decimal)BitConverter.ToSingle(setSoftLimitsHigh, 0);
                        }
                        break;

                    case ciSTOP_LO_POS:
                        {
                            byte[] setSoftLimitsLow;
                            setSoftLimitsLow = (byte[])data.Clone();

                            Array.Reverse(setSoftLimitsLow);

                            numericUpDownSoftLimitsLow.Value = (decimal)BitConverter.ToSingle(setSoftLimitsLow, 0);
                        }
                        break;

                    case ciPOS_ALERT_HI:
                        {
                            byte[] setHighSetpoint;
                            setHighSetpoint = (byte[])data.Clone();

                            Array.Reverse(setHighSetpoint);
                            // The alert setpoints are decoded the same way and shown without
                            // conversion.
                            numericUpDownHighSetpoint.Value = (decimal)BitConverter.ToSingle(setHighSetpoint, 0);
                        }
                        break;

                    case ciPOS_ALERT_LO:
                        {
                            byte[] setLowSetpoint;
                            setLowSetpoint = (byte[])data.Clone();

                            Array.Reverse(setLowSetpoint);
                            numericUpDownLowSetpoint.Value = (decimal)BitConverter.ToSingle(setLowSetpoint, 0);
                        }
                        break;

                    case ciPOS_DEADBAND:
                        {
                            byte[] setDeviationError;
                            setDeviationError = (byte[])data.Clone();

                            Array.Reverse(setDeviationError);
                            // The deviation error band and the deviation time that follows are
                            // separate indices, each filling its own box.
                            numericUpDownDeviationError.Value = (decimal)BitConverter.ToSingle(setDeviationError, 0);
                        }
                        break;

                    case ciPOS_DEVIATION_TIME:
                        {
                            byte[] setDeviationTime;
                            setDeviationTime = (byte[])data.Clone();

                            Array.Reverse(setDeviationTime);
                            numericUpDownDeviationTime.Value = (decimal)BitConverter.ToSingle(setDeviationTime, 0);
                            
                            // This reply also triggers printing when ReadyToPrint is set, so
                            // PrintReport is called only after the deviation time is in its box.
                            // If that assignment throws, PrintReport is skipped for this reply.
                            if (ReadyToPrint)
                                PrintReport();  
                        }
                        break;
                    #endregion

                    case ciTRAVEL_ACCUM:
                        {
                            byte[] travel;
                            travel = (byte[])data.Clone();
                            Array.Reverse(travel);

                            // Travel is shown as text with one decimal, so 12.345 shows as "12.3".
                            // It does not pass through decimal, so NaN or infinity displays as
                            // text instead of throwing.
                            textBoxTravel.Text = BitConverter.ToSingle(travel, 0).ToString("0.0");
                            // Each travel reply re-arms timerCountRead with Change(1000, 5000),
                            // whichever tab is selected.
                            timerCountRead.Change(1000, 5000);
                        }
                        break;

                    case ciTRAVEL_ACCUM_LIM:
                        {
                            byte[] travelLimit;
                            travelLimit = (byte[])data.Clone();
                            Array.Reverse(travelLimit);

                            // The travel limit is a float, unlike the cycle limit below, which is
                            // read as an unsigned integer.
                            numericTravelLimit.Value = (decimal)BitConverter.ToSingle(travelLimit, 0);
                        }
                        break;

                    case ciCYCLE_CNTR:
                        {
                            byte[] cycle;
                            cycle = (byte[])data.Clone();
                            Array.Reverse(cycle);

                            // The cycle count is an unsigned 32-bit integer, and the "0.0" format
                            // adds a fixed decimal, so 1234 shows as "1234.0".
                            textBoxCycle.Text = BitConverter.ToUInt32(cycle, 0).ToString("0.0");
                        }
                        break;

                    case ciCYCLE_CNTR_LIM:
                        {
                            byte[] cycleLimit;
                            cycleLimit = (byte[])data.Clone();
                            Array.Reverse(cycleLimit);

                            // Every UInt32 value fits in a decimal, so this cast cannot overflow;
                            // only the control's Minimum and Maximum can reject the value.
                            numericCycleLimit.Value = (decimal)BitConverter.ToUInt32(cycleLimit, 0);
                        }
                        break;

                    case FRICTION_STARTING:
                        {
                            byte[] status;
                            int friction;

                            status = (byte[])data.Clone();
                            Array.Reverse(status);

                            // The value is read as a signed 16-bit integer and widened to int
                            // before formatting. Example: a reply of FF F4 gives -12 and the
                            // string "-12.00".
                            friction = BitConverter.ToInt16(status, 0);
                            sFRICTION_STARTING = friction.ToString("0.00");
                        }
                        break;

                    // Indices without a case are ignored, and nothing is logged for them.
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                // Any exception from decoding, conversion or a control setter ends the current
                // case and is logged. The method then returns normally, and controls already
                // updated earlier in that case keep their new values.
                log.Error("Exception thrown", e);
            }
        }
    }
}
