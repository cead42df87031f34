using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension;
using System.Runtime.InteropServices;
using ValveSightModules;
using Utility;
using log4net;
using log4net.Config;
using log4net.Appender;

namespace ConfigurationWizard
{
	public partial class ConfigurationWizard : AlarmTemplate, ISDKCommClient, SDKTYPELIBLib.Extension.InterModuleCommunication.ISDKInteractionClient, ISDKInteractionMessageReceiver
	{
	
		/// <summary>
		/// the 4th part of the Generated code in the InitializeComponent function
		/// </summary>
		private void InitializeComponentPart4()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigurationWizard));

			this.numericUpDownSoftLimitsHigh.Name = "numericUpDownSoftLimitsHigh";
            this.numericUpDownSoftLimitsHigh.Size = new System.Drawing.Size(104, 22);
            this.numericUpDownSoftLimitsHigh.TabIndex = 4;
            this.numericUpDownSoftLimitsHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownSoftLimitsHigh.ValueChanged += new System.EventHandler(this.numericUpDownSoftLimitsHigh_ValueChanged);
            // 
            // numericUpDownSoftLimitsLow
            // 
            this.numericUpDownSoftLimitsLow.DecimalPlaces = 2;
            this.numericUpDownSoftLimitsLow.Increment = new decimal(new int[] {
            1,
            0,
            0,
            _ciWS_EX_CONTROLPARENT});
            this.numericUpDownSoftLimitsLow.Location = new System.Drawing.Point(192, 24);
            this.numericUpDownSoftLimitsLow.Maximum = new decimal(new int[] {
            110,
            0,
            0,
            0});
            this.numericUpDownSoftLimitsLow.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericUpDownSoftLimitsLow.Name = "numericUpDownSoftLimitsLow";
            this.numericUpDownSoftLimitsLow.Size = new System.Drawing.Size(104, 22);
            this.numericUpDownSoftLimitsLow.TabIndex = 1;
            this.numericUpDownSoftLimitsLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownSoftLimitsLow.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSoftLimitsLow.ValueChanged += new System.EventHandler(this.numericUpDownSoftLimitsLow_ValueChanged);
            // 
            // labelSoftHighSetPoint
            // 
            this.labelSoftHighSetPoint.Location = new System.Drawing.Point(360, 31);
            this.labelSoftHighSetPoint.Name = "labelSoftHighSetPoint";
            this.labelSoftHighSetPoint.Size = new System.Drawing.Size(182, 15);
            this.labelSoftHighSetPoint.TabIndex = 3;
            this.labelSoftHighSetPoint.Text = "High Setpoint:";
            this.labelSoftHighSetPoint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelSoftHighSetPoint, "Alert generated when valve is greater than this setpoint");
            // 
            // labelSoftLowSetPoint
            // 
            this.labelSoftLowSetPoint.Location = new System.Drawing.Point(8, 31);
            this.labelSoftLowSetPoint.Name = "labelSoftLowSetPoint";
            this.labelSoftLowSetPoint.Size = new System.Drawing.Size(182, 15);
            this.labelSoftLowSetPoint.TabIndex = 0;
            this.labelSoftLowSetPoint.Text = "Low Setpoint:";
            this.labelSoftLowSetPoint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelSoftLowSetPoint, "Alert generated when valve is less than this setpoint.");
            // 
            // Deviation
            // 
            this.Deviation.Controls.Add(this.btn_Next_To_PositionCounters);
            this.Deviation.Controls.Add(this.retrieve_Deviation);
            this.Deviation.Controls.Add(this.apply_Deviation);
            this.Deviation.Controls.Add(this.groupBoxCommandDeviationConfig);
            this.Deviation.Controls.Add(this.bt_Back_To_4);
            this.Deviation.Location = new System.Drawing.Point(4, 25);
            this.Deviation.Name = "Deviation";
            this.Deviation.Size = new System.Drawing.Size(784, 491);
            this.Deviation.TabIndex = 4;
            this.Deviation.Text = "Command Deviation";
            this.Deviation.Visible = false;
            // 
            // btn_Next_To_PositionCounters
            // 
            this.btn_Next_To_PositionCounters.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Next_To_PositionCounters.Location = new System.Drawing.Point(672, 464);
            this.btn_Next_To_PositionCounters.Name = "btn_Next_To_PositionCounters";
            this.btn_Next_To_PositionCounters.Size = new System.Drawing.Size(96, 24);
            this.btn_Next_To_PositionCounters.TabIndex = 4;
            this.btn_Next_To_PositionCounters.Text = "Next";
            this.toolTip1.SetToolTip(this.btn_Next_To_PositionCounters, "Proceed to the next page of the configuration wizard.");
            this.btn_Next_To_PositionCounters.Click += new System.EventHandler(this.buttonNextClick);
            // 
            // groupBoxCommandDeviationConfig
            // 
            this.groupBoxCommandDeviationConfig.Controls.Add(this.labelLowerAlert);
            this.groupBoxCommandDeviationConfig.Controls.Add(this.labelDevTime);
            this.groupBoxCommandDeviationConfig.Controls.Add(this.labelUpperAlert);
            this.groupBoxCommandDeviationConfig.Controls.Add(this.labelDevMin);
            this.groupBoxCommandDeviationConfig.Controls.Add(this.labelDevPlus);
            this.groupBoxCommandDeviationConfig.Controls.Add(this.labelTolerableErrorBand);
            this.groupBoxCommandDeviationConfig.Controls.Add(this.labelIllustrationDev);
            this.groupBoxCommandDeviationConfig.Controls.Add(this.pictureBox1);
            this.groupBoxCommandDeviationConfig.Controls.Add(this.axiLedDiamondX2);
            this.groupBoxCommandDeviationConfig.Controls.Add(this.labelDeviationText);
            this.groupBoxCommandDeviationConfig.Controls.Add(this.labelSecDeviation);
            this.groupBoxCommandDeviationConfig.Controls.Add(this.label69);
            this.groupBoxCommandDeviationConfig.Controls.Add(this.numericUpDownDeviationTime);
            this.groupBoxCommandDeviationConfig.Controls.Add(this.numericUpDownDeviationError);
            this.groupBoxCommandDeviationConfig.Controls.Add(this.labelDeviationTimeFrame);
            this.groupBoxCommandDeviationConfig.Controls.Add(this.labelTolerableError);
            this.groupBoxCommandDeviationConfig.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxCommandDeviationConfig.Location = new System.Drawing.Point(16, 24);
            this.groupBoxCommandDeviationConfig.Name = "groupBoxCommandDeviationConfig";
            this.groupBoxCommandDeviationConfig.Size = new System.Drawing.Size(752, 400);
            this.groupBoxCommandDeviationConfig.TabIndex = 0;
            this.groupBoxCommandDeviationConfig.TabStop = false;
            this.groupBoxCommandDeviationConfig.Text = "Command Deviation Configuration";
            // 
            // labelLowerAlert
            // 
            this.labelLowerAlert.BackColor = System.Drawing.Color.Gainsboro;
            this.labelLowerAlert.Location = new System.Drawing.Point(216, 128);
            this.labelLowerAlert.Name = "labelLowerAlert";
            this.labelLowerAlert.Size = new System.Drawing.Size(432, 48);
            this.labelLowerAlert.TabIndex = 54;
            this.labelLowerAlert.Text = "No alert generated because positioner deviation was not outside tolerable error b" +
                "and during entire Deviation Time Frame.";
            this.labelLowerAlert.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelDevTime
            // 
            this.labelDevTime.BackColor = System.Drawing.Color.LightGray;
            this.labelDevTime.Location = new System.Drawing.Point(200, 328);
            this.labelDevTime.Name = "labelDevTime";
            this.labelDevTime.Size = new System.Drawing.Size(136, 48);
            this.labelDevTime.TabIndex = 53;
            this.labelDevTime.Text = "Deviation Time Frame";
            this.labelDevTime.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelUpperAlert
            // 
            this.labelUpperAlert.BackColor = System.Drawing.Color.LightGray;
            this.labelUpperAlert.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUpperAlert.Location = new System.Drawing.Point(344, 320);
            this.labelUpperAlert.Name = "labelUpperAlert";
            this.labelUpperAlert.Size = new System.Drawing.Size(304, 58);
            this.labelUpperAlert.TabIndex = 52;
            this.labelUpperAlert.Text = "Alert generated because position deviation was outside tolerable error band durin" +
                "g the entire Deviation Time Frame.";
            // 
            // labelDevMin
            // 
            this.labelDevMin.BackColor = System.Drawing.Color.LightGray;
            this.labelDevMin.Location = new System.Drawing.Point(554, 294);
            this.labelDevMin.Name = "labelDevMin";
            this.labelDevMin.Size = new System.Drawing.Size(94, 19);
            this.labelDevMin.TabIndex = 51;
            this.labelDevMin.Text = "Deviation";
            // 
            // labelDevPlus
            // 
            this.labelDevPlus.BackColor = System.Drawing.Color.Gainsboro;
            this.labelDevPlus.Location = new System.Drawing.Point(554, 182);
            this.labelDevPlus.Name = "labelDevPlus";
            this.labelDevPlus.Size = new System.Drawing.Size(94, 19);
            this.labelDevPlus.TabIndex = 50;
            this.labelDevPlus.Text = "Deviation";
            // 
            // labelTolerableErrorBand
            // 
            this.labelTolerableErrorBand.BackColor = System.Drawing.Color.White;
            this.labelTolerableErrorBand.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTolerableErrorBand.Location = new System.Drawing.Point(152, 216);
            this.labelTolerableErrorBand.Name = "labelTolerableErrorBand";
            this.labelTolerableErrorBand.Size = new System.Drawing.Size(65, 64);
            this.labelTolerableErrorBand.TabIndex = 49;
            this.labelTolerableErrorBand.Text = "Tolerable Error Band";
            this.labelTolerableErrorBand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelIllustrationDev
            // 
            this.labelIllustrationDev.BackColor = System.Drawing.Color.LightSeaGreen;
            this.labelIllustrationDev.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIllustrationDev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelIllustrationDev.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIllustrationDev.Location = new System.Drawing.Point(144, 88);
            this.labelIllustrationDev.Name = "labelIllustrationDev";
            this.labelIllustrationDev.Size = new System.Drawing.Size(511, 30);
            this.labelIllustrationDev.TabIndex = 48;
            this.labelIllustrationDev.Text = "Illustration Of Position Deviation Alert";
            this.labelIllustrationDev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(144, 88);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(512, 296);
            this.pictureBox1.TabIndex = 47;
            this.pictureBox1.TabStop = false;
            // 
            // axiLedDiamondX2
            // 
            this.axiLedDiamondX2.Enabled = true;
            this.axiLedDiamondX2.Location = new System.Drawing.Point(16, 56);
            this.axiLedDiamondX2.Name = "axiLedDiamondX2";
            this.axiLedDiamondX2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiLedDiamondX2.OcxState")));
            this.axiLedDiamondX2.Size = new System.Drawing.Size(32, 32);
            this.axiLedDiamondX2.TabIndex = 6;
            this.axiLedDiamondX2.TabStop = false;
            // 
            // labelDeviationText
            // 
            this.labelDeviationText.Location = new System.Drawing.Point(56, 56);
            this.labelDeviationText.Name = "labelDeviationText";
            this.labelDeviationText.Size = new System.Drawing.Size(688, 31);
            this.labelDeviationText.TabIndex = 7;
            this.labelDeviationText.Text = "If the position error exceeds the tolerable error for the deviation time frame l" +
                "isted above an alarm will be generated.";
            // 
            // labelSecDeviation
            // 
            this.labelSecDeviation.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelSecDeviation.Location = new System.Drawing.Point(672, 31);
            this.labelSecDeviation.Name = "labelSecDeviation";
            this.labelSecDeviation.Size = new System.Drawing.Size(56, 15);
            this.labelSecDeviation.TabIndex = 5;
            this.labelSecDeviation.Text = "Sec";
            this.labelSecDeviation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label69
            // 
            this.label69.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label69.Location = new System.Drawing.Point(320, 31);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(32, 15);
            this.label69.TabIndex = 2;
            this.label69.Text = "%";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownDeviationTime
            // 
            this.numericUpDownDeviationTime.Location = new System.Drawing.Point(600, 24);
            this.numericUpDownDeviationTime.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownDeviationTime.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericUpDownDeviationTime.Name = "numericUpDownDeviationTime";
            this.numericUpDownDeviationTime.Size = new System.Drawing.Size(72, 22);
            this.numericUpDownDeviationTime.TabIndex = 4;
            this.numericUpDownDeviationTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDownDeviationError
            // 
            this.numericUpDownDeviationError.DecimalPlaces = 2;
            this.numericUpDownDeviationError.Increment = new decimal(new int[] {
            1,
            0,
            0,
            _ciWS_EX_CONTROLPARENT});
            this.numericUpDownDeviationError.Location = new System.Drawing.Point(216, 24);
            this.numericUpDownDeviationError.Maximum = new decimal(new int[] {
            110,
            0,
            0,
            0});
            this.numericUpDownDeviationError.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericUpDownDeviationError.Name = "numericUpDownDeviationError";
            this.numericUpDownDeviationError.Size = new System.Drawing.Size(104, 22);
            this.numericUpDownDeviationError.TabIndex = 1;
            this.numericUpDownDeviationError.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelDeviationTimeFrame
            // 
            this.labelDeviationTimeFrame.Location = new System.Drawing.Point(344, 31);
            this.labelDeviationTimeFrame.Name = "labelDeviationTimeFrame";
            this.labelDeviationTimeFrame.Size = new System.Drawing.Size(256, 15);
            this.labelDeviationTimeFrame.TabIndex = 3;
            this.labelDeviationTimeFrame.Text = "Deviation time frame:";
            this.labelDeviationTimeFrame.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelDeviationTimeFrame, "Minimum amount of time positioner must be out of tolerance before alert is raised." +
                    "");
            // 
            // labelTolerableError
            // 
            this.labelTolerableError.Location = new System.Drawing.Point(8, 31);
            this.labelTolerableError.Name = "labelTolerableError";
            this.labelTolerableError.Size = new System.Drawing.Size(208, 15);
            this.labelTolerableError.TabIndex = 0;
            this.labelTolerableError.Text = "Tolerable error +/-: ";
            this.labelTolerableError.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelTolerableError, "+/- acceptable percentage of deviation from command.");
            // 
            // PositionCounter
            // 
            this.PositionCounter.Controls.Add(this.groupBoxStrokeTimeSettings);
            this.PositionCounter.Controls.Add(this.groupBoxPositionCutoffSettings);
            this.PositionCounter.Controls.Add(this.groupBoxStrokeCycleCounter);
            this.PositionCounter.Controls.Add(this.groupBoxTravelAccumulator);
            this.PositionCounter.Controls.Add(this.buttonRetrieveCounters);
            this.PositionCounter.Controls.Add(this.buttonApplyCounters);
            this.PositionCounter.Controls.Add(this.button_backToDeviation);
            this.PositionCounter.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.PositionCounter.Location = new System.Drawing.Point(4, 25);
            this.PositionCounter.Name = "PositionCounter";
            this.PositionCounter.Size = new System.Drawing.Size(784, 491);
            this.PositionCounter.TabIndex = 8;
            this.PositionCounter.Text = "Position/Counters";
            // 
            // groupBoxStrokeTimeSettings
            // 
            this.groupBoxStrokeTimeSettings.Controls.Add(this.label3);
            this.groupBoxStrokeTimeSettings.Controls.Add(this.numericUpDownStrokeTimeClose);
            this.groupBoxStrokeTimeSettings.Controls.Add(this.richTextBoxStrokeTimeClose);
            this.groupBoxStrokeTimeSettings.Controls.Add(this.label1);
            this.groupBoxStrokeTimeSettings.Controls.Add(this.numericUpDownStrokeTimeOpen);
            this.groupBoxStrokeTimeSettings.Controls.Add(this.richTextBoxStrokeTimeOpen);
            this.groupBoxStrokeTimeSettings.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxStrokeTimeSettings.Location = new System.Drawing.Point(16, 322);
            this.groupBoxStrokeTimeSettings.Name = "groupBoxStrokeTimeSettings";
            this.groupBoxStrokeTimeSettings.Size = new System.Drawing.Size(752, 104);
            this.groupBoxStrokeTimeSettings.TabIndex = 2;
            this.groupBoxStrokeTimeSettings.TabStop = false;
            this.groupBoxStrokeTimeSettings.Text = "Stroke Time Settings";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label3.Location = new System.Drawing.Point(696, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "sec.";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownStrokeTimeClose
            // 
            this.numericUpDownStrokeTimeClose.DecimalPlaces = 2;
            this.numericUpDownStrokeTimeClose.Increment = new decimal(new int[] {
            1,
            0,
            0,
            _ciWS_EX_CONTROLPARENT});
            this.numericUpDownStrokeTimeClose.Location = new System.Drawing.Point(576, 76);
            this.numericUpDownStrokeTimeClose.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownStrokeTimeClose.Name = "numericUpDownStrokeTimeClose";
            this.numericUpDownStrokeTimeClose.Size = new System.Drawing.Size(104, 22);
            this.numericUpDownStrokeTimeClose.TabIndex = 4;
            this.numericUpDownStrokeTimeClose.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.numericUpDownStrokeTimeClose, "Information about the lower position cut off");
            // 
            // richTextBoxStrokeTimeClose
            // 
            this.richTextBoxStrokeTimeClose.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBoxStrokeTimeClose.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxStrokeTimeClose.Location = new System.Drawing.Point(16, 66);
            this.richTextBoxStrokeTimeClose.Name = "richTextBoxStrokeTimeClose";
            this.richTextBoxStrokeTimeClose.ReadOnly = true;
            this.richTextBoxStrokeTimeClose.Size = new System.Drawing.Size(552, 32);
            this.richTextBoxStrokeTimeClose.TabIndex = 3;
            this.richTextBoxStrokeTimeClose.TabStop = false;
            this.richTextBoxStrokeTimeClose.Text = "Amount of time, in seconds, the positioner will attempt to take to drive the valv" +
                "e from completely open to completely closed.";
            this.toolTip1.SetToolTip(this.richTextBoxStrokeTimeClose, "Time from completely open to completely closed.");
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.Location = new System.Drawing.Point(696, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "sec.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownStrokeTimeOpen
            // 
            this.numericUpDownStrokeTimeOpen.DecimalPlaces = 2;
            this.numericUpDownStrokeTimeOpen.Increment = new decimal(new int[] {
            1,
            0,
            0,
            _ciWS_EX_CONTROLPARENT});
            this.numericUpDownStrokeTimeOpen.Location = new System.Drawing.Point(576, 31);
            this.numericUpDownStrokeTimeOpen.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownStrokeTimeOpen.Name = "numericUpDownStrokeTimeOpen";
            this.numericUpDownStrokeTimeOpen.Size = new System.Drawing.Size(104, 22);
            this.numericUpDownStrokeTimeOpen.TabIndex = 1;
            this.numericUpDownStrokeTimeOpen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.numericUpDownStrokeTimeOpen, "Information about the lower position cut off");
            // 
            // richTextBoxStrokeTimeOpen
            // 
            this.richTextBoxStrokeTimeOpen.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBoxStrokeTimeOpen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxStrokeTimeOpen.Location = new System.Drawing.Point(16, 21);
            this.richTextBoxStrokeTimeOpen.Name = "richTextBoxStrokeTimeOpen";
            this.richTextBoxStrokeTimeOpen.ReadOnly = true;
            this.richTextBoxStrokeTimeOpen.Size = new System.Drawing.Size(552, 43);
            this.richTextBoxStrokeTimeOpen.TabIndex = 0;
            this.richTextBoxStrokeTimeOpen.TabStop = false;
            this.richTextBoxStrokeTimeOpen.Text = "Amount of time, in seconds, the positioner will attempt to take to drive the valv" +
                "e from completely closed to completely open.";
            this.toolTip1.SetToolTip(this.richTextBoxStrokeTimeOpen, "Time from completely closed to completely open.");
            // 
            // groupBoxPositionCutoffSettings
            // 
            this.groupBoxPositionCutoffSettings.Controls.Add(this.groupBoxLowerCutoff);
            this.groupBoxPositionCutoffSettings.Controls.Add(this.groupBoxUpperPosition);
            this.groupBoxPositionCutoffSettings.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxPositionCutoffSettings.Location = new System.Drawing.Point(16, 168);
            this.groupBoxPositionCutoffSettings.Name = "groupBoxPositionCutoffSettings";
            this.groupBoxPositionCutoffSettings.Size = new System.Drawing.Size(752, 153);
            this.groupBoxPositionCutoffSettings.TabIndex = 2;
            this.groupBoxPositionCutoffSettings.TabStop = false;
            this.groupBoxPositionCutoffSettings.Text = "Position Cutoff Setting";
            // 
            // groupBoxLowerCutoff
            // 
            this.groupBoxLowerCutoff.Controls.Add(this.label107);
            this.groupBoxLowerCutoff.Controls.Add(this.numericLowerPCO);
            this.groupBoxLowerCutoff.Controls.Add(this.richTextBoxLowerCutoff);
            this.groupBoxLowerCutoff.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxLowerCutoff.Location = new System.Drawing.Point(16, 80);
            this.groupBoxLowerCutoff.Name = "groupBoxLowerCutoff";
            this.groupBoxLowerCutoff.Size = new System.Drawing.Size(720, 64);
            this.groupBoxLowerCutoff.TabIndex = 1;
            this.groupBoxLowerCutoff.TabStop = false;
            this.groupBoxLowerCutoff.Text = "Lower Position Cutoff Setting";
            // 
            // label107
            // 
            this.label107.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label107.AutoSize = true;
            this.label107.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label107.Location = new System.Drawing.Point(680, 32);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(17, 14);
            this.label107.TabIndex = 2;
            this.label107.Text = "%";
            this.label107.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericLowerPCO
            // 
            this.numericLowerPCO.DecimalPlaces = 2;
            this.numericLowerPCO.Increment = new decimal(new int[] {
            1,
            0,
            0,
            _ciWS_EX_CONTROLPARENT});
            this.numericLowerPCO.Location = new System.Drawing.Point(576, 29);
            this.numericLowerPCO.Maximum = new decimal(new int[] {
            110,
            0,
            0,
            0});
            this.numericLowerPCO.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericLowerPCO.Name = "numericLowerPCO";
            this.numericLowerPCO.Size = new System.Drawing.Size(104, 22);
            this.numericLowerPCO.TabIndex = 1;
            this.numericLowerPCO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.numericLowerPCO, "Information about the lower position cut off");
            // 
            // richTextBoxLowerCutoff
            // 
            this.richTextBoxLowerCutoff.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBoxLowerCutoff.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxLowerCutoff.Location = new System.Drawing.Point(16, 24);
            this.richTextBoxLowerCutoff.Name = "richTextBoxLowerCutoff";
            this.richTextBoxLowerCutoff.ReadOnly = true;
            this.richTextBoxLowerCutoff.Size = new System.Drawing.Size(552, 32);
            this.richTextBoxLowerCutoff.TabIndex = 0;
            this.richTextBoxLowerCutoff.TabStop = false;
            this.richTextBoxLowerCutoff.Text = "When the command signal reaches or drops below this value, the positioner drives" +
                " the valve to the full closed position.";
            this.toolTip1.SetToolTip(this.richTextBoxLowerCutoff, "Information about the lower position cut off");
            // 
            // groupBoxUpperPosition
            // 
            this.groupBoxUpperPosition.Controls.Add(this.label45);
            this.groupBoxUpperPosition.Controls.Add(this.numericUpperPCO);
            this.groupBoxUpperPosition.Controls.Add(this.richTextBoxUpperText);
            this.groupBoxUpperPosition.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxUpperPosition.Location = new System.Drawing.Point(16, 16);
            this.groupBoxUpperPosition.Name = "groupBoxUpperPosition";
            this.groupBoxUpperPosition.Size = new System.Drawing.Size(720, 64);
            this.groupBoxUpperPosition.TabIndex = 0;
            this.groupBoxUpperPosition.TabStop = false;
            this.groupBoxUpperPosition.Text = "Upper Position Cutoff Setting";
            // 
            // label45
            // 
            this.label45.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label45.Location = new System.Drawing.Point(680, 32);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(17, 14);
            this.label45.TabIndex = 2;
            this.label45.Text = "%";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpperPCO
            // 
            this.numericUpperPCO.DecimalPlaces = 2;
            this.numericUpperPCO.Increment = new decimal(new int[] {
            1,
            0,
            0,
            _ciWS_EX_CONTROLPARENT});
            this.numericUpperPCO.Location = new System.Drawing.Point(576, 29);
            this.numericUpperPCO.Maximum = new decimal(new int[] {
            110,
            0,
            0,
            0});
            this.numericUpperPCO.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericUpperPCO.Name = "numericUpperPCO";
            this.numericUpperPCO.Size = new System.Drawing.Size(104, 22);
            this.numericUpperPCO.TabIndex = 1;
            this.numericUpperPCO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.numericUpperPCO, "Information about the upper position cut off");
            // 
            // richTextBoxUpperText
            // 
            this.richTextBoxUpperText.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBoxUpperText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxUpperText.Location = new System.Drawing.Point(16, 24);
            this.richTextBoxUpperText.Name = "richTextBoxUpperText";
            this.richTextBoxUpperText.ReadOnly = true;
            this.richTextBoxUpperText.Size = new System.Drawing.Size(552, 32);
            this.richTextBoxUpperText.TabIndex = 0;
            this.richTextBoxUpperText.TabStop = false;
            this.richTextBoxUpperText.Text = "When the command signal reaches or exceeds this value, the positioner drives the" +
                " valve to the full open position.";
            this.toolTip1.SetToolTip(this.richTextBoxUpperText, "Information about the upper position cut off");
            // 
            // groupBoxStrokeCycleCounter
            // 
            this.groupBoxStrokeCycleCounter.Controls.Add(this.label2);
            this.groupBoxStrokeCycleCounter.Controls.Add(this.numericCycleDeadBand);
            this.groupBoxStrokeCycleCounter.Controls.Add(this.numericCycleLimit);
            this.groupBoxStrokeCycleCounter.Controls.Add(this.button_ResetCycleCounter);
            this.groupBoxStrokeCycleCounter.Controls.Add(this.textBoxCycle);
            this.groupBoxStrokeCycleCounter.Controls.Add(this.labelCycleDeadBand);
            this.groupBoxStrokeCycleCounter.Controls.Add(this.labelCycleAlertLimit);
            this.groupBoxStrokeCycleCounter.Controls.Add(this.labelCycleCount);
            this.groupBoxStrokeCycleCounter.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxStrokeCycleCounter.Location = new System.Drawing.Point(384, 8);
            this.groupBoxStrokeCycleCounter.Name = "groupBoxStrokeCycleCounter";
            this.groupBoxStrokeCycleCounter.Size = new System.Drawing.Size(384, 160);
            this.groupBoxStrokeCycleCounter.TabIndex = 1;
            this.groupBoxStrokeCycleCounter.TabStop = false;
            this.groupBoxStrokeCycleCounter.Text = "Stroke Cycle Counter";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label2.Location = new System.Drawing.Point(360, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "%";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericCycleDeadBand
            // 
            this.numericCycleDeadBand.DecimalPlaces = 2;
            this.numericCycleDeadBand.Increment = new decimal(new int[] {
            1,
            0,
            0,
            _ciWS_EX_CONTROLPARENT});
            this.numericCycleDeadBand.Location = new System.Drawing.Point(184, 72);
            this.numericCycleDeadBand.Name = "numericCycleDeadBand";
            this.numericCycleDeadBand.Size = new System.Drawing.Size(168, 22);
            this.numericCycleDeadBand.TabIndex = 5;
            this.numericCycleDeadBand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.numericCycleDeadBand, "Information about the cycle dead band");
            // 
            // numericCycleLimit
            // 
            this.numericCycleLimit.DecimalPlaces = 2;
            this.numericCycleLimit.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericCycleLimit.Location = new System.Drawing.Point(184, 48);
            this.numericCycleLimit.Maximum = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.numericCycleLimit.Name = "numericCycleLimit";
            this.numericCycleLimit.Size = new System.Drawing.Size(168, 22);
            this.numericCycleLimit.TabIndex = 3;
            this.numericCycleLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.numericCycleLimit, "Information about the cycle alert limit");
            // 
            // button_ResetCycleCounter
            // 
            this.button_ResetCycleCounter.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.button_ResetCycleCounter.Location = new System.Drawing.Point(272, 128);
            this.button_ResetCycleCounter.Name = "button_ResetCycleCounter";
            this.button_ResetCycleCounter.Size = new System.Drawing.Size(96, 22);
            this.button_ResetCycleCounter.TabIndex = 7;
            this.button_ResetCycleCounter.Text = "Reset";
            this.toolTip1.SetToolTip(this.button_ResetCycleCounter, "Apply changes to device.");
            this.button_ResetCycleCounter.Click += new System.EventHandler(this.button_ResetCycleCounter_Click);
            // 
            // textBoxCycle
            // 
            this.textBoxCycle.Location = new System.Drawing.Point(184, 24);
            this.textBoxCycle.Name = "textBoxCycle";
            this.textBoxCycle.ReadOnly = true;
            this.textBoxCycle.Size = new System.Drawing.Size(168, 22);
            this.textBoxCycle.TabIndex = 1;
            this.textBoxCycle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.textBoxCycle, "Information about the cycle count");
            // 
            // labelCycleDeadBand
            // 
            this.labelCycleDeadBand.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelCycleDeadBand.Location = new System.Drawing.Point(16, 79);
            this.labelCycleDeadBand.Name = "labelCycleDeadBand";
            this.labelCycleDeadBand.Size = new System.Drawing.Size(168, 15);
            this.labelCycleDeadBand.TabIndex = 4;
            this.labelCycleDeadBand.Text = "Cycle Dead Band:";
            this.labelCycleDeadBand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelCycleDeadBand, "Information about the cycle dead band");
            // 
            // labelCycleAlertLimit
            // 
            this.labelCycleAlertLimit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelCycleAlertLimit.Location = new System.Drawing.Point(16, 55);
            this.labelCycleAlertLimit.Name = "labelCycleAlertLimit";
            this.labelCycleAlertLimit.Size = new System.Drawing.Size(168, 15);
            this.labelCycleAlertLimit.TabIndex = 2;
            this.labelCycleAlertLimit.Text = "Cycle Alert Limit:";
            this.labelCycleAlertLimit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelCycleAlertLimit, "Information about the cycle alert limit");
            // 
            // labelCycleCount
            // 
            this.labelCycleCount.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelCycleCount.Location = new System.Drawing.Point(16, 31);
            this.labelCycleCount.Name = "labelCycleCount";
            this.labelCycleCount.Size = new System.Drawing.Size(168, 15);
            this.labelCycleCount.TabIndex = 0;
            this.labelCycleCount.Text = "Cycle Count:";
            this.labelCycleCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelCycleCount, "Information about the cycle count");
            // 
            // groupBoxTravelAccumulator
            // 
            this.groupBoxTravelAccumulator.Controls.Add(this.lblStrokeLengthUnits2);
            this.groupBoxTravelAccumulator.Controls.Add(this.label110);
            this.groupBoxTravelAccumulator.Controls.Add(this.label109);
            this.groupBoxTravelAccumulator.Controls.Add(this.label108);
            this.groupBoxTravelAccumulator.Controls.Add(this.numericLength);
            this.groupBoxTravelAccumulator.Controls.Add(this.numericDeadBand);
            this.groupBoxTravelAccumulator.Controls.Add(this.button_ResetTravelAcc);
            this.groupBoxTravelAccumulator.Controls.Add(this.numericTravelLimit);
            this.groupBoxTravelAccumulator.Controls.Add(this.textBoxTravel);
            this.groupBoxTravelAccumulator.Controls.Add(this.labelStrokeLengthPOsitioner);
            this.groupBoxTravelAccumulator.Controls.Add(this.labelAccDeadBand);
            this.groupBoxTravelAccumulator.Controls.Add(this.labelTravelEndLimit);
            this.groupBoxTravelAccumulator.Controls.Add(this.labelAccTravel);
            this.groupBoxTravelAccumulator.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxTravelAccumulator.Location = new System.Drawing.Point(16, 8);
            this.groupBoxTravelAccumulator.Name = "groupBoxTravelAccumulator";
            this.groupBoxTravelAccumulator.Size = new System.Drawing.Size(360, 160);
            this.groupBoxTravelAccumulator.TabIndex = 0;
            this.groupBoxTravelAccumulator.TabStop = false;
            this.groupBoxTravelAccumulator.Text = "Travel Accumulator";
            // 
            // lblStrokeLengthUnits2
            // 
            this.lblStrokeLengthUnits2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblStrokeLengthUnits2.AutoSize = true;
            this.lblStrokeLengthUnits2.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblStrokeLengthUnits2.Location = new System.Drawing.Point(333, 102);
            this.lblStrokeLengthUnits2.Name = "lblStrokeLengthUnits2";
            this.lblStrokeLengthUnits2.Size = new System.Drawing.Size(15, 14);
            this.lblStrokeLengthUnits2.TabIndex = 11;
            this.lblStrokeLengthUnits2.Text = "in";
            this.lblStrokeLengthUnits2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label110
            // 
            this.label110.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label110.AutoSize = true;
            this.label110.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label110.Location = new System.Drawing.Point(333, 78);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(17, 14);
            this.label110.TabIndex = 10;
            this.label110.Text = "%";
            this.label110.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label109
            // 
            this.label109.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label109.AutoSize = true;
            this.label109.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label109.Location = new System.Drawing.Point(333, 54);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(17, 14);
            this.label109.TabIndex = 9;
            this.label109.Text = "%";
            this.label109.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label108
            // 
            this.label108.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label108.AutoSize = true;
            this.label108.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label108.Location = new System.Drawing.Point(333, 30);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(17, 14);
            this.label108.TabIndex = 8;
            this.label108.Text = "%";
            this.label108.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericLength
            // 
            this.numericLength.DecimalPlaces = 2;
            this.numericLength.Increment = new decimal(new int[] {
            1,
            0,
            0,
            _ciWS_EX_CONTROLPARENT});
            this.numericLength.Location = new System.Drawing.Point(217, 96);
            this.numericLength.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericLength.Name = "numericLength";
            this.numericLength.Size = new System.Drawing.Size(112, 22);
            this.numericLength.TabIndex = 7;
            this.numericLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.numericLength, "Information about the stroke travel length");
            // 
            // numericDeadBand
            // 
            this.numericDeadBand.DecimalPlaces = 2;
            this.numericDeadBand.Increment = new decimal(new int[] {
            1,
            0,
            0,
            _ciWS_EX_CONTROLPARENT});
            this.numericDeadBand.Location = new System.Drawing.Point(217, 72);
            this.numericDeadBand.Name = "numericDeadBand";
            this.numericDeadBand.Size = new System.Drawing.Size(112, 22);
            this.numericDeadBand.TabIndex = 6;
            this.numericDeadBand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.numericDeadBand, "Information about the accumulator dead band");
            // 
            // button_ResetTravelAcc
            // 
            this.button_ResetTravelAcc.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.button_ResetTravelAcc.Location = new System.Drawing.Point(241, 126);
            this.button_ResetTravelAcc.Name = "button_ResetTravelAcc";
            this.button_ResetTravelAcc.Size = new System.Drawing.Size(96, 24);
            this.button_ResetTravelAcc.TabIndex = 12;
            this.button_ResetTravelAcc.Text = "Reset";
            this.toolTip1.SetToolTip(this.button_ResetTravelAcc, "Apply changes to device.");
            this.button_ResetTravelAcc.Click += new System.EventHandler(this.button_ResetTravelAcc_Click);
            // 
            // numericTravelLimit
            // 
            this.numericTravelLimit.DecimalPlaces = 2;
            this.numericTravelLimit.Location = new System.Drawing.Point(217, 48);
            this.numericTravelLimit.Maximum = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.numericTravelLimit.Name = "numericTravelLimit";
            this.numericTravelLimit.Size = new System.Drawing.Size(112, 22);
            this.numericTravelLimit.TabIndex = 5;
            this.numericTravelLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.numericTravelLimit, "Information about the travel alert limit");
            // 
            // textBoxTravel
            // 
            this.textBoxTravel.Location = new System.Drawing.Point(217, 24);
            this.textBoxTravel.Name = "textBoxTravel";
            this.textBoxTravel.ReadOnly = true;
            this.textBoxTravel.Size = new System.Drawing.Size(112, 22);
            this.textBoxTravel.TabIndex = 4;
            this.textBoxTravel.TabStop = false;
            this.textBoxTravel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.textBoxTravel, "Information about the accumulated travel");
            // 
            // labelStrokeLengthPOsitioner
            // 
            this.labelStrokeLengthPOsitioner.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelStrokeLengthPOsitioner.Location = new System.Drawing.Point(21, 103);
            this.labelStrokeLengthPOsitioner.Name = "labelStrokeLengthPOsitioner";
            this.labelStrokeLengthPOsitioner.Size = new System.Drawing.Size(199, 15);
            this.labelStrokeLengthPOsitioner.TabIndex = 3;
            this.labelStrokeLengthPOsitioner.Text = "Stroke Length:";
            this.labelStrokeLengthPOsitioner.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelStrokeLengthPOsitioner, "Information about the stroke travel length");
            // 
            // labelAccDeadBand
            // 
            this.labelAccDeadBand.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelAccDeadBand.Location = new System.Drawing.Point(21, 79);
            this.labelAccDeadBand.Name = "labelAccDeadBand";
            this.labelAccDeadBand.Size = new System.Drawing.Size(199, 15);
            this.labelAccDeadBand.TabIndex = 2;
            this.labelAccDeadBand.Text = "Accumulator Dead Band:";
            this.labelAccDeadBand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelAccDeadBand, "Information about the accumulator dead band");
            // 
            // labelTravelEndLimit
            // 
            this.labelTravelEndLimit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelTravelEndLimit.Location = new System.Drawing.Point(21, 55);
            this.labelTravelEndLimit.Name = "labelTravelEndLimit";
            this.labelTravelEndLimit.Size = new System.Drawing.Size(199, 15);
            this.labelTravelEndLimit.TabIndex = 1;
            this.labelTravelEndLimit.Text = "Travel Alert End Limit:";
            this.labelTravelEndLimit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelTravelEndLimit, "Information about the travel alert limit");
            // 
            // labelAccTravel
            // 
            this.labelAccTravel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelAccTravel.Location = new System.Drawing.Point(21, 31);
            this.labelAccTravel.Name = "labelAccTravel";
            this.labelAccTravel.Size = new System.Drawing.Size(199, 15);
            this.labelAccTravel.TabIndex = 0;
            this.labelAccTravel.Text = "Accumulated Travel:";
            this.labelAccTravel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelAccTravel, "Information about the accumulated travel");
            // 
            // buttonRetrieveCounters
            // 
            this.buttonRetrieveCounters.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonRetrieveCounters.Location = new System.Drawing.Point(672, 432);
            this.buttonRetrieveCounters.Name = "buttonRetrieveCounters";
            this.buttonRetrieveCounters.Size = new System.Drawing.Size(96, 24);
            this.buttonRetrieveCounters.TabIndex = 4;
            this.buttonRetrieveCounters.Text = "Retrieve";
            this.toolTip1.SetToolTip(this.buttonRetrieveCounters, "Retrieve information from the device.");
            this.buttonRetrieveCounters.Click += new System.EventHandler(this.buttonRetrieveCounters_Click);
            // 
            // buttonApplyCounters
            // 
            this.buttonApplyCounters.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonApplyCounters.Location = new System.Drawing.Point(568, 432);
            this.buttonApplyCounters.Name = "buttonApplyCounters";
            this.buttonApplyCounters.Size = new System.Drawing.Size(96, 24);
            this.buttonApplyCounters.TabIndex = 3;
            this.buttonApplyCounters.Text = "Apply";
            this.toolTip1.SetToolTip(this.buttonApplyCounters, "Apply changes to device.");
            this.buttonApplyCounters.Click += new System.EventHandler(this.buttonApplyCounters_Click);
            // 
            // button_backToDeviation
            // 
            this.button_backToDeviation.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.button_backToDeviation.Location = new System.Drawing.Point(568, 464);
            this.button_backToDeviation.Name = "button_backToDeviation";
            this.button_backToDeviation.Size = new System.Drawing.Size(96, 24);
            this.button_backToDeviation.TabIndex = 5;
            this.button_backToDeviation.Text = "Back";
            this.toolTip1.SetToolTip(this.button_backToDeviation, "Proceed to the previous page of the configuration wizard.");
            this.button_backToDeviation.Click += new System.EventHandler(this.buttonBackClick);
            // 
            // checkBox_Calibration
            // 
            this.checkBox_Calibration.Location = new System.Drawing.Point(584, 19);
            this.checkBox_Calibration.Name = "checkBox_Calibration";
            this.checkBox_Calibration.Size = new System.Drawing.Size(192, 35);
            this.checkBox_Calibration.TabIndex = 20;
            this.checkBox_Calibration.TabStop = false;
            this.checkBox_Calibration.Text = "Calibration Completed";
            this.toolTip1.SetToolTip(this.checkBox_Calibration, "Checked if the calibration has been completed.");
            this.checkBox_Calibration.CheckedChanged += new System.EventHandler(this.checkBox_Calibration_CheckedChanged);
            // 
            // checkBox_Actuator
            // 
            this.checkBox_Actuator.Location = new System.Drawing.Point(312, 19);
            this.checkBox_Actuator.Name = "checkBox_Actuator";
            this.checkBox_Actuator.Size = new System.Drawing.Size(264, 35);
            this.checkBox_Actuator.TabIndex = 19;
            this.checkBox_Actuator.TabStop = false;
            this.checkBox_Actuator.Text = "Actuator Information Completed";
            this.toolTip1.SetToolTip(this.checkBox_Actuator, "Checked if the actuator configuration has been completed.");
            this.checkBox_Actuator.CheckedChanged += new System.EventHandler(this.checkBox_Actuator_CheckedChanged);
            // 
            // checkBox_Dip
            // 
            this.checkBox_Dip.Location = new System.Drawing.Point(8, 19);
            this.checkBox_Dip.Name = "checkBox_Dip";
            this.checkBox_Dip.Size = new System.Drawing.Size(297, 35);
            this.checkBox_Dip.TabIndex = 18;
            this.checkBox_Dip.TabStop = false;
            this.checkBox_Dip.Text = "Dip Switches Setting Completed";
            this.toolTip1.SetToolTip(this.checkBox_Dip, "Checked if the DIP switch settings configuration has been completed.");
            this.checkBox_Dip.CheckedChanged += new System.EventHandler(this.checkBox_Dip_CheckedChanged);
            // 
            // label1WizardProgress
            // 
            this.label1WizardProgress.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1WizardProgress.Location = new System.Drawing.Point(8, 32);
            this.label1WizardProgress.Name = "label1WizardProgress";
            this.label1WizardProgress.Size = new System.Drawing.Size(208, 16);
            this.label1WizardProgress.TabIndex = 22;
            this.label1WizardProgress.Text = "Wizard Progress:";
            this.label1WizardProgress.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.label1WizardProgress, "Displays your progress through the configuration wizard.");
            // 
            // progressBar_Wizard
            // 
            this.progressBar_Wizard.Location = new System.Drawing.Point(224, 27);
            this.progressBar_Wizard.Maximum = 9;
            this.progressBar_Wizard.Name = "progressBar_Wizard";
            this.progressBar_Wizard.Size = new System.Drawing.Size(360, 21);
            this.progressBar_Wizard.Step = 7;
            this.progressBar_Wizard.TabIndex = 23;
            this.toolTip1.SetToolTip(this.progressBar_Wizard, "Displays your progress through the configuration wizard.");
            // 
            // almFeedbackRangeSmallTemp
            // 
            this.almFeedbackRangeSmallTemp.Location = new System.Drawing.Point(208, 680);
            this.almFeedbackRangeSmallTemp.Name = "almFeedbackRangeSmallTemp";
            this.almFeedbackRangeSmallTemp.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("almFeedbackRangeSmallTemp.OcxState")));
            this.almFeedbackRangeSmallTemp.Size = new System.Drawing.Size(159, 20);
            this.almFeedbackRangeSmallTemp.TabIndex = 66;
            this.almFeedbackRangeSmallTemp.TabStop = false;
            this.toolTip1.SetToolTip(this.almFeedbackRangeSmallTemp, "Feedback range too small alarm");
            this.almFeedbackRangeSmallTemp.Visible = false;
            // 
            // almPositionOutOfRange_0Temp
            // 
            this.almPositionOutOfRange_0Temp.Location = new System.Drawing.Point(48, 680);
            this.almPositionOutOfRange_0Temp.Name = "almPositionOutOfRange_0Temp";
            this.almPositionOutOfRange_0Temp.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("almPositionOutOfRange_0Temp.OcxState")));
            this.almPositionOutOfRange_0Temp.Size = new System.Drawing.Size(159, 20);
            this.almPositionOutOfRange_0Temp.TabIndex = 64;
            this.almPositionOutOfRange_0Temp.TabStop = false;
            this.toolTip1.SetToolTip(this.almPositionOutOfRange_0Temp, "0% Position Out Of Range Alarm");
            this.almPositionOutOfRange_0Temp.Visible = false;
            // 
            // almNonSettleTimeOutTemp
            // 
            this.almNonSettleTimeOutTemp.Location = new System.Drawing.Point(368, 704);
            this.almNonSettleTimeOutTemp.Name = "almNonSettleTimeOutTemp";
            this.almNonSettleTimeOutTemp.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("almNonSettleTimeOutTemp.OcxState")));
            this.almNonSettleTimeOutTemp.Size = new System.Drawing.Size(159, 20);
            this.almNonSettleTimeOutTemp.TabIndex = 69;
            this.almNonSettleTimeOutTemp.TabStop = false;
            this.toolTip1.SetToolTip(this.almNonSettleTimeOutTemp, "Feedback Non-Settle Time Out Alarm");
            this.almNonSettleTimeOutTemp.Visible = false;
            // 
            // almNoMotionTimeTemp
            // 
            this.almNoMotionTimeTemp.Location = new System.Drawing.Point(368, 680);
            this.almNoMotionTimeTemp.Name = "almNoMotionTimeTemp";
            this.almNoMotionTimeTemp.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("almNoMotionTimeTemp.OcxState")));
        }
    } // end of class ConfigurationWizard
} // end of namespace
