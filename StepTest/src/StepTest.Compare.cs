/*
 * Prints the step test report and drives the comparison tab of the step test form. Printing fills
 * text fields in a report layout loaded from disk and captures the main plot in two views as
 * bitmaps in a TempImage folder next to the assembly. It then renders the report and sends it to
 * the printer, logging any failure instead of raising it. The compare plot keeps its channels in
 * sets offset by 0 for the first file, 10 for the second and 20 for the delta, with signals 0 to 5
 * used by the step view and 6 and 7 by the pressure-versus-position view. The active view is
 * recorded only in the Enabled state of StepTestButton2 and PressureVsPositionButton2, and every
 * checkbox handler reads it.
 */
using System;
using System.IO;
using System.Drawing.Printing;
using System.Windows.Forms;
using SDKTYPELIBLib;
using Utility;
using log4net;
using log4net.Config;
using AxiPlotLibrary;

namespace StepTest
{
	/// <summary>
	/// Summary description for StepTest.
	/// </summary>
    public partial class StepTest : ValveSightModules.AlarmTemplate, SDKTYPELIBLib.ISDKCommClient, SDKTYPELIBLib.ISDKObserverCallback, SDKTYPELIBLib.Extension.InterModuleCommunication.ISDKInteractionClient, SDKTYPELIBLib.ISDKInteractionMessageReceiver
	{
		/// <summary>
		/// Builds one line of the form heading --&gt; model label value, size label value, flow
		/// direction label value, fail-position label value, and writes it to the BodInfoLine
		/// report field. Unlike the other labels, the fail-position label is joined to its value
		/// with no space.
		/// </summary>
		private void SetValveBodyInfoPrintOut()
		{
			string layoutLine = "";

			layoutLine = GetLanguageVersion("HEADBODINFO") + " --> ";
			layoutLine += GetLanguageVersion("IDC_STATICMODEL") + " " + s_ciValveModel + ", ";
			layoutLine += GetLanguageVersion("IDC_STATICBODSIZE") + " " + s_ciValveSize + ", ";
			layoutLine += GetLanguageVersion("IDC_STATICBODFLOWDIR") + " " + s_ciValveDirection + ", ";
			layoutLine += GetLanguageVersion("IDC_STATICFAILPOS") + s_ciActFailAction;


			c1Report1.Fields["BodInfoLine"].Text = layoutLine;

		}

		/// <summary>
		/// Fills the test-settings block of the report with localized captions, then the start,
		/// stop and sample-time inputs as their Value's ToString, and the stored calibration date
		/// as the test date. The hold-time field takes its value from SampleTimeTextBox.
		/// </summary>
		private void SetRampTestSettings()
		{
			c1Report1.Fields["TestSettingsLbl"].Text = GetLanguageVersion ("IDC_STATICSTEPSET");
			c1Report1.Fields["StartPosLbl"].Text = GetLanguageVersion ("IDC_STATICSTARTPOS");
			c1Report1.Fields["StopPosLbl"].Text = GetLanguageVersion ("IDC_STATICSTOPPOS");
			c1Report1.Fields["HoldTimeLbl"].Text = GetLanguageVersion ("IDC_STATICHOLDTIME");

			c1Report1.Fields["lblTestDate"].Text = GetLanguageVersion ("TestDate");

			c1Report1.Fields["StartPosn"].Text = SigStartTextBox.Value.ToString();
			c1Report1.Fields["StopPosn"].Text = SigStopTextBox.Value.ToString();
			c1Report1.Fields["HoldTime"].Text = SampleTimeTextBox.Value.ToString();
			c1Report1.Fields["lblTestDateResult"].Text = s_CalibrationDate;
			
			c1Report1.Fields["StrkCalPressureUnit1"].Text = GetLanguageVersion("3400SEC");
		}

