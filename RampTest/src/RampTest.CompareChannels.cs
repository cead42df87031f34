/*
 * Drives a comparison plot whose channels sit in blocks of 25: a first data set at 0–24, a second
 * at 25–49 and their absolute difference at 50–74, so the same offset in each block holds the same
 * kind of curve. A view is chosen by disabling its button, hiding every channel and then showing
 * that view's offsets in all three blocks. The checkbox handlers read which view button is
 * disabled to decide, per view, whether the checkbox state applies or the channels are hidden.
 * CreateCompareChannels fills the difference block from the first two blocks.
 */
using System;
using System.Windows.Forms;

using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension.InterModuleCommunication;
using Utility;
using log4net;
using log4net.Repository.Hierarchy;
using log4net.Config;
using System.Drawing.Drawing2D;

namespace RampTest
{ 
    public partial class RampTest : ValveSightModules.AlarmTemplate, SDKTYPELIBLib.ISDKCommClient, SDKTYPELIBLib.ISDKObserverCallback, SDKTYPELIBLib.Extension.InterModuleCommunication.ISDKInteractionClient, SDKTYPELIBLib.ISDKInteractionMessageReceiver
    {
        # region On click of Signal V Command button.

        /// <summary>
        /// Switches the plot to the signal-versus-command view: title, button state, axes, then
        /// channel visibility. Offsets 10–14 and 15–19 are both bound to the same five checkboxes
        /// of each block, so each checkbox drives two channels per block. Only the plot's
        /// visibility flags change here; no data is added or removed.
        /// </summary>
        private void DisplaybtnSignalCommCompare_Click() 
        {
            try
            {
                //Set header for the Signal Vs Comand graph
                axiXYPlotXCompare.TitleText = GetLanguageVersion("3400SIGNAL_VS_COMMAND");

                // Order matters: this button is disabled after setCompareButtonsStates runs, and
                // the checkbox handlers below test this button's Enabled state to decide whether
                // offsets 10–19 follow the checkboxes or stay hidden.
                setCompareButtonsStates(true);
                btnSignalCommCompare.Enabled = false;

                // Each time the view is entered, a port whose signal-versus-command graph is
                // disabled in the configuration has its Port checkbox unchecked and greyed out;
                // nothing here re-enables it.
                if (Utility.Config.isDisabled("DiagnosticRampTest", "P1SignalVsCommandGraph"))
                {
                    this.Port1.Checked = false;
                    this.Port1.Enabled = false;
                }
                if (Utility.Config.isDisabled("DiagnosticRampTest", "P2SignalVsCommandGraph"))
                {
                    this.Port2.Checked = false;
                    this.Port2.Enabled = false;
                }

                // Set the axis visibility.
                axiXYPlotXCompare.get_XAxis(0).Visible = false;
                // Only X axis 2 stays visible in this view; the friction view shows X axis 1
                // instead.
                axiXYPlotXCompare.get_XAxis(1).Visible = false;
                axiXYPlotXCompare.get_XAxis(2).Visible = true;

                //turn on visibility of secondary Y axis if step test graphs are turned on otherwise
                //to conserve plotter real estate, turn off
                if (Utility.Config.isEnabled("DiagnosticStepTest", "P1StepTestGraph")
                   || Utility.Config.isEnabled("DiagnosticStepTest", "P2StepTestGraph"))
                {
                    axiXYPlotXCompare.get_YAxis(1).Visible = true;
                }
                else
                {
                    axiXYPlotXCompare.get_YAxis(1).Visible = false;
                }

                // Y axis 0 is shown and Y axis 2 hidden here; the friction view reverses both.
                axiXYPlotXCompare.get_YAxis(0).Visible = true;
                axiXYPlotXCompare.get_YAxis(2).Visible = false;


                //turn off the visibility of all of the channles used in the other compare graphs
                for (int i = 0; i < axiXYPlotXCompare.ChannelCount; i++)
                {
                    // Line and legend entry are separate flags, so both are cleared; ChannelCount
                    // bounds the loop, so channels outside the three blocks are hidden as well.
                    axiXYPlotXCompare.get_Channel(i).Visible = false;
                    axiXYPlotXCompare.get_Channel(i).VisibleInLegend = false;
                }

                // First block, offsets 10–14, in the order position, port 1, port 2, IL command,
                // IL position, each set from its first-set checkbox.
                axiXYPlotXCompare.get_Channel(10).Visible = this.cbPosition1.Checked;
                axiXYPlotXCompare.get_Channel(11).Visible = this.cbPort1_1.Checked;
                axiXYPlotXCompare.get_Channel(12).Visible = this.cbPort2_1.Checked;
                axiXYPlotXCompare.get_Channel(13).Visible = this.cbILCommand1.Checked;
                axiXYPlotXCompare.get_Channel(14).Visible = this.cbILPosition1.Checked;

                // Offsets 15–19 repeat the same checkboxes, matching CheckBoxPositionCompare and
                // the port handlers, which switch offsets 10 and 15, 11 and 16, 12 and 17
                // together.
                axiXYPlotXCompare.get_Channel(15).Visible = this.cbPosition1.Checked;
                axiXYPlotXCompare.get_Channel(16).Visible = this.cbPort1_1.Checked;
                axiXYPlotXCompare.get_Channel(17).Visible = this.cbPort2_1.Checked;
                axiXYPlotXCompare.get_Channel(18).Visible = this.cbILCommand1.Checked;
                axiXYPlotXCompare.get_Channel(19).Visible = this.cbILPosition1.Checked;

                // Legend entries follow the same checkboxes so the legend lists only drawn curves.
                axiXYPlotXCompare.get_Channel(10).VisibleInLegend = cbPosition1.Checked;
                axiXYPlotXCompare.get_Channel(11).VisibleInLegend = cbPort1_1.Checked;
                axiXYPlotXCompare.get_Channel(12).VisibleInLegend = cbPort2_1.Checked;
                axiXYPlotXCompare.get_Channel(13).VisibleInLegend = cbILCommand1.Checked;
                axiXYPlotXCompare.get_Channel(14).VisibleInLegend = cbILPosition1.Checked;

                axiXYPlotXCompare.get_Channel(15).VisibleInLegend = cbPosition1.Checked;
                axiXYPlotXCompare.get_Channel(16).VisibleInLegend = cbPort1_1.Checked;
                axiXYPlotXCompare.get_Channel(17).VisibleInLegend = cbPort2_1.Checked;
                axiXYPlotXCompare.get_Channel(18).VisibleInLegend = cbILCommand1.Checked;
                axiXYPlotXCompare.get_Channel(19).VisibleInLegend = cbILPosition1.Checked;


                // Second block: 25 + 10 = 35 through 44, tied to the second set's checkboxes in
                // the same order.
                axiXYPlotXCompare.get_Channel(35).Visible = cbPosition2.Checked;
                axiXYPlotXCompare.get_Channel(36).Visible = cbPort1_2.Checked;
                axiXYPlotXCompare.get_Channel(37).Visible = cbPort2_2.Checked;
                axiXYPlotXCompare.get_Channel(38).Visible = cbILCommand2.Checked;
                axiXYPlotXCompare.get_Channel(39).Visible = cbILPosition2.Checked;

                axiXYPlotXCompare.get_Channel(40).Visible = cbPosition2.Checked;
                axiXYPlotXCompare.get_Channel(41).Visible = cbPort1_2.Checked;
                axiXYPlotXCompare.get_Channel(42).Visible = cbPort2_2.Checked;
                axiXYPlotXCompare.get_Channel(43).Visible = cbILCommand2.Checked;
                axiXYPlotXCompare.get_Channel(44).Visible = cbILPosition2.Checked;


                axiXYPlotXCompare.get_Channel(35).VisibleInLegend = cbPosition2.Checked;
                axiXYPlotXCompare.get_Channel(36).VisibleInLegend = cbPort1_2.Checked;
                axiXYPlotXCompare.get_Channel(37).VisibleInLegend = cbPort2_2.Checked;
                axiXYPlotXCompare.get_Channel(38).VisibleInLegend = cbILCommand2.Checked;
                axiXYPlotXCompare.get_Channel(39).VisibleInLegend = cbILPosition2.Checked;

                axiXYPlotXCompare.get_Channel(40).VisibleInLegend = cbPosition2.Checked;
                axiXYPlotXCompare.get_Channel(41).VisibleInLegend = cbPort1_2.Checked;
                axiXYPlotXCompare.get_Channel(42).VisibleInLegend = cbPort2_2.Checked;
                axiXYPlotXCompare.get_Channel(43).VisibleInLegend = cbILCommand2.Checked;
                axiXYPlotXCompare.get_Channel(44).VisibleInLegend = cbILPosition2.Checked;


                // Difference block: 50 + 10 = 60 through 69, holding the curves
                // CreateCompareChannels builds, tied to the Delta checkboxes.
                axiXYPlotXCompare.get_Channel(60).Visible = cbPositionDelta.Checked;
                axiXYPlotXCompare.get_Channel(61).Visible = cbPort1_Delta.Checked;
                axiXYPlotXCompare.get_Channel(62).Visible = cbPort2_Delta.Checked;
                axiXYPlotXCompare.get_Channel(63).Visible = cbILCommandDelta.Checked;
                axiXYPlotXCompare.get_Channel(64).Visible = cbILPositionDelta.Checked;

                axiXYPlotXCompare.get_Channel(65).Visible = cbPositionDelta.Checked;
                axiXYPlotXCompare.get_Channel(66).Visible = cbPort1_Delta.Checked;
                axiXYPlotXCompare.get_Channel(67).Visible = cbPort2_Delta.Checked;
                axiXYPlotXCompare.get_Channel(68).Visible = cbILCommandDelta.Checked;
                axiXYPlotXCompare.get_Channel(69).Visible = cbILPositionDelta.Checked;

                axiXYPlotXCompare.get_Channel(60).VisibleInLegend = cbPositionDelta.Checked;
                axiXYPlotXCompare.get_Channel(61).VisibleInLegend = cbPort1_Delta.Checked;
                axiXYPlotXCompare.get_Channel(62).VisibleInLegend = cbPort2_Delta.Checked;
                axiXYPlotXCompare.get_Channel(63).VisibleInLegend = cbILCommandDelta.Checked;
                axiXYPlotXCompare.get_Channel(64).VisibleInLegend = cbILPositionDelta.Checked;

                axiXYPlotXCompare.get_Channel(65).VisibleInLegend = cbPositionDelta.Checked;
                axiXYPlotXCompare.get_Channel(66).VisibleInLegend = cbPort1_Delta.Checked;
                axiXYPlotXCompare.get_Channel(67).VisibleInLegend = cbPort2_Delta.Checked;
                axiXYPlotXCompare.get_Channel(68).VisibleInLegend = cbILCommandDelta.Checked;
                axiXYPlotXCompare.get_Channel(69).VisibleInLegend = cbILPositionDelta.Checked;
            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed, so the plot can be left partly switched,
                // with this button already disabled.
                log.Error("PositionVsCommandButton_Click Method", ex);
            }
        }

