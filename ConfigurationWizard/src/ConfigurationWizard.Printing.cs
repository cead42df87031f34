/*
 * Fills the named fields of the report c1Report1 with text for a printed configuration and
 * calibration record. Each Set…PrintOut method pairs a label from GetLanguageVersion with a value
 * taken from a wizard control, or, for the calibration results, from string fields of the class.
 * ReadReportVariables only starts the device reads listed in it and does not wait for replies.
 * Only SetCalibrationFlagsResultsPrintOut catches exceptions; a failure in any other method
 * reaches its caller.
 */
using System;
using ValveSightModules;
using System.Windows.Forms;
using C1.Win.C1Report;

namespace ConfigurationWizard
{
    public partial class ConfigurationWizard : AlarmTemplate
    {
        /// <summary>
        /// Four states numbered 0 to 3; each write-index step is numbered just before its matching
        /// read-data step, first for the physical settings, then for the in-effect ones.
        /// </summary>
        enum enumReadDipSwitchesState
        {
            writePhysicalIndex = 0,
            readPhysicalData = 1,
            writeInEffectIndex = 2,
            readInEffectData = 3
        }

        #region General

        /// <summary>
        /// Prints six blocks: travel alert, soft limits, command deviation, travel accumulator,
        /// cycle counter and position cutoff. Each block has a heading, then label/value pairs.
        /// Headings are built by joining two localized strings with a single space.
        /// </summary>
        private void SetConfigurationPrintOut()
        {
            // Alert Info => Travel Alert
            c1Report1.Fields["TraveAlertInfoLbl1"].Text = GetLanguageVersion("IDD_CONFIG_ALARM_TRAVEL");
            c1Report1.Fields["LowSetpointLbl1"].Text = GetLanguageVersion("IDC_STATICLOWSETPOINT");
            // Value.ToString() formats the control's decimal with the current culture, so 12.5
            // prints as "12,5" under a comma-decimal culture. It does not use the control's
            // displayed format.
            c1Report1.Fields["LowSetpointValue"].Text = numericUpDownLowSetpoint.Value.ToString();
            c1Report1.Fields["HighSetpointLbl1"].Text = GetLanguageVersion("IDC_STATICHIGHSETPOINT");
            c1Report1.Fields["HighSetpointValue"].Text = numericUpDownHighSetpoint.Value.ToString();

            // Alert Info => Travel Soft Limits
            c1Report1.Fields["SoftLimitInfoLbl"].Text = GetLanguageVersion("IDD_CONFIG_CUST_SOFTLIMITS");
            c1Report1.Fields["SLLowSetpointLbl"].Text = GetLanguageVersion("IDC_STATICLOWSETPOINT");
            c1Report1.Fields["SLLowSetpointValue"].Text = numericUpDownSoftLimitsLow.Value.ToString();
            c1Report1.Fields["SLHighSetpointLbl"].Text = GetLanguageVersion("IDC_STATICHIGHSETPOINT");
            c1Report1.Fields["SLHighSetpointValue1"].Text = numericUpDownSoftLimitsHigh.Value.ToString();

            // Alert Info => Command Deviation
            c1Report1.Fields["CommDevConfig"].Text = GetLanguageVersion("3400CommandDeviationTab") + " " + GetLanguageVersion("IDC_BUTTON_CONFIGURATOR");
            c1Report1.Fields["TolerableError"].Text = GetLanguageVersion("IDC_STATICTOLERR");
            c1Report1.Fields["TolerableErrorValue"].Text = numericUpDownDeviationError.Value.ToString();
            c1Report1.Fields["DevTimeFrame"].Text = GetLanguageVersion("IDC_STATICTIMEFRAME");
            c1Report1.Fields["DevTimeFrameValue"].Text = numericUpDownDeviationTime.Value.ToString();

            // Travel Accumulator Configurator
            c1Report1.Fields["TravelAccumulatorConfig"].Text = GetLanguageVersion("IDC_STATICACCUM") + " " + GetLanguageVersion("IDC_BUTTON_CONFIGURATOR");
            c1Report1.Fields["AccumulatedTravel"].Text = GetLanguageVersion("IDC_STATICACCUMTRAV");
            // The accumulated travel comes from a text box, so it prints exactly as typed or shown
            // there.
            c1Report1.Fields["AccumulatedTravelValue"].Text = textBoxTravel.Text;
            c1Report1.Fields["TravelAlertEndLimit"].Text = GetLanguageVersion("IDC_STATICTRAVLIM");
            c1Report1.Fields["TravelAlertEndLimitValue"].Text = numericTravelLimit.Value.ToString();
            c1Report1.Fields["AccumulatorDeadBand"].Text = GetLanguageVersion("IDC_STATICACCUMDB");
            c1Report1.Fields["AccumulatorDeadBandValue"].Text = numericDeadBand.Value.ToString();
            c1Report1.Fields["StrokeLength"].Text = GetLanguageVersion("IDC_STATICATRAVLEN");
            c1Report1.Fields["StrokeLengthValue"].Text = numericLength.Value.ToString();

            // Stroke Cycle Counter Configurator
            c1Report1.Fields["StrokeCycleCounter"].Text = GetLanguageVersion("IDC_STATICCYCLCOUNT") + " " + GetLanguageVersion("IDC_BUTTON_CONFIGURATOR");
            c1Report1.Fields["CycleCount"].Text = GetLanguageVersion("IDC_STATICCYCCOUNT");
            c1Report1.Fields["CycleCountValue"].Text = textBoxCycle.Text;
            c1Report1.Fields["CycleAlertLimit"].Text = GetLanguageVersion("IDC_STATICCYCLIM");
            // These cutoff and cycle values use the control's Text, which is its displayed string,
            // rather than Value.ToString() as the setpoint fields above do.
            c1Report1.Fields["CycleAlertLimitValue"].Text = numericCycleLimit.Text;
            c1Report1.Fields["CycleDeadBand"].Text = GetLanguageVersion("IDC_STATICCYCDB");
            c1Report1.Fields["CycleDeadBandValue"].Text = numericCycleDeadBand.Text;

            // Position Cutoff Configurator
            c1Report1.Fields["PosCutoffSetting"].Text = GetLanguageVersion("IDC_BUTTON_CUTOFF") + " " + GetLanguageVersion("IDC_BUTTON_CONFIGURATOR");
            // A colon is appended here after the localized word, unlike the other labels in this
            // method.
            c1Report1.Fields["UpperPositionCutoff"].Text = GetLanguageVersion("IDC_STATICUPPER") + ":";
            c1Report1.Fields["UpperPositionCutoffValue"].Text = numericUpperPCO.Text;
            c1Report1.Fields["LowerPositionCutoff"].Text = GetLanguageVersion("IDC_STATICLOWER") + ":";
            c1Report1.Fields["DevTimeFrameValue1"].Text = numericLowerPCO.Text;


	        // Done.
        }

