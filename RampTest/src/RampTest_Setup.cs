/*
 * Drives the ramp test screen's chart channel check boxes, the printed report, the spring set
 * calculation and the loading of a saved signature into the compare chart. Each check box handler
 * compares the main plot's title with the text for each view; it makes a channel follow the box
 * only in that channel's own view and hides it in every other view. Printing runs in a fixed
 * order: buttonPrint_Click_1 loads the report layout, the Set* helpers fill the text fields, and
 * PrintReport redraws the plot in four views and saves each one as a picture. buttonPrint_Click_1
 * then renders and prints the report and shows the plot again. DoSpringSet draws a straight line
 * through the thrust data to get spring values, shows them in text boxes and appends them to
 * channel 24 at X 12 to 15. btnFile1_Click reads channel 24 of a loaded file by point index 0 to
 * 15, copies every channel into the compare chart and compares two signatures once both are
 * loaded.
 */
using iPlotLibrary;
using SDKTYPELIBLib;
using System;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Reflection.Emit;
using System.Resources;
using System.Windows.Forms;

namespace RampTest
{
    /// <summary>
    /// Summary description for RampTest.
    /// </summary>
    public partial class RampTest : ValveSightModules.AlarmTemplate, SDKTYPELIBLib.ISDKCommClient, SDKTYPELIBLib.ISDKObserverCallback, SDKTYPELIBLib.Extension.InterModuleCommunication.ISDKInteractionClient, SDKTYPELIBLib.ISDKInteractionMessageReceiver
    {
        /// <summary>
        /// There are three independent title checks, so at most one block can match. The Port1
        /// channels of the matching view follow the check box, and the Port1 channels of every
        /// other view are set invisible and removed from the legend.
        /// </summary>
        private void Port1_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // If the event comes from a control that is not a CheckBox, this cast throws and
                // the catch logs the error, so no channel changes.
                CheckBox Port1CheckBox = (CheckBox)sender;
                // In the ramp signature view only the single "Port1" channel belongs to this port.
                // Visible and VisibleInLegend are always set to the same value, so the legend
                // never lists a hidden trace.
                if (axiXYPlotX1.TitleText == GetLanguageVersion("3400RAMP_TEST_SIG"))
                {
                    ////Sets Pressure Port 1
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("Port1")).Visible = Port1CheckBox.Checked;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("Port1")).VisibleInLegend = Port1CheckBox.Checked;//Makes it show up in the legend
                }
                else
                {
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("Port1")).Visible = false;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("Port1")).VisibleInLegend = false;
                }
                // The pressure vs position view draws this port as two channels, PvPPort1 and
                // PvPPort1_2. Both must be switched together or half of the curve would stay on
                // screen.
                if (axiXYPlotX1.TitleText == GetLanguageVersion("3400PRESSURE_VS_POSITION"))
                {
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("PvPPort1")).Visible = Port1CheckBox.Checked;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("PvPPort1")).VisibleInLegend = Port1CheckBox.Checked;//Makes it show up in the legend
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("PvPPort1_2")).Visible = Port1CheckBox.Checked;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("PvPPort1_2")).VisibleInLegend = Port1CheckBox.Checked;//Makes it show up in the legend
                }
                else
                {
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("PvPPort1")).Visible = false;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("PvPPort1")).VisibleInLegend = false;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("PvPPort1_2")).Visible = false;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("PvPPort1_2")).VisibleInLegend = false;
                }
                // The signal vs command view keeps the open and close strokes in separate
                // channels, and this block sets both of them together.
                if (axiXYPlotX1.TitleText == GetLanguageVersion("3400SIGNAL_VS_COMMAND"))
                {
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("Port1vCmdOpen")).Visible = Port1CheckBox.Checked;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("Port1vCmdOpen")).VisibleInLegend = Port1CheckBox.Checked;//Makes it show up in the legend
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("Port1vCmdClose")).Visible = Port1CheckBox.Checked;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("Port1vCmdClose")).VisibleInLegend = Port1CheckBox.Checked;//Makes it show up in the legend
                }
                else
                {
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("Port1vCmdOpen")).Visible = false;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("Port1vCmdOpen")).VisibleInLegend = false;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("Port1vCmdClose")).Visible = false;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("Port1vCmdClose")).VisibleInLegend = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a channel name the plot does not have, stops the
                // remaining blocks. Changes already made before the failure stay in place.
                log.Error("Port1_CheckedChanged Method", ex);
            }
        }
        /// <summary>
        /// Works the same way as Port1_CheckedChanged, but for the channels of port 2: "Port2" in
        /// the ramp view, PvPPort2 and PvPPort2_2 in the pressure vs position view, and the open
        /// and close channels in the signal vs command view.
        /// </summary>
        private void Port2_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                CheckBox Port2CheckBox = (CheckBox)sender;
                if (axiXYPlotX1.TitleText == GetLanguageVersion("3400RAMP_TEST_SIG"))
                {
                    ////Sets Pressure Port 2
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("Port2")).Visible = Port2CheckBox.Checked;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("Port2")).VisibleInLegend = Port2CheckBox.Checked;//Makes it show up in the legend
                }
                else
                {
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("Port2")).Visible = false;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("Port2")).VisibleInLegend = false;
                }
                if (axiXYPlotX1.TitleText == GetLanguageVersion("3400PRESSURE_VS_POSITION"))
                {
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("PvPPort2")).Visible = Port2CheckBox.Checked;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("PvPPort2")).VisibleInLegend = Port2CheckBox.Checked;//Makes it show up in the legend
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("PvPPort2_2")).Visible = Port2CheckBox.Checked;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("PvPPort2_2")).VisibleInLegend = Port2CheckBox.Checked;//Makes it show up in the legend
                }
                else
                {
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("PvPPort2")).Visible = false;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("PvPPort2")).VisibleInLegend = false;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("PvPPort2_2")).Visible = false;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("PvPPort2_2")).VisibleInLegend = false;
                }
                if (axiXYPlotX1.TitleText == GetLanguageVersion("3400SIGNAL_VS_COMMAND"))
                {
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("Port2vCmdOpen")).Visible = Port2CheckBox.Checked;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("Port2vCmdOpen")).VisibleInLegend = Port2CheckBox.Checked;//Makes it show up in the legend
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("Port2vCmdClose")).Visible = Port2CheckBox.Checked;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("Port2vCmdClose")).VisibleInLegend = Port2CheckBox.Checked;//Makes it show up in the legend
                }
                else
                {
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("Port2vCmdOpen")).Visible = false;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("Port2vCmdOpen")).VisibleInLegend = false;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("Port2vCmdClose")).Visible = false;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("Port2vCmdClose")).VisibleInLegend = false;
                }

            }
            catch (Exception ex)
            {
                log.Error("Port2_CheckedChanged Method", ex);
            }
        }
        /// <summary>
        /// Only the ramp view and the signal vs command view have channels for this signal. In the
        /// pressure vs position view both else branches run, so every ILCommand channel is hidden
        /// whatever the box shows.
        /// </summary>
        private void ILCommand_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                CheckBox ILCommandCheckBox = (CheckBox)sender;
                if (axiXYPlotX1.TitleText == GetLanguageVersion("3400RAMP_TEST_SIG"))
                {
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("ILCommand")).Visible = ILCommandCheckBox.Checked;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("ILCommand")).VisibleInLegend = ILCommandCheckBox.Checked;//Makes it show up in the legend
                }
                else
                {
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("ILCommand")).Visible = false;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("ILCommand")).VisibleInLegend = false;
                }
                if (axiXYPlotX1.TitleText == GetLanguageVersion("3400SIGNAL_VS_COMMAND"))
                {
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("ILCmdvCmdOpen")).Visible = ILCommandCheckBox.Checked;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("ILCmdvCmdOpen")).VisibleInLegend = ILCommandCheckBox.Checked;//Makes it show up in the legend
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("ILCmdvCmdClose")).Visible = ILCommandCheckBox.Checked;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("ILCmdvCmdClose")).VisibleInLegend = ILCommandCheckBox.Checked;//Makes it show up in the legend
                }
                else
                {
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("ILCmdvCmdOpen")).Visible = false;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("ILCmdvCmdOpen")).VisibleInLegend = false;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("ILCmdvCmdClose")).Visible = false;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("ILCmdvCmdClose")).VisibleInLegend = false;
                }

            }
            catch (Exception ex)
            {
                log.Error("ILCommand_CheckedChanged Method", ex);
            }
        }

        /// <summary>
        /// Same pattern as ILCommand_CheckedChanged. In any view other than ramp or signal vs
        /// command, all ILPosition channels end up hidden.
        /// </summary>
        private void ILPosition_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                CheckBox ILPositionCheckBox = (CheckBox)sender;
                if (axiXYPlotX1.TitleText == GetLanguageVersion("3400RAMP_TEST_SIG"))
                {
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("ILPosition")).Visible = ILPositionCheckBox.Checked;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("ILPosition")).VisibleInLegend = ILPositionCheckBox.Checked;//Makes it show up in the legend
                }
                else
                {
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("ILPosition")).Visible = false;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("ILPosition")).VisibleInLegend = false;
                }
                if (axiXYPlotX1.TitleText == GetLanguageVersion("3400SIGNAL_VS_COMMAND"))
                {
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("ILPosnvCmdOpen")).Visible = ILPositionCheckBox.Checked;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("ILPosnvCmdOpen")).VisibleInLegend = ILPositionCheckBox.Checked;//Makes it show up in the legend
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("ILPosnvCmdClose")).Visible = ILPositionCheckBox.Checked;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("ILPosnvCmdClose")).VisibleInLegend = ILPositionCheckBox.Checked;//Makes it show up in the legend
                }
                else
                {
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("ILPosnvCmdOpen")).Visible = false;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("ILPosnvCmdOpen")).VisibleInLegend = false;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("ILPosnvCmdClose")).Visible = false;
                    ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("ILPosnvCmdClose")).VisibleInLegend = false;
                }

            }
            catch (Exception ex)
            {
                log.Error("ILPosition_CheckedChanged Method", ex);
            }
        }
        /// <summary>
        /// Must run after c1Report1.Load, because it writes into fields of the loaded layout.
        /// buttonPrint_Click_1 calls it in that order.
        /// </summary>
        private void SetDeviceInfoPrintOut()
        {
            string tempStr;
            // The run of spaces only puts a visible gap between the tag part and the type part,
            // which share one report line.
            tempStr = GetLanguageVersion("DEVTAGID") + " " + s_ciValveTag + "            ";
            tempStr += GetLanguageVersion("DEVTYPE") + " " + base.GetDeviceVersion();
            c1Report1.Fields["DeviceLine"].Text = tempStr;
            c1Report1.Fields["TitleLbl"].Text = GetLanguageVersion("RAMPREPORTTITLE");
        }
        /// <summary>
        /// Builds one line of the form header, " --&gt; ", then four label and value pairs
        /// separated by ", " with no separator after the last. Example: "H --&gt; S m, M x, T y, P
        /// z".
        /// </summary>
        private void SetActuatorInfoPrintOut()
        {
            string tempStr;
            tempStr = GetLanguageVersion("HEADACTINFO") + " --> ";
            tempStr += GetLanguageVersion("IDC_STATICSIZE") + " " + s_ciActModel + ", ";
            tempStr += GetLanguageVersion("IDC_STATICMAN") + " " + s_ciActManuf + ", ";
            tempStr += GetLanguageVersion("IDC_STATICTRTYPE") + " " + s_ciActType + ", ";
            tempStr += GetLanguageVersion("IDC_STATICSPRTYPE") + " " + s_ciSpringType;
            c1Report1.Fields["ActInfoLine"].Text = tempStr;
        }
        /// <summary>
        /// Uses the same line format as the actuator line. The fail position value is joined
        /// straight after its label with no space in between.
        /// </summary>
        private void SetValveBodyInfoPrintOut()
        {
            string tempStr;
            tempStr = GetLanguageVersion("HEADBODINFO") + " --> ";
            tempStr += GetLanguageVersion("IDC_STATICMODEL") + " " + s_ciValveModel + ", ";
            tempStr += GetLanguageVersion("IDC_STATICBODSIZE") + " " + s_ciValveSize + ", ";
            tempStr += GetLanguageVersion("IDC_STATICBODFLOWDIR") + " " + s_ciValveDirection + ", ";
            tempStr += GetLanguageVersion("IDC_STATICFAILPOS") + s_ciActFailAction;
            c1Report1.Fields["BodInfoLine"].Text = tempStr;
        }
        /// <summary>
        /// Copies labels and the current values of the on-screen controls into the report, so the
        /// printout shows what the controls hold at print time rather than values saved with a
        /// test.
        /// </summary>
        private void SetRampTestSettings()
        {
            c1Report1.Fields["TestSettingsLbl"].Text = GetLanguageVersion("IDC_STATICRAMPSET");
            c1Report1.Fields["StartPosLbl"].Text = GetLanguageVersion("IDC_STATICSTARTPOS");
            c1Report1.Fields["StopPosLbl"].Text = GetLanguageVersion("IDC_STATICSTOPPOS");
            c1Report1.Fields["HoldTimeLbl"].Text = GetLanguageVersion("IDC_STATICHOLDTIME");
            c1Report1.Fields["TestDurLbl"].Text = GetLanguageVersion("IDC_STATICTESTDUR");
            c1Report1.Fields["BiDirLbl"].Text = GetLanguageVersion("IDC_CHECKBIDIR");
            c1Report1.Fields["lblTestDate"].Text = GetLanguageVersion("TestDate");
            // The numeric settings go through their default ToString. The spring values below are
            // copied as text, so they keep whatever format DoSpringSet wrote, for example two
            // decimals.
            c1Report1.Fields["StartPosn"].Text = SigStartTextBox.Value.ToString();
            c1Report1.Fields["StopPosn"].Text = SigStopTextBox.Value.ToString();
            c1Report1.Fields["HoldTime"].Text = TextBoxHoldTime.Value.ToString();
            c1Report1.Fields["TestDuration"].Text = TextBoxDuration.Value.ToString();
            c1Report1.Fields["lblTestDateResult"].Text = s_CalibrationDate;
            c1Report1.Fields["lblSprin1"].Text = lblSpringInitial.Text;
            c1Report1.Fields["lblSpring2"].Text = lblSpringFinal.Text;
            c1Report1.Fields["lblSpringRate"].Text = lblSpringRate.Text;
            c1Report1.Fields["Spring1Value"].Text = txtSpringInitial.Text;
            c1Report1.Fields["Spring2Value"].Text = txtSpringFinal.Text;
            c1Report1.Fields["SpringRateValue"].Text = txtSpringRate.Text;
            c1Report1.Fields["StrkCalPressureUnit4"].Text = lblUnitInitial.Text;
            c1Report1.Fields["StrkCalPressureUnit5"].Text = lblUnitFinal.Text;
            c1Report1.Fields["StrkCalPressureUnit6"].Text = lblUnitSpringRate.Text;
            // The report marks the bidirectional option with "X" when it is checked and leaves the
            // field empty otherwise.
            if (cbBiDirectional.Checked) c1Report1.Fields["BiDirValue"].Text = "X";
            else c1Report1.Fields["BiDirValue"].Text = "";
            // Both unit fields get the same seconds text, one for the hold time and one for the
            // test duration.
            c1Report1.Fields["StrkCalPressureUnit1"].Text = GetLanguageVersion("3400SEC");
            c1Report1.Fields["StrkCalPressureUnit2"].Text = GetLanguageVersion("3400SEC");
        }

        /// <summary>
        /// The order matters. Load must come first so the fields set afterwards belong to the
        /// loaded layout. PrintReport must run before Render so the four chart pictures are
        /// attached. Render must run before Document is cast and printed.
        /// </summary>
        private void buttonPrint_Click_1(object sender, System.EventArgs e)
        {
            try
            {
                // The layout file and the bitmaps are looked up in the folder of the assembly that
                // holds RampTest, not in the current working directory.
                String reportDir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetAssembly(typeof(RampTest)).Location);

                c1Report1.Load(reportDir + "\\RampTestRept.xml", "New Report");
                // The field gets an expression rather than plain text: a quoted page label joined
                // with & to [Page], "/" and [Pages]. Each page then shows something like "Page
                // 2/5".
                c1Report1.Fields["PageLine1"].Text = "\"" + GetLanguageVersion("Page") + " \" & [Page] & \"/\" & [Pages]";
                c1Report1.Fields["LabelDevicePicture"].Picture = String.Concat(reportDir, "\\Device.bmp");
                c1Report1.Fields["TitleLbl1"].Picture = String.Concat(reportDir, "\\CompanyLogo.bmp");
                SetActuatorInfoPrintOut();
                SetValveBodyInfoPrintOut();
                SetDeviceInfoPrintOut();
                SetRampTestSettings();
                PrintReport();
                c1Report1.Render();
                // printPreviewDialog1 only holds the document here. Print is called on the
                // document directly, so no preview window is shown.
                printPreviewDialog1.Document = (System.Drawing.Printing.PrintDocument)c1Report1.Document;
                // StandardPrintController prints without the progress dialog that the default
                // controller shows.
                printPreviewDialog1.Document.PrintController = new System.Drawing.Printing.StandardPrintController();
                printPreviewDialog1.Document.Print();

            }
            catch (Exception ex)
            {
                // Because this is caught here, a failed load or print never reaches the caller.
                // The user sees no message and the error only appears in the log.
                log.Error("Printing Exception thrown", ex);
            }
            finally
            {
                // This always runs, so the plot and its toolbar that PrintReport hid come back
                // even after an exception. It also runs when the failure happened before
                // PrintReport hid them.
                axiXYPlotX1.Visible = true;
                axiXYPlotX1.get_ToolBar(0).Visible = true;
            }
        }

        /// <summary>
        /// Each capture switches the plot to a view and saves the view as a bitmap in a TempImage
        /// folder next to the assembly. The fixed file names mean every print overwrites the images
        /// of the last one. Its own catch absorbs errors, so buttonPrint_Click_1 still renders and
        /// prints with whatever pictures were set before the failure.
        /// </summary>
        private void PrintReport()
        {
            try
            {
                String reportDir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetAssembly(typeof(RampTest)).Location);

                // Directory.CreateDirectory does nothing when the folder already exists, so this
                // can run on every print.
                reportDir += "\\TempImage";
                // Add a folder to Your Local Folder
                System.IO.Directory.CreateDirectory(reportDir);
                String fileName = reportDir;

                // The plot is hidden while it is redrawn for each capture; buttonPrint_Click_1
                // makes it visible again once printing ends, whether or not it succeeded.
                axiXYPlotX1.Visible = false;
                axiXYPlotX1.get_ToolBar(0).Visible = false;

                // The ramp view is drawn first, so the captures do not depend on the view the user
                // had open.
                handleRampTestButtonClick();

                fileName = reportDir + "\\RampData.bmp";
                // The bitmap is written under the same name each time, and the report field only
                // stores the path. The file must still be there when Render runs.
                axiXYPlotX1.SaveImageToBitmap(fileName);
                c1Report1.Fields["RampGrph"].Picture = fileName;
                DisplayPressureVsPositionButton_Click();
                fileName = reportDir + "\\PresVsPos.bmp";
                axiXYPlotX1.SaveImageToBitmap(fileName);
                c1Report1.Fields["RampGrph2"].Picture = fileName;
                DisplayPositionVsCommandButton_Click();
                fileName = reportDir + "\\PosVsComm.bmp";
                axiXYPlotX1.SaveImageToBitmap(fileName);
                c1Report1.Fields["RampGrph3"].Picture = fileName;
                DisplayFriction_Click();
                fileName = reportDir + "\\Friction.bmp";
                axiXYPlotX1.SaveImageToBitmap(fileName);
                c1Report1.Fields["RampGrph4"].Picture = fileName;
                // Switches back to the ramp view, so after printing the plot shows the ramp
                // signature rather than the friction view captured last.
                handleRampTestButtonClick();
            }
            catch (Exception ex)
            {
                log.Error("Printing Exception thrown", ex);
            }
        }
        /// <summary>
        /// Picks the thrust channel with the larger maximum Y and treats its extreme X and Y values
        /// as two points on a straight line. It then extrapolates that line to 0% and 100% to get
        /// the spring values. Worked example with ThrustOpen, Y from 200 to 800 and X from 10 to
        /// 90: rate = 600/80 = 7.5, the value at X 0 is 200 - 7.5*10 = 125, and the value at X 100
        /// is 800 + 7.5*10 = 875. With an area of 50 and psig units the results are 2.50 and 17.50.
        /// </summary>
        private void DoSpringSet()
        {
            try
            {
                String tempStr;
                double divisor = 0.454;
                double conversion;
                double SpringInitial;
                double SpringFinal;
                double maxY1;
                double maxY2;

                // Only unit code 6 uses a divisor of 1.0. Every other code keeps the 0.454
                // divisor, which scales only the spring rate below.
                if (pressUnitSwitch == 6)//Psig
                    divisor = 1.0;

                // This multiplies both spring values. Unit codes the switch does not name give
                // 1.0.
                conversion = GetSpringConversion(pressUnitSwitch);
                SpringInitial = 0;
                SpringFinal = 0;

                maxY1 = ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("ThrustOpen")).GetYMax();
                maxY2 = ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName("ThrustClose")).GetYMax();
                // When both maxima are equal, ThrustClose is chosen.
                tempStr = (maxY1 > maxY2) ? "ThrustOpen" : "ThrustClose";
                // For ThrustClose the Y extremes are swapped, so maxPos is its minimum and minPos
                // its maximum. The slope below then comes out negative for a channel that falls as
                // X rises.
                double maxPos = (tempStr == "ThrustOpen") ? ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName(tempStr)).GetYMax()
                    : ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName(tempStr)).GetYMin();
                double minPos = (tempStr == "ThrustOpen") ? ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName(tempStr)).GetYMin()
                    : ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName(tempStr)).GetYMax();

                // If maxX equals minX, the division below gives Infinity or NaN rather than
                // throwing, and those values flow into the text boxes and channel 24.
                double maxX = ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName(tempStr)).GetXMax();
                double minX = ((IiXYPlotChannelX)axiXYPlotX1.GetChannelByName(tempStr)).GetXMin();

                /*Calculate Rate
                 * Rate will be same in both scenarios
                 */
                double springRate = (maxPos - minPos) / (maxX - minX);
                // This is the line's value at X 0, divided by the actuator area and multiplied by
                // the unit conversion.
                SpringInitial = conversion * ((minPos - springRate * minX) / _actuatorArea);
                // This is the line's value at X 100.
                SpringFinal = conversion * ((maxPos + springRate * (100.0 - maxX)) / _actuatorArea);

                // The smaller value is always shown and stored as the initial spring set and the
                // larger one as the final. With ThrustClose the extrapolated values come out in
                // the opposite order, and this swap corrects it.
                if (SpringInitial < SpringFinal)
                {
                    txtSpringInitial.Text = SpringInitial.ToString("0.00");
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).AddXY(12, (float)SpringInitial);//Add Initial Spring Set to Data File
                    txtSpringFinal.Text = SpringFinal.ToString("0.00");
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).AddXY(13, (float)SpringFinal);//Add Final Spring Set to Data File
                }
                else
                {
                    txtSpringInitial.Text = SpringFinal.ToString("0.00");
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).AddXY(12, (float)SpringFinal);//Add Initial Spring Set to Data File
                    txtSpringFinal.Text = SpringInitial.ToString("0.00");
                    ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).AddXY(13, (float)SpringInitial);//Add Final Spring Set to Data File
                }
                // SpringInitial is reused here to hold the spring rate. Abs makes a ThrustClose
                // slope positive. Example in psig: slope 7.5, stroke length 2, so |1.0*7.5*100|/2
                // = 375.00.
                SpringInitial = Math.Abs(divisor * springRate * 100) / _StrokeLength;

                ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).AddXY(14, (float)SpringInitial);//Add Spring RatetoData File

                // The rate is stored at X 14 just above, and X 15 after this line stores the
                // pressure unit code.
                txtSpringRate.Text = SpringInitial.ToString("0.00");

                ((IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).AddXY(15, (float)b_ciPressureUnits);//Add Pressure Units to Data File
            }
            catch (Exception ex)
            {
                log.Error("LDoSpringSet Method failed.", ex);
            }
        }
        /// <summary>
        /// Returns the factor for a pressure unit code, starting from 1.0. Codes 6 and 57 set 1.0
        /// explicitly. Codes 8, 9 and 11 and any code not listed keep the initial 1.0.
        /// </summary>
        private Double GetSpringConversion(byte UnitValue)
        {
            double conversion;

            conversion = 1.0;//Starts all conversion from psi			
            switch (UnitValue)
            {
                case 6://PSIG   
                    conversion = 1.0;
                    break;
                case 7://Bar G
                    conversion = 0.069;//psi = 0.069 Bar
                    break;
                case 10://KPag
                    conversion = 0.07;
                    break;
                case 12://MPa
                    conversion = 6.895;//psi = 6.895 Kpa
                    break;
                case 57://Mpa/Bar
                    conversion = 1.0;
                    break;
                case 8://Inches of water at 60 degreesF
                    break;
                case 9://Inches of water at 68 degreesF
                    break;
                case 11://mm of water at 4 degrees C
                    break;
            }
            return conversion;
        }
        /// <summary>
        /// The compare chart shows only on the second tab. It is brought to the front there and
        /// sent back on every other tab, so it never covers the main plot.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            //if tab selection set to 1 (the second tab), show the chart for comparing signatures 
            if (tabControl1.SelectedIndex == 1)
            {
                axiXYPlotXCompare.Visible = true;
                axiXYPlotXCompare.BringToFront();
            }
            else
            {
                axiXYPlotXCompare.Visible = false;
                axiXYPlotXCompare.SendToBack();
            }
        }
        /// <summary>
        /// Loads a .sig file into the hidden temporary plot, together with its properties from the
        /// same path with "prp" added: "a.sig" is read with "a.sigprp". The settings are read back
        /// by point index from channel 24, then every channel is copied into the compare chart.
        /// </summary>
        private void btnFile1_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                OpenFileDialog loadFileName = new OpenFileDialog();
                loadFileName.Filter = GetLanguageVersion("3400TESTFILES") + " (*.sig)|*.sig";
                loadFileName.Title = GetLanguageVersion("3400SIG_LOADFROMFILE");
                // If the dialog is cancelled the name is null and nothing is loaded, but the form
                // is still refreshed.
                string strFileName = (loadFileName.ShowDialog() == DialogResult.OK) ? loadFileName.FileName : null;

                if (strFileName != null)
                {

                    // Old data is cleared first so that points from an earlier file cannot remain
                    // in the temporary plot.
                    axiXYPlotXTemp.ClearAllData();
                    axiXYPlotXTemp.LoadPropertiesFromFile(strFileName + "prp");
                    axiXYPlotXTemp.LoadDataFromFile(strFileName);
                    // Channel 24 holds the test settings by point index: 0 start, 1 stop, 2 hold
                    // time, 3 duration, 4 bidirectional flag, 5 to 7 date parts, 8 stroke length,
                    // 9 actuator size, 10 and 11 flags, 12 to 14 spring values, 15 unit code.
                    txtStartPosition1Compare.Text = ((IiXYPlotChannelX)axiXYPlotXTemp.get_Channel(24)).get_DataY(0).ToString("0.00");
                    txtStopPosition1Compare.Text = ((IiXYPlotChannelX)axiXYPlotXTemp.get_Channel(24)).get_DataY(1).ToString("0.00");
                    txtHolTimeCompare1.Text = ((IiXYPlotChannelX)axiXYPlotXTemp.get_Channel(24)).get_DataY(2).ToString("0.00");
                    txtDurationCompare1.Text = ((IiXYPlotChannelX)axiXYPlotXTemp.get_Channel(24)).get_DataY(3).ToString("0.00");
                    // A flag shows "X" only when it equals exactly 1. Any other stored value, such
                    // as 0 or 2, shows a blank.
                    txBiDirCompare1.Text = (decimal)((IiXYPlotChannelX)axiXYPlotXTemp.get_Channel(24)).get_DataY(4) == 1 ? "X" : " ";
                    // The date is rebuilt from three stored numbers joined with slashes, and it
                    // is kept apart from the shared calibration date that the report later prints.
                    string fileDate = ((IiXYPlotChannelX)axiXYPlotXTemp.get_Channel(24)).get_DataY(5).ToString() + "/";
                    fileDate += ((IiXYPlotChannelX)axiXYPlotXTemp.get_Channel(24)).get_DataY(6).ToString() + "/";
                    fileDate += ((IiXYPlotChannelX)axiXYPlotXTemp.get_Channel(24)).get_DataY(7).ToString();
                    txtFileDate1.Text = fileDate;
                    txtStrokeLengthCompare1.Text = ((IiXYPlotChannelX)axiXYPlotXTemp.get_Channel(24)).get_DataY(8).ToString("0.00");
                    txtActSizeCompare1.Text = ((IiXYPlotChannelX)axiXYPlotXTemp.get_Channel(24)).get_DataY(9).ToString("0.00");
                    txtSingleActingComapre1.Text = (decimal)((IiXYPlotChannelX)axiXYPlotXTemp.get_Channel(24)).get_DataY(10) == 1 ? "X" : " ";
                    txtSensorsAvaCompare1.Text = (decimal)((IiXYPlotChannelX)axiXYPlotXTemp.get_Channel(24)).get_DataY(11) == 1 ? "X" : " ";
                    lblSpringInitialCompare1.Text = ((IiXYPlotChannelX)axiXYPlotXTemp.get_Channel(24)).get_DataY(12).ToString("0.00");
                    lblSpringFinalCompare1.Text = ((IiXYPlotChannelX)axiXYPlotXTemp.get_Channel(24)).get_DataY(13).ToString("0.00");
                    lblSpringRateCompare1.Text = ((IiXYPlotChannelX)axiXYPlotXTemp.get_Channel(24)).get_DataY(14).ToString("0.00");
                    // The cast to byte drops any fraction of the stored unit code before it is
                    // passed to updatePressUnitsCompare.
                    byte pressTemp = (byte)((IiXYPlotChannelX)axiXYPlotXTemp.get_Channel(24)).get_DataY(15);
                    updatePressUnitsCompare(pressTemp);
                    // The tag comes from channel 24's title. Both tooltips pass the tag and the
                    // full file path to GetLanguageVersion as keys.
                    txtTagName1.Text = ((IiXYPlotChannelX)axiXYPlotXTemp.get_Channel(24)).TitleText;
                    toolTip1.SetToolTip(txtTagName1, GetLanguageVersion(txtTagName1.Text));
                    toolTip1.SetToolTip(txtFileName1, GetLanguageVersion(strFileName));
                    //this allows cutting from left of string, then make sure name fits into box 
                    txtFileName1.Text = strFileName.Substring(strFileName.LastIndexOf("\\") + 1);

                    //now replicate Data to Compare chart, so its possible to overlay signatures
                    for (int i = 0; i < axiXYPlotXTemp.ChannelCount; i++)
                    {
                        ((IiXYPlotChannelX)axiXYPlotXCompare.get_Channel(i)).Clear();
                        // Each compare channel is cleared above and then refilled point by point,
                        // so it holds exactly the data of the same channel index in the loaded
                        // file.
                        for (int j = 0; j < ((IiXYPlotChannelX)axiXYPlotXTemp.get_Channel(i)).Count; j++)
                        {
                            ((IiXYPlotChannelX)axiXYPlotXCompare.get_Channel(i)).AddXY(((IiXYPlotChannelX)axiXYPlotXTemp.get_Channel(i)).get_DataX(j), ((IiXYPlotChannelX)axiXYPlotXTemp.get_Channel(i)).get_DataY(j));
                        }
                    }

                    //adjust axis based on range of HoldTime + Duration for this signature
                    int biDirTimeFactor = 1;
                    // The time factor comes from the live bidirectional check box, not from the
                    // flag stored in the file at index 4.
                    if (cbBiDirectional.Checked)
                    {
                        biDirTimeFactor = 2;
                    }
                    else
                    {
                        biDirTimeFactor = 1;
                    }
                    // Span = factor * (hold + 1 + duration). Example: hold 5, duration 30,
                    // bidirectional gives 2*36 = 72. The int cast truncates, so 2*(5.25+1+30) =
                    // 72.5 becomes 72.
                    _totalTestTime = (int)(biDirTimeFactor * ((decimal)((IiXYPlotChannelX)axiXYPlotXTemp.get_Channel(24)).get_DataY(2) + 1 + (decimal)((IiXYPlotChannelX)axiXYPlotXTemp.get_Channel(24)).get_DataY(3)));
                    ((IiPlotAxisX)axiXYPlotXCompare.get_XAxis(0)).Span = _totalTestTime;

                    //adjust y-axis so range is 105, and begins at -5 then digital sigs at bottom can be seen
                    ((IiPlotAxisX)axiXYPlotXCompare.get_YAxis(0)).Span = 105;
                    ((IiPlotAxisX)axiXYPlotXCompare.get_YAxis(0)).Min = -5;

                    //OK now can enable Compare Graph, since data has been loaded, so button is only accessible if there 
                    //is data to print
                    btnPrintCompare.Enabled = true;

                    //Now do a comparison between 2 signatures, if both have been loaded
                    if ((txtFileName1.Text != "") && (txtFileName2.Text != ""))
                    {
                        //start by creating new channels for differences
                        CreateCompareChannels();
                        // CreateCompareChannels runs first, so the difference channels exist
                        // before CompareDifferences fills them.
                        if (CompareDifferences())
                        {
                            //popup a dialog, if there are differences - but allow them to continue testing
                            base.FDTUserMessage(cstrAutoCompareMismatch, enumSDKMessageBoxTypes.SDK_MB_TYPE_INFORMATION,
                            enumSDKMessageBoxButtonGroup.SDK_MB_BUTTONGROUP_OK, enumSDKMessageBoxButton.SDK_MB_BUTTON1);
                        }
                    }
                }
                // This runs whether or not a file was chosen, so the form is redrawn after a
                // cancel too.
                this.Refresh();
            }
            catch (Exception ex)
            {
                // Controls filled before a failure keep their new values. After an error the
                // compare fields can show a mix of the new file and the previous one.
                log.Error("Load Signature Data 1 to compare Graph from file .", ex);
            }
        }
    }
}
