/*
 * Fills the ramp test form's captions, plot channel and axis titles, stored message strings and
 * tooltips with text looked up by key through GetLanguageVersion. SetLanguageText works through
 * the settings panels, buttons, main plot, compare plot axes, string fields and tooltips in one
 * pass. It hands the compare plot's channel titles to SetComparasonGraphLabels one block at a
 * time, passing each block's starting channel offset. Some controls copy text that was set a few
 * statements earlier, so the order of the statements matters. Both methods put their work inside a
 * single try block, so a failure stops the remaining assignments and is only logged.
 */
using System;
using System.Windows.Forms;
using ValveSightModules;
using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension.InterModuleCommunication;
using SDKFFPROTOCOLLib;
using C1.Win.C1Report;
using iPlotLibrary;

namespace RampTest
{
    public partial class RampTest : ValveSightModules.AlarmTemplate, ISDKCommClient, ISDKObserverCallback, ISDKInteractionClient, ISDKInteractionMessageReceiver
    {
        /// <summary>
        /// SetLanguageText
        /// </summary>
        private void SetLanguageText()
        {
            // One try block covers the whole method. If any lookup or control access throws, every
            // assignment after it is skipped. Those controls keep their designer text, and the
            // error is only written to the log in the catch below.
            try
            {
                #region Group Boxes
                #region Ramp Settings
                // The main settings group and its compare twin below use the same keys, so both
                // panels read alike.
                groupBoxSettings.Text = GetLanguageVersion("IDC_STATICRAMPSET");
                labelStartPosition.Text = GetLanguageVersion("IDC_STATICSTARTPOS");
                labelStopPosition.Text = GetLanguageVersion("IDC_STATICSTOPPOS");
                labelHoldTime.Text = GetLanguageVersion("IDC_STATICHOLDTIME");
                labelDuration.Text = GetLanguageVersion("IDC_STATICTESTDUR");
                // All seconds labels on both panels and the graph settings share the key 3400SEC.
                labelSec2.Text = GetLanguageVersion("3400SEC");
                labelSec1.Text = GetLanguageVersion("3400SEC");
                cbBiDirectional.Text = GetLanguageVersion("IDC_CHECKBIDIR");
                lblStrokeLength.Text = GetLanguageVersion("IDC_STATICSTRLEN");
                lblActuatorSize.Text = GetLanguageVersion("IDC_ILABELXACTSIZE");

                gbRampSettingsCompare.Text = GetLanguageVersion("IDC_STATICRAMPSET");
                lblStartPositionCompare.Text = GetLanguageVersion("IDC_STATICSTARTPOS");
                lblStopPositionCompare.Text = GetLanguageVersion("IDC_STATICSTOPPOS");
                lblHoldTimeCompare.Text = GetLanguageVersion("IDC_STATICHOLDTIME");
                lblTestDurationCompare.Text = GetLanguageVersion("IDC_STATICTESTDUR");
                lblSec1.Text = GetLanguageVersion("3400SEC");
                lblSec2.Text = GetLanguageVersion("3400SEC");
                // Only this compare label has a colon appended after the translated text. The main
                // bidirectional check box uses the bare text from the same key.
                lblBiDirCompare.Text = GetLanguageVersion("IDC_CHECKBIDIR") + ":";
                lblStrokeLengthComapre.Text = GetLanguageVersion("IDC_STATICSTRLEN");
                lblActuatorSizeCompare.Text = GetLanguageVersion("IDC_ILABELXACTSIZE");
                // These two compare labels have no matching label on the main settings panel in
                // this method.
                lblSensorAvaCompare.Text = GetLanguageVersion("IDC_CHECKSENSORS");
                lblSingActingCompare.Text = GetLanguageVersion("IDC_CHECKACTION");
                #endregion

                #region Spring Setting

                // The spring labels use the same three keys on both panels, and both spring group
                // boxes share IDC_STATICSPSET.
                lblSpringRate.Text = GetLanguageVersion("IDC_STATICSPRATELBL");
                lblSpringInitial.Text = GetLanguageVersion("IDC_STATICSPINITLBL");
                lblSpringFinal.Text = GetLanguageVersion("IDC_STATICSPFINLBL");

                lblSpringRateCompare.Text = GetLanguageVersion("IDC_STATICSPRATELBL");
                lblSpringInitialCompare.Text = GetLanguageVersion("IDC_STATICSPINITLBL");
                lblSpringFinalCompare.Text = GetLanguageVersion("IDC_STATICSPFINLBL");

                gbSpringSetCompare.Text = GetLanguageVersion("IDC_STATICSPSET");
                // This label gets the spring information warning text rather than a heading.
                lblSpringSetText.Text = GetLanguageVersion("IDC_STATICSPINFOWARN");
                groupBoxSpringSet.Text = GetLanguageVersion("IDC_STATICSPSET");

                #endregion

                #region Graph Settings
                // Each graph settings check box is translated here. The compare side then copies
                // these results instead of looking the keys up again.
                groupBoxGraphSettings.Text = GetLanguageVersion("IDC_STATICGRPHSET");
                Position.Text = GetLanguageVersion("IDC_STATICPOSNLBL");
                Command.Text = GetLanguageVersion("IPLOTCHANCMD");
                Port1.Text = GetLanguageVersion("IDC_FLAG_PORT1");
                Port2.Text = GetLanguageVersion("IDC_FLAG_PORT2");
                ILCommand.Text = GetLanguageVersion("3400ILCOMMAND");
                ILPosition.Text = GetLanguageVersion("3400ILPOSITION");
                // The compare group box and the delta check boxes take the already translated Text
                // of the main controls. These lines must stay after the main assignments above; if
                // moved earlier, they would copy the untranslated designer text.
                gbGraphSettingsCompare.Text = groupBoxGraphSettings.Text;
                cbPositionDelta.Text = Position.Text;
                cbCammandDelta.Text = Command.Text;
                cbPort1_Delta.Text = Port1.Text;
                cbPort2_Delta.Text = Port2.Text;
                cbILCommandDelta.Text = ILCommand.Text;
                cbILPositionDelta.Text = ILPosition.Text;
                labelSec3.Text = GetLanguageVersion("3400SEC");
                #endregion

                #region Monitors
                // The monitors group labels the status, elapsed time and progress displays. Their
                // tooltips are set further down.
                groupBoxMonitors.Text = GetLanguageVersion("IDC_STATICMON");
                labelTestStatus.Text = GetLanguageVersion("IDC_STATICSTESTSTAT");
                labelElapsedTimes.Text = GetLanguageVersion("IDC_STATICSTARTTIME");
                labelRamptestProgress.Text = GetLanguageVersion("3400ProgressBar");
                #endregion

                #endregion


                #region Manual Tab Button
                // The compare tab's four buttons below use the same keys as these manual tab
                // buttons, so matching buttons carry the same caption.
                RampTestButton.Text = GetLanguageVersion("IDC_BTN_RAMPTEST");
                PressureVsPositionButton.Text = GetLanguageVersion("IDC_BTN_PvP");
                PositionVsCommandButton.Text = GetLanguageVersion("IDC_BTN_SIGvCMD");
                buttonFriction.Text = GetLanguageVersion("IDC_BTN_FRIC");

                #region Compare
                btnRampTestCompare.Text = GetLanguageVersion("IDC_BTN_RAMPTEST");
                btnPresPosCompare.Text = GetLanguageVersion("IDC_BTN_PvP");
                btnSignalCommCompare.Text = GetLanguageVersion("IDC_BTN_SIGvCMD");
                btnFrictionThrustComapre.Text = GetLanguageVersion("IDC_BTN_FRIC");
                #endregion
                #endregion

                #region Manual Visible Control
                //Tab3+4 : RampTest Controls
                buttonBack.Text = GetLanguageVersion("IDC_BTN_BACK");
                retrieveButton.Text = GetLanguageVersion("IDC_BUTTON_LOAD");
                SaveButton.Text = GetLanguageVersion("IDC_BUTTON_SAVE");
                StartButton.Text = GetLanguageVersion("IDC_BTN_START");
                AbortButton.Text = GetLanguageVersion("IDC_BTN_STOP");
                // The file information group and the compare tag, date and file labels describe
                // the loaded test files.
                gbFileInformation.Text = GetLanguageVersion("IDC_STATICFILEINFO");

                //Compare Visible
                lblTagNameCompare.Text = GetLanguageVersion("IDC_STATICBODTAG");
                lblFileDateCompare.Text = GetLanguageVersion("IDC_STATICDATE");
                lblFileNameCompare.Text = GetLanguageVersion("IDC_STATICFILE");
                #endregion

                #region Graph titles
                //RampTest Graph
                //Channel
                axiXYPlotX1.Channel[0].TitleText = GetLanguageVersion("IDC_STATICPOSNLBL");
                // Channels 0 to 23 of the main plot are named in index order. Some keys repeat: 6
                // and 11, 7 and 12, 4 and 13, and 5 and 14 each share a title key, so those
                // channel pairs show identical titles.
                axiXYPlotX1.Channel[1].TitleText = GetLanguageVersion("IPLOTCHANCMD");
                axiXYPlotX1.Channel[2].TitleText = GetLanguageVersion("IDC_FLAG_PORT1");
                axiXYPlotX1.Channel[3].TitleText = GetLanguageVersion("IDC_FLAG_PORT2");
                axiXYPlotX1.Channel[4].TitleText = GetLanguageVersion("3400ILCOMMAND");
                axiXYPlotX1.Channel[5].TitleText = GetLanguageVersion("3400ILPOSITION");
                axiXYPlotX1.Channel[6].TitleText = GetLanguageVersion("PVPPORT1OPEN");
                axiXYPlotX1.Channel[7].TitleText = GetLanguageVersion("PVPPORT2OPEN");
                axiXYPlotX1.Channel[8].TitleText = GetLanguageVersion("PVPPORT1CLOSE");
                axiXYPlotX1.Channel[9].TitleText = GetLanguageVersion("PVPPORT2CLOSE");
                axiXYPlotX1.Channel[10].TitleText = GetLanguageVersion("POSNVCMDOPEN");
                axiXYPlotX1.Channel[11].TitleText = GetLanguageVersion("PVPPORT1OPEN");
                axiXYPlotX1.Channel[12].TitleText = GetLanguageVersion("PVPPORT2OPEN");
                axiXYPlotX1.Channel[13].TitleText = GetLanguageVersion("3400ILCOMMAND");
                axiXYPlotX1.Channel[14].TitleText = GetLanguageVersion("3400ILPOSITION");
                axiXYPlotX1.Channel[15].TitleText = GetLanguageVersion("POSNVCMDCLOSE");
                axiXYPlotX1.Channel[16].TitleText = GetLanguageVersion("PVPPORT1CLOSE");
                axiXYPlotX1.Channel[17].TitleText = GetLanguageVersion("PVPPORT2CLOSE");
                axiXYPlotX1.Channel[18].TitleText = GetLanguageVersion("3400ILCMDVCMDCLOSE");
                axiXYPlotX1.Channel[19].TitleText = GetLanguageVersion("3400ILPOSNVCMDCLOSE");
                axiXYPlotX1.Channel[20].TitleText = GetLanguageVersion("FRICCHAN");
                // The two thrust channels are addressed through ciThrustOpen and ciThrustClosing
                // rather than literal indices. If those fields do not name existing channels and
                // the indexer throws, the rest of the method is skipped.
                axiXYPlotX1.Channel[ciThrustOpen].TitleText = GetLanguageVersion("THROPENCHAN");
                axiXYPlotX1.Channel[ciThrustClosing].TitleText = GetLanguageVersion("THRCLOSECHAN");
                axiXYPlotX1.Channel[23].TitleText = GetLanguageVersion("IDC_BTN_SUPPLY");



                //X-Axis
                axiXYPlotX1.XAxis[0].Title = GetLanguageVersion("RAMPXTITLE");
                // Three X axes and three Y axes, indices 0 to 2, get titles here. The compare plot
                // axes below get the same keys at the same indices.
                axiXYPlotX1.XAxis[1].Title = GetLanguageVersion("HDRLPOSNPERC");
                axiXYPlotX1.XAxis[2].Title = GetLanguageVersion("CMDPERCTITLE");
                //Y-axis
                axiXYPlotX1.YAxis[0].Title = GetLanguageVersion("3400SIGNAL_PERC");
                axiXYPlotX1.YAxis[1].Title = GetLanguageVersion("IPLOTYAXPRESS");
                axiXYPlotX1.YAxis[2].Title = GetLanguageVersion("IDC_BTN_FRICLBS");

                // Each call passes a starting channel offset and a suffix. The blocks start at 0,
                // 25 and 50 on the compare plot and are marked " #1", " #2" and the translated
                // difference text. At 25 channels apart, a block of offsets 0 to 23 fits with one
                // spare index, so offset 25 covers channels 25 to 48.
                SetComparasonGraphLabels(0, " #1");
                SetComparasonGraphLabels(25, " #2");
                // The third block's suffix is itself a translated string, while the first two use
                // fixed number marks.
                SetComparasonGraphLabels(50, GetLanguageVersion("DIFFERENCELBL"));

                //Compare Graph Set Language
                axiXYPlotXCompare.XAxis[0].Title = GetLanguageVersion("RAMPXTITLE");
                // Compare plot axis titles mirror the main plot's titles index for index.
                axiXYPlotXCompare.XAxis[1].Title = GetLanguageVersion("HDRLPOSNPERC");
                axiXYPlotXCompare.XAxis[2].Title = GetLanguageVersion("CMDPERCTITLE");
                //Y-axis
                axiXYPlotXCompare.YAxis[0].Title = GetLanguageVersion("3400SIGNAL_PERC");
                axiXYPlotXCompare.YAxis[1].Title = GetLanguageVersion("IPLOTYAXPRESS");
                axiXYPlotXCompare.YAxis[2].Title = GetLanguageVersion("IDC_BTN_FRICLBS");
                #endregion


                #region Language enums for graph channels

                //Graph one Channels
                cPort1Opening = GetLanguageVersion("PVPPORT1OPEN");
                // These fields hold the same texts as the matching main plot channel titles. For
                // example, cILPositionOpening and channel 5 both use 3400ILPOSITION, so a field
                // equals the channel title set from the same key in this pass.
                cPort2Opening = GetLanguageVersion("PVPPORT2OPEN");
                cPort1Closing = GetLanguageVersion("PVPPORT1CLOSE");
                cPort2Closing = GetLanguageVersion("PVPPORT2CLOSE");
                cPositionOpening = GetLanguageVersion("POSNVCMDOPEN");
                cPositionClosing = GetLanguageVersion("POSNVCMDCLOSE");
                cILPositionOpening = GetLanguageVersion("3400ILPOSITION");
                cILPositionClosing = GetLanguageVersion("3400ILPOSNVCMDCLOSE");
                cILCommandOpening = GetLanguageVersion("3400ILCOMMAND");
                cILCommandClosing = GetLanguageVersion("3400ILCMDVCMDCLOSE"); ;
                cThrustOpening = GetLanguageVersion("THROPENCHAN");
                cThrustClosing = GetLanguageVersion("THRCLOSECHAN");
                #endregion


                #region String for OOS mode test
                // The mode warning texts are kept in fields rather than placed on a control, so
                // they hold the current language only after this method has run.
                cstrOOSModeWarning = GetLanguageVersion("3400cstrOOSModeWarning");
                cstrAutoModeWarning = GetLanguageVersion("3400cstrAutoModeWarning");
                // The mismatch message joins two translated texts with one space, the
                // WRONGSETTINGS text followed by the COMPINVALID text.
                this.cstrAutoCompareMismatch = GetLanguageVersion("WRONGSETTINGS") + " " + GetLanguageVersion("COMPINVALID");


                #endregion

                #region tooltips
                // Each label and its input box get the same tooltip key, so hovering over either
                // shows the same help.
                toolTip1.SetToolTip(labelStartPosition, GetLanguageVersion("3400START_TIP"));
                toolTip1.SetToolTip(SigStartTextBox, GetLanguageVersion("3400START_TIP"));
                toolTip1.SetToolTip(labelStopPosition, GetLanguageVersion("3400STOP_TIP"));
                toolTip1.SetToolTip(SigStopTextBox, GetLanguageVersion("3400STOP_TIP"));
                toolTip1.SetToolTip(labelHoldTime, GetLanguageVersion("IDC_CEDIT_RAMP_HOLDTIP"));
                toolTip1.SetToolTip(TextBoxHoldTime, GetLanguageVersion("IDC_CEDIT_RAMP_HOLDTIP"));
                toolTip1.SetToolTip(labelDuration, GetLanguageVersion("IDC_CEDIT_DURATIONTIP"));
                toolTip1.SetToolTip(TextBoxDuration, GetLanguageVersion("IDC_CEDIT_DURATIONTIP"));
                //Tab4 : Graph Settings
                toolTip1.SetToolTip(Position, GetLanguageVersion("IDC_CHECK_POSITIONTIP"));
                toolTip1.SetToolTip(Command, GetLanguageVersion("IDC_CHECK_DIGITAL_COMMANDTIP"));
                toolTip1.SetToolTip(Port1, GetLanguageVersion("IDC_CHECK_PORT1TIP"));
                toolTip1.SetToolTip(Port2, GetLanguageVersion("IDC_CHECK_PORT2TIP"));
                toolTip1.SetToolTip(ILCommand, GetLanguageVersion("IDC_CHECK_SPOOLCMDTIP"));
                toolTip1.SetToolTip(ILPosition, GetLanguageVersion("IDC_CHECK_SPOOLPOSTIP"));

                // The compare delta check boxes repeat the tips of the main graph check boxes
                // whose captions they copied above.
                toolTip1.SetToolTip(cbPositionDelta, GetLanguageVersion("IDC_CHECK_POSITIONTIP"));
                toolTip1.SetToolTip(cbCammandDelta, GetLanguageVersion("IDC_CHECK_DIGITAL_COMMANDTIP"));
                toolTip1.SetToolTip(cbPort1_Delta, GetLanguageVersion("IDC_CHECK_PORT1TIP"));
                toolTip1.SetToolTip(cbPort2_Delta, GetLanguageVersion("IDC_CHECK_PORT2TIP"));
                toolTip1.SetToolTip(cbILCommandDelta, GetLanguageVersion("IDC_CHECK_SPOOLCMDTIP"));
                toolTip1.SetToolTip(cbILPositionDelta, GetLanguageVersion("IDC_CHECK_SPOOLPOSTIP"));
                // The progress label and the progress bar share one tip, as do the status label
                // and the status display, and the two elapsed time controls.
                toolTip1.SetToolTip(labelRamptestProgress, GetLanguageVersion("IDC_PROGRESS_RAMPTIP"));
                toolTip1.SetToolTip(progressBar1, GetLanguageVersion("IDC_PROGRESS_RAMPTIP"));
                toolTip1.SetToolTip(lblTestStatus, GetLanguageVersion("IDC_EDIT_RAMP_STATTIP"));
                toolTip1.SetToolTip(labelTestStatus, GetLanguageVersion("IDC_EDIT_RAMP_STATTIP"));
                toolTip1.SetToolTip(labelElapsedTime, GetLanguageVersion("3400ELAPSED_TIP"));
                toolTip1.SetToolTip(labelElapsedTimes, GetLanguageVersion("3400ELAPSED_TIP"));

                //Manual Tab
                toolTip1.SetToolTip(RampTestButton, GetLanguageVersion("IDC_BTN_RAMPTESTTIP"));
                toolTip1.SetToolTip(PressureVsPositionButton, GetLanguageVersion("IDC_BTN_PvPTIP"));
                toolTip1.SetToolTip(PositionVsCommandButton, GetLanguageVersion("IDC_BTN_SIGvCMDTIP"));
                toolTip1.SetToolTip(buttonFriction, GetLanguageVersion("IDC_BTN_FRICTIP"));
                toolTip1.SetToolTip(btnRampTestCompare, GetLanguageVersion("IDC_BTN_RAMPTESTTIP"));
                toolTip1.SetToolTip(btnPresPosCompare, GetLanguageVersion("IDC_BTN_PvPTIP"));
                toolTip1.SetToolTip(btnSignalCommCompare, GetLanguageVersion("IDC_BTN_SIGvCMDTIP"));
                toolTip1.SetToolTip(btnFrictionThrustComapre, GetLanguageVersion("IDC_BTN_FRICTIP"));

                // The back button's tip uses its own key, separate from the caption key set
                // earlier.
                toolTip1.SetToolTip(buttonBack, GetLanguageVersion("IDC_BTN_DIAGBACKTIP"));


                toolTip1.SetToolTip(retrieveButton, GetLanguageVersion("IDC_BTN_RAMPLOADTIP"));
                toolTip1.SetToolTip(SaveButton, GetLanguageVersion("IDC_BTN_RAMPSAVETIP"));

                toolTip1.SetToolTip(StartButton, GetLanguageVersion("IDC_BTN_RAMPSTARTTIP"));
                toolTip1.SetToolTip(AbortButton, GetLanguageVersion("IDC_BTN_RAMPSTOPTIP"));


                // txtStrokeLength gets a tooltip here and again below with a different key.
                // SetToolTip replaces a control's existing tip, so the later
                // IDC_EDT_STROKE_LENGTHTIP text is the one shown.
                toolTip1.SetToolTip(txtStrokeLength, GetLanguageVersion("IDC_ILABELXSLEN"));
                // Spring tips go on the labels only. The main and compare label of each value
                // share a key.
                toolTip1.SetToolTip(lblSpringRate, GetLanguageVersion("IDC_EDIT_SPRING_RATE"));
                toolTip1.SetToolTip(lblSpringRateCompare, GetLanguageVersion("IDC_EDIT_SPRING_RATE"));
                toolTip1.SetToolTip(lblSpringInitial, GetLanguageVersion("IDC_EDIT_SPRING_INIT"));
                toolTip1.SetToolTip(lblSpringInitialCompare, GetLanguageVersion("IDC_EDIT_SPRING_INIT"));
                toolTip1.SetToolTip(lblSpringFinal, GetLanguageVersion("IDC_EDIT_SPRING_FIN"));
                toolTip1.SetToolTip(lblSpringFinalCompare, GetLanguageVersion("IDC_EDIT_SPRING_FIN"));

                // The stroke length tip goes on the main label and box, the compare label, and
                // both compare text boxes, one for each compared file.
                toolTip1.SetToolTip(lblStrokeLength, GetLanguageVersion("IDC_EDT_STROKE_LENGTHTIP"));
                toolTip1.SetToolTip(txtStrokeLength, GetLanguageVersion("IDC_EDT_STROKE_LENGTHTIP"));
                toolTip1.SetToolTip(lblStrokeLengthComapre, GetLanguageVersion("IDC_EDT_STROKE_LENGTHTIP"));
                toolTip1.SetToolTip(txtStrokeLengthCompare1, GetLanguageVersion("IDC_EDT_STROKE_LENGTHTIP"));
                toolTip1.SetToolTip(txtStrokeLengthCompare2, GetLanguageVersion("IDC_EDT_STROKE_LENGTHTIP"));

                // The actuator size, single acting, bidirectional and sensor tips follow the same
                // pattern: one key for the label and for each of its text boxes.
                toolTip1.SetToolTip(lblActuatorSize, GetLanguageVersion("IDC_COMBO_ACT_SIZETIP"));
                toolTip1.SetToolTip(txtActuatorSize, GetLanguageVersion("IDC_COMBO_ACT_SIZETIP"));
                toolTip1.SetToolTip(lblActuatorSizeCompare, GetLanguageVersion("IDC_COMBO_ACT_SIZETIP"));
                toolTip1.SetToolTip(txtActSizeCompare1, GetLanguageVersion("IDC_COMBO_ACT_SIZETIP"));
                toolTip1.SetToolTip(txtActSizeCompare2, GetLanguageVersion("IDC_COMBO_ACT_SIZETIP"));

                toolTip1.SetToolTip(lblSingActingCompare, GetLanguageVersion("IDC_CHECK_PRO_ACTIONTIP"));
                toolTip1.SetToolTip(txtSingleActingComapre1, GetLanguageVersion("IDC_CHECK_PRO_ACTIONTIP"));
                toolTip1.SetToolTip(txtSingleActingComapre2, GetLanguageVersion("IDC_CHECK_PRO_ACTIONTIP"));

                toolTip1.SetToolTip(lblBiDirCompare, GetLanguageVersion("IDC_CHECKBIDIR"));
                toolTip1.SetToolTip(txBiDirCompare1, GetLanguageVersion("IDC_CHECKBIDIR"));
                toolTip1.SetToolTip(txBiDirCompare2, GetLanguageVersion("IDC_CHECKBIDIR"));

                toolTip1.SetToolTip(lblSensorAvaCompare, GetLanguageVersion("PRESSBOARD"));
                toolTip1.SetToolTip(txtSensorsAvaCompare1, GetLanguageVersion("PRESSBOARD"));
                toolTip1.SetToolTip(txtSensorsAvaCompare2, GetLanguageVersion("PRESSBOARD"));

                // The compare start, stop and duration tips use the same keys as the main panel
                // tips above.
                toolTip1.SetToolTip(lblStartPositionCompare, GetLanguageVersion("3400START_TIP"));
                toolTip1.SetToolTip(txtStartPosition1Compare, GetLanguageVersion("3400START_TIP"));
                toolTip1.SetToolTip(txtStartPosition2Compare, GetLanguageVersion("3400START_TIP"));
                toolTip1.SetToolTip(lblStopPositionCompare, GetLanguageVersion("3400STOP_TIP"));
                toolTip1.SetToolTip(txtStopPosition1Compare, GetLanguageVersion("3400STOP_TIP"));
                toolTip1.SetToolTip(txtStopPosition2Compare, GetLanguageVersion("3400STOP_TIP"));
                // The compare hold time tips use SIG_STEPtime, a different key from the main
                // panel's hold time tip, so the two panels can show different help for the same
                // setting.
                toolTip1.SetToolTip(lblHoldTimeCompare, GetLanguageVersion("SIG_STEPtime"));
                toolTip1.SetToolTip(txtHolTimeCompare1, GetLanguageVersion("SIG_STEPtime"));
                toolTip1.SetToolTip(txtHolTimeCompare2, GetLanguageVersion("SIG_STEPtime"));
                toolTip1.SetToolTip(lblTestDurationCompare, GetLanguageVersion("IDC_CEDIT_DURATIONTIP"));
                toolTip1.SetToolTip(txtDurationCompare1, GetLanguageVersion("IDC_CEDIT_DURATIONTIP"));
                toolTip1.SetToolTip(txtDurationCompare2, GetLanguageVersion("IDC_CEDIT_DURATIONTIP"));

                // Compare file and common buttons
                toolTip1.SetToolTip(btnFile1, GetLanguageVersion("File1Lbl"));
                // The two file buttons get separate keys so each names its own file.
                toolTip1.SetToolTip(btnFile2, GetLanguageVersion("File2Lbl"));
                // These four compare buttons were already given the same tips above. Each call
                // replaces the earlier text with identical text, so the visible result does not
                // change.
                toolTip1.SetToolTip(btnRampTestCompare, GetLanguageVersion("IDC_BTN_RAMPTESTTIP"));
                toolTip1.SetToolTip(btnPresPosCompare, GetLanguageVersion("IDC_BTN_PvPTIP"));
                toolTip1.SetToolTip(btnSignalCommCompare, GetLanguageVersion("IDC_BTN_SIGvCMDTIP"));
                toolTip1.SetToolTip(btnFrictionThrustComapre, GetLanguageVersion("IDC_BTN_FRICTIP"));

                // Language Version for PrintReport Button
                buttonPrint.Text = GetLanguageVersion("3400PrintReport");
                // Both print buttons, main and compare, share one caption key and one tip key.
                toolTip1.SetToolTip(buttonPrint, GetLanguageVersion("3400PrintReportTip"));
                btnPrintCompare.Text = GetLanguageVersion("3400PrintReport");
                toolTip1.SetToolTip(btnPrintCompare, GetLanguageVersion("3400PrintReportTip"));
                #endregion

            }
            catch (Exception eX)
            {
                // The catch writes a fixed method label and the exception to the log and does not
                // rethrow. The caller carries on with a partly translated form.
                log.Error("SetLanguageText() Method", eX);
            }


        }