        /// <summary>
        /// Starts 17 read requests, one per parameter, in the order listed. Nothing here waits for
        /// a reply, and the method returns as soon as the last request is started.
        /// </summary>
        private void ReadReportVariables()
        {
            // initiate the reads, results will go to SDK_ReadResult

            // Stroke Calibration Report
            startReadTransaction(ciHALL_OFFSET);         // Hall Offset/ILO
            startReadTransaction(ciP_GAIN);              // P Gain
            startReadTransaction(ciI_GAIN);                  // I Gain
            startReadTransaction(ciD_GAIN);              // D Gain
            startReadTransaction(ciP_GAIN_MULT);

            // Friction Starting Point
            startReadTransaction(FRICTION_STARTING);

            // Position, port 1 and port 2 each get three reads: low count, high count and span.
            // This matches the three value columns that SetCalibrationResultsPrintOut prints for
            // each of them.
            startReadTransaction(ciRawPositionLow);      // AD counter at 0%
            startReadTransaction(ciRawPositionHigh);     // AD counter at 100%
            startReadTransaction(ciRawPositionRange);    // AD span

            startReadTransaction(ciRawPort1Low);         // AD counter at 0%
            startReadTransaction(ciRawPort1High);        // AD counter at 100%
            startReadTransaction(ciRawPort1Range);       // AD span

            startReadTransaction(ciRawPort2Low);         // AD counter at 0%
            startReadTransaction(ciRawPort2High);        // AD counter at 100%
            startReadTransaction(ciRawPort2Range);       // AD span

            // Major and minor version parts are separate parameters, so they need two reads.
            startReadTransaction(ciSOFTWARE_VER_MAJOR);  // Software version
            startReadTransaction(ciSOFTWARE_VER_MINOR);  // Software version
        }

