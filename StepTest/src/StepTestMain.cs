/*
 * Compares two saved step tests on screen and prints the comparison. A saved test file is loaded
 * into a hidden temporary plot. Its channels are copied into the second-file slots of the compare
 * plot, and its info channel fills the second column of text boxes. When both file name boxes are
 * filled, the code builds an absolute-difference curve per channel and highlights each setting
 * whose two texts differ. Printing loads a report definition beside the assembly, fills its fields
 * from the compare labels and boxes, and saves two plot views to bitmaps that the report shows.
 * The plot is made visible again in a finally block after printing.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.Resources;
using System.Reflection;

using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension.InterModuleCommunication;
using SDKFFPROTOCOLLib;
using C1.Win.C1Report;
using ValveSightModules;
using AxiPlotLibrary;
using iPlotLibrary;
using System.Drawing.Printing;

namespace StepTest
{
    public partial class StepTest : ValveSightModules.AlarmTemplate, SDKTYPELIBLib.ISDKCommClient, SDKTYPELIBLib.ISDKObserverCallback, SDKTYPELIBLib.Extension.InterModuleCommunication.ISDKInteractionClient, SDKTYPELIBLib.ISDKInteractionMessageReceiver
    {
        /// <summary>
        /// Sets the control-parent bit in a window's extended style by OR-ing it into the current
        /// value, so every other bit is kept. A zero handle is skipped. If the native entry point
        /// cannot be found, the call does nothing and no error is raised.
        /// </summary>
        public static void SetControlParent(IntPtr iptrWinHandle)
        {
            if (iptrWinHandle != IntPtr.Zero)
            {
                try
                {
                int ai32Style = GetWindowLongA(iptrWinHandle, _ciGWL_EXSTYLE);
                ai32Style = ai32Style | _ciWS_EX_CONTROLPARENT;
                ai32Style = SetWindowLong(iptrWinHandle, _ciGWL_EXSTYLE, ai32Style);
                }
                catch (EntryPointNotFoundException)
                {
                }
            }
        }
        /// <summary>
        /// Walks a control and all its descendants depth first, parent before children. Reading
        /// Handle makes WinForms create the window handle if it does not exist yet, so every
        /// control in the tree gets the style change.
        /// </summary>
        private void browseControlTree(Control myControl)
        {
            SetControlParent(myControl.Handle);
            if (myControl.Controls != null)
            {
                foreach (Control ChildControl in myControl.Controls)
                {
                    browseControlTree(ChildControl);
                }
            }
        }

        #region "Internal Methods"

        // GetPressUnitsForCompareGraph
        internal void GetPressUnitsForCompareGraph(byte PressUnit)
        {
            try
            {
                // Maps the stored pressure-unit code to a span and title for the pressure axis.
                // For example, BAR gives a span of 10 and "Pressures (bar)", and KPA gives a span
                // of 825. An unknown code matches no case and leaves the axis unchanged. The span
                // is set on the axis found by name, but the title is set on Y axis index 1.
                switch (PressUnit)
                {
                    case (byte) enumPressureUnits.PSI:
                        axiXYPlotXCompare.GetYAxisByName("Pressures").Span = 120;
                        axiXYPlotXCompare.get_YAxis(1).Title = "Pressures (psi)";
                        break;

                    case (byte) enumPressureUnits.BAR:
                        axiXYPlotXCompare.GetYAxisByName("Pressures").Span = 10;
                        axiXYPlotXCompare.get_YAxis(1).Title = "Pressures (bar)";
                        break; 

                    case (byte) enumPressureUnits.KG_PER_CM:
                        axiXYPlotXCompare.GetYAxisByName("Pressures").Span = 10;
                        axiXYPlotXCompare.get_YAxis(1).Title = "Pressures (kg/cm²)";
                        break;

                    case (byte) enumPressureUnits.KPA:
                        axiXYPlotXCompare.GetYAxisByName("Pressures").Span = 825;
                        axiXYPlotXCompare.get_YAxis(1).Title = "Pressures (Kpa)";
                        break;

                    case (byte) enumPressureUnits.PERCENT:
                        axiXYPlotXCompare.GetYAxisByName("Pressures").Span = 100;
                        axiXYPlotXCompare.get_YAxis(1).Title = "Pressures (%)";
                        break;
                }

            }
            catch (Exception pExcep)
            {
                log.Error("GetPressUnitsForCompareGraph Method", pExcep);
            }
        }

        // CreateCompareChannels - Create Compare Plot data
        private void CreateCompareChannels()
        {
            // Number of points used for the difference curve
            int i32NumofStartSPPoint = 0;

            // Number of points of the File I and File II curves
            int i32NumofStrkPoint = 0;
            int i32NumofControllerPoint = 0;
            try
            {
                // Handles nine channel indexes. For each one, the base channel iLoop is paired
                // with the channel at the ChannelData1 offset, where the second file's data is
                // stored. The result goes to the channel at the ChannelDataDiff offset.
                for (int iLoop = 0; iLoop < 9; iLoop++)
                {
                    // Clears the difference channel first so that loading a file again rebuilds
                    // the curve instead of adding points after the old ones.
                    axiXYPlotXCompare.get_Channel(iLoop + (int)enumCompareStepChannels.ChannelDataDiff).Clear();
                    i32NumofStrkPoint = axiXYPlotXCompare.get_Channel(iLoop).Count;
                    i32NumofControllerPoint = axiXYPlotXCompare.get_Channel(iLoop + (int)enumCompareStepChannels.ChannelData1).Count;
                    // Uses the shorter of the two point counts, so neither channel is read past
                    // its end. With 120 base points and 100 second-file points, the difference
                    // curve gets 100 points. Points are paired by index, not by X value. Each
                    // point takes its X from the base channel and its Y as the absolute difference
                    // of the two Y values.
                    i32NumofStartSPPoint = (i32NumofStrkPoint < i32NumofControllerPoint) ? i32NumofStrkPoint : i32NumofControllerPoint;

                    // Loop through all the points of Channel1
                    for (int iLoop2 = 0; iLoop2 < i32NumofStartSPPoint; iLoop2++)
                        axiXYPlotXCompare.get_Channel(iLoop + (int)enumCompareStepChannels.ChannelDataDiff).AddXY(axiXYPlotXCompare.get_Channel(iLoop).get_DataX(iLoop2), Math.Abs(axiXYPlotXCompare.get_Channel(iLoop).get_DataY(iLoop2) - axiXYPlotXCompare.get_Channel(iLoop + (int)enumCompareStepChannels.ChannelData1).get_DataY(iLoop2)));


                }
            }
            catch (Exception pExcep)
            {
                log.Error("CreateCompareChannels Method", pExcep);
            }
        }

        // CompareDifferences()
        private bool CompareDifferences()
        {
            // Returns true if any of the five pairs of setting texts differ. A differing label
            // turns red with a single border, and a matching label goes back to the normal text
            // color with no border. Every call therefore clears highlights left by an earlier
            // comparison. The texts are compared exactly, so "1.00" and "1.0" count as different.
            // If an exception occurs, the value found up to that point is returned.
            bool blnDiff = false;
            try
            {
                if (txtStartPosition1Compare.Text != txtStartPosition2Compare.Text)
                {
                    blnDiff = true;
                    lblStartPositionCompare.ForeColor = System.Drawing.Color.Red;
                    lblStartPositionCompare.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    lblStartPositionCompare.ForeColor = System.Drawing.SystemColors.ControlText;
                    lblStartPositionCompare.BorderStyle = BorderStyle.None;
                }

                if (txtStopPosition1Compare.Text != txtStopPosition2Compare.Text)
                {
                    blnDiff = true;
                    lblStopPositionCompare.ForeColor = System.Drawing.Color.Red;
                    lblStopPositionCompare.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    lblStopPositionCompare.ForeColor = System.Drawing.SystemColors.ControlText;
                    lblStopPositionCompare.BorderStyle = BorderStyle.None;
                }

                if (txtHolTimeCompare1.Text != txtHolTimeCompare2.Text)
                {
                    blnDiff = true;
                    lblHoldTimeCompare.ForeColor = System.Drawing.Color.Red;
                    lblHoldTimeCompare.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    lblHoldTimeCompare.ForeColor = System.Drawing.SystemColors.ControlText;
                    lblHoldTimeCompare.BorderStyle = BorderStyle.None;
                }

                if (txtSingleActingComapre1.Text != txtSingleActingComapre2.Text)
                {
                    blnDiff = true;
                    lblSingActingCompare.ForeColor = System.Drawing.Color.Red;
                    lblSingActingCompare.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    lblSingActingCompare.ForeColor = System.Drawing.SystemColors.ControlText;
                    lblSingActingCompare.BorderStyle = BorderStyle.None;
                }

                if (txtSensorsAvaCompare1.Text != txtSensorsAvaCompare2.Text)
                {
                    blnDiff = true;
                    lblSensorAvaCompare.ForeColor = System.Drawing.Color.Red;
                    lblSensorAvaCompare.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    lblSensorAvaCompare.ForeColor = System.Drawing.SystemColors.ControlText;
                    lblSensorAvaCompare.BorderStyle = BorderStyle.None;
                }

                // Repaints the tab control so the label color and border changes show at once.
                tabControl1.Refresh();

            }
            catch (Exception pExcep)
            {
                log.Error("CompareDifferences error", pExcep);
            }

            return blnDiff;
        }

        // load step test signature data from file and show in compare plot
        private void btnFile2_Click(System.Object sender, System.EventArgs e)
        {
            // Loads a .stp file into the second-file slot of the comparison. Pressing Cancel loads
            // nothing, but the form is still refreshed.
            int iLoop, iLoop2;
            try
            {
                // load  step data from file
                string strFilename;
                System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
                openFileDialog1.Filter = GetLanguageVersion("3400TESTFILES") + " (*.stp)|*.stp";
                openFileDialog1.Title = GetLanguageVersion("3400SIG_LOADFROMFILE");
                // A cancelled dialog gives null, which skips all the loading below.
                strFilename = openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK ? openFileDialog1.FileName : null;
                if (strFilename != null)
                {
                    // Clears the temporary plot before loading so no channels from an earlier file
                    // remain. The properties file name is the chosen path with "prp" added at the
                    // end, so "run.stp" reads "run.stpprp".
                    this.axiXYPlotXTemp.ClearAllData();
                    this.axiXYPlotXTemp.LoadPropertiesFromFile(strFilename + "prp");
                    this.axiXYPlotXTemp.LoadDataFromFile(strFilename);
                    // The info channel stores single values at fixed point indexes. Each value is
                    // cast to decimal and formatted with two decimals, so 12.5 shows as "12.50".
                    // These texts are what CompareDifferences compares.
                    txtStartPosition2Compare.Text = ((decimal)((iPlotLibrary.IiPlotChannelX)this.axiXYPlotXTemp.get_Channel((int)enumStepTestChannels.ChannelInfo)).get_DataY((int)enumStrokeValidationDataPoints.ValveStartPosition)).ToString("0.00");
                    txtStopPosition2Compare.Text = ((decimal)((iPlotLibrary.IiPlotChannelX)this.axiXYPlotXTemp.get_Channel((int)enumStepTestChannels.ChannelInfo)).get_DataY((int)enumStrokeValidationDataPoints.ValveEndPosition)).ToString("0.00");
                    txtHolTimeCompare2.Text = ((decimal)((iPlotLibrary.IiPlotChannelX)this.axiXYPlotXTemp.get_Channel((int)enumStepTestChannels.ChannelInfo)).get_DataY((int)enumStrokeValidationDataPoints.ValveHoldTime)).ToString("0.00");
                    // The date is built as month/day/year from three separate stored numbers, with
                    // no zero padding, e.g. 5, 3 and 2021 give "5/3/2021".
                    string fileDate = ((decimal)((iPlotLibrary.IiPlotChannelX)this.axiXYPlotXTemp.get_Channel((int)enumStepTestChannels.ChannelInfo)).get_DataY((int)enumStrokeValidationDataPoints.CalibrationMonth)).ToString() + "/";
                    fileDate += ((decimal)((iPlotLibrary.IiPlotChannelX)this.axiXYPlotXTemp.get_Channel((int)enumStepTestChannels.ChannelInfo)).get_DataY((int)enumStrokeValidationDataPoints.CalibrationDay)).ToString() + "/";
                    fileDate += ((decimal)((iPlotLibrary.IiPlotChannelX)this.axiXYPlotXTemp.get_Channel((int)enumStepTestChannels.ChannelInfo)).get_DataY((int)enumStrokeValidationDataPoints.CalibrationYear)).ToString();
                    txtFileDate2.Text = fileDate;
                    // A flag shows "X" when it equals the TRUE value and a single space otherwise.
                    // The space is still a non-empty text for the comparison.
                    txtSingleActingComapre2.Text = (decimal)((iPlotLibrary.IiPlotChannelX)this.axiXYPlotXTemp.get_Channel((int)enumStepTestChannels.ChannelInfo)).get_DataY((int)enumStrokeValidationDataPoints.ValveSingleActing) == (decimal)enumBOOL.TRUE ? "X" : " ";
                    txtSensorsAvaCompare2.Text = (decimal)((iPlotLibrary.IiPlotChannelX)this.axiXYPlotXTemp.get_Channel((int)enumStepTestChannels.ChannelInfo)).get_DataY((int)enumStrokeValidationDataPoints.ValveSensorAvailable) == (decimal)enumBOOL.TRUE ? "X" : " ";
                    txtTagName2.Text = ((iPlotLibrary.IiPlotChannelX)this.axiXYPlotXTemp.get_Channel((int)enumStepTestChannels.ChannelInfo)).TitleText;
                    // The tooltips pass the tag text and the full path through GetLanguageVersion.
                    // The box itself shows only the short file name.
                    toolTip1.SetToolTip(txtTagName2, GetLanguageVersion(txtTagName2.Text));
                    toolTip1.SetToolTip(txtFileName2, GetLanguageVersion(strFilename));
                    // Keeps the text after the last backslash. If there is no backslash,
                    // LastIndexOf returns -1 and the start is 0, so the whole string is kept.
                    txtFileName2.Text = strFilename.Substring(strFilename.LastIndexOf(@"\") + 1);
                    // The unit code is stored as a plot value and cast to byte for the switch in
                    // GetPressUnitsForCompareGraph.
                    byte PressUnit = (byte)((iPlotLibrary.IiPlotChannelX)this.axiXYPlotXTemp.get_Channel((int)enumStepTestChannels.ChannelInfo)).get_DataY((int)enumStrokeValidationDataPoints.PressureUnits);
                    // If only this graph is plotted then set the Y-Axis label for Pressure units
                    if (txtFileName1.Text == "")
                    {
                        GetPressUnitsForCompareGraph(PressUnit);
                    }

                    //Get all the data points in the Compare plot of File II
                    for (iLoop = 0; iLoop < this.axiXYPlotXTemp.ChannelCount; iLoop++)
                    {
                        // Each temporary channel is cleared at its ChannelData1 offset and then
                        // filled point by point. The loaded file therefore replaces the earlier
                        // second-file data, and CreateCompareChannels reads the new data.
                        this.axiXYPlotXCompare.get_Channel(iLoop + (int)enumCompareStepChannels.ChannelData1).Clear();
                        for (iLoop2 = 0; iLoop2 < this.axiXYPlotXTemp.get_Channel(iLoop).Count; iLoop2++)
                        {
                            this.axiXYPlotXCompare.get_Channel(iLoop + (int)enumCompareStepChannels.ChannelData1).AddXY(this.axiXYPlotXTemp.get_Channel(iLoop).get_DataX(iLoop2), this.axiXYPlotXTemp.get_Channel(iLoop).get_DataY(iLoop2));
                        }
                    }

                    // Fixes Y axis 0 to run from -5 up to 100, because the span of 105 is added to
                    // the minimum of -5.
                    axiXYPlotXCompare.get_YAxis(0).Span = 105;
                    axiXYPlotXCompare.get_YAxis(0).Min = -5;

                    // Printing is enabled only after a second file loads without an exception up
                    // to this point.
                    buttonPrint2.Enabled = true;
                    
                    // compare channels, only when both the files are present
                    if ((txtFileName1.Text != "") && (txtFileName2.Text != ""))
                    {
                        // Builds the difference curves before checking the settings, so the plot
                        // is updated even when a mismatch warning follows.
                        CreateCompareChannels();
                        bool bMismatch = CompareDifferences();
                        if (bMismatch)
                        {
                            FDTUserMessage(cstrAutoCompareMismatch, enumSDKMessageBoxTypes.SDKMESSAGE_WARNING, enumSDKMessageBoxButtonGroup.SDKMESSAGEBOX_YESNO, enumSDKMessageBoxButton.SDKMESSAGEBOX_BUTTON1);
                        }
                    }
                }

                // Runs whether or not a file was chosen.
                this.Refresh();
            }
            catch (Exception pExcep)
            {
                log.Error("Compare Load Step Test Signature Data from file.", pExcep);
            }
        }

        // Print Compare Report
        private void buttonPrint2_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The report definition, the logo and the device picture are all looked up in the
                // folder of the assembly that contains StepTest.
                var strEXEPath = Path.GetDirectoryName(Assembly.GetAssembly(typeof(StepTest)).Location);

                // load the report definition from the the assembly's directory
                c1Report1.Load(strEXEPath + @"\StepTestCmpRept.xml", "New Report");

                // Non-Translated Fields
                this.c1Report1.Fields["PageLine1"].Text = "\"" + this.GetLanguageVersion("Page") + " \" & [Page] & \"/\" & [Pages]";
                // Picture fields take file paths. Load must run first because it defines the
                // fields named here.
                this.c1Report1.Fields["LabelDevicePicture"].Picture = strEXEPath + @"\Device.bmp";
                this.c1Report1.Fields["TitleLbl1"].Picture = strEXEPath + @"\CompanyLogo.bmp";

                // Fills the text fields before the images are captured and before Render. Render
                // uses whatever the fields hold at that moment.
                SetRampTestCompareSettings();

                // Formation of report with signature graph
                PrintCompareReport();

                // Print Test, Signature and Valve Info
                c1Report1.Render();
                // The preview dialog only holds the report's document. Print sends it straight to
                // the printer and does not show the preview.
                this.printPreviewDialog1.Document = (System.Drawing.Printing.PrintDocument)this.c1Report1.Document;
                // StandardPrintController prints without the status dialog that the default print
                // controller shows.
                this.printPreviewDialog1.Document.PrintController = new System.Drawing.Printing.StandardPrintController();
                this.printPreviewDialog1.Document.Print();
            }
            catch (Exception pExcep)
            {
                log.Error("Printing Exception thrown", pExcep);
            }
            finally
            {
                // PrintCompareReport hides the plot while capturing images; it is shown again here
                // after printing, whether or not printing succeeded.
                this.axiXYPlotXCompare.Visible = true;
                this.axiXYPlotXCompare.get_ToolBar(0).Visible = true;
            }
        }

        // Print Compare Report
        private void PrintCompareReport()
        {
            try
            {
                // Images go to a TempImage subfolder of the assembly's folder. CreateDirectory
                // does nothing if the folder already exists. The bitmaps are overwritten on each
                // print.
                var strEXEPath = Path.GetDirectoryName(Assembly.GetAssembly(typeof(StepTest)).Location);
                strEXEPath += @"\TempImage";
                Directory.CreateDirectory(strEXEPath);

                // Hides the plot and its toolbar while the views switch for capture.
                // buttonPrint2_Click shows them again in its finally block.
                this.axiXYPlotXCompare.Visible = false;
                this.axiXYPlotXCompare.get_ToolBar(0).Visible = false;
                // Switches to the step view, saves it as a bitmap, and points the StepGrph field
                // at that file.
                handleStepTestButtonClickCompare();
                axiXYPlotXCompare.SaveImageToBitmap(strEXEPath + @"\StepData.bmp");
                this.c1Report1.Fields["StepGrph"].Picture = strEXEPath + @"\StepData.bmp";
                
                // Switches to the pressure-versus-position view for the second report image.
                handleViewPressureVsPositionClickCompare();
                axiXYPlotXCompare.SaveImageToBitmap(strEXEPath + @"\StepPresVsPos.bmp");
                this.c1Report1.Fields["StepGrph2"].Picture = strEXEPath + @"\StepPresVsPos.bmp";

                // Returns to the step view so the plot shows that view again after printing.
                handleStepTestButtonClickCompare();
            }
            catch (Exception pExcep)
            {
                log.Error("PrintCompareReport Exception thrown", pExcep);
            }
        }

        // Set Values for Compare Report
        private void SetRampTestCompareSettings()
        {
            try
            {
                // Captions are translated through GetLanguageVersion by key. These fields must
                // exist in the report definition loaded in buttonPrint2_Click.
                this.c1Report1.Fields["FIleSettingsLbl"].Text = this.GetLanguageVersion("IDC_STATICFILEINFO");
                this.c1Report1.Fields["TitleLbl"].Text = this.GetLanguageVersion("STEPCMPREPORTTITLE");
                this.c1Report1.Fields["File1Lbl"].Text = this.GetLanguageVersion("File1Lbl");
                this.c1Report1.Fields["File2Lbl"].Text = this.GetLanguageVersion("File2Lbl");
                this.c1Report1.Fields["StrkCalPressureUnit1"].Text = this.GetLanguageVersion("3400SEC");
                this.c1Report1.Fields["StrkCalPressureUnit6"].Text = this.GetLanguageVersion("3400SEC");

                // File I Information
                this.c1Report1.Fields["File1TagLbl"].Text = lblTagNameCompare.Text;
                // The first-file column takes its captions from the on-screen compare labels and
                // its values from the first-file text boxes. The report therefore shows exactly
                // what is on screen, including two-decimal formatting and "X" or space flags.
                this.c1Report1.Fields["File1DateLbl"].Text = lblFileDateCompare.Text;
                this.c1Report1.Fields["File1NameLbl"].Text = lblFileNameCompare.Text;
                this.c1Report1.Fields["Tag1Value"].Text = txtTagName1.Text;
                this.c1Report1.Fields["TestDate1Value"].Text = txtFileDate1.Text;
                this.c1Report1.Fields["FileName1Value"].Text = txtFileName1.Text;
                this.c1Report1.Fields["StartPos1Lbl"].Text = lblStartPositionCompare.Text;
                this.c1Report1.Fields["StopPos1Lbl"].Text = lblStopPositionCompare.Text;
                this.c1Report1.Fields["HoldTime1Lbl"].Text = lblHoldTimeCompare.Text;
                this.c1Report1.Fields["StartPosn"].Text = txtStartPosition1Compare.Text;
                this.c1Report1.Fields["StopPosn"].Text = txtStopPosition1Compare.Text;
                this.c1Report1.Fields["HoldTime"].Text = txtHolTimeCompare1.Text;
                this.c1Report1.Fields["SingleActing1Lbl"].Text = lblSingActingCompare.Text;
                this.c1Report1.Fields["SensorsAvail1Lbl"].Text = lblSensorAvaCompare.Text;
                this.c1Report1.Fields["SingleAct1Value"].Text = txtSingleActingComapre1.Text;
                this.c1Report1.Fields["SensorsAvail1Value"].Text = txtSensorsAvaCompare1.Text;


                // File II Information
                this.c1Report1.Fields["File2TagLbl"].Text = lblTagNameCompare.Text;
                // The second-file column uses the same label controls as the first. Only the value
                // fields differ, and they come from the second-file boxes filled by
                // btnFile2_Click.
                this.c1Report1.Fields["File2DateLbl"].Text = lblFileDateCompare.Text;
                this.c1Report1.Fields["File2NameLbl"].Text = lblFileNameCompare.Text;
                this.c1Report1.Fields["Tag2Value"].Text = txtTagName2.Text;
                this.c1Report1.Fields["TestDate2Value"].Text = txtFileDate2.Text;
                this.c1Report1.Fields["FileName2Value"].Text = txtFileName2.Text;
                this.c1Report1.Fields["StartPos2Lbl"].Text = lblStartPositionCompare.Text;
                this.c1Report1.Fields["StopPos2Lbl"].Text = lblStopPositionCompare.Text;
                this.c1Report1.Fields["HoldTime2Lbl"].Text = lblHoldTimeCompare.Text;
                this.c1Report1.Fields["StartPosn2"].Text = txtStartPosition2Compare.Text;
                this.c1Report1.Fields["StopPosn2"].Text = txtStopPosition2Compare.Text;
                this.c1Report1.Fields["HoldTime2"].Text = txtHolTimeCompare2.Text;
                this.c1Report1.Fields["SingleActing2Lbl"].Text = lblSingActingCompare.Text;
                this.c1Report1.Fields["SensorsAvail2Lbl"].Text = lblSensorAvaCompare.Text;
                this.c1Report1.Fields["SingleAct2Value"].Text = txtSingleActingComapre2.Text;
                this.c1Report1.Fields["SensorsAvail2Value"].Text = txtSensorsAvaCompare2.Text;

            }
            catch(Exception pExcep)
            {
                // After an exception, the fields not yet set keep the text from the report
                // definition, and printing still goes on.
                log.Error("SetRampTestCompareSettings Exception thrown", pExcep);
            }
        }


        #endregion

    }
}