        /// <summary>
        /// Button event handler that only forwards to the display method, which takes no sender or
        /// event arguments.
        /// </summary>
        private void btnSignalCommCompare_Click(object sender, EventArgs e)
        {
            DisplaybtnSignalCommCompare_Click();
        }
        #endregion
        # region On click of Friction V Thruste button.

        /// <summary>
        /// Switches to the friction view; unlike the signal view it ignores the checkboxes and
        /// shows a fixed set of channels with legend entries.
        /// </summary>
        private void DisplaybtnFrictionThrustComapre_Click()
        {
            try
            {
                //Set the toggle buttons
                setCompareButtonsStates(true);
                // Disabling this button marks the friction view as current. The checkbox handlers
                // in this file only touch offsets 0–3 and 6–19, so channels 20, 45–47 and 70–72
                // are never hidden by a checkbox change.
                btnFrictionThrustComapre.Enabled = false;
                             

                //Set header for the Friction Vs Position graph
                axiXYPlotXCompare.TitleText = GetLanguageVersion("3400FRICTION_VS_POSITION");
               
                // Set the axis visibility.

                axiXYPlotXCompare.get_XAxis(0).Visible = false;
                // X axis 1 and Y axis 2 serve this view; the signal view uses X axis 2 and Y axis
                // 0.
                axiXYPlotXCompare.get_XAxis(1).Visible = true;
                axiXYPlotXCompare.get_XAxis(2).Visible = false;

                axiXYPlotXCompare.get_YAxis(1).Visible = false;
                axiXYPlotXCompare.get_YAxis(0).Visible = false;
                axiXYPlotXCompare.get_YAxis(2).Visible = true;


                // Every channel and legend entry is cleared first, as in the signal view, so
                // curves from the previous view do not remain.
                for (int i = 0; i < axiXYPlotXCompare.ChannelCount; i++)
                {
                    axiXYPlotXCompare.get_Channel(i).Visible = false;
                    axiXYPlotXCompare.get_Channel(i).VisibleInLegend = false;
                }
               

                // First block: channel 20 plus the two thrust channels whose indices come from the
                // ciThrustOpen and ciThrustClosing fields.
                axiXYPlotXCompare.get_Channel(20).Visible = true;
                axiXYPlotXCompare.get_Channel(ciThrustOpen).Visible = true;
                axiXYPlotXCompare.get_Channel(ciThrustClosing).Visible = true;

                axiXYPlotXCompare.get_Channel(20).VisibleInLegend = true;
                axiXYPlotXCompare.get_Channel(ciThrustOpen).VisibleInLegend = true;
                axiXYPlotXCompare.get_Channel(ciThrustClosing).VisibleInLegend = true;

                // Channels 45–47 are offsets 20–22 of the second block, given as literal numbers
                // rather than through the thrust fields.
                axiXYPlotXCompare.get_Channel(45).Visible = true;
                axiXYPlotXCompare.get_Channel(46).Visible = true;
                axiXYPlotXCompare.get_Channel(47).Visible = true;

                axiXYPlotXCompare.get_Channel(45).VisibleInLegend = true;
                axiXYPlotXCompare.get_Channel(46).VisibleInLegend = true;
                axiXYPlotXCompare.get_Channel(47).VisibleInLegend = true;

                // Channels 70–72 are the same offsets in the difference block, rebuilt by
                // CreateCompareChannels.
                axiXYPlotXCompare.get_Channel(70).Visible = true;
                axiXYPlotXCompare.get_Channel(71).Visible = true;
                axiXYPlotXCompare.get_Channel(72).Visible = true;

                axiXYPlotXCompare.get_Channel(70).VisibleInLegend = true;
                axiXYPlotXCompare.get_Channel(71).VisibleInLegend = true;
                axiXYPlotXCompare.get_Channel(72).VisibleInLegend = true;

            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed; the button stays disabled even if only some
                // channels were switched.
                log.Error("buttonFriction_Click Method", ex);
            }
        }