		/// <summary>
		/// Captures the main plot as two bitmaps for the report by running each view handler before
		/// saving the image. The plot and its first toolbar are hidden first, and buttonPrint_Click
		/// shows them again in its finally block. Exceptions are logged and swallowed, so the
		/// report still renders with whatever pictures were already set.
		/// </summary>
		private void PrintReport()
		{
			try
			{
				string strPath = Path.GetDirectoryName(System.Reflection.Assembly.GetAssembly(typeof(StepTest)).Location);
				strPath += "\\TempImage";
				// CreateDirectory does nothing when the folder already exists, so repeated prints
				// reuse the same TempImage folder.
				Directory.CreateDirectory( strPath );
				axiPlotX1.Visible = false;
				axiPlotX1.get_ToolBar(0).Visible = false;

                handleStepTestButtonClick();
				axiPlotX1.SaveImageToBitmap(strPath + "\\StepData.bmp");
				// The report field holds only the file path, so the bitmap has to be written
				// before buttonPrint_Click calls Render.
				c1Report1.Fields["RampGrph"].Picture = strPath + "\\StepData.bmp";

                handleViewPressureVsPositionClick();
				axiPlotX1.SaveImageToBitmap(strPath + "\\StepPresVsPos.bmp");
				c1Report1.Fields["RampGrph2"].Picture = strPath + "\\StepPresVsPos.bmp";

                // The step handler runs once more at the end, so the plot is left as it was after
                // the first capture rather than in the pressure-versus-position view.
                handleStepTestButtonClick();
			}
			catch (Exception e)
			{
				log.Error("Printing Exception thrown", e);
			}
		}

		/// <summary>
		/// Prints the step test report without a preview. Order matters here: the layout must be
		/// loaded before any field is set, the setters and PrintReport fill fields and pictures,
		/// and Render comes only after all of them. Any exception is logged, and the finally block
		/// restores the plot either way.
		/// </summary>
		private void buttonPrint_Click(object sender, System.EventArgs e)
		{
			try
			{
				string strPath = Path.GetDirectoryName(System.Reflection.Assembly.GetAssembly(typeof(StepTest)).Location);
				c1Report1.Load(strPath + "\\StepTestRept.xml", "New Report");
				// The field text is a report expression, not plain text: the localized word in
				// quotes is joined with the report's [Page] and [Pages] values, giving for example
				// Page 2/5 on the second of five pages.
				c1Report1.Fields["PageLine1"].Text = "\"" + GetLanguageVersion("Page") + " \" & [Page] & \"/\" & [Pages]";
				c1Report1.Fields["LabelDevicePicture"].Picture = strPath + "\\Device.bmp";
				c1Report1.Fields["TitleLbl1"].Picture = strPath + "\\CompanyLogo.bmp";

				SetActuatorInfoPrintOut();
				SetValveBodyInfoPrintOut();
				SetDeviceInfoPrintOut();
				SetRampTestSettings();
				
				PrintReport() ;

				c1Report1.Render();

				// The preview dialog only holds the rendered document here; it is never shown, and
				// Print sends the pages straight to the printer.
				printPreviewDialog1.Document=c1Report1.Document;
				// StandardPrintController prints without the progress dialog that the default
				// controller shows.
				printPreviewDialog1.Document.PrintController=new StandardPrintController(); 
				printPreviewDialog1.Document.Print(); 
				
			}
			catch (Exception ex)
			{
				log.Error("Printing Exception thrown", ex);
			}
			finally
			{
				// Restores the plot hidden by PrintReport, also when printing throws.
				axiPlotX1.Visible = true;
				axiPlotX1.get_ToolBar(0).Visible = true;
			}

		}

