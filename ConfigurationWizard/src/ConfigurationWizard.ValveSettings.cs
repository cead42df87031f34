/*
 * Handles the valve, counter, limit and printing parts of the configuration wizard form. Combo-box
 * choices become numeric device codes and numeric controls become float or unsigned values, each
 * written to a named device parameter together with a matching identifier field. The read methods
 * start one read per parameter and return without using any result. The paired ValueChanged
 * handlers keep each low setpoint at or below its high one. Printing has two stages:
 * buttonPrint_Click starts every group of reads, and PrintReport later fills the report fields
 * from the current control text and localized labels, then prints.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Core;
using log4net.Repository.Hierarchy;
using Utility;
using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension.InterModuleCommunication;
using SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages;
using System.IO;
using System.Collections;
using System.Reflection;
using System.Drawing.Printing;

namespace ConfigurationWizard
{
    public partial class ConfigurationWizard : ValveSightModules.AlarmTemplate, SDKTYPELIBLib.ISDKCommClient, ISDKInteractionClient, SDKTYPELIBLib.ISDKInteractionMessageReceiver
    {
        #region Methods

        #region Valve Body

        /// <summary>
        /// Converts the pressure-class combo position to a device code and writes it as a 16-bit
        /// value. Every branch assigns the code, so the starting 0 is never sent.
        /// </summary>
        private void setValvePressureClass()
        {
            //Pressure Class
            short i = 0;
            // Positions 0 to 16 map to codes 1 to 17, one above the index. For example, index 3
            // gives code 4. Inserting a new entry above position 17 in the combo list shifts every
            // later code, so the list order and this switch must change together.
            switch (comboBoxClass.SelectedIndex)
            {
                case 0:
                    i = 1;//150
                    break;
                case 1:
                    i = 2;//300
                    break;
                case 2:
                    i = 3;//400
                    break;
                case 3:
                    i = 4;//600
                    break;
                case 4:
                    i = 5;//900
                    break;
                case 5:
                    i = 6;//1500
                    break;
                case 6:
                    i = 7;//2500
                    break;
                case 7:
                    i = 8;//125
                    break;
                case 8:
                    i = 9;//250
                    break;
                case 9:
                    i = 10;//800
                    break;
                case 10:
                    i = 11;//1500
                    break;
                case 11:
                    i = 12;//2500
                    break;
                case 12:
                    i = 13;//250/Liner
                    break;
                case 13:
                    i = 14;//800/Liner
                    break;
                case 14:
                    i = 15;//PN10
                    break;
                case 15:
                    i = 16;//PN16
                    break;
                case 16:
                    i = 17;//PN25
                    break;
                case 17:
                    i = 99;//Other
                    break;//just in case there is another pressure class
                // Index 17 and anything outside 0 to 17 both send 99. This includes -1, which a
                // ComboBox reports when nothing is selected.
                default:
                    i = 99;

                    break;
            }
            // The code goes to the VALVE_CLASS parameter of the first XDTB_MAIN block, addressed
            // by both the ciValveClass identifier and the path string.
            WriteInt16Value(ciValveClass, i, "XDTB_MAIN[0].PARAM.VALVE_CLASS");
        }
        /// <summary>
        /// Converts the leak-class combo position to a device code, using the same one-based scheme
        /// as the pressure class.
        /// </summary>
        private void setValveLeakClass()
        {
            //Valve Leak Class
            short i = 0;
            // Positions 0 to 5 give codes 1 to 6, so index 2 sends 3. Position 6 is the explicit
            // 99 entry.
            switch (comboBoxLeakClass.SelectedIndex)
            {
                case 0:
                    i = 1;//Metal
                    break;
                case 1:
                    i = 2;//Soft
                    break;
                case 2:
                    i = 3;//Linear 1
                    break;
                case 3:
                    i = 4;//Linear 2
                    break;
                case 4:
                    i = 5;//Linear 3
                    break;
                case 5:
                    i = 6;//Linear 4
                    break;
                case 6:
                    i = 99;//Other
                    break;

                // Covers no selection (-1) and any index added past 6, so the device never
                // receives 0 from this method.
                default:
                    i = 99;
                    break;//just in case there is another leak class
            }
            WriteInt16Value(ciValveLeak, i, "XDTB_MAIN[0].PARAM.LEAK_CLASS");
        }

        #endregion

        #region Valve Trim and Packing

        /// <summary>
        /// The Retrieve button on the trim page only starts the reads. The controls change only
        /// when the read results are handled elsewhere.
        /// </summary>
        private void retrieve_Trim_Click(object sender, EventArgs e)
        {
            readValveTrimPackingInfo();
        }

        /// <summary>
        /// Starts one read for each of the seven trim and packing parameters, stroke length and
        /// stem diameter included. Nothing is awaited here, and ReadAllValuesForReport reuses this
        /// method for printing.
        /// </summary>
        private void readValveTrimPackingInfo()
        {
            //Stroke Length
            startReadTransaction(ciStrokeLength);

            //Valve Trim Material
            startReadTransaction(ciVALVE_TRIMMAT);

            //Valve Trim Characteristics
            startReadTransaction(ciVALVE_TRIMCHAR);

            //Valve Trim Type
            startReadTransaction(ciVALVE_TRIMTYPE);

            //Valve Trim Number
            startReadTransaction(ciVALVE_TRIMNO);

            //Valve Stem Diameter
            startReadTransaction(ciSTEM_DIAM);

            //Valve Pack Type
            startReadTransaction(ciVALVE_PACKTYPE);
        }

        /// <summary>
        /// Each setter reads its own combo and writes one code. Stroke length and stem diameter are
        /// then written from the numeric controls, so one click sends seven writes in this fixed
        /// order.
        /// </summary>
        private void apply_Trim_Click(object sender, EventArgs e)
        {
            setValveTRIMMAT();
            setValveTRIMCHAR();
            setValveTRIMTYPE();
            setValveTRIMNUMBER();
            setValvePackingType();

            // The decimal control value is narrowed to float before writing. Stroke length is also
            // written from numericLength by buttonApplyCounters_Click, so whichever Apply runs
            // last sets the device value.
            float dblValue = (float)numericUpDownStrokeLength.Value;
            WriteFloatValue(ciStrokeLength, dblValue, "XDTB_MAIN[0].PARAM.STROKE_LENGTH");

            dblValue = (float)numericUpDownStemDia.Value;
            WriteFloatValue(ciSTEM_DIAM, dblValue, "XDTB_MAIN[0].PARAM.STEM_DIAM");
        }

        /// <summary>
        /// Trim material codes are zero-based and equal the combo index for positions 0 to 4. Index
        /// 2 sends 2, unlike the body settings, which add one.
        /// </summary>
        private void setValveTRIMMAT()
        {
            //Trim Material
            short i = 0;
            switch (comboBoxMaterial.SelectedIndex)
            {
                case 0:
                    i = 0;//303SS
                    break;
                case 1:
                    i = 1;//316SS
                    break;
                case 2:
                    i = 2;//420SS
                    break;
                case 3:
                    i = 3;//17-4SS
                    break;
                case 4:
                    i = 4;
                    break;
                case 5:
                    i = 99;
                    break;//just in case there is another trim material
                // Position 5, no selection and any later position all fall through to 99.
                default:
                    i = 99;
                    break;
            }
            WriteInt16Value(ciVALVE_TRIMMAT, i, "XDTB_MAIN[0].PARAM.VALVE_TRIMMAT");
        }
        /// <summary>
        /// Trim characteristic codes equal the index for 0 to 3. Position 4 and everything else
        /// send 99.
        /// </summary>
        private void setValveTRIMCHAR()
        {
            //Trim Characteristics
            short i = 0;
            switch (comboBoxTrimChar.SelectedIndex)
            {
                case 0:
                    i = 0;//Equal %
                    break;
                case 1:
                    i = 1;//Liquid Press Rec
                    break;
                case 2:
                    i = 2;//Linear
                    break;
                case 3:
                    i = 3;//Quick Open
                    break;
                case 4:
                    i = 99;
                    break;//just in case there is another characteristic
                default:
                    i = 99;
                    break;
            }
            WriteInt16Value(ciVALVE_TRIMCHAR, i, "XDTB_MAIN[0].PARAM.VALVE_TRIMCHAR");
        }
        /// <summary>
        /// Trim type codes equal the combo index for positions 0 to 13, so index 8 sends 8.
        /// Position 14 and any other index send 99.
        /// </summary>
        private void setValveTRIMTYPE()
        {
            //Trim Type
            short i = 0;
            switch (comboBoxTrimType.SelectedIndex)
            {
                case 0:
                    i = 0;//A2B
                    break;
                case 1:
                    i = 1;//Ball Seat
                    break;
                case 2:
                    i = 2;//Cage Style
                    break;
                case 3:
                    i = 3;//Contoured Seat
                    break;
                case 4:
                    i = 4;//Disc Stack
                    break;
                case 5:
                    i = 5;//Equilibrium
                    break;
                case 6:
                    i = 6;//Ported Plug
                    break;
                case 7:
                    i = 7;//Restricting Trim
                    break;
                case 8:
                    i = 8;//Rotary CR-SS
                    break;
                case 9:
                    i = 9;//Rotary WR-SS
                    break;
                case 10:
                    i = 10;//Rotary VR
                    break;
                case 11:
                    i = 11;//Top Guided
                    break;
                case 12:
                    i = 12;//Unbalanced Stack
                    break;
                case 13:
                    i = 13;//V-Ball
                    break;
                case 14:
                    i = 99;//Other
                    break;//just in case there is another trim type

                default:
                    i = 99;
                    break;
            }
            WriteInt16Value(ciVALVE_TRIMTYPE, i, "XDTB_MAIN[0].PARAM.VALVE_TRIMTYPE");
        }
        /// <summary>
        /// Trim number codes equal the index for positions 0 to 26, so index 20 sends 20. Position
        /// 27, no selection and any longer list send 99. This mapping is tied to the exact order of
        /// comboBoxTrimSize.
        /// </summary>
        private void setValveTRIMNUMBER()
        {
            //Trim Number
            short i = 0;
            switch (comboBoxTrimSize.SelectedIndex)
            {
                case 0:
                    i = 0;//25/38 Cage
                    break;
                case 1:
                    i = 1;//38 Cage
                    break;
                case 2:
                    i = 2;//45 Cage
                    break;
                case 3:
                    i = 3;//6 Restricted
                    break;
                case 4:
                    i = 4;//6 V300
                    break;
                case 5:
                    i = 5;//65/72 Cage
                    break;
                case 6:
                    i = 6;//75/88 Cage
                    break;
                case 7:
                    i = 7;//84/88 Cage
                    break;
                case 8:
                    i = 8;//WR250 SS EQ 3
                    break;
                case 9:
                    i = 9;//WR350 SS EQ 5
                    break;
                case 10:
                    i = 10;//WR500 SS EQ 4
                    break;
                case 11:
                    i = 11;//WR750 SS EQ 5
                    break;
                case 12:
                    i = 12;//WR1000 SS EQ 4
                    break;
                case 13:
                    i = 13;//WR1500 SS EQ 4
                    break;
                case 14:
                    i = 14;//DM100 SS EQ 2
                    break;
                case 15:
                    i = 15;//DM150 SS EQ 2
                    break;
                case 16:
                    i = 16;//DM200 SS EQ 1
                    break;
                case 17:
                    i = 17;//DM300 SS EQ 1
                    break;
                case 18:
                    i = 18;//DM400 SS EQ 1
                    break;
                case 19:
                    i = 19;//DR100 SS EQ 3
                    break;
                case 20:
                    i = 20;//DR150 SS EQ 2
                    break;
                case 21:
                    i = 21;//DR200 SS EQ 2
                    break;
                case 22:
                    i = 22;//DR300 SS EQ 1
                    break;
                case 23:
                    i = 23;//DR400 SS EQ 1
                    break;
                case 24:
                    i = 24;//V100 SS EQ 2
                    break;
                case 25:
                    i = 25;//V150 SS EQ 2
                    break;
                case 26:
                    i = 26;//V200 SS EQ 1
                    break;
                case 27:
                    i = 99;//Other
                    break;//just in case there is another number/size

                default:
                    i = 99;
                    break;
            }
            WriteInt16Value(ciVALVE_TRIMNO, i, "XDTB_MAIN[0].PARAM.VALVE_TRIMNO");
        }

        /// <summary>
        /// Packing type codes equal the index for 0 to 4. Position 5 and the default both send 99.
        /// </summary>
        private void setValvePackingType()
        {
            //Pack Type
            short i = 0;
            switch (comboBoxPacking.SelectedIndex)
            {
                case 0:
                    i = 0;//Mesh Braid
                    break;
                case 1:
                    i = 1;//Compression
                    break;
                case 2:
                    i = 2;//Teflon V
                    break;
                case 3:
                    i = 3;//Urethane
                    break;
                case 4:
                    i = 4;
                    break;
                case 5:
                    i = 99;
                    break;//just in case there is another pack type

                default:
                    i = 99;
                    break;
            }
            WriteInt16Value(ciVALVE_PACKTYPE, i, "XDTB_MAIN[0].PARAM.VALVE_PACKTYPE");
        }

        #endregion

        #region PCO Alert and Counters
        /// <summary>
        /// Starts reads for the cutoff, stroke time, cycle counter and travel accumulator
        /// parameters, each with its limit and deadband, so the counters page can be refreshed in
        /// one click.
        /// </summary>
        private void readCountersPCoffInfo()
        {
            startReadTransaction(ciFINAL_VALUE_CUTOFF_HI);
            startReadTransaction(ciFINAL_VALUE_CUTOFF_LO);
            startReadTransaction(ciSTROKE_TIME_OPEN);
            startReadTransaction(ciSTROKE_TIME_CLOSE);
            startReadTransaction(ciCYCLE_CNTR);
            startReadTransaction(ciCYCLE_CNTR_LIM);
            startReadTransaction(ciCYCLE_CNTR_DEADBAND);
            startReadTransaction(ciTRAVEL_ACCUM);
            startReadTransaction(ciTRAVEL_ACCUM_LIM);
            startReadTransaction(ciTRAVEL_ACCUM_DEADBAND);
            // Stroke length is read here as well as in readValveTrimPackingInfo, because this page
            // has its own length control. During printing it is therefore requested twice.
            startReadTransaction(ciStrokeLength); //added for read stroke length in cycle tab page            
        }
        private void buttonRetrieveCounters_Click(object sender, EventArgs e)
        {
            readCountersPCoffInfo();
        }
        /// <summary>
        /// Writes every counter and limit value from the page in a fixed order. The cycle and
        /// travel limits also derive a start threshold at 90 percent of the entered end value.
        /// </summary>
        private void buttonApplyCounters_Click(object sender, EventArgs e)
        {
            // An exception from any conversion or write is logged, and the remaining writes are
            // skipped. Writes already sent before the failure stay in effect.
            try
            {
                float dblValue = (float)numericUpperPCO.Value;
                WriteFloatValue(ciFINAL_VALUE_CUTOFF_HI, dblValue, "XDTB_MAIN[0].PARAM.FINAL_VALUE_CUTOFF_HI");
                dblValue = (float)numericLowerPCO.Value;
                WriteFloatValue(ciFINAL_VALUE_CUTOFF_LO, dblValue, "XDTB_MAIN[0].PARAM.FINAL_VALUE_CUTOFF_LO");
                dblValue = (float)numericUpDownStrokeTimeOpen.Value;
                // Both stroke-time limits use WriteObjectValue and a path ending in .VALUE. The
                // neighbouring settings use WriteFloatValue on plain parameter paths.
                WriteObjectValue(ciSTROKE_TIME_OPEN, dblValue, "XDTB_MAIN[0].PARAM.STROKE_TIME_OPEN_LIM.VALUE");
                dblValue = (float)numericUpDownStrokeTimeClose.Value;
                WriteObjectValue(ciSTROKE_TIME_CLOSE, dblValue, "XDTB_MAIN[0].PARAM.STROKE_TIME_CLOSE_LIM.VALUE");
                dblValue = (float)numericCycleDeadBand.Value;
                WriteFloatValue(ciCYCLE_CNTR_DEADBAND, dblValue, "XDTB_MAIN[0].PARAM.CYCLE_CNTR_DEADBAND");
                dblValue = (float)numericDeadBand.Value;
                WriteFloatValue(ciTRAVEL_ACCUM_DEADBAND, dblValue, "XDTB_MAIN[0].PARAM.TRAVEL_ACCUM_DEADBAND");
                dblValue = (float)numericLength.Value;
                WriteFloatValue(ciStrokeLength, dblValue, "XDTB_MAIN[0].PARAM.STROKE_LENGTH");
                dblValue = (float)numericTravelLimit.Value;
                // The travel limit goes to the XDTB_MD block as the high end, not to the MAIN
                // block that holds the accumulator being compared.
                WriteObjectValue(ciTRAVEL_ACCUM_LIM, dblValue, "XDTB_MD[0].PARAM.VALVE_TRAVEL_HIGH_END");
                // The start threshold is the limit minus ten percent, computed in double and
                // narrowed to float. For example, a limit of 1000 gives 1000 - 100 = 900.
                dblValue = (float)((double)numericTravelLimit.Value - ((double)numericTravelLimit.Value) * 0.1);
                WriteObjectValue(ciTRAVEL_ACCUM_START_LIM, dblValue, "XDTB_MD[0].PARAM.VALVE_TRAVEL_HIGH_START");
                // The explicit decimal-to-uint cast drops the fraction, so 1500.7 becomes 1500. A
                // negative value throws OverflowException, which the catch below logs.
                uint unsignedValue = (uint)numericCycleLimit.Value;
                WriteUInt32Value(ciCYCLE_CNTR_LIM, unsignedValue, "XDTB_MD[0].PARAM.VALVE_CYCLE_HIGH_END");
                // The same cycle limit is written a second time to the MAIN block's
                // CYCLE_CNTR_LIM. This write passes a literal identifier rather than a named
                // field.
                WriteUInt32Value(2042u, unsignedValue, "XDTB_MAIN[0].PARAM.CYCLE_CNTR_LIM"); // write back to old cycle lim
                // Integer arithmetic truncates the 90 percent start value. For example, 1005 gives
                // 9045 / 10 = 904. The multiplication happens before the division so that small
                // limits still yield a nonzero start, for example 5 gives 4.
                uint unsignedValueStart = (9 * unsignedValue) / 10;
                WriteUInt32Value(2321u, unsignedValueStart, "XDTB_MD[0].PARAM.VALVE_CYCLE_HIGH_START");
            }
            catch (Exception ex)
            {
                log.Error("buttonApplyCounters_Click method error. ", ex);
            }
        }
        /// <summary>
        /// Writes zero to the cycle counter. The text box is then set to "0" straight away instead
        /// of waiting for a read-back.
        /// </summary>
        private void button_ResetCycleCounter_Click(object sender, EventArgs e)
        {
            uint unsignedValue = 0;
            WriteUInt32Value(ciCYCLE_CNTR, unsignedValue, "XDTB_MAIN[0].PARAM.CYCLE_CNTR");
            // If the write fails on the device side, the box still shows 0 until the counters are
            // retrieved again.
            textBoxCycle.Text = "0";
        }
        /// <summary>
        /// Same pattern as the cycle reset, applied to the travel accumulator parameter.
        /// </summary>
        private void button_ResetTravelAcc_Click(object sender, EventArgs e)
        {
            uint unsignedValue = 0;
            WriteUInt32Value(ciTRAVEL_ACCUM, unsignedValue, "XDTB_MAIN[0].PARAM.TRAVEL_ACCUM");
            textBoxTravel.Text = "0";
        }

        #endregion

        #region Soft Limits
        /// <summary>
        /// Starts reads for the high and low soft stop positions only.
        /// </summary>
        private void readSoftLimitsInfo()
        {
            //StopHigh
            startReadTransaction(ciSTOP_HI_POS);

            //StopLOW
            startReadTransaction(ciSTOP_LO_POS);
        }
        private void retrieve_SoftLimits_Click(object sender, EventArgs e)
        {
            readSoftLimitsInfo();
        }

        /// <summary>
        /// Sends the high stop first and then the low stop. The ValueChanged handlers below keep
        /// the low value no higher than the high one before these writes happen.
        /// </summary>
        private void apply_SoftLimits_Click(object sender, EventArgs e)
        {
            float dblValue = (float)numericUpDownSoftLimitsHigh.Value;
            WriteFloatValue(ciSTOP_HI_POS, dblValue, "XDTB_MAIN[0].PARAM.STOP_HI_POS");

            dblValue = (float)numericUpDownSoftLimitsLow.Value;
            WriteFloatValue(ciSTOP_LO_POS, dblValue, "XDTB_MAIN[0].PARAM.STOP_LO_POS");
        }

        /// <summary>
        /// Clamps the low control to the high value. For example, with high 80, typing 90 into low
        /// makes it 80. Setting Value raises this event again, but the second pass finds the values
        /// equal and stops.
        /// </summary>
        private void numericUpDownSoftLimitsLow_ValueChanged(object sender, EventArgs e)
        {
            if (numericUpDownSoftLimitsLow.Value > numericUpDownSoftLimitsHigh.Value)
            {
                numericUpDownSoftLimitsLow.Value = numericUpDownSoftLimitsHigh.Value;
            }
        }

        /// <summary>
        /// Lowering the high value drags the low value down with it. For example, with low at 60,
        /// setting high to 50 sets low to 50. The high value itself is never moved.
        /// </summary>
        private void numericUpDownSoftLimitsHigh_ValueChanged(object sender, EventArgs e)
        {
            if (numericUpDownSoftLimitsLow.Value > numericUpDownSoftLimitsHigh.Value)
            {
                numericUpDownSoftLimitsLow.Value = numericUpDownSoftLimitsHigh.Value;
            }
        }
        #endregion

        #region Travel Limits
        /// <summary>
        /// Starts reads for the high and low position alert setpoints.
        /// </summary>
        private void readTravelLimitsInfo()
        {
            //TravelAlertHigh
            startReadTransaction(ciPOS_ALERT_HI);

            //TravelAlertLOW
            startReadTransaction(ciPOS_ALERT_LO);
        }

        /// <summary>
        /// Same clamp rule as the soft limits, applied to the alert setpoints. Low is pulled down
        /// to high whenever it would exceed it.
        /// </summary>
        private void numericUpDownLowSetpoint_ValueChanged(object sender, EventArgs e)
        {
            if (numericUpDownLowSetpoint.Value > numericUpDownHighSetpoint.Value)
            {
                numericUpDownLowSetpoint.Value = numericUpDownHighSetpoint.Value;
            }
        }

        /// <summary>
        /// Changing the high setpoint can only move the low setpoint, never the high one.
        /// </summary>
        private void numericUpDownHighSetpoint_ValueChanged(object sender, EventArgs e)
        {
            if (numericUpDownLowSetpoint.Value > numericUpDownHighSetpoint.Value)
            {
                numericUpDownLowSetpoint.Value = numericUpDownHighSetpoint.Value;
            }
        }
        private void retrieve_Alerts_Click(object sender, EventArgs e)
        {
            readTravelLimitsInfo();
        }

        /// <summary>
        /// Writes the high alert and then the low alert from the setpoint controls, both narrowed
        /// from decimal to float.
        /// </summary>
        private void apply_Alerts_Click(object sender, EventArgs e)
        {
            float dblValue = (float)numericUpDownHighSetpoint.Value;
            WriteFloatValue(ciPOS_ALERT_HI, dblValue, "XDTB_MAIN[0].PARAM.POS_ALERT_HI");

            dblValue = (float)numericUpDownLowSetpoint.Value;
            WriteFloatValue(ciPOS_ALERT_LO, dblValue, "XDTB_MAIN[0].PARAM.POS_ALERT_LO");
        }
        #endregion

        #region Deviation Limits
        /// <summary>
        /// Starts reads for the deviation deadband and the deviation time.
        /// </summary>
        private void readDeviationLimitsInfo()
        {
            //DeviationLimit
            startReadTransaction(ciPOS_DEADBAND);

            //DeviationTime
            startReadTransaction(ciPOS_DEVIATION_TIME);
        }

        /// <summary>
        /// The time is written before the error band. The error control's value goes to
        /// POS_DEADBAND, which is the parameter readDeviationLimitsInfo reads for the limit.
        /// </summary>
        private void apply_Deviation_Click(object sender, EventArgs e)
        {
            float dblValue = (float)numericUpDownDeviationTime.Value;
            WriteFloatValue(ciPOS_DEVIATION_TIME, dblValue, "XDTB_MAIN[0].PARAM.POS_DEVIATION_TIME");

            dblValue = (float)numericUpDownDeviationError.Value;
            WriteFloatValue(ciPOS_DEADBAND, dblValue, "XDTB_MAIN[0].PARAM.POS_DEADBAND");
        }

        private void retrieve_Deviation_Click(object sender, EventArgs e)
        {
            readDeviationLimitsInfo();
        }
        #endregion

        #region Assisted Setup related
        /// <summary>
        /// Builds a navigation request for the license management menu and hands it to the
        /// interaction controller, addressed to the hosting GUI module. This handler does not
        /// change the form itself.
        /// </summary>
        private void btnLicenseManagement_Click(object sender, EventArgs e)
        {
            // Navigate to the device's GUI
            GuiNavigationRequest guiNavigationRequest = new GuiNavigationRequest(c_sMenuLicenseUpgradeManagementOnline);
            _SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, guiNavigationRequest);
        }
        #endregion

        #region Timers
        /// <summary>
        /// This is a System.Threading.Timer callback, so it runs on a thread-pool thread rather
        /// than the UI thread.
        /// </summary>
        private void timerReadDipSwitches_Tick(object sender)
        {
            logTimer.Debug(getClassName() + "timer read dip switches tick");

            // kill timer
            this.timerReadDipSwitches.Change(Timeout.Infinite, Timeout.Infinite);

            // The timer has just been set to Infinite for both due time and period. Each arming of
            // the timer therefore triggers a single dip-switch read, until other code calls Change
            // again.
            readDipSwitches();
        }
        #endregion

        #region Checkbox setting settings in assisted setup
        //-------------------------------------------------------
        private void checkBox_Dip_CheckedChanged(object sender, EventArgs e)
        {
            // Forces the box back to the stored state, so a user click cannot change it. The
            // reassignment raises CheckedChanged once more, but the second pass sets the same
            // value and the loop ends.
            checkBox_Dip.Checked = checkBox_Dip_state;
        }
        //-------------------------------------------------------------
        private void checkBox_Actuator_CheckedChanged(object sender, EventArgs e)
        {
            // Same lock as the dip box: the displayed check always follows
            // checkBox_Actuator_state.
            checkBox_Actuator.Checked = checkBox_Actuator_state;
        }
        //-------------------------------------------------------------
        private void checkBox_Calibration_CheckedChanged(object sender, EventArgs e)
        {
            // Same lock: only code that updates checkBox_Calibration_state and then the box can
            // change what is shown.
            checkBox_Calibration.Checked = checkBox_Calibration_state; 
        }
        //-------------------------------------------------------------
        #endregion

        #region misc
        private static string getClassName()
        {
            // GetCurrentMethod runs inside this method, so DeclaringType is this class. FullName
            // therefore gives the namespace-qualified class name, which the timer log line uses as
            // a prefix with no separator.
            string sClassName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName;

            return sClassName;
        }
        #endregion

        #region Assisted Setup related - Calibration related
        private void Calibration_Click(object sender, EventArgs e)
        {
            // Switches the wizard's tab control to the Calibration page. It does not start any
            // reads.
            tab_Wizard.SelectedTab = Calibration;
        }
        #endregion

        #region Printing
        /// <summary>
        /// Printing has two stages. This method starts the reads and sets ReadyToPrint. PrintReport
        /// is expected to run after the values arrive. The button stays disabled until PrintReport
        /// ends, and an exception here leaves it disabled.
        /// </summary>
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            // The button is disabled and the flag set before the reads start. A failure in
            // ReadAllValuesForReport is only logged and leaves both in that state.
            try
            {
                buttonPrint.Enabled = false;
                ReadyToPrint = true;
                ReadAllValuesForReport();
            }
            catch (Exception ex)
            {
                log.Error("Printing Exception thrown while reading variables", ex);
            }
        }

        /// <summary>
        /// The report template and images are loaded from the folder that holds this assembly. If
        /// any of them is missing, an exception is thrown and logged, and ReadyToPrint and the
        /// button are then reset so that printing can be tried again.
        /// </summary>
        private void PrintReport()
        {
            try
            {
                // Files are looked up beside the assembly that defines this class, not in the
                // working directory. A missing template or image throws and lands in the catch.
                string sPath = Path.GetDirectoryName(Assembly.GetAssembly(typeof(ConfigurationWizard)).Location);
                c1Report1.Load(sPath + "\\ConfigRept.xml", "New Report");

                // The field holds a report expression rather than plain text: the localized word
                // in quotes, joined with & to the report's page number. For example, a translation
                // of Page yields "Page" & [Page].
                c1Report1.Fields["PageLine"].Text = "\"" + GetLanguageVersion("Page") + "\"  & [Page]";
                // Both picture fields are given file paths built from the same folder. The bitmap
                // names are fixed.
                c1Report1.Fields["LabelDevicePicture"].Picture = sPath + "\\Device.bmp";
                c1Report1.Fields["TitleLbl1"].Picture = sPath + "\\CompanyLogo.bmp";

                // Calibration Results
                SetCalibrationResultsPrintOut();

                // Calibration Flags Results
                SetCalibrationFlagsResultsPrintOut();

                // Calibration Information
                SetCalibrationInformationPrintOut();

                // Actuator info
                SetActuatorInfoPrintOut();

                // Valve Body
                SetValveBodyInfoPrintOut();

                // Device Page
                SetDeviceInfoPrintOut();

                // Valve Body
                SetValveBodyPrintOut();

                // Actuator Tab
                SetActuatorPrintOut();

                // Dynamic Tab
                SetValveTrimPrintOut();

                // Device Tab
                SetPositionerPrintOut();

                // Configuration Variables
                SetConfigurationPrintOut();

                // Save The Paper View To The Buffer
                c1Report1.Render();

                // The preview dialog only holds the rendered document. Print is called directly
                // below, so no preview window is shown by this method.
                printPreviewDialog1.Document = c1Report1.Document;

                // StandardPrintController prints without the status dialog that PrintDocument
                // shows by default.
                printPreviewDialog1.Document.PrintController = new StandardPrintController();

                // Printing happens synchronously here, with whatever printer settings the report
                // document carries. The flag and button are reset only after this call returns.
                printPreviewDialog1.Document.Print();
                // The flag and button are reset here and in the catch below.
                ReadyToPrint = false;
                buttonPrint.Enabled = true;
            }
            catch (Exception e)
            {
                // Any exception from loading, filling fields, rendering or printing is logged. The
                // report is then skipped for this attempt.
                log.Error("Printing Exception thrown", e);
                ReadyToPrint = false;
                buttonPrint.Enabled = true;
            }
        }

        /// <summary>
        /// Starts the reads for every group the report prints. It only requests values, and
        /// PrintReport later takes what the controls show.
        /// </summary>
        private void ReadAllValuesForReport()
        {
            // Show the install date
            // Software Rev
            // Pressure Sensor Board
            readCalibrationVariables();
            // ReadReportVariables runs right after the calibration reads and before the per-page
            // groups. The later groups reuse the same methods as their Retrieve buttons.
            ReadReportVariables();


            // Read actuator tag
            readActuatorInfo();

            // Read valve info
            readValveBodyInfo();

            // Read Valve Trim,Packing
            readValveTrimPackingInfo();

            // Read counters / PC off / Alerts
            readCountersPCoffInfo();

            // Read the soft limits
            readSoftLimitsInfo();

            // Read the travel limits
            readTravelLimitsInfo();

            // Read the deviaition limits
            readDeviationLimitsInfo();
        }

        /// <summary>
        /// Builds one header line from the localized tag and type labels, the tag box text and the
        /// device version from the base class.
        /// </summary>
        private void SetDeviceInfoPrintOut()
        {
            string tmpString = "";
            // The run of spaces is the only gap between the tag part and the type part, so the two
            // read as separate columns on the line.
            tmpString = GetLanguageVersion("DEVTAGID") + " " + this.textBoxTag.Text + "            ";
            tmpString = tmpString + GetLanguageVersion("DEVTYPE") + " " + base.GetDeviceVersion();
            c1Report1.Fields["DeviceLine"].Text = tmpString;

            c1Report1.Fields["TitleLbl"].Text = GetLanguageVersion("CfgReportTitle");

        }

        /// <summary>
        /// Copies each valve body label and value into the report. Values come from the controls'
        /// current Text, so the report shows what is on screen even if it was never applied.
        /// </summary>
        private void SetValveBodyPrintOut()
            {
                // Tag
                c1Report1.Fields["TagNameLbl"].Text = GetLanguageVersion("IDC_STATICBODTAG");
                c1Report1.Fields["TagValue"].Text = this.textBoxTag.Text;

                // Serial Number
                c1Report1.Fields["SerialLbl"].Text = GetLanguageVersion("IDC_STATICBODSN");
                c1Report1.Fields["SerialValue"].Text = this.textBoxSerialNumber.Text;

                // Manufacturer
                c1Report1.Fields["ManufLbl"].Text = GetLanguageVersion("IDC_STATICMAN");
            	c1Report1.Fields["ManufValue"].Text = this.comboBoxValveManufacturer.Text;
                
                // Model
                c1Report1.Fields["ModelLbl"].Text = GetLanguageVersion("IDC_STATICMODEL");
                c1Report1.Fields["BodModValue"].Text = this.comboBoxValveModel.Text;

                // Body Size
                c1Report1.Fields["BodySizeLbl"].Text = GetLanguageVersion("IDC_STATICBODSIZE");
                c1Report1.Fields["BodSizeValue"].Text = this.comboBoxBodySize.Text;

                // Body Material
                c1Report1.Fields["BodyMatLbl"].Text = GetLanguageVersion("IDC_STATICBODMAT");
                c1Report1.Fields["BodMatValue"].Text = this.comboBoxBodyMaterial.Text;

                // End Connection
                c1Report1.Fields["EndConnLbl"].Text = GetLanguageVersion("IDC_STATICBODCONN");
                c1Report1.Fields["EndConnValue"].Text = this.comboBoxConnections.Text;

                // Flow Direction
                c1Report1.Fields["FlowDirLbl"].Text = GetLanguageVersion("IDC_STATICBODFLOWDIR");
                c1Report1.Fields["FlowDirValue"].Text = this.comboBoxDirection.Text;

                // Pressure Class
                c1Report1.Fields["PressClLbl"].Text = GetLanguageVersion("IDC_STATICBODPRCLASS");
                c1Report1.Fields["PressClValue"].Text = this.comboBoxClass.Text;

                // Leak Class
                c1Report1.Fields["LeakClLbl"].Text = GetLanguageVersion("IDC_STATICBODLEAK");
                c1Report1.Fields["LeakClValue"].Text = this.comboBoxLeakClass.Text;
            }

            /// <summary>
            /// The combo boxes supply their displayed text, not the numeric codes the setters send,
            /// so the report prints names rather than device codes.
            /// </summary>
            private void SetValveTrimPrintOut()
            {
                // Trim Size
                c1Report1.Fields["TrimSizeLbl"].Text = GetLanguageVersion("IDC_STATICNUMSIZE");
                c1Report1.Fields["TrimSizeValue"].Text = this.comboBoxTrimSize.Text;

                // Trim Characteristic
                c1Report1.Fields["TrimCharLbl"].Text = GetLanguageVersion("IDC_STATICCHARSTIC");
                c1Report1.Fields["TrimCharValue"].Text = this.comboBoxTrimChar.Text;

                // Trim Type
                c1Report1.Fields["TrimTypeLbl"].Text = GetLanguageVersion("IDC_STATICTRTYPE");
                c1Report1.Fields["TrimTypeValue"].Text = this.comboBoxTrimType.Text;

                // Trim Material
                c1Report1.Fields["TrimMatLbl"].Text = GetLanguageVersion("IDC_STATICTRMAT");
                c1Report1.Fields["TrimMatValue"].Text = this.comboBoxMaterial.Text;

                // Stroke Length
                c1Report1.Fields["StrLenLbl"].Text = GetLanguageVersion("IDC_STATICSTRLEN");
                // NumericUpDown.Text is the formatted display string, so the control's decimal
                // places and formatting carry into the report.
                c1Report1.Fields["StrLenValue"].Text = this.numericUpDownStrokeLength.Text;

                // Stroke Units
                c1Report1.Fields["StrLenUnitLbl"].Text = GetLanguageVersion("IDC_STATICSTRUNI");
                c1Report1.Fields["StrLenUnitValue"].Text = this.lblStrokeLengthUnits.Text;

                // Stem Diameter
                c1Report1.Fields["StemDiamLbl"].Text = GetLanguageVersion("IDC_STATICSTDIAM");
                c1Report1.Fields["StemDiamValue"].Text = this.numericUpDownStemDia.Text;

                // Packing Style
                c1Report1.Fields["PackStyleLbl"].Text = GetLanguageVersion("IDC_STATICPACK");
                c1Report1.Fields["PackStyleValue"].Text = this.comboBoxPacking.Text;
            }

            /// <summary>
            /// Fills the actuator section. Air action comes from a switch state, and the other
            /// values come from combo text or numeric values.
            /// </summary>
            private void SetActuatorPrintOut()
            {
                // Air Action
                c1Report1.Fields["AirActLbl"].Text = GetLanguageVersion("IDC_STATICACTAIRACTN");
                // Active prints ATC, otherwise ATO. These two strings are literal and are not
                // passed through GetLanguageVersion.
                if (softwareAirAction.Active)
                {
                    c1Report1.Fields["AirActValue"].Text = "ATC";
                }
                else
                {
                    c1Report1.Fields["AirActValue"].Text = "ATO";
                }

                // Manufacturer 
                c1Report1.Fields["ActManLbl"].Text = GetLanguageVersion("IDC_STATICMAN");
            	c1Report1.Fields["ActManValue"].Text = this.comboBoxManufacturer.Text;

                // Model
                c1Report1.Fields["ActModelLbl"].Text = GetLanguageVersion("IDC_STATICMODEL");
                c1Report1.Fields["ActModelValue"].Text = this.comboBoxActModel.Text;

                // Size
                c1Report1.Fields["ActSizeLbl"].Text = GetLanguageVersion("IDC_STATICSIZE");
                // Size and both stroke times use Value.ToString() rather than Text. Their
                // formatting therefore follows decimal.ToString and the current culture, not the
                // control's display settings.
                c1Report1.Fields["ActSizeValue"].Text = this.numericUpDownSize.Value.ToString();

                // Spring Type
                c1Report1.Fields["ActSprTypeLbl"].Text = GetLanguageVersion("IDC_STATICSPRTYPE");
                c1Report1.Fields["ActSprTypeValue"].Text = this.comboBoxSpringType.Text;

                // Spring Style
                c1Report1.Fields["ActSprStyleLbl"].Text = GetLanguageVersion("IDC_STATICSTYLE");
                c1Report1.Fields["ActSprStyleValue"].Text = this.comboBoxActType.Text;

                // Fail Position
                c1Report1.Fields["ActFailLbl"].Text = GetLanguageVersion("IDC_STATICFAILPOS");
                c1Report1.Fields["ActFailValue"].Text = this.comboBoxFailPosition.Text;

                // Actuation Type
                c1Report1.Fields["ActTypeLbl"].Text = GetLanguageVersion("IDC_STATICTRTYPE");
                c1Report1.Fields["ActTypeValue"].Text = this.comboBoxActuationType.Text;

                // Stroke Time Open
                c1Report1.Fields["ActStrkOpenLbl"].Text = GetLanguageVersion("ActStrkOpenLbl");
                c1Report1.Fields["ActStrkOpenValue"].Text = this.numericUpDownStrokeTimeOpen.Value.ToString();

                // Stroke Time Close
                c1Report1.Fields["ActStrkCloseLbl"].Text = GetLanguageVersion("ActStrkCloseLbl");
                c1Report1.Fields["ActStrkCloseValue"].Text = this.numericUpDownStrokeTimeClose.Value.ToString();

                // Actuator Pressure Units
                c1Report1.Fields["ActUnitLbl"].Text = GetLanguageVersion("ActUnitLbl");
                c1Report1.Fields["ActUnitValue"].Text = this.comboBoxActPressUnits.Text;
            }

            /// <summary>
            /// Fills the positioner section from switch states, form fields holding read values and
            /// global Utility.Config flags. Each yes/no style setting becomes a localized string
            /// chosen by resource key.
            /// </summary>
            private void SetPositionerPrintOut()
            {
                // Positioner Info
                c1Report1.Fields["PosnInfoLbl"].Text = GetLanguageVersion("PosnModLbl");

                // Positioner Model
                c1Report1.Fields["PosnModLbl"].Text = GetLanguageVersion("PosnModLbl");

                // Upgrade Status
                c1Report1.Fields["PosnUpGrLbl"].Text = GetLanguageVersion("IDC_STATICUPGSTAT");
                c1Report1.Fields["PosnUpGrValue"].Text = base.GetDeviceVersion();

                // Local Lock
                c1Report1.Fields["LocalLockLbl"].Text = GetLanguageVersion("IDC_STATICLOCALGRP") + ":";
                // The switch logic is inverted: an inactive axiSwitch_On_Off prints the
                // IDC_STATICSWON text, and an active one prints IDC_STATICLOCALOFF.
                if (!this.axiSwitch_On_Off.Active)
                {
                    c1Report1.Fields["LocalLockValue"].Text = GetLanguageVersion("IDC_STATICSWON");
                }
                else
                {
                    c1Report1.Fields["LocalLockValue"].Text = GetLanguageVersion("IDC_STATICLOCALOFF");
                }

                // Charactericstic Var Settings
                c1Report1.Fields["CharacterLbl"].Text = GetLanguageVersion("IDC_STATIC_CHARSETTING");
                // An inactive characteristic switch prints the linear label, and an active one
                // prints the OTHER key.
                if (!this.softwareCharSet.Active)
            	{
                    c1Report1.Fields["CharacterValue"].Text = GetLanguageVersion("IDC_STATICLINEAR");
                }
                else
                {
                    c1Report1.Fields["CharacterValue"].Text = GetLanguageVersion("OTHER");
                }

                // Auto Tune Switch
                c1Report1.Fields["AutoTuneLbl"].Text = GetLanguageVersion("IDC_STATICAUTOTUNE");
                // Auto tune follows the same inverted rule: inactive gives the ON key, active
                // gives the OFF key.
                if (!this.softwareAutoTune.Active)
                {
                    c1Report1.Fields["AutoTuneValue"].Text = GetLanguageVersion("IDC_STATICSWON");
                }
                else
                {
                    c1Report1.Fields["AutoTuneValue"].Text = GetLanguageVersion("IDC_STATICSWOFF");
                }

                // Valve Stabitlity Switch
                c1Report1.Fields["ValStableLbl"].Text = GetLanguageVersion("IDC_STATICSTABLITY");
                // Stability prints the low key when the switch is inactive and the high key when
                // it is active.
                if (!this.softwareStability.Active)
                {
                    c1Report1.Fields["ValStableValue"].Text = GetLanguageVersion("IDC_STATICSTABLLO");
                }
                else
                {
                    c1Report1.Fields["ValStableValue"].Text = GetLanguageVersion("IDC_STATICSTABLHI");
                }

                // Controlled Shut-Off Switch
                c1Report1.Fields["CSTLbl"].Text = GetLanguageVersion("IDC_STATICCST") + ":";
                // Controlled shut-off uses the ciIsCPSActive flag, not a switch control. True
                // selects EDT_ALM_INL8 and false selects EDT_ALM_VAL5.
                if (this.ciIsCPSActive)
                {
                    c1Report1.Fields["CSTValue"].Text = GetLanguageVersion("EDT_ALM_INL8");
                }
                else
                {
                    c1Report1.Fields["CSTValue"].Text = GetLanguageVersion("EDT_ALM_VAL5");
                }

                // Auto Quick Cal Switch
                c1Report1.Fields["AutoJogLbl"].Text = GetLanguageVersion("IDC_STATICQUIKCAL");
                // Quick calibration prints the auto key when the switch is inactive and the jog
                // key when it is active.
                if (!this.softwareQuickCal.Active)
                {
                    c1Report1.Fields["AutoJogValue"].Text = GetLanguageVersion("IDC_STATICQCAUTO");
                }
                else
                {
                    c1Report1.Fields["AutoJogValue"].Text = GetLanguageVersion("IDC_STATICQCJOG");
                }


                // Embedded SW Version
                c1Report1.Fields["EmbedVerLbl"].Text = GetLanguageVersion("EmbedVerLbl");
                // The version is the major and minor strings joined with a dot, as already held in
                // the form's fields. No read happens here.
                c1Report1.Fields["EmbedVerValue"].Text = sSOFTWARE_VER_MAJOR + "." + sSOFTWARE_VER_MINOR;

                // Software Gain
                c1Report1.Fields["GainSwLbl"].Text = GetLanguageVersion("GainSwLbl");
                // Gain values are taken as stored strings or text, so they print exactly as held
                // and are not reformatted.
                c1Report1.Fields["GainSwValue"].Text = this.textBoxGainPhysical.Text;

                // Derivative Gain
                c1Report1.Fields["DGainLbl"].Text = GetLanguageVersion("DerGainLbl");
                c1Report1.Fields["DGainValue"].Text = sD_GAIN;
                
                
                // Maximum Gain
                c1Report1.Fields["MaxGainLbl"].Text = GetLanguageVersion("MaxGainLbl");
                c1Report1.Fields["MaxGainValue"].Text = sP_GAIN;

                // Setpoint Gain Multiplier
                c1Report1.Fields["GainMultLbl"].Text = GetLanguageVersion("GainMultLbl");
                c1Report1.Fields["GainMultValue"].Text = sP_GAIN_MULT;
                
                // Integral Gain
                c1Report1.Fields["IntGainLbl"].Text = GetLanguageVersion("IntGainLbl");
                c1Report1.Fields["IntGainValue"].Text = sI_GAIN;
                
                // Inner Loop Hall Offset
                c1Report1.Fields["InnerLoopLbl"].Text = GetLanguageVersion("StrkCalILOLbl");
                c1Report1.Fields["InnerLoopValue"].Text = sHALL_OFFSET;

                // Pressure Sensor Board
                c1Report1.Fields["PressBrdLbl"].Text = GetLanguageVersion("PressBrdLbl");
                // Pressure board and pressure control use the same pair of keys as controlled
                // shut-off: EDT_ALM_INL8 for true and EDT_ALM_VAL5 for false.
                if (Utility.Config.bPressureSensor)
                {
                    c1Report1.Fields["PressBrdValue"].Text = GetLanguageVersion("EDT_ALM_INL8");
                }
                else
                {
                    c1Report1.Fields["PressBrdValue"].Text = GetLanguageVersion("EDT_ALM_VAL5");
                }

                // Pressure Control
                c1Report1.Fields["PressCtrlLbl"].Text = GetLanguageVersion("PressCtrlLbl");
                if (this.ciIsPressureControlEnabled)
                {
                    c1Report1.Fields["PressCtrlValue"].Text = GetLanguageVersion("EDT_ALM_INL8");
                }
                else
                {
                    c1Report1.Fields["PressCtrlValue"].Text = GetLanguageVersion("EDT_ALM_VAL5");
                }

                // Feedback
                c1Report1.Fields["FeedBkLbl"].Text = GetLanguageVersion("FeedBkLbl");
                // Feedback prints EDT_ALM_VAL4B when bReversePotRotation is set and EDT_ALM_VAL4
                // otherwise.
                if (Utility.Config.bReversePotRotation)
                {
                    c1Report1.Fields["FeedBkValue"].Text = GetLanguageVersion("EDT_ALM_VAL4B");
                }
                else
                {
                    c1Report1.Fields["FeedBkValue"].Text = GetLanguageVersion("EDT_ALM_VAL4");
                }
            }

        #endregion
        #endregion

    }
}