        /// <summary>
        /// Forwards the click to the display method.
        /// </summary>
        private void btnFrictionThrustComapre_Click(object sender, EventArgs e)
        {
            DisplaybtnFrictionThrustComapre_Click();
        }
        #endregion

        # region Compare Graphs

        /// <summary>
        /// This method creates the channels for the difference graphs and calulates the
        /// differences.
        /// </summary>
        private void CreateCompareChannels()
        {
            // For each offset 0–23, rebuilds channel offset + 50 from channels offset and offset +
            // 25, pairing points by index, not by X value. Point j takes its X from the first set
            // and its Y as the absolute difference of the two sets' Y values at j.
            int iCount = 0;
            int iCountPortX = 0;
            int iCountPortY = 0;
            try
            {
                //need to track the acrual data points to avoid a situation on the slower running simulator where the comparison will be bigger then the 
                //amound of data
                for (int i = 0; i < 24; i++)
                {
                    // Clearing first makes a rerun replace the old curve instead of appending to
                    // it. The loop stops at offset 23, so channel 74 is not rebuilt here.
                    axiXYPlotXCompare.get_Channel(i + 50).Clear();
                    iCountPortX = axiXYPlotXCompare.get_Channel(i).Count;
                    iCountPortY = axiXYPlotXCompare.get_Channel(i + 25).Count;
                    // Only as many points as the shorter set holds are compared. Example: 100
                    // points in channel 2 and 80 in channel 27 give 80 points in channel 52. If
                    // either set is empty, the difference channel stays empty.
                    iCount = (iCountPortX < iCountPortY) ? iCountPortX : iCountPortY;                    
                   
                    for (int j = 0; j < iCount; j++)
                    {                                              
                        // Example: at j = 5, Y values 4.0 and 1.5 give a point of Y 2.5 at channel
                        // i's X; the sign is dropped, so the curve shows only the size of the
                        // difference.
                        axiXYPlotXCompare.get_Channel(i + 50).AddXY(
                            axiXYPlotXCompare.get_Channel(i).get_DataX(j),
                            Math.Abs(axiXYPlotXCompare.get_Channel(i).get_DataY(j) - axiXYPlotXCompare.get_Channel(i + 25).get_DataY(j)));
                    }                                        
                }
            }
            catch (System.Exception ex)
            {
                // An exception ends the whole rebuild, leaving later difference channels cleared
                // or partly filled.
                log.Error("CreateCompareChannels Method", ex);
            }
        }