        /// <summary>
        /// Builds one summary line, for example "header --&gt; size M, manufacturer N, type T,
        /// spring S". Each item is a label, a space and the combo box text, and items are separated
        /// by ", ". The last item has no trailing separator.
        /// </summary>
        private void SetActuatorInfoPrintOut()
        {
            // Set Name of the selected actuator info
            string textPrint = "";
            // Assigning here replaces the empty initial value; every later step appends to it.
            textPrint = GetLanguageVersion("HEADACTINFO") + " --> ";
            textPrint = textPrint + GetLanguageVersion("IDC_STATICSIZE") + " " + comboBoxActModel.Text + ", ";
            textPrint = textPrint + GetLanguageVersion("IDC_STATICMAN") + " " + comboBoxManufacturer.Text + ", ";
            textPrint = textPrint + GetLanguageVersion("IDC_STATICTRTYPE") + " " + comboBoxActType.Text + ", ";
            textPrint = textPrint + GetLanguageVersion("IDC_STATICSPRTYPE") + " " + comboBoxSpringType.Text;
            c1Report1.Fields["ActInfoLine"].Text = textPrint;
        }

        /// <summary>
        /// Same pattern as the actuator line, using the valve model, body size, flow direction and
        /// fail position combo boxes.
        /// </summary>
        private void SetValveBodyInfoPrintOut()
        {
              // Set Name of the selected valve info
            string textPrint = "";
            textPrint = GetLanguageVersion("HEADBODINFO")+" --> ";
            textPrint = textPrint + GetLanguageVersion("IDC_STATICMODEL")+" " + comboBoxValveModel.Text + ", ";
            textPrint = textPrint + GetLanguageVersion("IDC_STATICBODSIZE") + " " + comboBoxBodySize.Text + ", ";
            textPrint = textPrint + GetLanguageVersion("IDC_STATICBODFLOWDIR") + " " + comboBoxDirection.Text + ", ";
            // The fail-position label is joined to its value with no space between them.
            textPrint = textPrint + GetLanguageVersion("IDC_STATICFAILPOS") + comboBoxFailPosition.Text;
            c1Report1.Fields["BodInfoLine"].Text = textPrint;
        }

        /// <summary>
        /// Fills the stroke calibration header: who calibrated, the date from textBoxTodayDate, the
        /// supply pressure with its unit label, and the actuator size.
        /// </summary>
        private void SetCalibrationInformationPrintOut()
        {
            //stroke Calibration Header information
            c1Report1.Fields["StrokeCalInfoLbl"].Text = GetLanguageVersion("StrokeCalInfoLbl");
            c1Report1.Fields["DateLastLbl"].Text = GetLanguageVersion("CalibrationDate");
            c1Report1.Fields["NewCalByLbl"].Text = GetLanguageVersion("IDC_STATICNEWBY");
            c1Report1.Fields["NewCalBy"].Text = textBoxCaliBy.Text;                                                     
            c1Report1.Fields["LastCalDate"].Text = textBoxTodayDate.Text;                               
            c1Report1.Fields["SupPressLbl"].Text = GetLanguageVersion("IDC_ILABELXSUPLBL");
            // Supply pressure uses the control's displayed Text, and its unit comes from
            // labelUnits.Text, so both print as shown on screen.
            c1Report1.Fields["StrkCalPressure"].Text = numericUpDownSupply.Text;                            
            c1Report1.Fields["StrkCalPressureUnit"].Text = labelUnits.Text;                                 
            c1Report1.Fields["ActSizeLbl"].Text = GetLanguageVersion("IDC_ILABELXACTSIZE");
            // Actuator size instead uses the decimal Value formatted by ToString().
            c1Report1.Fields["StrkCalActSize"].Text = numericUpDownSize.Value.ToString();
            // A second report field gets the same localized actuator-size label.
            c1Report1.Fields["ActSizeLbl1"].Text = GetLanguageVersion("IDC_ILABELXACTSIZE");            
        }