		/// <summary>
		/// Tab index 1 holds the comparison graph; the compare plot is shown and raised only there,
		/// and is hidden and sent behind other controls for every other tab.
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(tabControl1.SelectedIndex == 1)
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
		/// Shows or hides compare channel ChannelID + i from a step-view checkbox. ChannelID picks
		/// the signal and i the set (0 first file, 10 second file, 20 delta), so cbCammand2 maps to
		/// 1 + 10 = 11. Only a disabled StepTestButton2, meaning the step view is active, lets the
		/// box decide. Otherwise the channel stays hidden. A sender that is not a CheckBox fails
		/// the cast and is only logged.
		/// </summary>
		private void CheckBoxesVisibility( Object sender, int i, int ChannelID)
		{
			try
			{
				CheckBox cb = (CheckBox) sender;
				if(!StepTestButton2.Enabled)
				{
					axiXYPlotXCompare.get_Channel(ChannelID + i).Visible = cb.Checked; 
					axiXYPlotXCompare.get_Channel(ChannelID + i).VisibleInLegend = cb.Checked; 

				}
				else
				{
					axiXYPlotXCompare.get_Channel(ChannelID + i).Visible = false;  
					axiXYPlotXCompare.get_Channel(ChannelID + i).VisibleInLegend = false;  
				}
			}
			catch (Exception ex)
			{
				log.Error("CheckBoxesVisibility Method", ex);
			}

		}
		private void cbPosition1_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckBoxesVisibility( sender, 0, 0);
		}
		private void cbPosition2_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckBoxesVisibility( sender, 0+10, 0);
		}

		private void cbPositionDelta_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckBoxesVisibility( sender, 0+20, 0);
		}
		private void cbCammand1_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckBoxesVisibility( sender, 0, 1);
		}
		private void cbCammand2_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckBoxesVisibility( sender, 0+10, 1);
		}
		private void cbCammandDelta_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckBoxesVisibility( sender, 0+20, 1);
		}

		/// <summary>
		/// Port 1 pressure appears in both views, so one checkbox drives two channels: 2 + i for
		/// the step view and 6 + i for the pressure-versus-position view. Each is gated by its own
		/// view button being disabled. With i = 20 (delta) these are channels 22 and 26.
		/// </summary>
		private void Port1CheckBoxes( Object sender, int i)
		{
			try
			{
				CheckBox cb = (CheckBox) sender;
				if(!StepTestButton2.Enabled)
				{
					axiXYPlotXCompare.get_Channel(2 + i).Visible = cb.Checked; 
					axiXYPlotXCompare.get_Channel(2 + i).VisibleInLegend = cb.Checked; 
				}
				else
				{
					axiXYPlotXCompare.get_Channel(2 + i).Visible = false;  
					axiXYPlotXCompare.get_Channel(2+ i).VisibleInLegend = false;  
				}

				//Pressure VS Position
				if(!PressureVsPositionButton2.Enabled)
				{
					axiXYPlotXCompare.get_Channel(6 + i).Visible = cb.Checked; 
					axiXYPlotXCompare.get_Channel(6 + i).VisibleInLegend = cb.Checked; 
				}
				else
				{
					axiXYPlotXCompare.get_Channel(6 + i).Visible = false;  
					axiXYPlotXCompare.get_Channel(6+i).VisibleInLegend = false;  
				}

			}
			catch (Exception ex)
			{
				log.Error("Port1CheckBoxes Method", ex);
			}
		}

		private void cbPort1_1_CheckedChanged(object sender, System.EventArgs e)
		{
			Port1CheckBoxes(sender, 0);
		}

		private void cbPort1_2_CheckedChanged(object sender, System.EventArgs e)
		{
			Port1CheckBoxes(sender, 0 + 10);
		}

		private void cbPort1_Delta_CheckedChanged(object sender, System.EventArgs e)
		{
			Port1CheckBoxes(sender, 0 + 20);
		}
	
		/// <summary>
		/// Works like Port1CheckBoxes for port 2, using channels 3 + i and 7 + i; for the second
		/// file (i = 10) that is 13 and 17.
		/// </summary>
		private void Port2CheckBoxes( Object sender, int i)
		{
			try
			{
				CheckBox cb = (CheckBox) sender;
				if(!StepTestButton2.Enabled)
				{
					axiXYPlotXCompare.get_Channel(3 + i).Visible = cb.Checked; 
					axiXYPlotXCompare.get_Channel(3 + i).VisibleInLegend = cb.Checked; 
				}
				else
				{
					axiXYPlotXCompare.get_Channel(3 + i).Visible = false;  
					axiXYPlotXCompare.get_Channel(3 + i).VisibleInLegend = false;  
				}

				//Pressure VS Position
				if(!PressureVsPositionButton2.Enabled)
				{
					axiXYPlotXCompare.get_Channel(7 + i).Visible = cb.Checked; 
					axiXYPlotXCompare.get_Channel(7+ i).VisibleInLegend = cb.Checked; 
				}
				else
				{
					axiXYPlotXCompare.get_Channel(7+i).Visible = false;  
					axiXYPlotXCompare.get_Channel(7+i).VisibleInLegend = false;  
				}
			}
			catch (Exception ex)
			{
				log.Error("Port2CheckBoxes Method", ex);
			}
		}
		private void cbPort2_1_CheckedChanged(object sender, System.EventArgs e)
		{
			Port2CheckBoxes(sender, 0);
		}
		private void cbPort2_2_CheckedChanged(object sender, System.EventArgs e)
		{
			Port2CheckBoxes(sender, 0+10);
		}
		private void cbPort2_Delta_CheckedChanged(object sender, System.EventArgs e)
		{
			Port2CheckBoxes(sender, 0+20);
		}
		private void cbILCommand1_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckBoxesVisibility( sender, 0, 4);
		}

		private void cbILCommand2_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckBoxesVisibility( sender, 0+10, 4);
		}
		private void cbILCommandDelta_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckBoxesVisibility( sender,0+20, 4);
		}
		private void cbILPosition1_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckBoxesVisibility( sender, 0, 5);
		}

		private void cbILPosition2_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckBoxesVisibility( sender,0+10, 5);
		}
		private void cbILPositionDelta_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckBoxesVisibility( sender,0+20, 5);
		}

		/// <summary>
		/// Switches the compare plot to the step view. The button states set here are what the
		/// checkbox handlers test later. Every channel is hidden first, then only signals 0 to 5 of
		/// each set are shown as their checkboxes say, so channels 6 and 7 of each set stay hidden.
		/// </summary>
		private void handleStepTestButtonClickCompare()
		{
			try
			{
				StepTestButton2.Enabled = false;
				PressureVsPositionButton2.Enabled= true;

				for(int i=0; i < axiXYPlotXCompare.ChannelCount; i++)
				{
					axiXYPlotXCompare.get_Channel(i).Visible = false;
					axiXYPlotXCompare.get_Channel(i).VisibleInLegend = false;
				}

				// Chart Title
				axiXYPlotXCompare.TitleText = GetLanguageVersion("IDD_DIAGNOSTIC_STEP_TEST"); 

				// X Axis
				axiXYPlotXCompare.get_XAxis(0).Visible =  true;
				axiXYPlotXCompare.get_XAxis(1).Visible =  false;
                axiXYPlotXCompare.get_XAxis(2).Visible = false;

                // Y Axis
				axiXYPlotXCompare.get_YAxis(1).Visible = Utility.Config.isEnabled("DiagnosticStepTest","P1StepTestGraph") || Utility.Config.isEnabled("DiagnosticStepTest","P2StepTestGraph");
				axiXYPlotXCompare.get_YAxis(0).Visible =  true;  
				axiXYPlotXCompare.get_YAxis(2).Visible = false;  


				// Computation of the longest signal time in the Signature thus Setting
				// the X axis accordingly to have the same time scale for all the 
				// signals.
				_signatureTimeDuration = (float)axiXYPlotXCompare.get_Channel(0).GetXMax();
				// The X span and scroll limit both come from the largest X of channel 0 alone, so
				// channels of the second file or the delta set do not widen them.
				axiXYPlotXCompare.get_XAxis(0).Span = (double)_signatureTimeDuration;
				axiXYPlotXCompare.get_XAxis(0).ScrollMax = (double)_signatureTimeDuration;

				// All eighteen checkboxes are enabled again here because the
				// pressure-versus-position view disables the non-pressure ones.
				cbPosition1.Enabled = true;
				cbCammand1.Enabled = true;
				cbPort1_1.Enabled=true;
				cbPort2_1.Enabled=true;
				cbILCommand1.Enabled=true;
				cbILPosition1.Enabled=true;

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
			

				cbPosition2.Enabled = true;
				cbCammand2.Enabled = true;
				cbPort1_2.Enabled=true;
				cbPort2_2.Enabled=true;
				cbILCommand2.Enabled=true;
				cbILPosition2.Enabled=true;

				axiXYPlotXCompare.get_Channel(0+ 10).Visible = cbPosition2.Checked; 
				axiXYPlotXCompare.get_Channel(1+ 10).Visible = cbCammand2.Checked; 
				axiXYPlotXCompare.get_Channel(2+ 10).Visible = cbPort1_2.Checked; 
				axiXYPlotXCompare.get_Channel(3+ 10).Visible = cbPort2_2.Checked;
				axiXYPlotXCompare.get_Channel(4+ 10).Visible = cbILCommand2.Checked;
				axiXYPlotXCompare.get_Channel(5+ 10).Visible = cbILPosition2.Checked;
			
				axiXYPlotXCompare.get_Channel(0+ 10).VisibleInLegend = cbPosition2.Checked; 
				axiXYPlotXCompare.get_Channel(1+ 10).VisibleInLegend = cbCammand2.Checked; 
				axiXYPlotXCompare.get_Channel(2+ 10).VisibleInLegend = cbPort1_2.Checked; 
				axiXYPlotXCompare.get_Channel(3+ 10).VisibleInLegend = cbPort2_2.Checked; 
				axiXYPlotXCompare.get_Channel(4+ 10).VisibleInLegend = cbILCommand2.Checked;
				axiXYPlotXCompare.get_Channel(5+ 10).VisibleInLegend = cbILPosition2.Checked;


				cbPositionDelta.Enabled = true;
				cbCammandDelta.Enabled = true;
				cbPort1_Delta.Enabled=true;
				cbPort2_Delta.Enabled=true;
				cbILCommandDelta.Enabled=true;
				cbILPositionDelta.Enabled=true;

				axiXYPlotXCompare.get_Channel(0+ 20).Visible = cbPositionDelta.Checked; 
				axiXYPlotXCompare.get_Channel(1+ 20).Visible = cbCammandDelta.Checked; 
				axiXYPlotXCompare.get_Channel(2+ 20).Visible = cbPort1_Delta.Checked; 
				axiXYPlotXCompare.get_Channel(3+ 20).Visible = cbPort2_Delta.Checked; 
				axiXYPlotXCompare.get_Channel(4+ 20).Visible = cbILCommandDelta.Checked;
				axiXYPlotXCompare.get_Channel(5+ 20).Visible = cbILPositionDelta.Checked;

				axiXYPlotXCompare.get_Channel(0+ 20).VisibleInLegend = cbPositionDelta.Checked; 
				axiXYPlotXCompare.get_Channel(1+ 20).VisibleInLegend = cbCammandDelta.Checked; 
				axiXYPlotXCompare.get_Channel(2+ 20).VisibleInLegend = cbPort1_Delta.Checked; 
				axiXYPlotXCompare.get_Channel(3+ 20).VisibleInLegend = cbPort2_Delta.Checked;
				axiXYPlotXCompare.get_Channel(4+ 20).VisibleInLegend = cbILCommandDelta.Checked;
				axiXYPlotXCompare.get_Channel(5+ 20).VisibleInLegend = cbILPositionDelta.Checked;

			}
			catch (Exception ex)
			{
				log.Error("StepTestButton2_Click Method", ex);
			}

		}
		private void StepTestButton2_Click(object sender, System.EventArgs e)
		{
			handleStepTestButtonClickCompare();
		}

		/// <summary>
		/// Switches the compare plot to the pressure-versus-position view, setting the opposite
		/// button states from the step view. Only the port checkboxes stay enabled, and only
		/// signals 6 and 7 of each set are shown.
		/// </summary>
		private void handleViewPressureVsPositionClickCompare()
		{
			try
			{
				StepTestButton2.Enabled = true;
				PressureVsPositionButton2.Enabled = false;	

				// When config disables the port 2 pressure-versus-position graph, the Port2
				// control is cleared and locked; the compare port 2 checkboxes below are still
				// enabled.
				if ( Utility.Config.isDisabled("DiagnosticStepTest","P2PressureVsPositionGraph") )
				{
					Port2.Checked = false;
					Port2.Enabled = false;
				}

				for(int i=0; i < axiXYPlotXCompare.ChannelCount; i++)
				{
					axiXYPlotXCompare.get_Channel(i).Visible = false;
					axiXYPlotXCompare.get_Channel(i).VisibleInLegend = false;
				}

				// The X range comes from channel 7 of the first set only. Span grows by 1 and Min
				// drops by 0.5, leaving half a unit on each side: with xMin 10 and xMax 90 the
				// axis starts at 9.5 with span 81 and ends at 90.5.
				float xMin = (float)axiXYPlotXCompare.get_Channel(7).GetXMin();
				float xMax = (float)axiXYPlotXCompare.get_Channel(7).GetXMax();

				axiXYPlotXCompare.get_XAxis(1).Span = (double)(xMax - xMin + 1);
				axiXYPlotXCompare.get_XAxis(1).Min  = (double)(xMin - 0.5);

                // Chart  Title
                axiXYPlotXCompare.TitleText = GetLanguageVersion("3400PRESSURE_VS_POSITION"); 

                // X Axis 
                axiXYPlotXCompare.get_XAxis(0).Visible = false;
                axiXYPlotXCompare.get_XAxis(1).Visible = true;
                axiXYPlotXCompare.get_XAxis(2).Visible = false;

                // Y Axis
                axiXYPlotXCompare.get_YAxis(1).Visible = true;
                axiXYPlotXCompare.get_YAxis(0).Visible = false;
                axiXYPlotXCompare.get_YAxis(2).Visible = false;

				cbPosition1.Enabled=false;
				cbCammand1.Enabled=false;
				cbPort1_1.Enabled=true;
				cbPort2_1.Enabled=true;
				cbILCommand1.Enabled=false;
				cbILPosition1.Enabled=false;

				axiXYPlotXCompare.get_Channel(6).Visible = cbPort1_1.Checked; 
				axiXYPlotXCompare.get_Channel(6).VisibleInLegend = cbPort1_1.Checked; 
				axiXYPlotXCompare.get_Channel(7).Visible = cbPort2_1.Checked; 
				axiXYPlotXCompare.get_Channel(7).VisibleInLegend = cbPort2_1.Checked; 

				cbPosition2.Enabled=false;
				cbCammand2.Enabled=false;
				cbPort1_2.Enabled=true;
				cbPort2_2.Enabled=true;
				cbILCommand2.Enabled=false;
				cbILPosition2.Enabled=false;

				axiXYPlotXCompare.get_Channel(6 + 10).Visible = cbPort1_2.Checked; 
				axiXYPlotXCompare.get_Channel(6 + 10).VisibleInLegend = cbPort1_2.Checked; 
				axiXYPlotXCompare.get_Channel(7 + 10).Visible = cbPort2_2.Checked; 
				axiXYPlotXCompare.get_Channel(7 + 10).VisibleInLegend = cbPort2_2.Checked; 

				cbPositionDelta.Enabled=false;
				cbCammandDelta.Enabled=false;
				cbPort1_Delta.Enabled=true;
				cbPort2_Delta.Enabled=true;
				cbILCommandDelta.Enabled=false;
				cbILPositionDelta.Enabled=false;

				axiXYPlotXCompare.get_Channel(6 + 20).Visible = cbPort1_Delta.Checked; 
				axiXYPlotXCompare.get_Channel(6 + 20).VisibleInLegend = cbPort1_Delta.Checked; 
				axiXYPlotXCompare.get_Channel(7 + 20).Visible = cbPort2_Delta.Checked; 
				axiXYPlotXCompare.get_Channel(7 + 20).VisibleInLegend = cbPort2_Delta.Checked; 

			}
			catch (Exception ex)
			{
				log.Error("PressureVsPositionButton2_Click Method", ex);
			}
		}
		private void PressureVsPositionButton2_Click(object sender, System.EventArgs e)
		{
			handleViewPressureVsPositionClickCompare();
		}


		/// <summary>
		/// Loads a saved step test file as the first comparison file. The file is read into the
		/// temp plot, the test settings are read from its channel 9, and then every temp channel is
		/// copied point by point into the compare channel with the same index.
		/// </summary>
		private void btnFile1_Click(object sender, System.EventArgs e)
		{
			try
			{
				OpenFileDialog openFile = new OpenFileDialog();
				openFile.Filter = GetLanguageVersion("3400TESTFILES") + " (*.stp)|*.stp";
				openFile.Title = GetLanguageVersion("3400SIG_LOADFROMFILE");

				// Cancelling the dialog leaves file null, which skips all loading, but the form is
				// still refreshed at the end.
				string file = openFile.ShowDialog() == DialogResult.OK ?  openFile.FileName : null;

				if (file != null)  
				{
					// The temp plot is cleared first so no data from an earlier file stays in it.
					axiXYPlotXTemp.ClearAllData();
					// Formatting properties are read from the file name with prp appended, so
					// data.stp pairs with data.stpprp.
					axiXYPlotXTemp.LoadPropertiesFromFile(file + "prp");   // Load signature formatting properties
					// Channel 9 carries settings as Y values rather than a trace: 0 start, 1 stop,
					// 2 hold time, 3 to 5 date parts, 6 single-acting flag, 7 sensors flag, 8
					// pressure unit, and its title is the tag name. Each cast to decimal throws
					// for NaN or infinity, which ends the load in the catch.
					axiXYPlotXTemp.LoadDataFromFile(file);                 // Load signature

					// Read Step Test Settings:

					// Start position 
					txtStartPosition1Compare.Text = ((decimal)axiXYPlotXTemp.get_Channel(9).get_DataY(0)).ToString("0.00");
					// Stop position 
					txtStopPosition1Compare.Text = ((decimal)axiXYPlotXTemp.get_Channel(9).get_DataY(1)).ToString("0.00");
					// Hold Time 
					txtHolTimeCompare1.Text = ((decimal)axiXYPlotXTemp.get_Channel(9).get_DataY(2)).ToString("0.00");
					// File Date:
					string fileDate = ((decimal)axiXYPlotXTemp.get_Channel(9).get_DataY(3)).ToString() + "/";
					// The date is rebuilt by joining the three stored numbers with "/" in stored
					// order, so stored 12, 3, 2015 becomes "12/3/2015" with no zero padding. It is
					// kept apart from the test date that the printed report shows.
					fileDate += ((decimal)axiXYPlotXTemp.get_Channel(9).get_DataY(4)).ToString() + "/";
					fileDate += ((decimal)axiXYPlotXTemp.get_Channel(9).get_DataY(5)).ToString();
					// In the two flags that follow, only a stored value of exactly 1 shows X; any
					// other value shows a blank.
					txtFileDate1.Text = fileDate;
					// Single acting
					txtSingleActingComapre1.Text = ((decimal)axiXYPlotXTemp.get_Channel(9).get_DataY(6) == 1 ? "X": " ");
					// Sensors Available
					txtSensorsAvaCompare1.Text = ((decimal)axiXYPlotXTemp.get_Channel(9).get_DataY(7) == 1 ? "X": " ");
					// Tag Name
					txtTagName1.Text = axiXYPlotXTemp.get_Channel(9).TitleText;
					toolTip1.SetToolTip( txtTagName1, GetLanguageVersion(txtTagName1.Text) );
					// File name and Tag

					toolTip1.SetToolTip( txtFileName1, GetLanguageVersion(file) );
					// Only the part after the last backslash is shown; a name with no backslash
					// gives LastIndexOf -1 and so the whole name, while the full path stays in the
					// tooltip.
					txtFileName1.Text = file.Substring(file.LastIndexOf("\\")+1);

					// Set the labels
					byte PressUnit = (byte)axiXYPlotXTemp.get_Channel(9).get_DataY(8);
					// The unit value from Y index 8 is cast to a byte before the compare graph's
					// pressure unit labels are set from it.
					GetPressUnitsForCompareGraph(PressUnit);

					// Copy the Signatures data into the compare graph:
					for(int i=0; i<axiXYPlotXTemp.ChannelCount; i++)
					{
						// Each compare channel is cleared before the temp points are appended, so
						// loading file 1 again replaces its data instead of extending it. Compare
						// channels beyond the temp plot's channel count are left untouched.
						axiXYPlotXCompare.get_Channel(i).Clear();
						for(int j=0; j<axiXYPlotXTemp.get_Channel(i).Count ; j++)
						{
							axiXYPlotXCompare.get_Channel(i).AddXY(axiXYPlotXTemp.get_Channel(i).get_DataX(j),axiXYPlotXTemp.get_Channel(i).get_DataY(j)); 
						}
					}

					// Rescale the graph
					axiXYPlotXCompare.get_YAxis(0).Span = 105;
					axiXYPlotXCompare.get_YAxis(0).Min = -5;
					buttonPrint2.Enabled = true;

					// Shadow channels and the difference check run only once both file names are
					// filled, so loading file 1 alone just shows its data. A true result from
					// CompareDifferences only shows the mismatch message; the load still
					// completes.
					if(txtFileName1.Text != "" && txtFileName2.Text != "")
					{
                        CreateCompareChannels();  // Create Shadow / Comparison channels for each base channel
						if(CompareDifferences() == true)
						{
                            base.FDTUserMessage(cstrAutoCompareMismatch, enumSDKMessageBoxTypes.MSGBOXTYPE_INFORMATION, enumSDKMessageBoxButtonGroup.BUTTON_GROUP_OK, enumSDKMessageBoxButton.BUTTON_OK);
						}
					}
				}
				this.Refresh();
			}
			catch (Exception ex)
			{
				log.Error("Compare Load Step Test Signature Data from file.", ex);
			}
		}

	}
}