        /// <summary>
        /// This method toggles the visibility of the channels used in the Position comparison graph.
        /// </summary>
        private void CheckBoxPositionCompare(object sender, int ChannelAddition)
        {
            // Applies a position checkbox to the views that use it: offset 0 in the ramp view and
            // offsets 10 and 15 in the signal view, shifted by ChannelAddition (0, 25 or 50) to
            // pick the block. A view's channels follow the checkbox only while its button is
            // disabled; otherwise they are hidden whatever the checkbox says.
            try
            {
                // The sender must be a CheckBox; any other object throws here, and the exception
                // is only logged.
                CheckBox sendingCheckBox = (System.Windows.Forms.CheckBox)sender;
                if (!btnRampTestCompare.Enabled)
                {
                    // Example: cbPosition2 passes 25, so this sets channel 25, and in the signal
                    // view below channels 35 and 40.
                    axiXYPlotXCompare.get_Channel(0 + ChannelAddition).VisibleInLegend = sendingCheckBox.Checked;
                    axiXYPlotXCompare.get_Channel(0 + ChannelAddition).Visible = sendingCheckBox.Checked;
                }
                else
                {
                    axiXYPlotXCompare.get_Channel(0 + ChannelAddition).Visible = false;
                    axiXYPlotXCompare.get_Channel(0 + ChannelAddition).VisibleInLegend = false;
                }

                if (!btnSignalCommCompare.Enabled)
                {
                    axiXYPlotXCompare.get_Channel(10 + ChannelAddition).Visible = sendingCheckBox.Checked;
                    axiXYPlotXCompare.get_Channel(10 + ChannelAddition).VisibleInLegend = sendingCheckBox.Checked;

                    axiXYPlotXCompare.get_Channel(15 + ChannelAddition).Visible = sendingCheckBox.Checked;
                    axiXYPlotXCompare.get_Channel(15 + ChannelAddition).VisibleInLegend = sendingCheckBox.Checked;
                }
                else
                {
                    axiXYPlotXCompare.get_Channel(10 + ChannelAddition).Visible = false;
                    axiXYPlotXCompare.get_Channel(10 + ChannelAddition).VisibleInLegend = false;

                    axiXYPlotXCompare.get_Channel(15 + ChannelAddition).Visible = false;
                    axiXYPlotXCompare.get_Channel(15 + ChannelAddition).VisibleInLegend = false;
                }
                
            }
            catch (System.Exception ex)
            {
                // Failures are logged and swallowed; the checkbox keeps its new state even if the
                // channels did not change.
                log.Error("cbPosition1_CheckedChanged Method", ex);
            }
        }
        /// <summary>
        /// This method toggles the visibility of the channels used in the Position comparison graph.
        /// </summary>
        private void cbPosition1_CheckedChanged(object sender, System.EventArgs e)
        {
            // The second argument selects the block: 0 for the first set, here channels 0, 10 and
            // 15.
            CheckBoxPositionCompare(sender, 0);
        }