        #endregion

        #region Print Stroke Calibration Results and flags
        /// <summary>
        /// Every value printed here is copied as-is from a string field. Nothing is converted or
        /// checked, so each field shows whatever that string holds when this method runs.
        /// </summary>
        private void SetCalibrationResultsPrintOut()
        {
            c1Report1.Fields["blbFriction"].Text = GetLanguageVersion("FRICCHAN");
            c1Report1.Fields["StrkCalDerFricLbl"].Text = GetLanguageVersion("StrkCalDerFricLbl");
            c1Report1.Fields["StrkCalFricValue"].Text = sFRICTION_STARTING;
            c1Report1.Fields["StrkCalPosnLbl"].Text = GetLanguageVersion("Position");
            c1Report1.Fields["StrkCalILOLbl"].Text = GetLanguageVersion("StrkCalILOLbl");
            c1Report1.Fields["StrkLowADLbl"].Text = GetLanguageVersion("StrkLowADLbl");
            c1Report1.Fields["StrkHiADLbl"].Text = GetLanguageVersion("StrkHiADLbl");
            c1Report1.Fields["StrkCalADRangeLbl"].Text = GetLanguageVersion("StrkCalADRangeLbl");
            // Inner loop offset, then low count, high count and span for position; port 1 and port
            // 2 below follow the same order.
            c1Report1.Fields["StrkCalILO"].Text = sHALL_OFFSET;
            c1Report1.Fields["StrkCalLoADVal"].Text = sciRawPositionLow;
            c1Report1.Fields["StrkCalHiADVal"].Text = sciRawPositionHigh;
            c1Report1.Fields["StrkCalADRange"].Text = sciRawPositionRange;
            c1Report1.Fields["StrkCalPort1Lbl"].Text = GetLanguageVersion("IDC_FLAG_PORT1");
            // Both ports reuse the same low, high and range label keys, so their rows read alike
            // and differ only in the port heading.
            c1Report1.Fields["StrkCalP1LoLbl"].Text = GetLanguageVersion("StrkCalPortLoLbl");
            c1Report1.Fields["StrkCalP1HiLbl"].Text = GetLanguageVersion("StrkCalPortHiLbl");
            c1Report1.Fields["StrkCalP1RangeLbl"].Text = GetLanguageVersion("StrkCalADRangeLbl");
            c1Report1.Fields["StrkCalPort1Lo"].Text = sciRawPort1Low;
            c1Report1.Fields["StrkCalPort1Hi"].Text = sciRawPort1High;
            c1Report1.Fields["StrkCalPort1Range"].Text = sciRawPort1Range;
            c1Report1.Fields["StrkCalPort2Lbl"].Text = GetLanguageVersion("IDC_FLAG_PORT2");
            c1Report1.Fields["StrkCalP2LoLbl"].Text = GetLanguageVersion("StrkCalPortLoLbl");
            c1Report1.Fields["StrkCalP2HiLbl"].Text = GetLanguageVersion("StrkCalPortHiLbl");
            c1Report1.Fields["StrkCalP2RangeLbl"].Text = GetLanguageVersion("StrkCalADRangeLbl");
            c1Report1.Fields["StrkCalPort2Lo"].Text = sciRawPort2Low;
            c1Report1.Fields["StrkCalPort2Hi"].Text = sciRawPort2High;
            c1Report1.Fields["StrkCalPort2Range"].Text = sciRawPort2Range;
        }       
             