        /// <summary>
        /// This function Sets the graph labels in the Compare graph.
        /// </summary>
        /// <param name="i"></param>
        private void SetComparasonGraphLabels(int i)
        {
            // For base offset i, the method titles compare plot channels i through 23 + i. It uses
            // the same keys, in the same order, as main plot channels 0 to 23, so with i = 25 it
            // fills channels 25 to 48. No suffix is added here, so each block's titles read alike.
            try
            {

                axiXYPlotXCompare.Channel[i].TitleText = GetLanguageVersion("IDC_STATICPOSNLBL");
                axiXYPlotXCompare.Channel[1 + i].TitleText = GetLanguageVersion("IPLOTCHANCMD");
                axiXYPlotXCompare.Channel[2 + i].TitleText = GetLanguageVersion("IDC_FLAG_PORT1");
                axiXYPlotXCompare.Channel[3 + i].TitleText = GetLanguageVersion("IDC_FLAG_PORT2");
                axiXYPlotXCompare.Channel[4 + i].TitleText = GetLanguageVersion("3400ILCOMMAND");
                axiXYPlotXCompare.Channel[5 + i].TitleText = GetLanguageVersion("3400ILPOSITION");
                axiXYPlotXCompare.Channel[6 + i].TitleText = GetLanguageVersion("PVPPORT1OPEN");
                axiXYPlotXCompare.Channel[7 + i].TitleText = GetLanguageVersion("PVPPORT2OPEN");
                axiXYPlotXCompare.Channel[8 + i].TitleText = GetLanguageVersion("PVPPORT1CLOSE");
                axiXYPlotXCompare.Channel[9 + i].TitleText = GetLanguageVersion("PVPPORT2CLOSE");
                axiXYPlotXCompare.Channel[10 + i].TitleText = GetLanguageVersion("POSNVCMDOPEN");
                axiXYPlotXCompare.Channel[11 + i].TitleText = GetLanguageVersion("PVPPORT1OPEN");
                axiXYPlotXCompare.Channel[12 + i].TitleText = GetLanguageVersion("PVPPORT2OPEN");
                axiXYPlotXCompare.Channel[13 + i].TitleText = GetLanguageVersion("3400ILCOMMAND");
                axiXYPlotXCompare.Channel[14 + i].TitleText = GetLanguageVersion("3400ILPOSITION");
                axiXYPlotXCompare.Channel[15 + i].TitleText = GetLanguageVersion("POSNVCMDCLOSE");
                axiXYPlotXCompare.Channel[16 + i].TitleText = GetLanguageVersion("PVPPORT1CLOSE");
                axiXYPlotXCompare.Channel[17 + i].TitleText = GetLanguageVersion("PVPPORT2CLOSE");
                axiXYPlotXCompare.Channel[18 + i].TitleText = GetLanguageVersion("3400ILCMDVCMDCLOSE");
                axiXYPlotXCompare.Channel[19 + i].TitleText = GetLanguageVersion("3400ILPOSNVCMDCLOSE");
                axiXYPlotXCompare.Channel[20 + i].TitleText = GetLanguageVersion("FRICCHAN");
                // The thrust channels are found by adding i to ciThrustOpen and ciThrustClosing.
                // They shift with the block exactly as the literal indices do.
                axiXYPlotXCompare.Channel[ciThrustOpen + i].TitleText = GetLanguageVersion("THROPENCHAN");
                axiXYPlotXCompare.Channel[ciThrustClosing + i].TitleText = GetLanguageVersion("THRCLOSECHAN");
                axiXYPlotXCompare.Channel[23 + i].TitleText = GetLanguageVersion("IDC_BTN_SUPPLY");

            }
            catch (Exception eX)
            {
                // A failure at any index stops the remaining titles of this block. It is logged,
                // and the caller continues normally.
                log.Error("SetComparasonGraphLabels Method", eX);
            }
        }
    }
}
