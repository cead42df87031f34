/*
 * Switches one shared XY plot between a position-versus-command view and a
 * pressure-versus-position view by turning axes, channels and legend entries on or off. It also
 * saves and loads the plot as a .sig data file plus a companion properties file, and restores the
 * test parameters stored in channel 24 into the form. The plot title doubles as the view marker:
 * the check-box handlers compare it with localized strings to decide which named channels may be
 * shown. A retrieved file is copied to a fixed TempRamp.sig in the temp path by SaveTempFile,
 * which LoadTempFile later reads back. On load, the properties file is read before the data file,
 * and both must exist under matching names.
 */
using System;
using System.Drawing.Printing;
using ValveSightModules;
using SDKTYPELIBLib;
using System.Globalization;
using System.Windows.Forms;
using log4net;
using Utility;
using SDKTYPELIBLib.Extension.InterModuleCommunication;
using System.Runtime.InteropServices;
using iPlotLibrary;
using AxiPlotLibrary;
using C1.Win.C1Report;

namespace RampTest
{
    public partial class RampTest : ValveSightModules.AlarmTemplate, ISDKCommClient, ISDKObserverCallback, ISDKInteractionClient, ISDKInteractionMessageReceiver
    {
        /// <summary>
        /// Shows the position-versus-command view: sets the title, disables this view's own button
        /// so it acts as the selected tab, shows X axis 2 and Y axis 0, and hides channels 0–9, 20
        /// and both thrust channels. Channels 10–19 form two groups of five that follow the same
        /// check boxes: 10/15 Position, 11/16 Port1, 12/17 Port2, 13/18 ILCommand, 14/19
        /// ILPosition. Y axis 1 is shown when either step-test port graph key is enabled.
        /// </summary>
        private void DisplayPositionVsCommandButton_Click()
        {
            // Any exception from the config lookups or the plot control is logged at the catch.
            // The method then returns, leaving the chart only partly switched.
            try
            {
                //Sets titel
                this.axiXYPlotX1.TitleText = GetLanguageVersion("3400SIGNAL_VS_COMMAND");

                // set designer button states
                this.PositionVsCommandButton.Enabled = false;

                // set the tab buttons
                this.RampTestButton.Enabled = true;
                // The other tab buttons depend on config keys, so a disabled feature never offers
                // its view.
                this.PressureVsPositionButton.Enabled = Utility.Config.isEnabled("DiagnosticRampTest", "PressureVsPositionGraphButton");
                this.buttonFriction.Enabled = Utility.Config.isEnabled("DiagnosticRampTest", "FrictionThrustButton");

                // The config port overrides come after this call, so a port disabled in config
                // ends up unchecked whatever state this call leaves it in.
                this.setGraphSettings(true);


                //Turns off the port-visability option if not available   
                if (Utility.Config.isDisabled("DiagnosticRampTest", "P1SignalVsCommandGraph"))
                {
                    // Unchecking happens before the channel loop reads Port1.Checked, so channels
                    // 11 and 16 stay hidden and out of the legend.
                    this.Port1.Checked = false;
                    this.Port1.Enabled = false;
                }

                // Same override for Port2, which keeps channels 12 and 17 hidden.
                if (Utility.Config.isDisabled("DiagnosticRampTest", "P2SignalVsCommandGraph"))
                {
                    this.Port2.Checked = false;
                    this.Port2.Enabled = false;
                }

                // prep the chart for viewing
                ((IiPlotAxisX)this.axiXYPlotX1.get_XAxis(0)).Visible = false;
                ((IiPlotAxisX)this.axiXYPlotX1.get_XAxis(1)).Visible = false;
                ((IiPlotAxisX)this.axiXYPlotX1.get_XAxis(2)).Visible = true;

                ((IiPlotAxisX)this.axiXYPlotX1.get_YAxis(1)).Visible =
                    Utility.Config.isEnabled("DiagnosticStepTest", "P1StepTestGraph") ||
                    Utility.Config.isEnabled("DiagnosticStepTest", "P2StepTestGraph");
                ((IiPlotAxisX)this.axiXYPlotX1.get_YAxis(0)).Visible = true;
                ((IiPlotAxisX)this.axiXYPlotX1.get_YAxis(2)).Visible = false;

                // visible
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(0)).Visible = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(1)).Visible = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(2)).Visible = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(3)).Visible = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(4)).Visible = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(5)).Visible = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(6)).Visible = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(7)).Visible = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(8)).Visible = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(9)).Visible = false;

                // visibility based on selected check boxes
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(10)).Visible = Position.Checked;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(11)).Visible = Port1.Checked;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(12)).Visible = Port2.Checked;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(13)).Visible = ILCommand.Checked;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(14)).Visible = ILPosition.Checked;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(15)).Visible = Position.Checked;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(16)).Visible = Port1.Checked;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(17)).Visible = Port2.Checked;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(18)).Visible = ILCommand.Checked;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(19)).Visible = ILPosition.Checked;

                // friction and thrust channels off
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(20)).Visible = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(ciThrustOpen)).Visible = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(ciThrustClosing)).Visible = false;

                // legend
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(0)).VisibleInLegend = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(1)).VisibleInLegend = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(2)).VisibleInLegend = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(3)).VisibleInLegend = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(4)).VisibleInLegend = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(5)).VisibleInLegend = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(6)).VisibleInLegend = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(7)).VisibleInLegend = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(8)).VisibleInLegend = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(9)).VisibleInLegend = false;

                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(10)).VisibleInLegend = Position.Checked;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(11)).VisibleInLegend = Port1.Checked;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(12)).VisibleInLegend = Port2.Checked;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(13)).VisibleInLegend = ILCommand.Checked;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(14)).VisibleInLegend = ILPosition.Checked;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(15)).VisibleInLegend = Position.Checked;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(16)).VisibleInLegend = Port1.Checked;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(17)).VisibleInLegend = Port2.Checked;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(18)).VisibleInLegend = ILCommand.Checked;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(19)).VisibleInLegend = ILPosition.Checked;

                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(20)).VisibleInLegend = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(ciThrustOpen)).VisibleInLegend = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(ciThrustClosing)).VisibleInLegend = false;

            }
            catch (Exception exc)
            {
                // The message names the click handler even though the work runs in this
                // parameterless method.
                log.Error("PositionVsCommandButton_Click Method", exc);
            }
        }

        /// <summary>
        /// Thin wrapper. The view logic lives in the parameterless method so it can run without
        /// event arguments.
        /// </summary>
        private void PositionVsCommandButton_Click(object sender, System.EventArgs e)
        {
            this.DisplayPositionVsCommandButton_Click();
        }

        /// <summary>
        /// Shows the pressure-versus-position view: X axis 1 and Y axis 1 only. Channels 6 and 8
        /// follow Port1, and channels 7 and 9 follow Port2, in both plot and legend. Every other
        /// channel, including 20 and the thrust channels, is hidden. Unlike the other view, this
        /// one applies no config override to the port check boxes.
        /// </summary>
        private void DisplayPressureVsPositionButton_Click()
        {
            try
            {
                // set designer button states
                this.PressureVsPositionButton.Enabled = false;

                // set the tab buttons
                this.RampTestButton.Enabled = true;
                // Re-enables the other view button, so only the current view's button stays
                // disabled.
                this.PositionVsCommandButton.Enabled = true;  
                this.buttonFriction.Enabled = Utility.Config.isEnabled("DiagnosticRampTest", "FrictionThrustButton");

                // The check-box handlers compare the title with the ramp-test and
                // signal-versus-command strings. While this title is set, they hide the Position,
                // Command and PosnvCmd channels.
                this.axiXYPlotX1.TitleText = GetLanguageVersion("3400PRESSURE_VS_POSITION");

                // prep chart for viewing

                // visibility of axis
                ((IiPlotAxisX)this.axiXYPlotX1.get_XAxis(0)).Visible = false;
                ((IiPlotAxisX)this.axiXYPlotX1.get_XAxis(1)).Visible = true;
                ((IiPlotAxisX)this.axiXYPlotX1.get_XAxis(2)).Visible = false;
                ((IiPlotAxisX)this.axiXYPlotX1.get_YAxis(1)).Visible = true;
                ((IiPlotAxisX)this.axiXYPlotX1.get_YAxis(0)).Visible = false;
                ((IiPlotAxisX)this.axiXYPlotX1.get_YAxis(2)).Visible = false;

                // Channels off by default
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(0)).Visible = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(1)).Visible = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(2)).Visible = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(3)).Visible = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(4)).Visible = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(5)).Visible = false;

                // Visibility based on selected port #
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(6)).Visible = Port1.Checked;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(8)).Visible = Port1.Checked;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(6)).VisibleInLegend = Port1.Checked;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(8)).VisibleInLegend = Port1.Checked;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(7)).Visible = Port2.Checked;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(9)).Visible = Port2.Checked;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(7)).VisibleInLegend = Port2.Checked;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(9)).VisibleInLegend = Port2.Checked;

                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(10)).Visible = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(11)).Visible = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(12)).Visible = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(13)).Visible = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(14)).Visible = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(15)).Visible = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(16)).Visible = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(17)).Visible = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(18)).Visible = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(19)).Visible = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(20)).Visible = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(ciThrustOpen)).Visible = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(ciThrustClosing)).Visible = false;

                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(0)).VisibleInLegend = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(1)).VisibleInLegend = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(2)).VisibleInLegend = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(3)).VisibleInLegend = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(4)).VisibleInLegend = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(5)).VisibleInLegend = false;

                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(10)).VisibleInLegend = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(11)).VisibleInLegend = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(12)).VisibleInLegend = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(13)).VisibleInLegend = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(14)).VisibleInLegend = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(15)).VisibleInLegend = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(16)).VisibleInLegend = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(17)).VisibleInLegend = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(18)).VisibleInLegend = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(19)).VisibleInLegend = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(20)).VisibleInLegend = false;

                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(ciThrustOpen)).VisibleInLegend = false;
                ((IiXYPlotChannelX)this.axiXYPlotX1.get_Channel(ciThrustClosing)).VisibleInLegend = false;
            }
            catch (Exception exc)
            {
                // Failures are only logged, so the user sees no message.
                log.Error("PressureVsPositionButton_Click Method", exc);
            }
        }

        /// <summary>
        /// Thin wrapper around the parameterless view method.
        /// </summary>
        private void PressureVsPositionButton_Click(object sender, System.EventArgs e)
        {
            this.DisplayPressureVsPositionButton_Click();
        }

        /// <summary>
        /// Lets the user save the current plot. It proposes a name built from the current year
        /// padded to four digits, month and day padded to two, and the device tag, for example
        /// month 3 becoming "03". It writes two files: the data file and a properties file.
        /// </summary>
        private void SaveButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Globalization.CultureInfo UScultInfo = new System.Globalization.CultureInfo("en-US");
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                // Pattern is VSM_ + yyyyMMdd + _ + DeviceTagID + _RampTest.sig, built from
                // DateTime.Now.Date parts.
                saveFileDialog1.FileName = "VSM_" + System.DateTime.Now.Date.Year.ToString("0000") + System.DateTime.Now.Date.Month.ToString("00") + System.DateTime.Now.Date.Day.ToString("00") + "_" + this.DeviceTagID + "_RampTest.sig";
                saveFileDialog1.DefaultExt = "sig";
                saveFileDialog1.AddExtension = true;
                saveFileDialog1.Title = GetLanguageVersion("3400WHERE_TESTFILE");
                saveFileDialog1.Filter = GetLanguageVersion("3400TESTFILES") + " (*.sig)|*.sig";
                saveFileDialog1.FilterIndex = 2;
                saveFileDialog1.RestoreDirectory = true;
                // The dialog opens in the same temp directory that SaveTempFile and LoadTempFile
                // use.
                saveFileDialog1.InitialDirectory = Utility.License.strLocalTemppath;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The properties file name is the chosen name with "prp" appended, so "x.sig"
                    // gives "x.sigprp". retrieveButton_Click looks for exactly this name.
                    this.axiXYPlotX1.SavePropertiesToFile(saveFileDialog1.FileName.ToString() + "prp");
                    // Data goes to the chosen name itself. Nothing is written if the user cancels.
                    this.axiXYPlotX1.SaveDataToFile(saveFileDialog1.FileName.ToString());
                }
                // Refresh runs whether or not the user saved.
                this.Refresh();
            }
            catch (Exception exc)
            {
                log.Error("Save Signature Data to file.", exc);
                // Unlike the other handlers here, a save error is also shown to the user in an
                // OK-only error box.
                FDTUserMessage(exc.Message, enumSDKMessageBoxTypes.ENUM_SDK_MESSAGEBOXTYPES_ERROR, enumSDKMessageBoxButtonGroup.SDK_MB_BUTTONGROUP_OK, enumSDKMessageBoxButton.SDK_MB_BUTTON1);
            }

        }

		/// <summary>
		/// Writes the current plot to the fixed path TempRamp.sig under the temp path, overwriting
		/// any earlier copy. The dialog object only carries the file name: ShowDialog is never
		/// called, so no user interaction takes place.
		/// </summary>
		private void SaveTempFile()
		{
			try
			{
				// strTempPath is not read again; the path is rebuilt from the same License field
				// below.
				string strTempPath = Utility.License.strLocalTemppath;
				//Save file directory and filename

				System.Globalization.CultureInfo UScultInfo = new System.Globalization.CultureInfo("en-US");
				SaveFileDialog saveFileDialog1 = new SaveFileDialog();
				// For example, temp path C:\T gives C:\T\TempRamp.sig, and the properties file
				// becomes C:\T\TempRamp.sigprp.
				saveFileDialog1.FileName =  Utility.License.strLocalTemppath + "\\TempRamp.sig";
				saveFileDialog1.DefaultExt = "sig";
				saveFileDialog1.AddExtension = true;
				saveFileDialog1.Title = "Logix3400";
				saveFileDialog1.RestoreDirectory = true;
				saveFileDialog1.InitialDirectory = Utility.License.strLocalTemppath;

				// Properties and data are written in the same order and with the same naming as
				// SaveButton_Click, so LoadTempFile can read them back.
				this.axiXYPlotX1.SavePropertiesToFile(saveFileDialog1.FileName.ToString() + "prp");
				this.axiXYPlotX1.SaveDataToFile(saveFileDialog1.FileName.ToString());
				this.Refresh();
			}
			catch (Exception exc)
			{
				// Errors are only logged; the caller gets no signal that the temp copy is missing.
				log.Error("Save temp file.", exc);
			}
		}

		/// <summary>
		/// Reloads the TempRamp.sig pair that SaveTempFile writes and restores the form fields,
		/// units and axis spans from it. If the file is absent, the load throws, is logged, and the
		/// form keeps its earlier values.
		/// </summary>
		private void LoadTempFile()
		{
			try
			{
				string strFileDirectory = Utility.License.strLocalTemppath;
				// The dialog is never shown; only FileName is set on it.
				OpenFileDialog loadFileDialog1 = new OpenFileDialog();
				strFileDirectory = Utility.License.strLocalTemppath + "\\TempRamp.sig";
				loadFileDialog1.FileName = strFileDirectory;

				// Existing plot data is cleared before the saved properties and data are read in.
				axiXYPlotX1.ClearAllData();
				// Properties are read before data, mirroring the order of the save methods.
				this.axiXYPlotX1.LoadPropertiesFromFile(strFileDirectory + "prp");
				this.axiXYPlotX1.LoadDataFromFile(strFileDirectory);

				// Channel 24 stores the test parameters as Y values by index: 0 start, 1 stop, 2
				// hold time, 3 duration, 4 bidirectional flag, 5–7 calibration date parts, 8
				// stroke length, 9 actuator size, 12–14 spring initial, final and rate, 15
				// pressure units. Indices 10 and 11 are not read. If any read or assignment
				// throws, the fields after it keep their old values.
				this.SigStartTextBox.Value = (System.Decimal)((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).get_DataY(0);
				this.SigStopTextBox.Value  = (System.Decimal)((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).get_DataY(1);
				this.TextBoxHoldTime.Value = (System.Decimal)((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).get_DataY(2);
				this.TextBoxDuration.Value = (System.Decimal)((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).get_DataY(3);
				// Only a stored value of exactly 1 checks the box; 0, 2 or any other value leaves
				// it unchecked.
				this.cbBiDirectional.Checked = ((System.Decimal)((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).get_DataY(4) == 1 ? true : false);
				
				// Three stored values are joined with "/", so 1, 2, 3 give "1/2/3". ToString()
				// uses the current culture, so fractional values may show a comma separator.
				s_CalibrationDate = ((System.Decimal)((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).get_DataY(5)).ToString() + "/";
				s_CalibrationDate += ((System.Decimal)((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).get_DataY(6)).ToString() + "/";
				s_CalibrationDate += ((System.Decimal)((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).get_DataY(7)).ToString(); 

				// The "0.00" format gives two decimals, for example 2.5 becomes "2.50".
				this.txtStrokeLength.Text  = ((System.Decimal)((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).get_DataY(8)).ToString("0.00");
				this.txtActuatorSize.Text  = ((System.Decimal)((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).get_DataY(9)).ToString("0.00");
				
				// The actuator area takes the same index-9 value as the size text box, as a float
				// rather than text.
				this._actuatorArea = (float)((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).get_DataY(9);				
				
				this.txtSpringInitial.Text = ((System.Decimal)((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).get_DataY(12)).ToString("0.00");
				this.txtSpringFinal.Text   = ((System.Decimal)((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).get_DataY(13)).ToString("0.00");
				this.txtSpringRate.Text    = ((System.Decimal)((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).get_DataY(14)).ToString("0.00");
				// Casting the stored double to Byte drops any fraction, so 2.0 gives unit code 2.
				Byte bUnits = (Byte)((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).get_DataY(15);

				// Pressure units are applied after all channel-24 values are read.
				updatePressUnits(bUnits);

				//Show start step and stop
				Int32 multiplyer;

				// A bidirectional test runs the ramp twice, so the time axis doubles.
				if(cbBiDirectional.Checked)
				{
					multiplyer = 2;
				}
				else
				{
					multiplyer = 1;
				}

				// Total time = multiplier × (hold + duration + 1). For example, hold 5 and
				// duration 20 bidirectional give 2 × 26 = 52. The decimal-to-Int32 cast truncates
				// fractions and throws on overflow. X axis 0 spans this value, and Y axis 0 is set
				// to span 105 from -5.
				this._totalTestTime = (Int32)(multiplyer * (this.TextBoxHoldTime.Value + this.TextBoxDuration.Value + 1));
				
				((iPlotLibrary.IiPlotAxisX)axiXYPlotX1.get_XAxis(0)).Span = _totalTestTime;
				((iPlotLibrary.IiPlotAxisX)axiXYPlotX1.get_YAxis(0)).Span = 105;
				((iPlotLibrary.IiPlotAxisX)axiXYPlotX1.get_YAxis(0)).Min = -5;

				// Printing becomes possible once a test is loaded. Y axis 0 is then zoomed to fit,
				// replacing the -5/105 range just set.
				buttonPrint.Enabled = true;

				((iPlotLibrary.IiPlotAxisX)axiXYPlotX1.get_YAxis(0)).ZoomToFit();
				// Redraws with the restored axes.
				this.Refresh();
			}
			catch (Exception exc)
			{
				// A failed reload is only logged.
				log.Error("Load Signature Data from file.", exc);
			}
		}

        /// <summary>
        /// Lets the user open a saved .sig file and restores its plot and its channel-24 parameters
        /// the same way LoadTempFile does, then caches it as TempRamp.sig.
        /// </summary>
        private void retrieveButton_Click(object sender, System.EventArgs e)
        {
			try
			{
				// The filter offers only .sig; the matching "prp" file is found by name, not
				// chosen.
				OpenFileDialog loadFileDialog1 = new OpenFileDialog();
				loadFileDialog1.Filter = GetLanguageVersion("3400TESTFILES") + " (*.sig)|*.sig";
				loadFileDialog1.Title = GetLanguageVersion("3400SIG_LOADFROMFILE");
				loadFileDialog1.InitialDirectory = Utility.License.strLocalTemppath;
				// A cancelled dialog yields null, which skips the whole load but still refreshes.
				string strFileDirectory =  loadFileDialog1.ShowDialog() == DialogResult.OK ? loadFileDialog1.FileName : null; 
				if( strFileDirectory != null )
				{
					// Old data is cleared before loading, and properties are read before data, as
					// in LoadTempFile.
					axiXYPlotX1.ClearAllData();
					// Expects the file saved beside the data with "prp" appended; if it is
					// missing, the exception skips the rest and is logged.
					this.axiXYPlotX1.LoadPropertiesFromFile(strFileDirectory + "prp");
					this.axiXYPlotX1.LoadDataFromFile(strFileDirectory);

					// Same channel-24 index layout as LoadTempFile: 0 start, 1 stop, 2 hold, 3
					// duration, 4 bidirectional flag.
					this.SigStartTextBox.Value = (System.Decimal)((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).get_DataY(0);
					this.SigStopTextBox.Value  = (System.Decimal)((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).get_DataY(1);
					this.TextBoxHoldTime.Value = (System.Decimal)((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).get_DataY(2);
					this.TextBoxDuration.Value = (System.Decimal)((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).get_DataY(3);
					// Only exactly 1 counts as bidirectional.
					this.cbBiDirectional.Checked = ((System.Decimal)((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).get_DataY(4) == 1 ? true : false);
					
					// Joins indices 5, 6 and 7 with "/" in the current culture.
					s_CalibrationDate = ((System.Decimal)((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).get_DataY(5)).ToString() + "/";
					s_CalibrationDate += ((System.Decimal)((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).get_DataY(6)).ToString() + "/";
					s_CalibrationDate += ((System.Decimal)((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).get_DataY(7)).ToString(); 

					this.txtStrokeLength.Text  = ((System.Decimal)((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).get_DataY(8)).ToString("0.00");
					// Two-decimal text, for example 3 becomes "3.00".
					this.txtActuatorSize.Text  = ((System.Decimal)((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).get_DataY(9)).ToString("0.00");
                    // Indices 12–14 hold the spring values; 10 and 11 are skipped.
                    this.txtSpringInitial.Text = ((System.Decimal)((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).get_DataY(12)).ToString("0.00");
					this.txtSpringFinal.Text   = ((System.Decimal)((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).get_DataY(13)).ToString("0.00");
					this.txtSpringRate.Text    = ((System.Decimal)((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).get_DataY(14)).ToString("0.00");

					// Truncates the stored units value to a Byte code.
					Byte bUnits = (Byte)((iPlotLibrary.IiXYPlotChannelX)axiXYPlotX1.get_Channel(24)).get_DataY(15);

					// Units are applied before the time span is computed.
					updatePressUnits(bUnits);

					//Show start step and stop
					Int32 multiplyer;

					// Bidirectional doubles the time span.
					if(cbBiDirectional.Checked)
					{
						multiplyer = 2;
					}
					else
					{
						multiplyer = 1;
					}

					// For example, unidirectional with hold 0 and duration 30 gives 1 × 31 = 31
					// for the X axis 0 span.
					this._totalTestTime = (Int32)(multiplyer * (this.TextBoxHoldTime.Value + this.TextBoxDuration.Value + 1));
				
					((iPlotLibrary.IiPlotAxisX)axiXYPlotX1.get_XAxis(0)).Span = _totalTestTime;
					((iPlotLibrary.IiPlotAxisX)axiXYPlotX1.get_YAxis(0)).Span = 105;
					((iPlotLibrary.IiPlotAxisX)axiXYPlotX1.get_YAxis(0)).Min = -5;

					// Print is enabled only when a file was actually loaded.
					buttonPrint.Enabled = true;

					// Caches the loaded test as TempRamp.sig so LoadTempFile can restore it later.
					// Because SaveTempFile runs after the spans are set, the cached properties
					// reflect them.
					this.SaveTempFile();
				}
				// Runs even when the user cancelled.
				this.Refresh();
			}
			catch (Exception exc)
			{
				// Errors, including a missing properties file, are only logged.
				log.Error("Load Signature Data from file.", exc);
			}
        }

        /// <summary>
        /// Shows the "Position" channel only in the ramp-test view and the
        /// PosnvCmdOpen/PosnvCmdClose pair only in the signal-versus-command view, each following
        /// the box. In any other view these channels are forced hidden, so checking the box there
        /// has no visible effect.
        /// </summary>
        private void Position_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // If the sender is not a CheckBox, the cast throws and is logged.
                CheckBox box = (CheckBox)sender;

                // The title string identifies the current view, so this comparison must use the
                // same localized key that set the title.
                if (this.axiXYPlotX1.TitleText == GetLanguageVersion("3400RAMP_TEST_SIG"))
                {
                    ((IiXYPlotChannelX)this.axiXYPlotX1.GetChannelByName("Position")).VisibleInLegend = box.Checked;
                    ((IiXYPlotChannelX)this.axiXYPlotX1.GetChannelByName("Position")).Visible = box.Checked;
                }
                else
                {
                    ((IiXYPlotChannelX)this.axiXYPlotX1.GetChannelByName("Position")).Visible = false;
                    ((IiXYPlotChannelX)this.axiXYPlotX1.GetChannelByName("Position")).VisibleInLegend = false;
                }

                // This test is independent of the one above, so both channel groups are updated on
                // every change.
                if (this.axiXYPlotX1.TitleText == GetLanguageVersion("3400SIGNAL_VS_COMMAND"))
                {
                    ((IiXYPlotChannelX)this.axiXYPlotX1.GetChannelByName("PosnvCmdOpen")).Visible = box.Checked;
                    ((IiXYPlotChannelX)this.axiXYPlotX1.GetChannelByName("PosnvCmdOpen")).VisibleInLegend = box.Checked;
                    ((IiXYPlotChannelX)this.axiXYPlotX1.GetChannelByName("PosnvCmdClose")).Visible = box.Checked;
                    ((IiXYPlotChannelX)this.axiXYPlotX1.GetChannelByName("PosnvCmdClose")).VisibleInLegend = box.Checked;
                }
                else
                {
                    ((IiXYPlotChannelX)this.axiXYPlotX1.GetChannelByName("PosnvCmdOpen")).Visible = false;
                    ((IiXYPlotChannelX)this.axiXYPlotX1.GetChannelByName("PosnvCmdOpen")).VisibleInLegend = false;
                    ((IiXYPlotChannelX)this.axiXYPlotX1.GetChannelByName("PosnvCmdClose")).Visible = false;
                    ((IiXYPlotChannelX)this.axiXYPlotX1.GetChannelByName("PosnvCmdClose")).VisibleInLegend = false;
                }
            }
            catch (Exception exc)
            {
                // Logged only; the check box state stays as the user left it.
                log.Error("Position_CheckedChanged Method", exc);
            }
        }

        /// <summary>
        /// Shows the "Command" channel, in plot and legend, only while the ramp-test title is
        /// displayed; in any other view it is forced hidden.
        /// </summary>
        private void Command_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // A sender that is not a CheckBox throws here and is logged.
                CheckBox box = (CheckBox)sender;

                // Same title-based view test as Position_CheckedChanged.
                if (this.axiXYPlotX1.TitleText == GetLanguageVersion("3400RAMP_TEST_SIG"))
                {
                    ((IiXYPlotChannelX)this.axiXYPlotX1.GetChannelByName("Command")).Visible = box.Checked;
                    ((IiXYPlotChannelX)this.axiXYPlotX1.GetChannelByName("Command")).VisibleInLegend = box.Checked;
                }
                else
                {
                    ((IiXYPlotChannelX)this.axiXYPlotX1.GetChannelByName("Command")).Visible = false;
                    ((IiXYPlotChannelX)this.axiXYPlotX1.GetChannelByName("Command")).VisibleInLegend = false;
                }
            }
            catch (Exception exc)
            {
                // log is static, so qualifying it with the class name reaches the same logger used
                // elsewhere.
                RampTest.log.Error("Command_CheckedChanged Method", exc);
            }
        }
	}
}