        private void cbPosition2_CheckedChanged(object sender, System.EventArgs e)
        {
            // Second set: channels 25, 35 and 40.
            CheckBoxPositionCompare(sender, 25);
        }
        private void cbPositionDelta_CheckedChanged(object sender, System.EventArgs e)
        {
            // Difference block: channels 50, 60 and 65.
            CheckBoxPositionCompare(sender, 50);
        }

        /// <summary>
        /// This method controls the visibility of the comparision chart channels.
        /// </summary>
        private void CheckBoxCommandCompare(object sender, int ChannelAddition)
        {
            // Command checkboxes affect only offset 1, and only in the ramp view. In every other
            // view that channel is hidden, whatever the checkbox says.
            try
            {
                CheckBox sendingCheckBox = (System.Windows.Forms.CheckBox)sender;
                if (!btnRampTestCompare.Enabled)
                {
                    axiXYPlotXCompare.get_Channel(1 + ChannelAddition).Visible = sendingCheckBox.Checked;
                    axiXYPlotXCompare.get_Channel(1 + ChannelAddition).VisibleInLegend = sendingCheckBox.Checked;
                }
                else
                {
                    axiXYPlotXCompare.get_Channel(1 + ChannelAddition).Visible = false;
                    axiXYPlotXCompare.get_Channel(1 + ChannelAddition).VisibleInLegend = false;
                }
                
            }
            catch (System.Exception ex)
            {
                // Exceptions are logged and swallowed, leaving the channel's flags as they were.
                log.Error("CheckBoxCommandCompare Method", ex);
            }
        }
        /// <summary>
        /// This method controls the visibility of the comparision chart channels.
        /// </summary>
        private void cbCammand1_CheckedChanged(object sender, System.EventArgs e)
        {
            // First set: channel 1.
            CheckBoxCommandCompare(sender, 0);
        }
        private void cbCammand2_CheckedChanged(object sender, System.EventArgs e)
        {
            // Second set: channel 26.
            CheckBoxCommandCompare(sender, 25);
        }