        /// <summary>
        /// Prints the calibration state and one check mark per flag. The try block means an
        /// exception is logged and the fields after the failing one keep their earlier text.
        /// </summary>
        private void SetCalibrationFlagsResultsPrintOut()
        {
            try
            {
                c1Report1.Fields["StrokeCalResultsLbl"].Text = GetLanguageVersion("StrokeCalResultsLbl");
                c1Report1.Fields["StrkCalStateLbl"].Text = GetLanguageVersion("IDC_STATICCALSTATE");
                // The state prints exactly as shown in textBoxCalibrationState.
                c1Report1.Fields["StrkCalState"].Text = textBoxCalibrationState.Text;

                c1Report1.Fields["StrkCalFlagsLbl"].Text = GetLanguageVersion("IDC_STATICFLAGS");
                c1Report1.Fields["StrkCal0PosOutLbl"].Text = GetLanguageVersion("EDT_ALM_OUL2");
                c1Report1.Fields["StrkCal100PosOutLbl"].Text = GetLanguageVersion("EDT_ALM_OUL3");
                c1Report1.Fields["StrkCalFdbkSmallLbl"].Text = GetLanguageVersion("EDT_ALM_OUL1");
                c1Report1.Fields["StrkCalILOTOLbl"].Text = GetLanguageVersion("EDT_ALM_OUL6");
                c1Report1.Fields["StrkCalNoMoTOLbl"].Text = GetLanguageVersion("EDT_ALM_OUL4");
                c1Report1.Fields["StrkCalNoSetTimeOutLbl"].Text = GetLanguageVersion("EDT_ALM_OUL5");
                c1Report1.Fields["SuppLoLbl"].Text = GetLanguageVersion("EDT_ALM_AIR3");
                c1Report1.Fields["SuppP1Lbl"].Text = GetLanguageVersion("IDC_FLAG_PORT1");
                c1Report1.Fields["SuppP2Lbl"].Text = GetLanguageVersion("IDC_FLAG_PORT2");

                // Determine Best State 
                if (almPositionOutOfRange_0.BackColor == System.Drawing.Color.Lime) { c1Report1.Fields["StrkCal0PosOutChk"].Text = GetLanguageVersion(""); } else { c1Report1.Fields["StrkCal0PosOutChk"].Text = "X"; }
                // Like the line above, each flag is decided only by its indicator's BackColor.
                // Exactly Lime gets the lookup of an empty key; any other color, including a
                // default or partly set one, prints "X".
                if (almPositionOurOfRange_100.BackColor == System.Drawing.Color.Lime) { c1Report1.Fields["StrkCal100PosOutChk"].Text = GetLanguageVersion(""); } else { c1Report1.Fields["StrkCal100PosOutChk"].Text = "X"; }
                if (almFeedbackRangeSmall.BackColor == System.Drawing.Color.Lime) { c1Report1.Fields["StrkCalFdbkSmall"].Text = GetLanguageVersion(""); } else { c1Report1.Fields["StrkCalFdbkSmall"].Text = "X"; }
                if (almInnerLoopOffsetTimeOut.BackColor == System.Drawing.Color.Lime) { c1Report1.Fields["StrkCalILOTO"].Text = GetLanguageVersion(""); } else { c1Report1.Fields["StrkCalILOTO"].Text = "X"; }
                if (almNoMotionTime.BackColor == System.Drawing.Color.Lime) { c1Report1.Fields["StrkCalNoMoTO"].Text = GetLanguageVersion(""); } else { c1Report1.Fields["StrkCalNoMoTO"].Text = "X"; }
                if (almNonSettleTimeOut.BackColor == System.Drawing.Color.Lime) { c1Report1.Fields["StrkCalNoSetTimeOut"].Text = GetLanguageVersion(""); } else { c1Report1.Fields["StrkCalNoSetTimeOut"].Text = "X"; }
                if (axiEditXFlagSupplyPressure.BackColor == System.Drawing.Color.Lime) { c1Report1.Fields["SuppLoChk"].Text = GetLanguageVersion(""); } else { c1Report1.Fields["SuppLoChk"].Text = "X"; }
                if (axiEditPort1Flag.BackColor == System.Drawing.Color.Lime) { c1Report1.Fields["SuppP1Chk"].Text = GetLanguageVersion(""); } else { c1Report1.Fields["SuppP1Chk"].Text = "X"; }
                if (axiEditPort2Flag.BackColor == System.Drawing.Color.Lime) { c1Report1.Fields["SuppP2Chk"].Text = GetLanguageVersion(""); } else { c1Report1.Fields["SuppP2Chk"].Text = "X"; }
            }
            catch (Exception exp)
            {
                // The exception is logged and swallowed, so the caller gets no sign that the
                // report fields may be incomplete.
                log.Error("Printing Exception thrown", exp);
            }
        }
        #endregion
   }
}
