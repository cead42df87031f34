/*
 * Compares two saved signature files side by side on the shared compare plot and picks which of
 * its curves are shown. btnFile2_Click reads a .sig file and its properties file into the scratch
 * plot axiXYPlotXTemp. It fills the second column of text boxes from the header values in channel
 * 24 and copies every scratch channel into the compare plot 25 slots higher. When both file names
 * are present it builds the compare channels and calls CompareDifferences, which highlights each
 * mismatched label. The two Display methods switch the compare plot between the ramp view and the
 * pressure-versus-position view by hiding every channel and showing only the checked ones.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using SDKTYPELIBLib;
using SDKFFPROTOCOLLib;
using ValveSightModules;
using Utility;

namespace RampTest
{
	public partial class RampTest : ValveSightModules.AlarmTemplate, ISDKCommClient, ISDKObserverCallback, SDKTYPELIBLib.Extension.InterModuleCommunication.ISDKInteractionClient, ISDKInteractionMessageReceiver
	{
		
		/// <summary>
		/// Returns true if any shown setting differs between the two files, and paints each
		/// mismatched label red with a border. Every check has an else branch that resets the
		/// label, so a second call clears highlights left by an earlier pair of files. The check
		/// compares the formatted text, not the raw numbers: 1.004 and 1.001 both show as "1.00"
		/// and count as equal.
		/// </summary>
		private bool CompareDifferences()
		{
			bool CompareDifferences = false;
			
			// If anything in the block throws, the error is logged and the method returns whatever
			// flag was set before the throw. Labels past that point keep their earlier styling.
			try
			{
				// Each of the nine text-box pairs below follows the same pattern. Column 1 is
				// compared with column 2, and one label carries the result.
				if (this.txtStartPosition1Compare.Text != this.txtStartPosition2Compare.Text)
				{
					CompareDifferences = true;
					this.lblStartPositionCompare.BorderStyle = BorderStyle.FixedSingle;
					this.lblStartPositionCompare.ForeColor = Color.Red;
				}
				else
				{
					this.lblStartPositionCompare.BorderStyle = BorderStyle.None;
					this.lblStartPositionCompare.ForeColor = System.Drawing.SystemColors.ControlText;
				}
				if (this.txtStopPosition1Compare.Text != this.txtStopPosition2Compare.Text)
				{
					CompareDifferences = true;
					this.lblStopPositionCompare.ForeColor = Color.Red;
					this.lblStopPositionCompare.BorderStyle = BorderStyle.FixedSingle;
				}
				else
				{
					this.lblStopPositionCompare.BorderStyle = BorderStyle.None;
					this.lblStopPositionCompare.ForeColor = System.Drawing.SystemColors.ControlText;
				}
				if (this.txtHolTimeCompare1.Text != this.txtHolTimeCompare2.Text)
				{
					CompareDifferences = true;
					this.lblHoldTimeCompare.ForeColor = Color.Red;
					this.lblHoldTimeCompare.BorderStyle = BorderStyle.FixedSingle;
				}
				else
				{
					this.lblHoldTimeCompare.BorderStyle = BorderStyle.None;
					this.lblHoldTimeCompare.ForeColor = System.Drawing.SystemColors.ControlText;
				}
				if (this.txtDurationCompare1.Text != this.txtDurationCompare2.Text)
				{
					CompareDifferences = true;
					this.lblTestDurationCompare.ForeColor = Color.Red;
					this.lblTestDurationCompare.BorderStyle = BorderStyle.FixedSingle;
				}
				else
				{
					this.lblTestDurationCompare.BorderStyle = BorderStyle.None;
					this.lblTestDurationCompare.ForeColor = System.Drawing.SystemColors.ControlText;
				}
				if (this.txtStrokeLengthCompare1.Text != this.txtStrokeLengthCompare2.Text)
				{
					CompareDifferences = true;
					this.lblStrokeLengthComapre.ForeColor = Color.Red;
					this.lblStrokeLengthComapre.BorderStyle = BorderStyle.FixedSingle;
				}
				else
				{
					this.lblStrokeLengthComapre.BorderStyle = BorderStyle.None;
					this.lblStrokeLengthComapre.ForeColor = System.Drawing.SystemColors.ControlText;
				}
				if (this.txtActSizeCompare1.Text != this.txtActSizeCompare2.Text)
				{
					CompareDifferences = true;
					this.lblActuatorSizeCompare.ForeColor = Color.Red;
					this.lblActuatorSizeCompare.BorderStyle = BorderStyle.FixedSingle;
				}
				else
				{
					this.lblActuatorSizeCompare.BorderStyle = BorderStyle.None;
					this.lblActuatorSizeCompare.ForeColor = System.Drawing.SystemColors.ControlText;
				}
				// The single-acting, bidirectional and sensors fields hold "X" or a space, so
				// these three checks compare flags and not numbers.
				if (this.txtSingleActingComapre1.Text != this.txtSingleActingComapre2.Text)
				{
					CompareDifferences = true;
					this.lblSingActingCompare.ForeColor = Color.Red;
					this.lblSingActingCompare.BorderStyle = BorderStyle.FixedSingle;
				}
				else
				{
					this.lblSingActingCompare.BorderStyle = BorderStyle.None;
					this.lblSingActingCompare.ForeColor = System.Drawing.SystemColors.ControlText;
				}
				if (this.txBiDirCompare1.Text != this.txBiDirCompare2.Text)
				{
					CompareDifferences = true;
					this.lblBiDirCompare.ForeColor = Color.Red;
					this.lblBiDirCompare.BorderStyle = BorderStyle.FixedSingle;
				}
				else
				{
					this.lblBiDirCompare.BorderStyle = BorderStyle.None;
					this.lblBiDirCompare.ForeColor = System.Drawing.SystemColors.ControlText;
				}
				if (this.txtSensorsAvaCompare1.Text != this.txtSensorsAvaCompare2.Text)
				{
					CompareDifferences = true;
					this.lblSensorAvaCompare.ForeColor = Color.Red;
					this.lblSensorAvaCompare.BorderStyle = BorderStyle.FixedSingle;
				}
				else
				{
					this.lblSensorAvaCompare.BorderStyle = BorderStyle.None;
					this.lblSensorAvaCompare.ForeColor = System.Drawing.SystemColors.ControlText;
				}

				// Check Unit changed
                if (axiXYPlotXCompare.get_Channel(24).get_DataY(15) != axiXYPlotXCompare.get_Channel(49).get_DataY(15))
				{
					// A mismatch here marks all four unit labels at once, because a single stored
					// value stands for the units of every field they label.
					CompareDifferences = true;
					
					this.lblUnitsSI.ForeColor = Color.Red;
					this.lblUnitsSF.ForeColor = Color.Red;
					this.lblUnitsSL.ForeColor = Color.Red;
					this.lblUnitsAS.ForeColor = Color.Red;
					
					this.lblUnitsSI.BorderStyle = BorderStyle.FixedSingle;
					this.lblUnitsSF.BorderStyle = BorderStyle.FixedSingle;
					this.lblUnitsSL.BorderStyle = BorderStyle.FixedSingle;
					this.lblUnitsAS.BorderStyle = BorderStyle.FixedSingle;
				}
				else
				{
					this.lblUnitsSI.ForeColor = System.Drawing.SystemColors.ControlText;
					this.lblUnitsSF.ForeColor = System.Drawing.SystemColors.ControlText;
					this.lblUnitsSL.ForeColor = System.Drawing.SystemColors.ControlText;
					this.lblUnitsAS.ForeColor = System.Drawing.SystemColors.ControlText;
					this.lblUnitsSI.BorderStyle = BorderStyle.None;
					this.lblUnitsSF.BorderStyle = BorderStyle.None;
					this.lblUnitsSL.BorderStyle = BorderStyle.None;
					this.lblUnitsAS.BorderStyle = BorderStyle.None;
				}

				
				// Repaints the tab so that the new colors and borders show at once and don't wait
				// for the next paint.
				this.tabControl1.Refresh();
			}
			catch (Exception ex)
			{
				log.Error("CompareDifferences error", ex);
			}
			
			return CompareDifferences;
		}

		/// <summary>
		/// Loads the second file for comparison. A cancelled dialog changes nothing except a
		/// repaint.
		/// </summary>
		private void btnFile2_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
                System.Windows.Forms.OpenFileDialog FileDialog = new System.Windows.Forms.OpenFileDialog();
			    string szFileName = null;
	
				// The filter limits the dialog to *.sig files. The display text comes from the
				// language table.
				FileDialog.Filter = GetLanguageVersion("3400TESTFILES") + " (*.sig)|*.sig";
				FileDialog.Title = GetLanguageVersion("3400SIG_LOADFROMFILE");
			
				szFileName = FileDialog.ShowDialog() == DialogResult.OK ? FileDialog.FileName : null;

				if (szFileName != null)
				{
					axiXYPlotXTemp.ClearAllData();
					// The properties are read from the data file name with "prp" appended, for
					// example "valve.sig" becomes "valve.sigprp". They are loaded before the data.
					// ClearAllData empties the scratch plot first, so no points from an earlier
					// load are mixed in.
					axiXYPlotXTemp.LoadPropertiesFromFile(szFileName + "prp");
					axiXYPlotXTemp.LoadDataFromFile(szFileName);
                    // Channel 24 of the loaded file holds header values by index, not curve
                    // points. Indices 0 to 3 and 8, 9 and 12 to 14 are shown to two decimals, so
                    // 12.5 becomes "12.50". Indices 4, 10 and 11 are flags that show "X" only when
                    // the value is exactly 1. A value that Convert.ToDecimal cannot take (NaN or
                    // infinity) throws and is caught below, leaving the boxes partly filled.
                    txtStartPosition2Compare.Text = Convert.ToDecimal(axiXYPlotXTemp.get_Channel(24).get_DataY(0)).ToString("0.00");
                    txtStopPosition2Compare.Text = Convert.ToDecimal(axiXYPlotXTemp.get_Channel(24).get_DataY(1)).ToString("0.00");
                    txtHolTimeCompare2.Text = Convert.ToDecimal(axiXYPlotXTemp.get_Channel(24).get_DataY(2)).ToString("0.00");
                    txtDurationCompare2.Text = Convert.ToDecimal(axiXYPlotXTemp.get_Channel(24).get_DataY(3)).ToString("0.00");
                    txBiDirCompare2.Text = (Convert.ToDecimal(axiXYPlotXTemp.get_Channel(24).get_DataY(4)) == 1) ? "X" : " ";
                    // Indices 5, 6 and 7 are joined with "/" in that order without padding, so
                    // values 3, 7 and 2021 give "3/7/2021".
                    string fileDate = Convert.ToDecimal(axiXYPlotXTemp.get_Channel(24).get_DataY(5)).ToString() + "/";
                    fileDate += Convert.ToDecimal(axiXYPlotXTemp.get_Channel(24).get_DataY(6)).ToString() + "/";
                    fileDate += Convert.ToDecimal(axiXYPlotXTemp.get_Channel(24).get_DataY(7)).ToString();
                    txtFileDate2.Text = fileDate;
                    txtStrokeLengthCompare2.Text = Convert.ToDecimal(axiXYPlotXTemp.get_Channel(24).get_DataY(8)).ToString("0.00");
                    txtActSizeCompare2.Text = Convert.ToDecimal(axiXYPlotXTemp.get_Channel(24).get_DataY(9)).ToString("0.00");
                    txtSingleActingComapre2.Text = (Convert.ToDecimal(axiXYPlotXTemp.get_Channel(24).get_DataY(10)) == 1) ? "X" : " ";
                    txtSensorsAvaCompare2.Text = (Convert.ToDecimal(axiXYPlotXTemp.get_Channel(24).get_DataY(11)) == 1) ? "X" : " ";
                    lblSpringInitialCompare2.Text = Convert.ToDecimal(axiXYPlotXTemp.get_Channel(24).get_DataY(12)).ToString("0.00");
                    lblSpringFinalCompare2.Text = Convert.ToDecimal(axiXYPlotXTemp.get_Channel(24).get_DataY(13)).ToString("0.00");
                    lblSpringRateCompare2.Text = Convert.ToDecimal(axiXYPlotXTemp.get_Channel(24).get_DataY(14)).ToString("0.00");
                    txtTagName2.Text = axiXYPlotXTemp.get_Channel(24).TitleText;
                    toolTip1.SetToolTip(txtTagName2, GetLanguageVersion(txtTagName2.Text));
                    toolTip1.SetToolTip(txtFileName2, GetLanguageVersion(szFileName));
                    // Keeps only the part after the last backslash. With no backslash, LastIndexOf
                    // returns -1, the start becomes 0 and the whole name is kept.
                    txtFileName2.Text = szFileName.Substring(szFileName.LastIndexOf(@"\") + 1);
					
					int ch_Count = 0;
					int chData_Count = 0;
					
					// Copies every scratch channel n into compare channel n + 25, clearing the
					// target first so that a reload does not add to old points. So scratch channel
					// 24, the header channel, lands in compare channel 49, which
					// CompareDifferences reads. The loop assumes the compare plot has at least
					// ChannelCount + 25 channels.
					for (ch_Count = 0; ch_Count < axiXYPlotXTemp.ChannelCount; ch_Count++)
					{
                        axiXYPlotXCompare.get_Channel(ch_Count + 25).Clear();
                        for (chData_Count = 0; chData_Count < axiXYPlotXTemp.get_Channel(ch_Count).Count; chData_Count++)
						{
                            axiXYPlotXCompare.get_Channel(ch_Count + 25).AddXY(axiXYPlotXTemp.get_Channel(ch_Count).get_DataX(chData_Count), axiXYPlotXTemp.get_Channel(ch_Count).get_DataY(chData_Count));
						}
					}

					// The multiplier comes from the form's bidirectional checkbox, not from the
					// flag at index 4 of the loaded file.
					int bidirectional_value = 1;
					if (this.cbBiDirectional.Checked)
						bidirectional_value = 2;
					else
						bidirectional_value = 1;
                    
                    //Need to update the Min and span
                    _totalTestTime = (int)(bidirectional_value * (Decimal.Add(Convert.ToDecimal(axiXYPlotXTemp.get_Channel(24).get_DataY(2)), 1) + Convert.ToDecimal(axiXYPlotXTemp.get_Channel(24).get_DataY(3))));
                    // The X span is the multiplier times (hold time + 1 + duration), cut to an
                    // int. For example, hold 5.0, duration 20.0 and bidirectional checked give 2 ×
                    // (5 + 1 + 20) = 52. A fractional total such as 25.7 becomes 25. The Y axis is
                    // fixed to run from -5 to 100, a span of 105 starting at -5.
                    axiXYPlotXCompare.get_XAxis(0).Span = _totalTestTime;
                    axiXYPlotXCompare.get_YAxis(0).Span = 105;
                    axiXYPlotXCompare.get_YAxis(0).Min = -5;
					
					this.btnPrintCompare.Enabled = true;
					
					// The comparison needs both files loaded. Until the first file's name box is
					// filled, the second file is only plotted.
					if (this.txtFileName1.Text != "" && this.txtFileName2.Text != "")
					{
						// CreateCompareChannels runs before CompareDifferences. The user message
						// appears only when at least one difference was found.
						this.CreateCompareChannels();
						
						// Comparing file2 with file1
						if (CompareDifferences())
						{
							FDTUserMessage(cstrAutoCompareMismatch, enumSDKMessageBoxTypes.YESNO, enumSDKMessageBoxButtonGroup.BUTTONS_SET1, enumSDKMessageBoxButton.Second);
						}
					}
				}
				
				Refresh();
			}
			catch (Exception ex)
			{
				log.Error("Load Signature Data 1 to compare Graph from file .", ex);
			}
		}

        /// <summary>
        /// Sets the compare plot up as the ramp-test view. It enables the view buttons, greys out
        /// this view's own button and shows only the axes and channels this view uses. The three
        /// channel groups follow the offsets set by btnFile2_Click: file 1 is channels 0 to 5, file
        /// 2 is 25 to 30, and the delta set is 50 to 55, the same curves shifted by 25 each time.
        /// </summary>
        private void DisplaybtnRampTestCompare_Click()
        {
            try
            {
                // setCompareButtonsStates enables every view button, so the button for this view
                // must be disabled after it. Swapping the two lines would leave this button
                // enabled.
                setCompareButtonsStates(true);
                btnRampTestCompare.Enabled = false;

                // The port checkboxes are unchecked before the channel visibility is read from
                // them below. This keeps port channels hidden when the configuration disables
                // those graphs, and the user can't turn them back on.
                if (Config.isDisabled("DiagnosticRampTest", "P1RampTestGraph"))
                {
                    cbPort1_1.Checked = false;
                    cbPort1_1.Enabled = false;
                }
                if (Config.isDisabled("DiagnosticRampTest", "P2RampTestGraph"))
                {
                    cbPort2_1.Checked = false;
                    cbPort2_1.Enabled = false;
                }

                axiXYPlotXCompare.TitleText = GetLanguageVersion("3400RAMP_TEST_SIG");

                axiXYPlotXCompare.get_XAxis(0).Visible = true;
                axiXYPlotXCompare.get_XAxis(1).Visible = false;
                axiXYPlotXCompare.get_XAxis(2).Visible = false;
                // The secondary Y axis follows the step-test graph settings and stays visible if
                // either port's graph is enabled.
                axiXYPlotXCompare.get_YAxis(1).Visible = ((Config.isEnabled("DiagnosticStepTest", "P1StepTestGraph")) || (Config.isEnabled("DiagnosticStepTest", "P2StepTestGraph")));
                axiXYPlotXCompare.get_YAxis(0).Visible = true;
                axiXYPlotXCompare.get_YAxis(2).Visible = false;

                // Every channel is hidden first, including header and other-view channels, so only
                // the ones switched on below are drawn and listed in the legend.
                for (int ch_Ctr = 0; ch_Ctr < axiXYPlotXCompare.ChannelCount; ch_Ctr++)
                {
                    axiXYPlotXCompare.get_Channel(ch_Ctr).Visible = false;
                    axiXYPlotXCompare.get_Channel(ch_Ctr).VisibleInLegend = false;
                }

                //-----file1
                axiXYPlotXCompare.get_Channel(0).Visible = cbPosition1.Checked;
                axiXYPlotXCompare.get_Channel(1).Visible = cbCammand1.Checked;
                axiXYPlotXCompare.get_Channel(2).Visible = cbPort1_1.Checked;
                axiXYPlotXCompare.get_Channel(3).Visible = cbPort2_1.Checked;
                axiXYPlotXCompare.get_Channel(4).Visible = cbILCommand1.Checked;
                axiXYPlotXCompare.get_Channel(5).Visible = cbILPosition1.Checked;

                axiXYPlotXCompare.get_Channel(0).VisibleInLegend = cbPosition1.Checked;
                axiXYPlotXCompare.get_Channel(1).VisibleInLegend = cbCammand1.Checked;
                axiXYPlotXCompare.get_Channel(2).VisibleInLegend = cbPort1_1.Checked;
                axiXYPlotXCompare.get_Channel(3).VisibleInLegend = cbPort2_1.Checked;
                axiXYPlotXCompare.get_Channel(4).VisibleInLegend = cbILCommand1.Checked;
                axiXYPlotXCompare.get_Channel(5).VisibleInLegend = cbILPosition1.Checked;

                //-----file2
                axiXYPlotXCompare.get_Channel(25).Visible = cbPosition2.Checked;
                axiXYPlotXCompare.get_Channel(26).Visible = cbCammand2.Checked;
                axiXYPlotXCompare.get_Channel(27).Visible = cbPort1_2.Checked;
                axiXYPlotXCompare.get_Channel(28).Visible = cbPort2_2.Checked;
                axiXYPlotXCompare.get_Channel(29).Visible = cbILCommand2.Checked;
                axiXYPlotXCompare.get_Channel(30).Visible = cbILPosition2.Checked;

                axiXYPlotXCompare.get_Channel(25).VisibleInLegend = cbPosition2.Checked;
                axiXYPlotXCompare.get_Channel(26).VisibleInLegend = cbCammand2.Checked;
                axiXYPlotXCompare.get_Channel(27).VisibleInLegend = cbPort1_2.Checked;
                axiXYPlotXCompare.get_Channel(28).VisibleInLegend = cbPort2_2.Checked;
                axiXYPlotXCompare.get_Channel(29).VisibleInLegend = cbILCommand2.Checked;
                axiXYPlotXCompare.get_Channel(30).VisibleInLegend = cbILPosition2.Checked;

                //-----Delta
                axiXYPlotXCompare.get_Channel(50).Visible = cbPositionDelta.Checked;
                axiXYPlotXCompare.get_Channel(51).Visible = cbCammandDelta.Checked;
                axiXYPlotXCompare.get_Channel(52).Visible = cbPort1_Delta.Checked;
                axiXYPlotXCompare.get_Channel(53).Visible = cbPort2_Delta.Checked;
                axiXYPlotXCompare.get_Channel(54).Visible = cbILCommandDelta.Checked;
                axiXYPlotXCompare.get_Channel(55).Visible = cbILPositionDelta.Checked;

                axiXYPlotXCompare.get_Channel(50).VisibleInLegend = cbPositionDelta.Checked;
                axiXYPlotXCompare.get_Channel(51).VisibleInLegend = cbCammandDelta.Checked;
                axiXYPlotXCompare.get_Channel(52).VisibleInLegend = cbPort1_Delta.Checked;
                axiXYPlotXCompare.get_Channel(53).VisibleInLegend = cbPort2_Delta.Checked;
                axiXYPlotXCompare.get_Channel(54).VisibleInLegend = cbILCommandDelta.Checked;
                axiXYPlotXCompare.get_Channel(55).VisibleInLegend = cbILPositionDelta.Checked;
            } catch (Exception ex) {
                log.Error("RampTestButton_Click Method", ex);
            }
        }

        /// <summary>
        /// The click handler only calls the display method, so other code can switch to this view
        /// without a click.
        /// </summary>
        private void btnRampTestCompare_Click(object sender, System.EventArgs e) {
            DisplaybtnRampTestCompare_Click();
        }


        /// <summary>
        /// Sets the plot up as the pressure-versus-position view, on the second X and Y axes. It
        /// works like the ramp view but shows a different channel block: 6 to 9 for file 1, 31 to
        /// 34 for file 2 and 56 to 59 for the delta. Each port checkbox controls two channels per
        /// block, for example cbPort1_1 controls both 6 and 8. Unlike the ramp view, it does not
        /// re-apply the port-disable configuration, but it does read checkboxes that the ramp view
        /// may have cleared.
        /// </summary>
        private void DisplaybtnPresPosCompare_Click() {
            try {
                setCompareButtonsStates(true);
                btnPresPosCompare.Enabled = false;

                axiXYPlotXCompare.TitleText = GetLanguageVersion("3400PRESSURE_VS_POSITION");

                axiXYPlotXCompare.get_XAxis(0).Visible = false;
                axiXYPlotXCompare.get_XAxis(1).Visible = true;
                axiXYPlotXCompare.get_XAxis(2).Visible = false;
                axiXYPlotXCompare.get_YAxis(1).Visible = true;
                axiXYPlotXCompare.get_YAxis(0).Visible = false;
                axiXYPlotXCompare.get_YAxis(2).Visible = false;

                // The loop hides every channel first, as in the ramp view, so channels from the
                // other view don't stay on screen.
                for (int ch_Ctr = 0; ch_Ctr < axiXYPlotXCompare.ChannelCount; ch_Ctr++) {
                    axiXYPlotXCompare.get_Channel(ch_Ctr).Visible = false;
                    axiXYPlotXCompare.get_Channel(ch_Ctr).VisibleInLegend = false;
                }

                //-----file1
                axiXYPlotXCompare.get_Channel(6).Visible = cbPort1_1.Checked;
                axiXYPlotXCompare.get_Channel(6).VisibleInLegend = cbPort1_1.Checked;
                axiXYPlotXCompare.get_Channel(7).Visible = cbPort2_1.Checked;
                axiXYPlotXCompare.get_Channel(7).VisibleInLegend = cbPort2_1.Checked;
                axiXYPlotXCompare.get_Channel(8).Visible = cbPort1_1.Checked;
                axiXYPlotXCompare.get_Channel(8).VisibleInLegend = cbPort1_1.Checked;
                axiXYPlotXCompare.get_Channel(9).Visible = cbPort2_1.Checked;
                axiXYPlotXCompare.get_Channel(9).VisibleInLegend = cbPort2_1.Checked;

                //-----file2
                axiXYPlotXCompare.get_Channel(31).Visible = cbPort1_2.Checked;
                axiXYPlotXCompare.get_Channel(31).VisibleInLegend = cbPort1_2.Checked;
                axiXYPlotXCompare.get_Channel(32).Visible = cbPort2_2.Checked;
                axiXYPlotXCompare.get_Channel(32).VisibleInLegend = cbPort2_2.Checked;
                axiXYPlotXCompare.get_Channel(33).Visible = cbPort1_2.Checked;
                axiXYPlotXCompare.get_Channel(33).VisibleInLegend = cbPort1_2.Checked;
                axiXYPlotXCompare.get_Channel(34).Visible = cbPort2_2.Checked;
                axiXYPlotXCompare.get_Channel(34).VisibleInLegend = cbPort2_2.Checked;

                //-----Delta
                axiXYPlotXCompare.get_Channel(56).Visible = cbPort1_Delta.Checked;
                axiXYPlotXCompare.get_Channel(56).VisibleInLegend = cbPort1_Delta.Checked;
                axiXYPlotXCompare.get_Channel(57).Visible = cbPort2_Delta.Checked;
                axiXYPlotXCompare.get_Channel(57).VisibleInLegend = cbPort2_Delta.Checked;
                axiXYPlotXCompare.get_Channel(58).Visible = cbPort1_Delta.Checked;
                axiXYPlotXCompare.get_Channel(58).VisibleInLegend = cbPort1_Delta.Checked;
                axiXYPlotXCompare.get_Channel(59).Visible = cbPort2_Delta.Checked;
                axiXYPlotXCompare.get_Channel(59).VisibleInLegend = cbPort2_Delta.Checked;
            } catch (Exception ex) {
                log.Error("PressureVsPositionButton_Click Method", ex);
            }
        }

        /// <summary>
        /// As with the ramp view, this handler only forwards to the display method.
        /// </summary>
        private void btnPresPosCompare_Click(object sender, System.EventArgs e) {
            DisplaybtnPresPosCompare_Click();
        }

        /// <summary>
        /// Resets the view buttons before a view is chosen. The ramp and signal buttons are always
        /// enabled, and the pressure-versus-position and friction buttons follow the configuration.
        /// The caller then disables the button of the view it is showing.
        /// </summary>
        private void setCompareButtonsStates(bool bValue)
        {
            btnRampTestCompare.Enabled = true;
            btnSignalCommCompare.Enabled = true;
            btnPresPosCompare.Enabled = Config.isEnabled("DiagnosticRampTest", "PressureVsPositionGraphButton");
            btnFrictionThrustComapre.Enabled = Config.isEnabled("DiagnosticRampTest", "FrictionThrustButton");
        }
	}
}