        private void cbCammandDelta_CheckedChanged(object sender, System.EventArgs e)
        {
            // Difference block: channel 51.
            CheckBoxCommandCompare(sender, 50);
        }
               
        /// <summary>
        /// This method controls the visibility of the comparision chart channels.
        /// </summary>
        private void CheckBoxPort1Compare(object sender, int ChannelAddition)
        {
            // Port 1 appears in three views: offset 2 in the ramp view, offsets 6 and 8 in the
            // view tied to btnPresPosCompare, and offsets 11 and 16 in the signal view. Each group
            // follows the checkbox while its view's button is disabled and is hidden otherwise.
            try
            {
                CheckBox sendingCheckBox = (System.Windows.Forms.CheckBox)sender;
                if (!btnRampTestCompare.Enabled)
                {
                    axiXYPlotXCompare.get_Channel(2 + ChannelAddition).Visible = sendingCheckBox.Checked;
                    axiXYPlotXCompare.get_Channel(2 + ChannelAddition).VisibleInLegend = sendingCheckBox.Checked;
                }
                else
                {
                    axiXYPlotXCompare.get_Channel(2 + ChannelAddition).Visible = false;
                    axiXYPlotXCompare.get_Channel(2 + ChannelAddition).VisibleInLegend = false;
                }
                // Port 1 uses two channels in this view, offsets 6 and 8; CheckBoxPort2Compare
                // handles 7 and 9 the same way.
                if (!btnPresPosCompare.Enabled)
                {
                    axiXYPlotXCompare.get_Channel(6 + ChannelAddition).Visible = sendingCheckBox.Checked;
                    axiXYPlotXCompare.get_Channel(6 + ChannelAddition).VisibleInLegend = sendingCheckBox.Checked;
                    axiXYPlotXCompare.get_Channel(8 + ChannelAddition).Visible = sendingCheckBox.Checked;
                    axiXYPlotXCompare.get_Channel(8 + ChannelAddition).VisibleInLegend = sendingCheckBox.Checked;
                    
                }
                else
                {
                    axiXYPlotXCompare.get_Channel(6 + ChannelAddition).Visible = false;
                    axiXYPlotXCompare.get_Channel(6 + ChannelAddition).VisibleInLegend = false;
                    axiXYPlotXCompare.get_Channel(8 + ChannelAddition).Visible = false;
                    axiXYPlotXCompare.get_Channel(8 + ChannelAddition).VisibleInLegend = false;
                }

                // Offsets 11 and 16 are the channels DisplaybtnSignalCommCompare_Click binds to
                // the port 1 checkboxes, so a checkbox change and a view switch give the same
                // result.
                if (!btnSignalCommCompare.Enabled)
                {
                    axiXYPlotXCompare.get_Channel(11 + ChannelAddition).Visible = sendingCheckBox.Checked;
                    axiXYPlotXCompare.get_Channel(11 + ChannelAddition).VisibleInLegend = sendingCheckBox.Checked;

                    axiXYPlotXCompare.get_Channel(16 + ChannelAddition).Visible = sendingCheckBox.Checked;
                    axiXYPlotXCompare.get_Channel(16 + ChannelAddition).VisibleInLegend = sendingCheckBox.Checked;
                }
                else
                {
                    axiXYPlotXCompare.get_Channel(11 + ChannelAddition).Visible = false;
                    axiXYPlotXCompare.get_Channel(11 + ChannelAddition).VisibleInLegend = false;

                    axiXYPlotXCompare.get_Channel(16 + ChannelAddition).Visible = false;
                    axiXYPlotXCompare.get_Channel(16 + ChannelAddition).VisibleInLegend = false;
                }
                
            }
            catch (System.Exception ex)
            {
                // Exceptions are logged and swallowed; groups processed before the failure keep
                // their new state.
                log.Error("CheckBoxPort1Compare Method", ex);
            }
        }
        /// <summary>
        /// This method controls the visibility of the comparision chart channels.
        /// </summary>
        private void cbPort1_1_CheckedChanged(object sender, System.EventArgs e)
        {
            // First set: channels 2, 6, 8, 11 and 16.
            CheckBoxPort1Compare(sender, 0);
        }
        private void cbPort1_2_CheckedChanged(object sender, System.EventArgs e)
        {
            // Second set: channels 27, 31, 33, 36 and 41.
            CheckBoxPort1Compare(sender, 25);
        }

        private void cbPort1_Delta_CheckedChanged(object sender, System.EventArgs e)
        {
            // Difference block: channels 52, 56, 58, 61 and 66.
            CheckBoxPort1Compare(sender, 50);
        }        
        /// <summary>
        /// This method controls the visibility of the comparision chart channels.
        /// </summary>
        private void CheckBoxPort2Compare(object sender, int ChannelAddition)
        {
            // Same as the port 1 handler, one offset higher: 3 in the ramp view, 7 and 9 in the
            // btnPresPosCompare view, and 12 and 17 in the signal view.
            try
            {
                CheckBox sendingCheckBox = (System.Windows.Forms.CheckBox)sender;
                if (!btnRampTestCompare.Enabled)
                {
                    axiXYPlotXCompare.get_Channel(3 + ChannelAddition).Visible = sendingCheckBox.Checked;
                    axiXYPlotXCompare.get_Channel(3 + ChannelAddition).VisibleInLegend = sendingCheckBox.Checked;
                }
                else
                {
                    axiXYPlotXCompare.get_Channel(3 + ChannelAddition).Visible = false;
                    axiXYPlotXCompare.get_Channel(3 + ChannelAddition).VisibleInLegend = false;
                }

                // Both pressure channels for port 2, offsets 7 and 9, switch together so neither
                // curve is left alone on the plot.
                if (!btnPresPosCompare.Enabled)
                {
                    axiXYPlotXCompare.get_Channel(7 + ChannelAddition).Visible = sendingCheckBox.Checked;
                    axiXYPlotXCompare.get_Channel(7 + ChannelAddition).VisibleInLegend = sendingCheckBox.Checked;
                    axiXYPlotXCompare.get_Channel(9 + ChannelAddition).Visible = sendingCheckBox.Checked;
                    axiXYPlotXCompare.get_Channel(9 + ChannelAddition).VisibleInLegend = sendingCheckBox.Checked;
                   
                }
                else
                {
                    axiXYPlotXCompare.get_Channel(7 + ChannelAddition).Visible = false;
                    axiXYPlotXCompare.get_Channel(7 + ChannelAddition).VisibleInLegend = false;
                    axiXYPlotXCompare.get_Channel(9 + ChannelAddition).Visible = false;
                    axiXYPlotXCompare.get_Channel(9 + ChannelAddition).VisibleInLegend = false;
                }
                // Offsets 12 and 17 match the channels the signal view binds to the port 2
                // checkboxes.
                if (!btnSignalCommCompare.Enabled)
                {
                    axiXYPlotXCompare.get_Channel(12 + ChannelAddition).Visible = sendingCheckBox.Checked;
                    axiXYPlotXCompare.get_Channel(12 + ChannelAddition).VisibleInLegend = sendingCheckBox.Checked;

                    axiXYPlotXCompare.get_Channel(17 + ChannelAddition).Visible = sendingCheckBox.Checked;
                    axiXYPlotXCompare.get_Channel(17 + ChannelAddition).VisibleInLegend = sendingCheckBox.Checked;
                }
                else
                {
                    axiXYPlotXCompare.get_Channel(12 + ChannelAddition).Visible = false;
                    axiXYPlotXCompare.get_Channel(12 + ChannelAddition).VisibleInLegend = false;

                    axiXYPlotXCompare.get_Channel(17 + ChannelAddition).Visible = false;
                    axiXYPlotXCompare.get_Channel(17 + ChannelAddition).VisibleInLegend = false;
                }
                
            }
            catch (System.Exception ex)
            {
                // Errors are logged and swallowed; the checkbox keeps its new state even if some
                // channels were not updated.
                log.Error("CheckBoxPort1Compare Method", ex);
            }
        }
        /// <summary>
        /// This method controls the visibility of the comparision chart channels.
        /// </summary>
        private void cbPort2_1_CheckedChanged(object sender, System.EventArgs e)
        {
            // First set: channels 3, 7, 9, 12 and 17.
            CheckBoxPort2Compare(sender, 0);
        }
        private void cbPort2_2_CheckedChanged(object sender, System.EventArgs e)
        {
            // Second set: channels 28, 32, 34, 37 and 42.
            CheckBoxPort2Compare(sender, 25);
        }
        private void cbPort2_Delta_CheckedChanged(object sender, System.EventArgs e)
        {
            // Difference block: channels 53, 57, 59, 62 and 67.
            CheckBoxPort2Compare(sender, 50);
        }       

        #endregion
    }
}
