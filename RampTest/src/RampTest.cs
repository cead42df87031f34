/*
 * Builds the ramp-test control's two-tab layout, one tab for running a test and one for comparing
 * two files, and wires every button and checkbox to its handler.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension.InterModuleCommunication;

namespace RampTest
{
	public partial class RampTest : ValveSightModules.AlarmTemplate, ISDKCommClient,
		ISDKObserverCallback, ISDKInteractionClient, ISDKInteractionMessageReceiver
	{
		/// <summary>
		/// The three threading timers are created with a due time of -1, so they stay idle until
		/// something calls Change on them.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RampTest));
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.buttonFriction = new System.Windows.Forms.Button();
			this.buttonBack = new System.Windows.Forms.Button();
			this.labelElapsedTime = new System.Windows.Forms.Label();
			this.labelRamptestProgress = new System.Windows.Forms.Label();
			this.lblTestStatus = new System.Windows.Forms.Label();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.ILPosition = new System.Windows.Forms.CheckBox();
			this.ILCommand = new System.Windows.Forms.CheckBox();
			this.Port2 = new System.Windows.Forms.CheckBox();
			this.Port1 = new System.Windows.Forms.CheckBox();
			this.Command = new System.Windows.Forms.CheckBox();
			this.Position = new System.Windows.Forms.CheckBox();
			this.AbortButton = new System.Windows.Forms.Button();
			this.StartButton = new System.Windows.Forms.Button();
			this.PositionVsCommandButton = new System.Windows.Forms.Button();
			this.PressureVsPositionButton = new System.Windows.Forms.Button();
			this.RampTestButton = new System.Windows.Forms.Button();
			this.SaveButton = new System.Windows.Forms.Button();
			this.retrieveButton = new System.Windows.Forms.Button();
			this.TextBoxDuration = new System.Windows.Forms.NumericUpDown();
			this.TextBoxHoldTime = new System.Windows.Forms.NumericUpDown();
			this.SigStopTextBox = new System.Windows.Forms.NumericUpDown();
			this.SigStartTextBox = new System.Windows.Forms.NumericUpDown();
			this.cbBiDirectional = new System.Windows.Forms.CheckBox();
			this.labelDuration = new System.Windows.Forms.Label();
			this.labelHoldTime = new System.Windows.Forms.Label();
			this.labelStopPosition = new System.Windows.Forms.Label();
			this.labelStartPosition = new System.Windows.Forms.Label();
			this.btnFrictionThrustComapre = new System.Windows.Forms.Button();
			this.cbILPositionDelta = new System.Windows.Forms.CheckBox();
			this.cbILCommandDelta = new System.Windows.Forms.CheckBox();
			this.cbPort2_Delta = new System.Windows.Forms.CheckBox();
			this.cbPort1_Delta = new System.Windows.Forms.CheckBox();
			this.cbCammandDelta = new System.Windows.Forms.CheckBox();
			this.cbPositionDelta = new System.Windows.Forms.CheckBox();
			this.btnSignalCommCompare = new System.Windows.Forms.Button();
			this.btnPresPosCompare = new System.Windows.Forms.Button();
			this.btnRampTestCompare = new System.Windows.Forms.Button();
			this.lblSpringFinalCompare = new System.Windows.Forms.Label();
			this.lblSpringInitialCompare = new System.Windows.Forms.Label();
			this.lblSpringRateCompare = new System.Windows.Forms.Label();
			this.lblSpringInitial = new System.Windows.Forms.Label();
			this.lblSpringRate = new System.Windows.Forms.Label();
			this.lblActuatorSize = new System.Windows.Forms.Label();
			this.lblStrokeLength = new System.Windows.Forms.Label();
			this.lblSpringFinal = new System.Windows.Forms.Label();
			this.lblActuatorSizeCompare = new System.Windows.Forms.Label();
			this.lblStrokeLengthComapre = new System.Windows.Forms.Label();
			this.lblTestDurationCompare = new System.Windows.Forms.Label();
			this.lblHoldTimeCompare = new System.Windows.Forms.Label();
			this.lblStopPositionCompare = new System.Windows.Forms.Label();
			this.lblStartPositionCompare = new System.Windows.Forms.Label();
			this.lblSingActingCompare = new System.Windows.Forms.Label();
			this.lblSensorAvaCompare = new System.Windows.Forms.Label();
			this.lblBiDirCompare = new System.Windows.Forms.Label();
			this.lblFileNameCompare = new System.Windows.Forms.Label();
			this.lblFileDateCompare = new System.Windows.Forms.Label();
			this.lblTagNameCompare = new System.Windows.Forms.Label();
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.Ramp = new System.Windows.Forms.TabPage();
			this.groupBoxSpringSet = new System.Windows.Forms.GroupBox();
			this.txtSpringFinal = new System.Windows.Forms.Label();
			this.txtSpringRate = new System.Windows.Forms.Label();
			this.txtSpringInitial = new System.Windows.Forms.Label();
			this.lblSpringSetText = new System.Windows.Forms.Label();
			this.lblUnitFinal = new System.Windows.Forms.Label();
			this.lblUnitInitial = new System.Windows.Forms.Label();
			this.lblUnitSpringRate = new System.Windows.Forms.Label();
			this.buttonPrint = new System.Windows.Forms.Button();
			this.axiXYPlotX1 = new AxiPlotLibrary.AxiXYPlotX();
			this.groupBoxMonitors = new System.Windows.Forms.GroupBox();
			this.labelSec3 = new System.Windows.Forms.Label();
			this.labelElapsedTimes = new System.Windows.Forms.Label();
			this.labelTestStatus = new System.Windows.Forms.Label();
			this.groupBoxGraphSettings = new System.Windows.Forms.GroupBox();
			this.groupBoxSettings = new System.Windows.Forms.GroupBox();
			this.txtStrokeLength = new System.Windows.Forms.Label();
			this.txtActuatorSize = new System.Windows.Forms.Label();
			this.lblUnit2 = new System.Windows.Forms.Label();
			this.lblUnit1 = new System.Windows.Forms.Label();
			this.labelSec2 = new System.Windows.Forms.Label();
			this.labelSec1 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.Compare = new System.Windows.Forms.TabPage();
			this.gbFileInformation = new System.Windows.Forms.GroupBox();
			this.txtFileName2 = new System.Windows.Forms.Label();
			this.txtTagName2 = new System.Windows.Forms.Label();
			this.txtFileDate2 = new System.Windows.Forms.Label();
			this.txtFileName1 = new System.Windows.Forms.Label();
			this.txtTagName1 = new System.Windows.Forms.Label();
			this.txtFileDate1 = new System.Windows.Forms.Label();
			this.btnFile2 = new System.Windows.Forms.Button();
			this.btnFile1 = new System.Windows.Forms.Button();
			this.gbSpringSetCompare = new System.Windows.Forms.GroupBox();
			this.lblSpringFinalCompare2 = new System.Windows.Forms.Label();
			this.lblSpringFinalCompare1 = new System.Windows.Forms.Label();
			this.lblSpringInitialCompare2 = new System.Windows.Forms.Label();
			this.lblSpringInitialCompare1 = new System.Windows.Forms.Label();
			this.lblSpringRateCompare2 = new System.Windows.Forms.Label();
			this.lblSpringRateCompare1 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.lblUnitsSR = new System.Windows.Forms.Label();
			this.lblUnitsSI = new System.Windows.Forms.Label();
			this.lblUnitsSF = new System.Windows.Forms.Label();
			this.btnPrintCompare = new System.Windows.Forms.Button();
			this.gbGraphSettingsCompare = new System.Windows.Forms.GroupBox();
			this.label20 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.cbILPosition2 = new System.Windows.Forms.CheckBox();
			this.cbILCommand2 = new System.Windows.Forms.CheckBox();
			this.cbPort2_2 = new System.Windows.Forms.CheckBox();
			this.cbPort1_2 = new System.Windows.Forms.CheckBox();
			this.cbCammand2 = new System.Windows.Forms.CheckBox();
			this.cbPosition2 = new System.Windows.Forms.CheckBox();
			this.cbILPosition1 = new System.Windows.Forms.CheckBox();
			this.cbILCommand1 = new System.Windows.Forms.CheckBox();
			this.cbPort2_1 = new System.Windows.Forms.CheckBox();
			this.cbPort1_1 = new System.Windows.Forms.CheckBox();
			this.cbCammand1 = new System.Windows.Forms.CheckBox();
			this.cbPosition1 = new System.Windows.Forms.CheckBox();
			this.gbRampSettingsCompare = new System.Windows.Forms.GroupBox();
			this.txtSensorsAvaCompare2 = new System.Windows.Forms.Label();
			this.txBiDirCompare2 = new System.Windows.Forms.Label();
			this.txtSingleActingComapre2 = new System.Windows.Forms.Label();
			this.txtActSizeCompare2 = new System.Windows.Forms.Label();
			this.txtStrokeLengthCompare2 = new System.Windows.Forms.Label();
			this.txtDurationCompare2 = new System.Windows.Forms.Label();
			this.txtHolTimeCompare2 = new System.Windows.Forms.Label();
			this.txtStopPosition2Compare = new System.Windows.Forms.Label();
			this.txtStartPosition2Compare = new System.Windows.Forms.Label();
			this.txtSensorsAvaCompare1 = new System.Windows.Forms.Label();
			this.txBiDirCompare1 = new System.Windows.Forms.Label();
			this.txtSingleActingComapre1 = new System.Windows.Forms.Label();
			this.txtActSizeCompare1 = new System.Windows.Forms.Label();
			this.txtStrokeLengthCompare1 = new System.Windows.Forms.Label();
			this.txtDurationCompare1 = new System.Windows.Forms.Label();
			this.txtHolTimeCompare1 = new System.Windows.Forms.Label();
			this.txtStopPosition1Compare = new System.Windows.Forms.Label();
			this.txtStartPosition1Compare = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.lblUnitsSL = new System.Windows.Forms.Label();
			this.lblUnitsAS = new System.Windows.Forms.Label();
			this.lblSec2 = new System.Windows.Forms.Label();
			this.lblSec1 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.axiXYPlotXCompare = new AxiPlotLibrary.AxiXYPlotX();
			this.axiXYPlotXTemp = new AxiPlotLibrary.AxiXYPlotX();
			this.c1Report1 = new C1.Win.C1Report.C1Report();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxDuration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxHoldTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SigStopTextBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SigStartTextBox)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.Ramp.SuspendLayout();
			this.groupBoxSpringSet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axiXYPlotX1)).BeginInit();
			this.groupBoxMonitors.SuspendLayout();
			this.groupBoxGraphSettings.SuspendLayout();
			this.groupBoxSettings.SuspendLayout();
			this.Compare.SuspendLayout();
			this.gbFileInformation.SuspendLayout();
			this.gbSpringSetCompare.SuspendLayout();
			this.gbGraphSettingsCompare.SuspendLayout();
			this.gbRampSettingsCompare.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axiXYPlotXCompare)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axiXYPlotXTemp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Report1)).BeginInit();
			this.SuspendLayout();
			// 
			// btnHelp
			// 
			this.btnHelp.TabIndex = 18;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.DefaultExt = "sig";
			this.openFileDialog1.Filter = "Signature files|*.sig|All files|*.*";
			this.openFileDialog1.Title = "Open signature file";
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.DefaultExt = "sig";
			this.saveFileDialog1.Filter = "Signature files|*.sig|All files|*.*";
			this.saveFileDialog1.Title = "Save signature file";
			// 
			// buttonFriction
			// 
			this.buttonFriction.Font = new System.Drawing.Font("Arial", 8.5F);
			this.buttonFriction.Location = new System.Drawing.Point(655, 248);
			this.buttonFriction.Name = "buttonFriction";
			this.buttonFriction.Size = new System.Drawing.Size(SAMPLES_PER_SIGNATURE, 24);
			this.buttonFriction.TabIndex = 27;
			this.buttonFriction.Text = "View Friction/Thrust";
			this.toolTip1.SetToolTip(this.buttonFriction, "Display the friction vs. thrust data on the graph");
			this.buttonFriction.Click += new System.EventHandler(this.buttonFriction_Click);
			// 
			// buttonBack
			// 
			this.buttonBack.Font = new System.Drawing.Font("Arial", 8.5F);
			this.buttonBack.Location = new System.Drawing.Point(388, 598);
			this.buttonBack.Name = "buttonBack";
			this.buttonBack.Size = new System.Drawing.Size(72, 24);
			this.buttonBack.TabIndex = 28;
			this.buttonBack.Text = "Back";
			this.toolTip1.SetToolTip(this.buttonBack, "Return to the main diagnostic page.");
			this.buttonBack.Click += new System.EventHandler(this.button1_Click);
			// 
			// labelElapsedTime
			// 
			this.labelElapsedTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelElapsedTime.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelElapsedTime.Location = new System.Drawing.Point(16, 93);
			this.labelElapsedTime.Name = "labelElapsedTime";
			this.labelElapsedTime.Size = new System.Drawing.Size(104, 24);
			this.labelElapsedTime.TabIndex = 3;
			this.labelElapsedTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.labelElapsedTime, "Displays the elapsed time since the start of the ramp test.");
			// 
			// labelRamptestProgress
			// 
			this.labelRamptestProgress.AutoSize = true;
			this.labelRamptestProgress.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelRamptestProgress.Location = new System.Drawing.Point(16, 123);
			this.labelRamptestProgress.Name = "labelRamptestProgress";
			this.labelRamptestProgress.Size = new System.Drawing.Size(124, 15);
			this.labelRamptestProgress.TabIndex = 5;
			this.labelRamptestProgress.Text = "Ramp Test Progress:";
			this.labelRamptestProgress.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.toolTip1.SetToolTip(this.labelRamptestProgress, "Progress bar of the Ramp Test");
			// 
			// lblTestStatus
			// 
			this.lblTestStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTestStatus.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTestStatus.Location = new System.Drawing.Point(16, 40);
			this.lblTestStatus.Name = "lblTestStatus";
			this.lblTestStatus.Size = new System.Drawing.Size(280, 24);
			this.lblTestStatus.TabIndex = 1;
			this.lblTestStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.lblTestStatus, "Displays the current status of the ramp test.");
			// 
			// progressBar1
			// 
			this.progressBar1.Enabled = false;
			this.progressBar1.Location = new System.Drawing.Point(16, 144);
			this.progressBar1.Maximum = 104;
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(280, 13);
			this.progressBar1.TabIndex = 6;
			this.toolTip1.SetToolTip(this.progressBar1, "Progress bar of the ramp test");
			// 
			// ILPosition
			// 
			this.ILPosition.Checked = true;
			this.ILPosition.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ILPosition.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ILPosition.Location = new System.Drawing.Point(16, 144);
			this.ILPosition.Name = "ILPosition";
			this.ILPosition.Size = new System.Drawing.Size(104, 16);
			this.ILPosition.TabIndex = 5;
			this.ILPosition.Text = "IL Position";
			this.toolTip1.SetToolTip(this.ILPosition, "Check box to display IL position in the graph");
			this.ILPosition.CheckedChanged += new System.EventHandler(this.ILPosition_CheckedChanged);
			// 
			// ILCommand
			// 
			this.ILCommand.Checked = true;
			this.ILCommand.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ILCommand.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ILCommand.Location = new System.Drawing.Point(16, 120);
			this.ILCommand.Name = "ILCommand";
			this.ILCommand.Size = new System.Drawing.Size(104, 16);
			this.ILCommand.TabIndex = 4;
			this.ILCommand.Text = "IL Command";
			this.toolTip1.SetToolTip(this.ILCommand, "Check box to display IL command in the graph");
			this.ILCommand.CheckedChanged += new System.EventHandler(this.ILCommand_CheckedChanged);
			// 
			// Port2
			// 
			this.Port2.Checked = true;
			this.Port2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Port2.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Port2.Location = new System.Drawing.Point(16, 96);
			this.Port2.Name = "Port2";
			this.Port2.Size = new System.Drawing.Size(122, 16);
			this.Port2.TabIndex = 3;
			this.Port2.Text = "Port 2 Pressure";
			this.toolTip1.SetToolTip(this.Port2, "Check box to display port 2 pressure in the graph");
			this.Port2.CheckedChanged += new System.EventHandler(this.Port2_CheckedChanged);
			// 
			// Port1
			// 
			this.Port1.Checked = true;
			this.Port1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Port1.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Port1.Location = new System.Drawing.Point(16, 72);
			this.Port1.Name = "Port1";
			this.Port1.Size = new System.Drawing.Size(122, 16);
			this.Port1.TabIndex = 2;
			this.Port1.Text = "Port 1 Pressure";
			this.toolTip1.SetToolTip(this.Port1, "Check box to display port 1 pressure in the graph");
			this.Port1.CheckedChanged += new System.EventHandler(this.Port1_CheckedChanged);
			// 
			// Command
			// 
			this.Command.Checked = true;
			this.Command.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Command.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Command.Location = new System.Drawing.Point(16, 48);
			this.Command.Name = "Command";
			this.Command.Size = new System.Drawing.Size(104, 16);
			this.Command.TabIndex = 1;
			this.Command.Text = "Command";
			this.toolTip1.SetToolTip(this.Command, "Check box to display command in the graph");
			this.Command.CheckedChanged += new System.EventHandler(this.Command_CheckedChanged);
			// 
			// Position
			// 
			this.Position.Checked = true;
			this.Position.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Position.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Position.Location = new System.Drawing.Point(16, 24);
			this.Position.Name = "Position";
			this.Position.Size = new System.Drawing.Size(104, 16);
			this.Position.TabIndex = 0;
			this.Position.Tag = "";
			this.Position.Text = "Position";
			this.toolTip1.SetToolTip(this.Position, "Check box to display position in the graph");
			this.Position.CheckedChanged += new System.EventHandler(this.Position_CheckedChanged);
			// 
			// AbortButton
			// 
			this.AbortButton.Enabled = false;
			this.AbortButton.Font = new System.Drawing.Font("Arial", 8.5F);
			this.AbortButton.Location = new System.Drawing.Point(784, 598);
			this.AbortButton.Name = "AbortButton";
			this.AbortButton.Size = new System.Drawing.Size(72, 24);
			this.AbortButton.TabIndex = 32;
			this.AbortButton.Text = "Stop";
			this.toolTip1.SetToolTip(this.AbortButton, "Stop in progress ramp test.");
			this.AbortButton.Click += new System.EventHandler(this.AbortButton_Click);
			// 
			// StartButton
			// 
			this.StartButton.Font = new System.Drawing.Font("Arial", 8.5F);
			this.StartButton.Location = new System.Drawing.Point(708, 598);
			this.StartButton.Name = "StartButton";
			this.StartButton.Size = new System.Drawing.Size(72, 24);
			this.StartButton.TabIndex = 31;
			this.StartButton.Text = "Start";
			this.toolTip1.SetToolTip(this.StartButton, "Clear existing data and start a new ramp test.");
			this.StartButton.Click += new System.EventHandler(this.StartButton_Click);
			// 
			// PositionVsCommandButton
			// 
			this.PositionVsCommandButton.Font = new System.Drawing.Font("Arial", 8.5F);
			this.PositionVsCommandButton.Location = new System.Drawing.Point(442, 248);
			this.PositionVsCommandButton.Name = "PositionVsCommandButton";
			this.PositionVsCommandButton.Size = new System.Drawing.Size(SAMPLES_PER_SIGNATURE, 24);
			this.PositionVsCommandButton.TabIndex = 26;
			this.PositionVsCommandButton.Text = "View Signal vs. Command";
			this.toolTip1.SetToolTip(this.PositionVsCommandButton, "Display the signal vs. command data on the graph");
			this.PositionVsCommandButton.Click += new System.EventHandler(this.PositionVsCommandButton_Click);
			// 
			// PressureVsPositionButton
			// 
			this.PressureVsPositionButton.Font = new System.Drawing.Font("Arial", 8.5F);
			this.PressureVsPositionButton.Location = new System.Drawing.Point(229, 248);
			this.PressureVsPositionButton.Name = "PressureVsPositionButton";
			this.PressureVsPositionButton.Size = new System.Drawing.Size(SAMPLES_PER_SIGNATURE, 24);
			this.PressureVsPositionButton.TabIndex = 25;
			this.PressureVsPositionButton.Text = "View Pressure vs. Position";
			this.toolTip1.SetToolTip(this.PressureVsPositionButton, "Display the pressure vs position data on the graph.");
			this.PressureVsPositionButton.Click += new System.EventHandler(this.PressureVsPositionButton_Click);
			// 
			// RampTestButton
			// 
			this.RampTestButton.Enabled = false;
			this.RampTestButton.Font = new System.Drawing.Font("Arial", 8.5F);
			this.RampTestButton.Location = new System.Drawing.Point(16, 248);
			this.RampTestButton.Name = "RampTestButton";
			this.RampTestButton.Size = new System.Drawing.Size(SAMPLES_PER_SIGNATURE, 24);
			this.RampTestButton.TabIndex = 24;
			this.RampTestButton.Text = "View Ramp Test";
			this.toolTip1.SetToolTip(this.RampTestButton, "Display all actual data taken during the ramp test on the graph.");
			this.RampTestButton.Click += new System.EventHandler(this.RampTestButton_Click);
			// 
			// SaveButton
			// 
			this.SaveButton.AllowDrop = true;
			this.SaveButton.Font = new System.Drawing.Font("Arial", 8.5F);
			this.SaveButton.Location = new System.Drawing.Point(632, 598);
			this.SaveButton.Name = "SaveButton";
			this.SaveButton.Size = new System.Drawing.Size(72, 24);
			this.SaveButton.TabIndex = 30;
			this.SaveButton.Text = "Save";
			this.toolTip1.SetToolTip(this.SaveButton, "Save a ramp test to a file.");
			this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
			// 
			// retrieveButton
			// 
			this.retrieveButton.Font = new System.Drawing.Font("Arial", 8.5F);
			this.retrieveButton.Location = new System.Drawing.Point(556, 598);
			this.retrieveButton.Name = "retrieveButton";
			this.retrieveButton.Size = new System.Drawing.Size(72, 24);
			this.retrieveButton.TabIndex = 29;
			this.retrieveButton.Text = "Load";
			this.toolTip1.SetToolTip(this.retrieveButton, "Load a ramp test from a file.");
			this.retrieveButton.Click += new System.EventHandler(this.retrieveButton_Click);
			// 
			// TextBoxDuration
			// 
			this.TextBoxDuration.Location = new System.Drawing.Point(SAMPLES_PER_SIGNATURE, 72);
			this.TextBoxDuration.Maximum = new decimal(new int[] {
																	 999,
																	 0,
																	 0,
																	 0});
			this.TextBoxDuration.Minimum = new decimal(new int[] {
																		1,
																		0,
																		0,
																		0});
			this.TextBoxDuration.Name = "TextBoxDuration";
			this.TextBoxDuration.Size = new System.Drawing.Size(96, ciThrustOpen);
			this.TextBoxDuration.TabIndex = 10;
			this.TextBoxDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.TextBoxDuration, "Time from start to stop position.");
			this.TextBoxDuration.Value = new decimal(new int[] {
																   1,
																   0,
																   0,
																   0});
			// 
			// TextBoxHoldTime
			// 
			this.TextBoxHoldTime.Location = new System.Drawing.Point(8, 72);
			this.TextBoxHoldTime.Maximum = new decimal(new int[] {
																	 999,
																	 0,
																	 0,
																	 0});
			this.TextBoxHoldTime.Minimum = new decimal(new int[] {
																		1,
																		0,
																		0,
																		0});
			this.TextBoxHoldTime.Name = "TextBoxHoldTime";
			this.TextBoxHoldTime.Size = new System.Drawing.Size(96, ciThrustOpen);
			this.TextBoxHoldTime.TabIndex = 8;
			this.TextBoxHoldTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.TextBoxHoldTime, "ime for data collection after ramp is finished.");
			this.TextBoxHoldTime.Value = new decimal(new int[] {
																   1,
																   0,
																   0,
																   0});
			// 
			// SigStopTextBox
			// 
			this.SigStopTextBox.DecimalPlaces = 2;
			this.SigStopTextBox.Location = new System.Drawing.Point(SAMPLES_PER_SIGNATURE, 32);
			this.SigStopTextBox.Maximum = new decimal(new int[] {
																	110,
																	0,
																	0,
																	0});
			this.SigStopTextBox.Minimum = new decimal(new int[] {
																	10,
																	0,
																	0,
																	-2147483648});
			this.SigStopTextBox.Name = "SigStopTextBox";
			this.SigStopTextBox.Size = new System.Drawing.Size(96, ciThrustOpen);
			this.SigStopTextBox.TabIndex = 4;
			this.SigStopTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.SigStopTextBox, "Stop Position of the Ramp Test");
			// 
			// SigStartTextBox
			// 
			this.SigStartTextBox.DecimalPlaces = 2;
			this.SigStartTextBox.Location = new System.Drawing.Point(8, 32);
			this.SigStartTextBox.Maximum = new decimal(new int[] {
																	 110,
																	 0,
																	 0,
																	 0});
			this.SigStartTextBox.Minimum = new decimal(new int[] {
																	 10,
																	 0,
																	 0,
																	 -2147483648});
			this.SigStartTextBox.Name = "SigStartTextBox";
			this.SigStartTextBox.Size = new System.Drawing.Size(96, ciThrustOpen);
			this.SigStartTextBox.TabIndex = 2;
			this.SigStartTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.SigStartTextBox, "Start Position of the Ramp Test");
			// 
			// cbBiDirectional
			// 
			this.cbBiDirectional.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbBiDirectional.Checked = true;
			this.cbBiDirectional.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbBiDirectional.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbBiDirectional.Location = new System.Drawing.Point(8, 144);
			this.cbBiDirectional.Name = "cbBiDirectional";
			this.cbBiDirectional.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cbBiDirectional.Size = new System.Drawing.Size(104, 16);
			this.cbBiDirectional.TabIndex = 12;
			this.cbBiDirectional.Text = "Bi-directional";
			this.toolTip1.SetToolTip(this.cbBiDirectional, "Check box to perform ramp test in both directions.");
			// 
			// labelDuration
			// 
			this.labelDuration.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelDuration.Location = new System.Drawing.Point(SAMPLES_PER_SIGNATURE, 56);
			this.labelDuration.Name = "labelDuration";
			this.labelDuration.Size = new System.Drawing.Size(152, 17);
			this.labelDuration.TabIndex = 7;
			this.labelDuration.Text = "Test Duration:";
			this.labelDuration.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.toolTip1.SetToolTip(this.labelDuration, "Time from start to stop position.");
			// 
			// labelHoldTime
			// 
			this.labelHoldTime.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelHoldTime.Location = new System.Drawing.Point(8, 56);
			this.labelHoldTime.Name = "labelHoldTime";
			this.labelHoldTime.Size = new System.Drawing.Size(197, 18);
			this.labelHoldTime.TabIndex = 6;
			this.labelHoldTime.Text = "Hold Time:";
			this.labelHoldTime.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.toolTip1.SetToolTip(this.labelHoldTime, "Time for data collection after ramp is finished.");
			// 
			// labelStopPosition
			// 
			this.labelStopPosition.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelStopPosition.Location = new System.Drawing.Point(SAMPLES_PER_SIGNATURE, 16);
			this.labelStopPosition.Name = "labelStopPosition";
			this.labelStopPosition.Size = new System.Drawing.Size(152, 17);
			this.labelStopPosition.TabIndex = 1;
			this.labelStopPosition.Text = "Stop Position:";
			this.labelStopPosition.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.toolTip1.SetToolTip(this.labelStopPosition, "Stop Position of the Ramp Test");
			// 
			// labelStartPosition
			// 
			this.labelStartPosition.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelStartPosition.Location = new System.Drawing.Point(8, 16);
			this.labelStartPosition.Name = "labelStartPosition";
			this.labelStartPosition.Size = new System.Drawing.Size(197, 18);
			this.labelStartPosition.TabIndex = 0;
			this.labelStartPosition.Text = "Start Position:";
			this.labelStartPosition.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.toolTip1.SetToolTip(this.labelStartPosition, "Start Position of the Ramp Test");
			// 
			// btnFrictionThrustComapre
			// 
			this.btnFrictionThrustComapre.Font = new System.Drawing.Font("Arial", 8.5F);
			this.btnFrictionThrustComapre.Location = new System.Drawing.Point(656, 248);
			this.btnFrictionThrustComapre.Name = "btnFrictionThrustComapre";
			this.btnFrictionThrustComapre.Size = new System.Drawing.Size(SAMPLES_PER_SIGNATURE, 24);
			this.btnFrictionThrustComapre.TabIndex = 42;
			this.btnFrictionThrustComapre.Text = "View Friction/Thrust";
			this.toolTip1.SetToolTip(this.btnFrictionThrustComapre, "Display the friction vs. thrust data on the graph");
			this.btnFrictionThrustComapre.Click += new System.EventHandler(this.btnFrictionThrustComapre_Click);
			// 
			// cbILPositionDelta
			// 
			this.cbILPositionDelta.Checked = true;
			this.cbILPositionDelta.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbILPositionDelta.Location = new System.Drawing.Point(64, 112);
			this.cbILPositionDelta.Name = "cbILPositionDelta";
			this.cbILPositionDelta.Size = new System.Drawing.Size(120, 16);
			this.cbILPositionDelta.TabIndex = 5;
			this.cbILPositionDelta.Text = "IL Position";
			this.toolTip1.SetToolTip(this.cbILPositionDelta, "Check box to display IL position in the graph");
			this.cbILPositionDelta.CheckedChanged += new System.EventHandler(this.cbILPositionDelta_CheckedChanged);
			// 
			// cbILCommandDelta
			// 
			this.cbILCommandDelta.Checked = true;
			this.cbILCommandDelta.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbILCommandDelta.Location = new System.Drawing.Point(64, 96);
			this.cbILCommandDelta.Name = "cbILCommandDelta";
			this.cbILCommandDelta.Size = new System.Drawing.Size(120, 16);
			this.cbILCommandDelta.TabIndex = 4;
			this.cbILCommandDelta.Text = "IL Command";
			this.toolTip1.SetToolTip(this.cbILCommandDelta, "Check box to display IL command in the graph");
			this.cbILCommandDelta.CheckedChanged += new System.EventHandler(this.cbILCommandDelta_CheckedChanged);
			// 
			// cbPort2_Delta
			// 
			this.cbPort2_Delta.Checked = true;
			this.cbPort2_Delta.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbPort2_Delta.Location = new System.Drawing.Point(64, 80);
			this.cbPort2_Delta.Name = "cbPort2_Delta";
			this.cbPort2_Delta.Size = new System.Drawing.Size(120, 16);
			this.cbPort2_Delta.TabIndex = 3;
			this.cbPort2_Delta.Text = "Port 2 Pressure";
			this.toolTip1.SetToolTip(this.cbPort2_Delta, "Check box to display port 2 pressure in the graph");
			this.cbPort2_Delta.CheckedChanged += new System.EventHandler(this.cbPort2_Delta_CheckedChanged);
			// 
			// cbPort1_Delta
			// 
			this.cbPort1_Delta.Checked = true;
			this.cbPort1_Delta.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbPort1_Delta.Location = new System.Drawing.Point(64, 64);
			this.cbPort1_Delta.Name = "cbPort1_Delta";
			this.cbPort1_Delta.Size = new System.Drawing.Size(120, 16);
			this.cbPort1_Delta.TabIndex = 2;
			this.cbPort1_Delta.Text = "Port 1 Pressure";
			this.toolTip1.SetToolTip(this.cbPort1_Delta, "Check box to display port 1 pressure in the graph");
			this.cbPort1_Delta.CheckedChanged += new System.EventHandler(this.cbPort1_Delta_CheckedChanged);
			// 
			// cbCammandDelta
			// 
			this.cbCammandDelta.Checked = true;
			this.cbCammandDelta.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbCammandDelta.Location = new System.Drawing.Point(64, 48);
			this.cbCammandDelta.Name = "cbCammandDelta";
			this.cbCammandDelta.Size = new System.Drawing.Size(120, 16);
			this.cbCammandDelta.TabIndex = 1;
			this.cbCammandDelta.Text = "Command";
			this.toolTip1.SetToolTip(this.cbCammandDelta, "Check box to display command in the graph");
			this.cbCammandDelta.CheckedChanged += new System.EventHandler(this.cbCammandDelta_CheckedChanged);
			// 
			// cbPositionDelta
			// 
			this.cbPositionDelta.Checked = true;
			this.cbPositionDelta.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbPositionDelta.Location = new System.Drawing.Point(64, 32);
			this.cbPositionDelta.Name = "cbPositionDelta";
			this.cbPositionDelta.Size = new System.Drawing.Size(120, 16);
			this.cbPositionDelta.TabIndex = 0;
			this.cbPositionDelta.Tag = "";
			this.cbPositionDelta.Text = "Position";
			this.toolTip1.SetToolTip(this.cbPositionDelta, "Check box to display position in the graph");
			this.cbPositionDelta.CheckedChanged += new System.EventHandler(this.cbPositionDelta_CheckedChanged);
			// 
			// btnSignalCommCompare
			// 
			this.btnSignalCommCompare.Font = new System.Drawing.Font("Arial", 8.5F);
			this.btnSignalCommCompare.Location = new System.Drawing.Point(440, 248);
			this.btnSignalCommCompare.Name = "btnSignalCommCompare";
			this.btnSignalCommCompare.Size = new System.Drawing.Size(SAMPLES_PER_SIGNATURE, 24);
			this.btnSignalCommCompare.TabIndex = 41;
			this.btnSignalCommCompare.Text = "View Signal vs. Command";
			this.toolTip1.SetToolTip(this.btnSignalCommCompare, "Display the signal vs. command data on the graph");
			this.btnSignalCommCompare.Click += new System.EventHandler(this.btnSignalCommCompare_Click);
			// 
			// btnPresPosCompare
			// 
			this.btnPresPosCompare.Font = new System.Drawing.Font("Arial", 8.5F);
			this.btnPresPosCompare.Location = new System.Drawing.Point(224, 248);
			this.btnPresPosCompare.Name = "btnPresPosCompare";
			this.btnPresPosCompare.Size = new System.Drawing.Size(SAMPLES_PER_SIGNATURE, 24);
			this.btnPresPosCompare.TabIndex = 40;
			this.btnPresPosCompare.Text = "View Pressure vs. Position";
			this.toolTip1.SetToolTip(this.btnPresPosCompare, "Display the pressure vs position data on the graph.");
			this.btnPresPosCompare.Click += new System.EventHandler(this.btnPresPosCompare_Click);
			// 
			// btnRampTestCompare
			// 
			this.btnRampTestCompare.Enabled = false;
			this.btnRampTestCompare.Font = new System.Drawing.Font("Arial", 8.5F);
			this.btnRampTestCompare.Location = new System.Drawing.Point(8, 248);
			this.btnRampTestCompare.Name = "btnRampTestCompare";
			this.btnRampTestCompare.Size = new System.Drawing.Size(SAMPLES_PER_SIGNATURE, 24);
			this.btnRampTestCompare.TabIndex = 39;
			this.btnRampTestCompare.Text = "View Ramp Test";
			this.toolTip1.SetToolTip(this.btnRampTestCompare, "Display all actual data taken during the ramp test on the graph.");
			this.btnRampTestCompare.Click += new System.EventHandler(this.btnRampTestCompare_Click);
			// 
			// lblSpringFinalCompare
			// 
			this.lblSpringFinalCompare.Location = new System.Drawing.Point(6, 96);
			this.lblSpringFinalCompare.Name = "lblSpringFinalCompare";
			this.lblSpringFinalCompare.Size = new System.Drawing.Size(132, ciThrustClosing);
			this.lblSpringFinalCompare.TabIndex = 30;
			this.lblSpringFinalCompare.Text = "Spring Final:";
			this.lblSpringFinalCompare.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// lblSpringInitialCompare
			// 
			this.lblSpringInitialCompare.Location = new System.Drawing.Point(6, 68);
			this.lblSpringInitialCompare.Name = "lblSpringInitialCompare";
			this.lblSpringInitialCompare.Size = new System.Drawing.Size(132, ciThrustClosing);
			this.lblSpringInitialCompare.TabIndex = 29;
			this.lblSpringInitialCompare.Text = "Spring Initial:";
			this.lblSpringInitialCompare.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// lblSpringRateCompare
			// 
			this.lblSpringRateCompare.Location = new System.Drawing.Point(6, 40);
			this.lblSpringRateCompare.Name = "lblSpringRateCompare";
			this.lblSpringRateCompare.Size = new System.Drawing.Size(132, ciThrustClosing);
			this.lblSpringRateCompare.TabIndex = 28;
			this.lblSpringRateCompare.Text = "Spring Rate:";
			this.lblSpringRateCompare.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// lblSpringInitial
			// 
			this.lblSpringInitial.AutoSize = true;
			this.lblSpringInitial.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSpringInitial.Location = new System.Drawing.Point(139, 16);
			this.lblSpringInitial.Name = "lblSpringInitial";
			this.lblSpringInitial.Size = new System.Drawing.Size(78, 15);
			this.lblSpringInitial.TabIndex = 20;
			this.lblSpringInitial.Text = "Spring Initial:";
			this.lblSpringInitial.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// lblSpringRate
			// 
			this.lblSpringRate.AutoSize = true;
			this.lblSpringRate.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSpringRate.Location = new System.Drawing.Point(8, 16);
			this.lblSpringRate.Name = "lblSpringRate";
			this.lblSpringRate.Size = new System.Drawing.Size(75, 15);
			this.lblSpringRate.TabIndex = 19;
			this.lblSpringRate.Text = "Spring Rate:";
			this.lblSpringRate.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// lblActuatorSize
			// 
			this.lblActuatorSize.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblActuatorSize.Location = new System.Drawing.Point(SAMPLES_PER_SIGNATURE, 96);
			this.lblActuatorSize.Name = "lblActuatorSize";
			this.lblActuatorSize.Size = new System.Drawing.Size(152, 17);
			this.lblActuatorSize.TabIndex = 14;
			this.lblActuatorSize.Text = "Actuator Size:";
			this.lblActuatorSize.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// lblStrokeLength
			// 
			this.lblStrokeLength.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblStrokeLength.Location = new System.Drawing.Point(8, 96);
			this.lblStrokeLength.Name = "lblStrokeLength";
			this.lblStrokeLength.Size = new System.Drawing.Size(197, 18);
			this.lblStrokeLength.TabIndex = 13;
			this.lblStrokeLength.Text = "Stroke Length:";
			this.lblStrokeLength.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// lblSpringFinal
			// 
			this.lblSpringFinal.AutoSize = true;
			this.lblSpringFinal.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSpringFinal.Location = new System.Drawing.Point(272, 16);
			this.lblSpringFinal.Name = "lblSpringFinal";
			this.lblSpringFinal.Size = new System.Drawing.Size(76, 15);
			this.lblSpringFinal.TabIndex = 25;
			this.lblSpringFinal.Text = "Spring Final:";
			this.lblSpringFinal.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// lblActuatorSizeCompare
			// 
			this.lblActuatorSizeCompare.Location = new System.Drawing.Point(8, 145);
			this.lblActuatorSizeCompare.Name = "lblActuatorSizeCompare";
			this.lblActuatorSizeCompare.Size = new System.Drawing.Size(145, 18);
			this.lblActuatorSizeCompare.TabIndex = 14;
			this.lblActuatorSizeCompare.Text = "Actuator Size:";
			this.lblActuatorSizeCompare.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// lblStrokeLengthComapre
			// 
			this.lblStrokeLengthComapre.Location = new System.Drawing.Point(8, 123);
			this.lblStrokeLengthComapre.Name = "lblStrokeLengthComapre";
			this.lblStrokeLengthComapre.Size = new System.Drawing.Size(145, 18);
			this.lblStrokeLengthComapre.TabIndex = 13;
			this.lblStrokeLengthComapre.Text = "Stroke Length:";
			this.lblStrokeLengthComapre.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// lblTestDurationCompare
			// 
			this.lblTestDurationCompare.Location = new System.Drawing.Point(8, 101);
			this.lblTestDurationCompare.Name = "lblTestDurationCompare";
			this.lblTestDurationCompare.Size = new System.Drawing.Size(145, 18);
			this.lblTestDurationCompare.TabIndex = 7;
			this.lblTestDurationCompare.Text = "Test Duration:";
			this.lblTestDurationCompare.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// lblHoldTimeCompare
			// 
			this.lblHoldTimeCompare.Location = new System.Drawing.Point(8, 79);
			this.lblHoldTimeCompare.Name = "lblHoldTimeCompare";
			this.lblHoldTimeCompare.Size = new System.Drawing.Size(145, 18);
			this.lblHoldTimeCompare.TabIndex = 6;
			this.lblHoldTimeCompare.Text = "Hold Time:";
			this.lblHoldTimeCompare.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// lblStopPositionCompare
			// 
			this.lblStopPositionCompare.Location = new System.Drawing.Point(8, 57);
			this.lblStopPositionCompare.Name = "lblStopPositionCompare";
			this.lblStopPositionCompare.Size = new System.Drawing.Size(145, 18);
			this.lblStopPositionCompare.TabIndex = 1;
			this.lblStopPositionCompare.Text = "Stop Position:";
			this.lblStopPositionCompare.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// lblStartPositionCompare
			// 
			this.lblStartPositionCompare.BackColor = System.Drawing.SystemColors.Control;
			this.lblStartPositionCompare.Font = new System.Drawing.Font("Arial", 8.5F);
			this.lblStartPositionCompare.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblStartPositionCompare.Location = new System.Drawing.Point(8, 35);
			this.lblStartPositionCompare.Name = "lblStartPositionCompare";
			this.lblStartPositionCompare.Size = new System.Drawing.Size(145, 18);
			this.lblStartPositionCompare.TabIndex = 0;
			this.lblStartPositionCompare.Text = "Start Position:";
			this.lblStartPositionCompare.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// lblSingActingCompare
			// 
			this.lblSingActingCompare.Location = new System.Drawing.Point(8, 167);
			this.lblSingActingCompare.Name = "lblSingActingCompare";
			this.lblSingActingCompare.Size = new System.Drawing.Size(145, 18);
			this.lblSingActingCompare.TabIndex = ciThrustOpen;
			this.lblSingActingCompare.Text = "Single Acting:";
			this.lblSingActingCompare.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// lblSensorAvaCompare
			// 
			this.lblSensorAvaCompare.Location = new System.Drawing.Point(8, 211);
			this.lblSensorAvaCompare.Name = "lblSensorAvaCompare";
			this.lblSensorAvaCompare.Size = new System.Drawing.Size(145, 18);
			this.lblSensorAvaCompare.TabIndex = ciThrustClosing;
			this.lblSensorAvaCompare.Text = "Sensors available:";
			this.lblSensorAvaCompare.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// lblBiDirCompare
			// 
			this.lblBiDirCompare.Location = new System.Drawing.Point(17, 189);
			this.lblBiDirCompare.Name = "lblBiDirCompare";
			this.lblBiDirCompare.Size = new System.Drawing.Size(136, 18);
			this.lblBiDirCompare.TabIndex = 23;
			this.lblBiDirCompare.Text = "Bi-directional:";
			this.lblBiDirCompare.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// lblFileNameCompare
			// 
			this.lblFileNameCompare.AutoSize = true;
			this.lblFileNameCompare.Location = new System.Drawing.Point(320, 24);
			this.lblFileNameCompare.Name = "lblFileNameCompare";
			this.lblFileNameCompare.Size = new System.Drawing.Size(67, 15);
			this.lblFileNameCompare.TabIndex = 28;
			this.lblFileNameCompare.Text = "File Name:";
			this.lblFileNameCompare.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// lblFileDateCompare
			// 
			this.lblFileDateCompare.Location = new System.Drawing.Point(SAMPLES_PER_SIGNATURE, 23);
			this.lblFileDateCompare.Name = "lblFileDateCompare";
			this.lblFileDateCompare.Size = new System.Drawing.Size(104, 18);
			this.lblFileDateCompare.TabIndex = 27;
			this.lblFileDateCompare.Text = "File Date:";
			this.lblFileDateCompare.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// lblTagNameCompare
			// 
			this.lblTagNameCompare.AutoSize = true;
			this.lblTagNameCompare.Location = new System.Drawing.Point(48, 24);
			this.lblTagNameCompare.Name = "lblTagNameCompare";
			this.lblTagNameCompare.Size = new System.Drawing.Size(67, 15);
			this.lblTagNameCompare.TabIndex = 26;
			this.lblTagNameCompare.Text = "Tag Name:";
			this.lblTagNameCompare.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// printPreviewDialog1
			// 
			this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewDialog1.Enabled = true;
			this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
			this.printPreviewDialog1.Name = "printPreviewDialog1";
			this.printPreviewDialog1.Visible = false;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.Ramp);
			this.tabControl1.Controls.Add(this.Compare);
			this.tabControl1.Location = new System.Drawing.Point(0, 36);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(882, 656);
			this.tabControl1.TabIndex = ciThrustOpen;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// Ramp
			// 
			this.Ramp.Controls.Add(this.groupBoxSpringSet);
			this.Ramp.Controls.Add(this.buttonPrint);
			this.Ramp.Controls.Add(this.axiXYPlotX1);
			this.Ramp.Controls.Add(this.buttonFriction);
			this.Ramp.Controls.Add(this.buttonBack);
			this.Ramp.Controls.Add(this.groupBoxMonitors);
			this.Ramp.Controls.Add(this.groupBoxGraphSettings);
			this.Ramp.Controls.Add(this.AbortButton);
			this.Ramp.Controls.Add(this.StartButton);
			this.Ramp.Controls.Add(this.PositionVsCommandButton);
			this.Ramp.Controls.Add(this.PressureVsPositionButton);
			this.Ramp.Controls.Add(this.RampTestButton);
			this.Ramp.Controls.Add(this.SaveButton);
			this.Ramp.Controls.Add(this.retrieveButton);
			this.Ramp.Controls.Add(this.groupBoxSettings);
			this.Ramp.Location = new System.Drawing.Point(4, 23);
			this.Ramp.Name = "Ramp";
			this.Ramp.Size = new System.Drawing.Size(874, 629);
			this.Ramp.TabIndex = 0;
			this.Ramp.Text = "Diagnostic Ramp Test";
			// 
			// groupBoxSpringSet
			// 
			this.groupBoxSpringSet.Controls.Add(this.txtSpringFinal);
			this.groupBoxSpringSet.Controls.Add(this.txtSpringRate);
			this.groupBoxSpringSet.Controls.Add(this.txtSpringInitial);
			this.groupBoxSpringSet.Controls.Add(this.lblSpringSetText);
			this.groupBoxSpringSet.Controls.Add(this.lblUnitFinal);
			this.groupBoxSpringSet.Controls.Add(this.lblSpringFinal);
			this.groupBoxSpringSet.Controls.Add(this.lblUnitInitial);
			this.groupBoxSpringSet.Controls.Add(this.lblUnitSpringRate);
			this.groupBoxSpringSet.Controls.Add(this.lblSpringInitial);
			this.groupBoxSpringSet.Controls.Add(this.lblSpringRate);
			this.groupBoxSpringSet.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBoxSpringSet.Location = new System.Drawing.Point(16, 176);
			this.groupBoxSpringSet.Name = "groupBoxSpringSet";
			this.groupBoxSpringSet.Size = new System.Drawing.Size(848, 64);
			this.groupBoxSpringSet.TabIndex = 35;
			this.groupBoxSpringSet.TabStop = false;
			this.groupBoxSpringSet.Text = "Spring Set";
			// 
			// txtSpringFinal
			// 
			this.txtSpringFinal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSpringFinal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtSpringFinal.Location = new System.Drawing.Point(272, 35);
			this.txtSpringFinal.Name = "txtSpringFinal";
			this.txtSpringFinal.Size = new System.Drawing.Size(72, ciThrustClosing);
			this.txtSpringFinal.TabIndex = 31;
			this.txtSpringFinal.Text = "0.0";
			this.txtSpringFinal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtSpringRate
			// 
			this.txtSpringRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSpringRate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtSpringRate.Location = new System.Drawing.Point(8, 35);
			this.txtSpringRate.Name = "txtSpringRate";
			this.txtSpringRate.Size = new System.Drawing.Size(72, ciThrustClosing);
			this.txtSpringRate.TabIndex = 30;
			this.txtSpringRate.Text = "0.0";
			this.txtSpringRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtSpringInitial
			// 
			this.txtSpringInitial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSpringInitial.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtSpringInitial.Location = new System.Drawing.Point(139, 35);
			this.txtSpringInitial.Name = "txtSpringInitial";
			this.txtSpringInitial.Size = new System.Drawing.Size(69, ciThrustClosing);
			this.txtSpringInitial.TabIndex = 29;
			this.txtSpringInitial.Text = "0.0";
			this.txtSpringInitial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSpringSetText
			// 
			this.lblSpringSetText.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSpringSetText.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSpringSetText.Location = new System.Drawing.Point(392, 11);
			this.lblSpringSetText.Name = "lblSpringSetText";
			this.lblSpringSetText.Size = new System.Drawing.Size(448, 48);
			this.lblSpringSetText.TabIndex = 28;
			this.lblSpringSetText.Text = "Spring set data is only available after a bi-directional test is completed.  Rang" +
				"e of movement cannot include MPC limits. ";
			// 
			// lblUnitFinal
			// 
			this.lblUnitFinal.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUnitFinal.Location = new System.Drawing.Point(344, 39);
			this.lblUnitFinal.Name = "lblUnitFinal";
			this.lblUnitFinal.Size = new System.Drawing.Size(48, 18);
			this.lblUnitFinal.TabIndex = 27;
			this.lblUnitFinal.Text = "in";
			this.lblUnitFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblUnitInitial
			// 
			this.lblUnitInitial.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUnitInitial.Location = new System.Drawing.Point(SAMPLES_PER_SIGNATURE, 39);
			this.lblUnitInitial.Name = "lblUnitInitial";
			this.lblUnitInitial.Size = new System.Drawing.Size(48, 18);
			this.lblUnitInitial.TabIndex = 24;
			this.lblUnitInitial.Text = "in";
			this.lblUnitInitial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblUnitSpringRate
			// 
			this.lblUnitSpringRate.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUnitSpringRate.Location = new System.Drawing.Point(82, 39);
			this.lblUnitSpringRate.Name = "lblUnitSpringRate";
			this.lblUnitSpringRate.Size = new System.Drawing.Size(46, 18);
			this.lblUnitSpringRate.TabIndex = 23;
			this.lblUnitSpringRate.Text = "in";
			this.lblUnitSpringRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// buttonPrint
			// 
			this.buttonPrint.Enabled = false;
			this.buttonPrint.Location = new System.Drawing.Point(464, 598);
			this.buttonPrint.Name = "buttonPrint";
			this.buttonPrint.Size = new System.Drawing.Size(88, 24);
			this.buttonPrint.TabIndex = 34;
			this.buttonPrint.Text = "Print Report";
			this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click_1);
			// 
			// axiXYPlotX1
			// 
			this.axiXYPlotX1.Enabled = true;
			this.axiXYPlotX1.Location = new System.Drawing.Point(16, 272);
			this.axiXYPlotX1.Name = "axiXYPlotX1";
			this.axiXYPlotX1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiXYPlotX1.OcxState")));
			this.axiXYPlotX1.Size = new System.Drawing.Size(848, 320);
			this.axiXYPlotX1.TabIndex = 33;
			// 
			// groupBoxMonitors
			// 
			this.groupBoxMonitors.Controls.Add(this.progressBar1);
			this.groupBoxMonitors.Controls.Add(this.labelSec3);
			this.groupBoxMonitors.Controls.Add(this.labelElapsedTime);
			this.groupBoxMonitors.Controls.Add(this.labelElapsedTimes);
			this.groupBoxMonitors.Controls.Add(this.labelRamptestProgress);
			this.groupBoxMonitors.Controls.Add(this.lblTestStatus);
			this.groupBoxMonitors.Controls.Add(this.labelTestStatus);
			this.groupBoxMonitors.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBoxMonitors.Location = new System.Drawing.Point(552, 8);
			this.groupBoxMonitors.Name = "groupBoxMonitors";
			this.groupBoxMonitors.Size = new System.Drawing.Size(312, 168);
			this.groupBoxMonitors.TabIndex = 23;
			this.groupBoxMonitors.TabStop = false;
			this.groupBoxMonitors.Text = "Monitors";
			// 
			// labelSec3
			// 
			this.labelSec3.AutoSize = true;
			this.labelSec3.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelSec3.Location = new System.Drawing.Point(120, 99);
			this.labelSec3.Name = "labelSec3";
			this.labelSec3.Size = new System.Drawing.Size(27, 15);
			this.labelSec3.TabIndex = 4;
			this.labelSec3.Text = "sec";
			this.labelSec3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelElapsedTimes
			// 
			this.labelElapsedTimes.AutoSize = true;
			this.labelElapsedTimes.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelElapsedTimes.Location = new System.Drawing.Point(16, 72);
			this.labelElapsedTimes.Name = "labelElapsedTimes";
			this.labelElapsedTimes.Size = new System.Drawing.Size(87, 15);
			this.labelElapsedTimes.TabIndex = 2;
			this.labelElapsedTimes.Text = "Elapsed Time:";
			this.labelElapsedTimes.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// labelTestStatus
			// 
			this.labelTestStatus.AutoSize = true;
			this.labelTestStatus.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelTestStatus.Location = new System.Drawing.Point(16, ciThrustClosing);
			this.labelTestStatus.Name = "labelTestStatus";
			this.labelTestStatus.Size = new System.Drawing.Size(71, 15);
			this.labelTestStatus.TabIndex = 0;
			this.labelTestStatus.Text = "Test Status:";
			this.labelTestStatus.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// groupBoxGraphSettings
			// 
			this.groupBoxGraphSettings.Controls.Add(this.ILPosition);
			this.groupBoxGraphSettings.Controls.Add(this.ILCommand);
			this.groupBoxGraphSettings.Controls.Add(this.Port2);
			this.groupBoxGraphSettings.Controls.Add(this.Port1);
			this.groupBoxGraphSettings.Controls.Add(this.Command);
			this.groupBoxGraphSettings.Controls.Add(this.Position);
			this.groupBoxGraphSettings.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBoxGraphSettings.Location = new System.Drawing.Point(392, 8);
			this.groupBoxGraphSettings.Name = "groupBoxGraphSettings";
			this.groupBoxGraphSettings.Size = new System.Drawing.Size(150, 168);
			this.groupBoxGraphSettings.TabIndex = ciThrustClosing;
			this.groupBoxGraphSettings.TabStop = false;
			this.groupBoxGraphSettings.Text = "Graph Settings";
			// 
			// groupBoxSettings
			// 
			this.groupBoxSettings.Controls.Add(this.txtStrokeLength);
			this.groupBoxSettings.Controls.Add(this.txtActuatorSize);
			this.groupBoxSettings.Controls.Add(this.lblUnit2);
			this.groupBoxSettings.Controls.Add(this.lblUnit1);
			this.groupBoxSettings.Controls.Add(this.lblActuatorSize);
			this.groupBoxSettings.Controls.Add(this.lblStrokeLength);
			this.groupBoxSettings.Controls.Add(this.TextBoxDuration);
			this.groupBoxSettings.Controls.Add(this.TextBoxHoldTime);
			this.groupBoxSettings.Controls.Add(this.SigStopTextBox);
			this.groupBoxSettings.Controls.Add(this.SigStartTextBox);
			this.groupBoxSettings.Controls.Add(this.cbBiDirectional);
			this.groupBoxSettings.Controls.Add(this.labelSec2);
			this.groupBoxSettings.Controls.Add(this.labelSec1);
			this.groupBoxSettings.Controls.Add(this.label6);
			this.groupBoxSettings.Controls.Add(this.label5);
			this.groupBoxSettings.Controls.Add(this.labelDuration);
			this.groupBoxSettings.Controls.Add(this.labelHoldTime);
			this.groupBoxSettings.Controls.Add(this.labelStopPosition);
			this.groupBoxSettings.Controls.Add(this.labelStartPosition);
			this.groupBoxSettings.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBoxSettings.Location = new System.Drawing.Point(16, 8);
			this.groupBoxSettings.Name = "groupBoxSettings";
			this.groupBoxSettings.Size = new System.Drawing.Size(368, 168);
			this.groupBoxSettings.TabIndex = ciThrustOpen;
			this.groupBoxSettings.TabStop = false;
			this.groupBoxSettings.Text = "Ramp Test Settings";
			// 
			// txtStrokeLength
			// 
			this.txtStrokeLength.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtStrokeLength.Location = new System.Drawing.Point(8, 112);
			this.txtStrokeLength.Name = "txtStrokeLength";
			this.txtStrokeLength.Size = new System.Drawing.Size(96, ciThrustClosing);
			this.txtStrokeLength.TabIndex = 20;
			this.txtStrokeLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtActuatorSize
			// 
			this.txtActuatorSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtActuatorSize.Location = new System.Drawing.Point(SAMPLES_PER_SIGNATURE, 112);
			this.txtActuatorSize.Name = "txtActuatorSize";
			this.txtActuatorSize.Size = new System.Drawing.Size(96, ciThrustClosing);
			this.txtActuatorSize.TabIndex = 19;
			this.txtActuatorSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit2
			// 
			this.lblUnit2.AutoSize = true;
			this.lblUnit2.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUnit2.Location = new System.Drawing.Point(304, 116);
			this.lblUnit2.Name = "lblUnit2";
			this.lblUnit2.Size = new System.Drawing.Size(ciThrustOpen, 15);
			this.lblUnit2.TabIndex = 18;
			this.lblUnit2.Text = "in²";
			this.lblUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblUnit1
			// 
			this.lblUnit1.AutoSize = true;
			this.lblUnit1.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUnit1.Location = new System.Drawing.Point(104, 116);
			this.lblUnit1.Name = "lblUnit1";
			this.lblUnit1.Size = new System.Drawing.Size(17, 15);
			this.lblUnit1.TabIndex = 17;
			this.lblUnit1.Text = "in";
			this.lblUnit1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelSec2
			// 
			this.labelSec2.AutoSize = true;
			this.labelSec2.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelSec2.Location = new System.Drawing.Point(304, 78);
			this.labelSec2.Name = "labelSec2";
			this.labelSec2.Size = new System.Drawing.Size(27, 15);
			this.labelSec2.TabIndex = 11;
			this.labelSec2.Text = "sec";
			this.labelSec2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelSec1
			// 
			this.labelSec1.AutoSize = true;
			this.labelSec1.Location = new System.Drawing.Point(104, 78);
			this.labelSec1.Name = "labelSec1";
			this.labelSec1.Size = new System.Drawing.Size(27, 15);
			this.labelSec1.TabIndex = 9;
			this.labelSec1.Text = "sec";
			this.labelSec1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label6.Location = new System.Drawing.Point(304, 40);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(18, 15);
			this.label6.TabIndex = 5;
			this.label6.Text = "%";
			this.label6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(104, 40);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(18, 15);
			this.label5.TabIndex = 3;
			this.label5.Text = "%";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Compare
			// 
			this.Compare.Controls.Add(this.gbFileInformation);
			this.Compare.Controls.Add(this.gbSpringSetCompare);
			this.Compare.Controls.Add(this.btnPrintCompare);
			this.Compare.Controls.Add(this.btnFrictionThrustComapre);
			this.Compare.Controls.Add(this.gbGraphSettingsCompare);
			this.Compare.Controls.Add(this.btnSignalCommCompare);
			this.Compare.Controls.Add(this.btnPresPosCompare);
			this.Compare.Controls.Add(this.btnRampTestCompare);
			this.Compare.Controls.Add(this.gbRampSettingsCompare);
			this.Compare.Location = new System.Drawing.Point(4, 23);
			this.Compare.Name = "Compare";
			this.Compare.Size = new System.Drawing.Size(874, 629);
			this.Compare.TabIndex = 1;
			this.Compare.Text = "Diagnostic Ramp Compare";
			// 
			// gbFileInformation
			// 
			this.gbFileInformation.Controls.Add(this.txtFileName2);
			this.gbFileInformation.Controls.Add(this.txtTagName2);
			this.gbFileInformation.Controls.Add(this.txtFileDate2);
			this.gbFileInformation.Controls.Add(this.txtFileName1);
			this.gbFileInformation.Controls.Add(this.txtTagName1);
			this.gbFileInformation.Controls.Add(this.txtFileDate1);
			this.gbFileInformation.Controls.Add(this.btnFile2);
			this.gbFileInformation.Controls.Add(this.lblFileNameCompare);
			this.gbFileInformation.Controls.Add(this.lblFileDateCompare);
			this.gbFileInformation.Controls.Add(this.lblTagNameCompare);
			this.gbFileInformation.Controls.Add(this.btnFile1);
			this.gbFileInformation.Location = new System.Drawing.Point(8, 8);
			this.gbFileInformation.Name = "gbFileInformation";
			this.gbFileInformation.Size = new System.Drawing.Size(503, 96);
			this.gbFileInformation.TabIndex = 51;
			this.gbFileInformation.TabStop = false;
			this.gbFileInformation.Text = "File Information";
			// 
			// txtFileName2
			// 
			this.txtFileName2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFileName2.Location = new System.Drawing.Point(320, 66);
			this.txtFileName2.Name = "txtFileName2";
			this.txtFileName2.Size = new System.Drawing.Size(176, 20);
			this.txtFileName2.TabIndex = 46;
			this.txtFileName2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtTagName2
			// 
			this.txtTagName2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtTagName2.Location = new System.Drawing.Point(48, 66);
			this.txtTagName2.Name = "txtTagName2";
			this.txtTagName2.Size = new System.Drawing.Size(152, 20);
			this.txtTagName2.TabIndex = 45;
			this.txtTagName2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtFileDate2
			// 
			this.txtFileDate2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFileDate2.Location = new System.Drawing.Point(SAMPLES_PER_SIGNATURE, 66);
			this.txtFileDate2.Name = "txtFileDate2";
			this.txtFileDate2.Size = new System.Drawing.Size(104, 20);
			this.txtFileDate2.TabIndex = 44;
			this.txtFileDate2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtFileName1
			// 
			this.txtFileName1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFileName1.Location = new System.Drawing.Point(320, 42);
			this.txtFileName1.Name = "txtFileName1";
			this.txtFileName1.Size = new System.Drawing.Size(176, 20);
			this.txtFileName1.TabIndex = 43;
			this.txtFileName1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtTagName1
			// 
			this.txtTagName1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtTagName1.Location = new System.Drawing.Point(48, 42);
			this.txtTagName1.Name = "txtTagName1";
			this.txtTagName1.Size = new System.Drawing.Size(152, 20);
			this.txtTagName1.TabIndex = 42;
			// 
			// txtFileDate1
			// 
			this.txtFileDate1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFileDate1.Location = new System.Drawing.Point(SAMPLES_PER_SIGNATURE, 42);
			this.txtFileDate1.Name = "txtFileDate1";
			this.txtFileDate1.Size = new System.Drawing.Size(104, 20);
			this.txtFileDate1.TabIndex = 41;
			this.txtFileDate1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnFile2
			// 
			this.btnFile2.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnFile2.Location = new System.Drawing.Point(8, 66);
			this.btnFile2.Name = "btnFile2";
			this.btnFile2.Size = new System.Drawing.Size(35, 20);
			this.btnFile2.TabIndex = 37;
			this.btnFile2.Text = "2...";
			this.btnFile2.Click += new System.EventHandler(this.btnFile2_Click);
			// 
			// btnFile1
			// 
			this.btnFile1.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnFile1.Location = new System.Drawing.Point(8, 42);
			this.btnFile1.Name = "btnFile1";
			this.btnFile1.Size = new System.Drawing.Size(35, 20);
			this.btnFile1.TabIndex = 0;
			this.btnFile1.Text = "1...";
			this.btnFile1.Click += new System.EventHandler(this.btnFile1_Click);
			// 
			// gbSpringSetCompare
			// 
			this.gbSpringSetCompare.Controls.Add(this.lblSpringFinalCompare2);
			this.gbSpringSetCompare.Controls.Add(this.lblSpringFinalCompare1);
			this.gbSpringSetCompare.Controls.Add(this.lblSpringInitialCompare2);
			this.gbSpringSetCompare.Controls.Add(this.lblSpringInitialCompare1);
			this.gbSpringSetCompare.Controls.Add(this.lblSpringRateCompare2);
			this.gbSpringSetCompare.Controls.Add(this.lblSpringRateCompare1);
			this.gbSpringSetCompare.Controls.Add(this.label12);
			this.gbSpringSetCompare.Controls.Add(this.label15);
			this.gbSpringSetCompare.Controls.Add(this.lblSpringFinalCompare);
			this.gbSpringSetCompare.Controls.Add(this.lblSpringInitialCompare);
			this.gbSpringSetCompare.Controls.Add(this.lblSpringRateCompare);
			this.gbSpringSetCompare.Controls.Add(this.lblUnitsSR);
			this.gbSpringSetCompare.Controls.Add(this.lblUnitsSI);
			this.gbSpringSetCompare.Controls.Add(this.lblUnitsSF);
			this.gbSpringSetCompare.Location = new System.Drawing.Point(200, 112);
			this.gbSpringSetCompare.Name = "gbSpringSetCompare";
			this.gbSpringSetCompare.Size = new System.Drawing.Size(311, 130);
			this.gbSpringSetCompare.TabIndex = 50;
			this.gbSpringSetCompare.TabStop = false;
			this.gbSpringSetCompare.Text = "Spring Set";
			// 
			// lblSpringFinalCompare2
			// 
			this.lblSpringFinalCompare2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSpringFinalCompare2.Location = new System.Drawing.Point(202, 96);
			this.lblSpringFinalCompare2.Name = "lblSpringFinalCompare2";
			this.lblSpringFinalCompare2.Size = new System.Drawing.Size(64, ciThrustClosing);
			this.lblSpringFinalCompare2.TabIndex = 57;
			this.lblSpringFinalCompare2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSpringFinalCompare1
			// 
			this.lblSpringFinalCompare1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSpringFinalCompare1.Location = new System.Drawing.Point(136, 96);
			this.lblSpringFinalCompare1.Name = "lblSpringFinalCompare1";
			this.lblSpringFinalCompare1.Size = new System.Drawing.Size(64, ciThrustClosing);
			this.lblSpringFinalCompare1.TabIndex = 56;
			this.lblSpringFinalCompare1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSpringInitialCompare2
			// 
			this.lblSpringInitialCompare2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSpringInitialCompare2.Location = new System.Drawing.Point(202, 68);
			this.lblSpringInitialCompare2.Name = "lblSpringInitialCompare2";
			this.lblSpringInitialCompare2.Size = new System.Drawing.Size(64, ciThrustClosing);
			this.lblSpringInitialCompare2.TabIndex = 55;
			this.lblSpringInitialCompare2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSpringInitialCompare1
			// 
			this.lblSpringInitialCompare1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSpringInitialCompare1.Location = new System.Drawing.Point(136, 68);
			this.lblSpringInitialCompare1.Name = "lblSpringInitialCompare1";
			this.lblSpringInitialCompare1.Size = new System.Drawing.Size(64, ciThrustClosing);
			this.lblSpringInitialCompare1.TabIndex = 54;
			this.lblSpringInitialCompare1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSpringRateCompare2
			// 
			this.lblSpringRateCompare2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSpringRateCompare2.Location = new System.Drawing.Point(202, 40);
			this.lblSpringRateCompare2.Name = "lblSpringRateCompare2";
			this.lblSpringRateCompare2.Size = new System.Drawing.Size(64, ciThrustClosing);
			this.lblSpringRateCompare2.TabIndex = 53;
			this.lblSpringRateCompare2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSpringRateCompare1
			// 
			this.lblSpringRateCompare1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSpringRateCompare1.Location = new System.Drawing.Point(136, 40);
			this.lblSpringRateCompare1.Name = "lblSpringRateCompare1";
			this.lblSpringRateCompare1.Size = new System.Drawing.Size(64, ciThrustClosing);
			this.lblSpringRateCompare1.TabIndex = 52;
			this.lblSpringRateCompare1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
			this.label12.Location = new System.Drawing.Point(226, ciThrustOpen);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(16, 13);
			this.label12.TabIndex = 35;
			this.label12.Text = "2";
			// 
			// label15
			// 
			this.label15.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
			this.label15.Location = new System.Drawing.Point(160, ciThrustOpen);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(16, 13);
			this.label15.TabIndex = 34;
			this.label15.Text = "1";
			// 
			// lblUnitsSR
			// 
			this.lblUnitsSR.Location = new System.Drawing.Point(269, 44);
			this.lblUnitsSR.Name = "lblUnitsSR";
			this.lblUnitsSR.Size = new System.Drawing.Size(40, 18);
			this.lblUnitsSR.TabIndex = 27;
			this.lblUnitsSR.Text = "psi";
			this.lblUnitsSR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblUnitsSI
			// 
			this.lblUnitsSI.Location = new System.Drawing.Point(269, 72);
			this.lblUnitsSI.Name = "lblUnitsSI";
			this.lblUnitsSI.Size = new System.Drawing.Size(40, 18);
			this.lblUnitsSI.TabIndex = 24;
			this.lblUnitsSI.Text = "psi";
			this.lblUnitsSI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblUnitsSF
			// 
			this.lblUnitsSF.Location = new System.Drawing.Point(269, 100);
			this.lblUnitsSF.Name = "lblUnitsSF";
			this.lblUnitsSF.Size = new System.Drawing.Size(40, 18);
			this.lblUnitsSF.TabIndex = 23;
			this.lblUnitsSF.Text = "N/m";
			this.lblUnitsSF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnPrintCompare
			// 
			this.btnPrintCompare.Enabled = false;
			this.btnPrintCompare.Location = new System.Drawing.Point(776, 598);
			this.btnPrintCompare.Name = "btnPrintCompare";
			this.btnPrintCompare.Size = new System.Drawing.Size(88, 24);
			this.btnPrintCompare.TabIndex = 49;
			this.btnPrintCompare.Text = "Print Report";
			this.btnPrintCompare.Click += new System.EventHandler(this.btnPrintCompare_Click);
			// 
			// gbGraphSettingsCompare
			// 
			this.gbGraphSettingsCompare.Controls.Add(this.label20);
			this.gbGraphSettingsCompare.Controls.Add(this.label19);
			this.gbGraphSettingsCompare.Controls.Add(this.label18);
			this.gbGraphSettingsCompare.Controls.Add(this.cbILPosition2);
			this.gbGraphSettingsCompare.Controls.Add(this.cbILCommand2);
			this.gbGraphSettingsCompare.Controls.Add(this.cbPort2_2);
			this.gbGraphSettingsCompare.Controls.Add(this.cbPort1_2);
			this.gbGraphSettingsCompare.Controls.Add(this.cbCammand2);
			this.gbGraphSettingsCompare.Controls.Add(this.cbPosition2);
			this.gbGraphSettingsCompare.Controls.Add(this.cbILPosition1);
			this.gbGraphSettingsCompare.Controls.Add(this.cbILCommand1);
			this.gbGraphSettingsCompare.Controls.Add(this.cbPort2_1);
			this.gbGraphSettingsCompare.Controls.Add(this.cbPort1_1);
			this.gbGraphSettingsCompare.Controls.Add(this.cbCammand1);
			this.gbGraphSettingsCompare.Controls.Add(this.cbPosition1);
			this.gbGraphSettingsCompare.Controls.Add(this.cbILPositionDelta);
			this.gbGraphSettingsCompare.Controls.Add(this.cbILCommandDelta);
			this.gbGraphSettingsCompare.Controls.Add(this.cbPort2_Delta);
			this.gbGraphSettingsCompare.Controls.Add(this.cbPort1_Delta);
			this.gbGraphSettingsCompare.Controls.Add(this.cbCammandDelta);
			this.gbGraphSettingsCompare.Controls.Add(this.cbPositionDelta);
			this.gbGraphSettingsCompare.Font = new System.Drawing.Font("Arial", 8.5F);
			this.gbGraphSettingsCompare.Location = new System.Drawing.Point(8, 112);
			this.gbGraphSettingsCompare.Name = "gbGraphSettingsCompare";
			this.gbGraphSettingsCompare.Size = new System.Drawing.Size(192, 130);
			this.gbGraphSettingsCompare.TabIndex = 37;
			this.gbGraphSettingsCompare.TabStop = false;
			this.gbGraphSettingsCompare.Text = "Graph Settings";
			// 
			// label20
			// 
			this.label20.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
			this.label20.Image = ((System.Drawing.Image)(resources.GetObject("label20.Image")));
			this.label20.Location = new System.Drawing.Point(64, 16);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(16, 16);
			this.label20.TabIndex = 20;
			// 
			// label19
			// 
			this.label19.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
			this.label19.Location = new System.Drawing.Point(40, 16);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(16, 16);
			this.label19.TabIndex = 19;
			this.label19.Text = "2";
			// 
			// label18
			// 
			this.label18.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
			this.label18.Location = new System.Drawing.Point(16, 16);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(16, 16);
			this.label18.TabIndex = 18;
			this.label18.Text = "1";
			// 
			// cbILPosition2
			// 
			this.cbILPosition2.Checked = true;
			this.cbILPosition2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbILPosition2.Location = new System.Drawing.Point(40, 112);
			this.cbILPosition2.Name = "cbILPosition2";
			this.cbILPosition2.Size = new System.Drawing.Size(16, 16);
			this.cbILPosition2.TabIndex = 17;
			this.cbILPosition2.CheckedChanged += new System.EventHandler(this.cbILPosition2_CheckedChanged);
			// 
			// cbILCommand2
			// 
			this.cbILCommand2.Checked = true;
			this.cbILCommand2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbILCommand2.Location = new System.Drawing.Point(40, 96);
			this.cbILCommand2.Name = "cbILCommand2";
			this.cbILCommand2.Size = new System.Drawing.Size(16, 16);
			this.cbILCommand2.TabIndex = 16;
			this.cbILCommand2.CheckedChanged += new System.EventHandler(this.cbILCommand2_CheckedChanged);
			// 
			// cbPort2_2
			// 
			this.cbPort2_2.Checked = true;
			this.cbPort2_2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbPort2_2.Location = new System.Drawing.Point(40, 80);
			this.cbPort2_2.Name = "cbPort2_2";
			this.cbPort2_2.Size = new System.Drawing.Size(16, 16);
			this.cbPort2_2.TabIndex = 15;
			this.cbPort2_2.CheckedChanged += new System.EventHandler(this.cbPort2_2_CheckedChanged);
			// 
			// cbPort1_2
			// 
			this.cbPort1_2.Checked = true;
			this.cbPort1_2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbPort1_2.Location = new System.Drawing.Point(40, 64);
			this.cbPort1_2.Name = "cbPort1_2";
			this.cbPort1_2.Size = new System.Drawing.Size(16, 16);
			this.cbPort1_2.TabIndex = 14;
			this.cbPort1_2.CheckedChanged += new System.EventHandler(this.cbPort1_2_CheckedChanged);
			// 
			// cbCammand2
			// 
			this.cbCammand2.Checked = true;
			this.cbCammand2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbCammand2.Location = new System.Drawing.Point(40, 48);
			this.cbCammand2.Name = "cbCammand2";
			this.cbCammand2.Size = new System.Drawing.Size(16, 16);
			this.cbCammand2.TabIndex = 13;
			this.cbCammand2.CheckedChanged += new System.EventHandler(this.cbCammand2_CheckedChanged);
			// 
			// cbPosition2
			// 
			this.cbPosition2.Checked = true;
			this.cbPosition2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbPosition2.Location = new System.Drawing.Point(40, 32);
			this.cbPosition2.Name = "cbPosition2";
			this.cbPosition2.Size = new System.Drawing.Size(16, 16);
			this.cbPosition2.TabIndex = 12;
			this.cbPosition2.CheckedChanged += new System.EventHandler(this.cbPosition2_CheckedChanged);
			// 
			// cbILPosition1
			// 
			this.cbILPosition1.Checked = true;
			this.cbILPosition1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbILPosition1.Location = new System.Drawing.Point(16, 112);
			this.cbILPosition1.Name = "cbILPosition1";
			this.cbILPosition1.Size = new System.Drawing.Size(16, 16);
			this.cbILPosition1.TabIndex = 11;
			this.cbILPosition1.CheckedChanged += new System.EventHandler(this.cbILPosition1_CheckedChanged);
			// 
			// cbILCommand1
			// 
			this.cbILCommand1.Checked = true;
			this.cbILCommand1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbILCommand1.Location = new System.Drawing.Point(16, 96);
			this.cbILCommand1.Name = "cbILCommand1";
			this.cbILCommand1.Size = new System.Drawing.Size(16, 16);
			this.cbILCommand1.TabIndex = 10;
			this.cbILCommand1.CheckedChanged += new System.EventHandler(this.cbILCommand1_CheckedChanged);
			// 
			// cbPort2_1
			// 
			this.cbPort2_1.Checked = true;
			this.cbPort2_1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbPort2_1.Location = new System.Drawing.Point(16, 80);
			this.cbPort2_1.Name = "cbPort2_1";
			this.cbPort2_1.Size = new System.Drawing.Size(16, 16);
			this.cbPort2_1.TabIndex = 9;
			this.cbPort2_1.CheckedChanged += new System.EventHandler(this.cbPort2_1_CheckedChanged);
			// 
			// cbPort1_1
			// 
			this.cbPort1_1.Checked = true;
			this.cbPort1_1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbPort1_1.Location = new System.Drawing.Point(16, 64);
			this.cbPort1_1.Name = "cbPort1_1";
			this.cbPort1_1.Size = new System.Drawing.Size(16, 16);
			this.cbPort1_1.TabIndex = 8;
			this.cbPort1_1.CheckedChanged += new System.EventHandler(this.cbPort1_1_CheckedChanged);
			// 
			// cbCammand1
			// 
			this.cbCammand1.Checked = true;
			this.cbCammand1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbCammand1.Location = new System.Drawing.Point(16, 48);
			this.cbCammand1.Name = "cbCammand1";
			this.cbCammand1.Size = new System.Drawing.Size(16, 16);
			this.cbCammand1.TabIndex = 7;
			this.cbCammand1.CheckedChanged += new System.EventHandler(this.cbCammand1_CheckedChanged);
			// 
			// cbPosition1
			// 
			this.cbPosition1.Checked = true;
			this.cbPosition1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbPosition1.Location = new System.Drawing.Point(16, 32);
			this.cbPosition1.Name = "cbPosition1";
			this.cbPosition1.Size = new System.Drawing.Size(16, 16);
			this.cbPosition1.TabIndex = 6;
			this.cbPosition1.CheckedChanged += new System.EventHandler(this.cbPosition1_CheckedChanged);
			// 
			// gbRampSettingsCompare
			// 
			this.gbRampSettingsCompare.Controls.Add(this.txtSensorsAvaCompare2);
			this.gbRampSettingsCompare.Controls.Add(this.txBiDirCompare2);
			this.gbRampSettingsCompare.Controls.Add(this.txtSingleActingComapre2);
			this.gbRampSettingsCompare.Controls.Add(this.txtActSizeCompare2);
			this.gbRampSettingsCompare.Controls.Add(this.txtStrokeLengthCompare2);
			this.gbRampSettingsCompare.Controls.Add(this.txtDurationCompare2);
			this.gbRampSettingsCompare.Controls.Add(this.txtHolTimeCompare2);
			this.gbRampSettingsCompare.Controls.Add(this.txtStopPosition2Compare);
			this.gbRampSettingsCompare.Controls.Add(this.txtStartPosition2Compare);
			this.gbRampSettingsCompare.Controls.Add(this.txtSensorsAvaCompare1);
			this.gbRampSettingsCompare.Controls.Add(this.txBiDirCompare1);
			this.gbRampSettingsCompare.Controls.Add(this.txtSingleActingComapre1);
			this.gbRampSettingsCompare.Controls.Add(this.txtActSizeCompare1);
			this.gbRampSettingsCompare.Controls.Add(this.txtStrokeLengthCompare1);
			this.gbRampSettingsCompare.Controls.Add(this.txtDurationCompare1);
			this.gbRampSettingsCompare.Controls.Add(this.txtHolTimeCompare1);
			this.gbRampSettingsCompare.Controls.Add(this.txtStopPosition1Compare);
			this.gbRampSettingsCompare.Controls.Add(this.txtStartPosition1Compare);
			this.gbRampSettingsCompare.Controls.Add(this.label35);
			this.gbRampSettingsCompare.Controls.Add(this.label36);
			this.gbRampSettingsCompare.Controls.Add(this.lblBiDirCompare);
			this.gbRampSettingsCompare.Controls.Add(this.lblSensorAvaCompare);
			this.gbRampSettingsCompare.Controls.Add(this.lblSingActingCompare);
			this.gbRampSettingsCompare.Controls.Add(this.lblUnitsSL);
			this.gbRampSettingsCompare.Controls.Add(this.lblUnitsAS);
			this.gbRampSettingsCompare.Controls.Add(this.lblActuatorSizeCompare);
			this.gbRampSettingsCompare.Controls.Add(this.lblStrokeLengthComapre);
			this.gbRampSettingsCompare.Controls.Add(this.lblSec2);
			this.gbRampSettingsCompare.Controls.Add(this.lblSec1);
			this.gbRampSettingsCompare.Controls.Add(this.label29);
			this.gbRampSettingsCompare.Controls.Add(this.label30);
			this.gbRampSettingsCompare.Controls.Add(this.lblTestDurationCompare);
			this.gbRampSettingsCompare.Controls.Add(this.lblHoldTimeCompare);
			this.gbRampSettingsCompare.Controls.Add(this.lblStopPositionCompare);
			this.gbRampSettingsCompare.Controls.Add(this.lblStartPositionCompare);
			this.gbRampSettingsCompare.Font = new System.Drawing.Font("Arial", 8.5F);
			this.gbRampSettingsCompare.Location = new System.Drawing.Point(520, 8);
			this.gbRampSettingsCompare.Name = "gbRampSettingsCompare";
			this.gbRampSettingsCompare.Size = new System.Drawing.Size(344, 235);
			this.gbRampSettingsCompare.TabIndex = 36;
			this.gbRampSettingsCompare.TabStop = false;
			this.gbRampSettingsCompare.Text = "Ramp Test Settings";
			// 
			// txtSensorsAvaCompare2
			// 
			this.txtSensorsAvaCompare2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensorsAvaCompare2.Location = new System.Drawing.Point(232, 207);
			this.txtSensorsAvaCompare2.Name = "txtSensorsAvaCompare2";
			this.txtSensorsAvaCompare2.Size = new System.Drawing.Size(24, ciThrustClosing);
			this.txtSensorsAvaCompare2.TabIndex = 59;
			this.txtSensorsAvaCompare2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txBiDirCompare2
			// 
			this.txBiDirCompare2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txBiDirCompare2.Location = new System.Drawing.Point(232, 185);
			this.txBiDirCompare2.Name = "txBiDirCompare2";
			this.txBiDirCompare2.Size = new System.Drawing.Size(24, ciThrustClosing);
			this.txBiDirCompare2.TabIndex = 58;
			this.txBiDirCompare2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtSingleActingComapre2
			// 
			this.txtSingleActingComapre2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSingleActingComapre2.Location = new System.Drawing.Point(232, 163);
			this.txtSingleActingComapre2.Name = "txtSingleActingComapre2";
			this.txtSingleActingComapre2.Size = new System.Drawing.Size(24, ciThrustClosing);
			this.txtSingleActingComapre2.TabIndex = 57;
			this.txtSingleActingComapre2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtActSizeCompare2
			// 
			this.txtActSizeCompare2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtActSizeCompare2.Location = new System.Drawing.Point(232, 141);
			this.txtActSizeCompare2.Name = "txtActSizeCompare2";
			this.txtActSizeCompare2.Size = new System.Drawing.Size(72, ciThrustClosing);
			this.txtActSizeCompare2.TabIndex = 56;
			this.txtActSizeCompare2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtStrokeLengthCompare2
			// 
			this.txtStrokeLengthCompare2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtStrokeLengthCompare2.Location = new System.Drawing.Point(232, 119);
			this.txtStrokeLengthCompare2.Name = "txtStrokeLengthCompare2";
			this.txtStrokeLengthCompare2.Size = new System.Drawing.Size(72, ciThrustClosing);
			this.txtStrokeLengthCompare2.TabIndex = 55;
			this.txtStrokeLengthCompare2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtDurationCompare2
			// 
			this.txtDurationCompare2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtDurationCompare2.Location = new System.Drawing.Point(232, 97);
			this.txtDurationCompare2.Name = "txtDurationCompare2";
			this.txtDurationCompare2.Size = new System.Drawing.Size(72, ciThrustClosing);
			this.txtDurationCompare2.TabIndex = 54;
			this.txtDurationCompare2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtHolTimeCompare2
			// 
			this.txtHolTimeCompare2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtHolTimeCompare2.Location = new System.Drawing.Point(232, 75);
			this.txtHolTimeCompare2.Name = "txtHolTimeCompare2";
			this.txtHolTimeCompare2.Size = new System.Drawing.Size(72, ciThrustClosing);
			this.txtHolTimeCompare2.TabIndex = 53;
			this.txtHolTimeCompare2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtStopPosition2Compare
			// 
			this.txtStopPosition2Compare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtStopPosition2Compare.Location = new System.Drawing.Point(232, 53);
			this.txtStopPosition2Compare.Name = "txtStopPosition2Compare";
			this.txtStopPosition2Compare.Size = new System.Drawing.Size(72, ciThrustClosing);
			this.txtStopPosition2Compare.TabIndex = 52;
			this.txtStopPosition2Compare.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtStartPosition2Compare
			// 
			this.txtStartPosition2Compare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtStartPosition2Compare.Location = new System.Drawing.Point(232, 31);
			this.txtStartPosition2Compare.Name = "txtStartPosition2Compare";
			this.txtStartPosition2Compare.Size = new System.Drawing.Size(72, ciThrustClosing);
			this.txtStartPosition2Compare.TabIndex = 51;
			this.txtStartPosition2Compare.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtSensorsAvaCompare1
			// 
			this.txtSensorsAvaCompare1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensorsAvaCompare1.Location = new System.Drawing.Point(152, 207);
			this.txtSensorsAvaCompare1.Name = "txtSensorsAvaCompare1";
			this.txtSensorsAvaCompare1.Size = new System.Drawing.Size(24, ciThrustClosing);
			this.txtSensorsAvaCompare1.TabIndex = 50;
			this.txtSensorsAvaCompare1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txBiDirCompare1
			// 
			this.txBiDirCompare1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txBiDirCompare1.Location = new System.Drawing.Point(152, 185);
			this.txBiDirCompare1.Name = "txBiDirCompare1";
			this.txBiDirCompare1.Size = new System.Drawing.Size(24, ciThrustClosing);
			this.txBiDirCompare1.TabIndex = 49;
			this.txBiDirCompare1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtSingleActingComapre1
			// 
			this.txtSingleActingComapre1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSingleActingComapre1.Location = new System.Drawing.Point(152, 163);
			this.txtSingleActingComapre1.Name = "txtSingleActingComapre1";
			this.txtSingleActingComapre1.Size = new System.Drawing.Size(24, ciThrustClosing);
			this.txtSingleActingComapre1.TabIndex = 48;
			this.txtSingleActingComapre1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtActSizeCompare1
			// 
			this.txtActSizeCompare1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtActSizeCompare1.Location = new System.Drawing.Point(152, 141);
			this.txtActSizeCompare1.Name = "txtActSizeCompare1";
			this.txtActSizeCompare1.Size = new System.Drawing.Size(72, ciThrustClosing);
			this.txtActSizeCompare1.TabIndex = 47;
			this.txtActSizeCompare1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtStrokeLengthCompare1
			// 
			this.txtStrokeLengthCompare1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtStrokeLengthCompare1.Location = new System.Drawing.Point(152, 119);
			this.txtStrokeLengthCompare1.Name = "txtStrokeLengthCompare1";
			this.txtStrokeLengthCompare1.Size = new System.Drawing.Size(72, ciThrustClosing);
			this.txtStrokeLengthCompare1.TabIndex = 46;
			this.txtStrokeLengthCompare1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtDurationCompare1
			// 
			this.txtDurationCompare1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtDurationCompare1.Location = new System.Drawing.Point(152, 97);
			this.txtDurationCompare1.Name = "txtDurationCompare1";
			this.txtDurationCompare1.Size = new System.Drawing.Size(72, ciThrustClosing);
			this.txtDurationCompare1.TabIndex = 45;
			this.txtDurationCompare1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtHolTimeCompare1
			// 
			this.txtHolTimeCompare1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtHolTimeCompare1.Location = new System.Drawing.Point(152, 75);
			this.txtHolTimeCompare1.Name = "txtHolTimeCompare1";
			this.txtHolTimeCompare1.Size = new System.Drawing.Size(72, ciThrustClosing);
			this.txtHolTimeCompare1.TabIndex = 44;
			this.txtHolTimeCompare1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtStopPosition1Compare
			// 
			this.txtStopPosition1Compare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtStopPosition1Compare.Location = new System.Drawing.Point(152, 53);
			this.txtStopPosition1Compare.Name = "txtStopPosition1Compare";
			this.txtStopPosition1Compare.Size = new System.Drawing.Size(72, ciThrustClosing);
			this.txtStopPosition1Compare.TabIndex = 43;
			this.txtStopPosition1Compare.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtStartPosition1Compare
			// 
			this.txtStartPosition1Compare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtStartPosition1Compare.Location = new System.Drawing.Point(152, 31);
			this.txtStartPosition1Compare.Name = "txtStartPosition1Compare";
			this.txtStartPosition1Compare.Size = new System.Drawing.Size(72, ciThrustClosing);
			this.txtStartPosition1Compare.TabIndex = 42;
			this.txtStartPosition1Compare.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label35
			// 
			this.label35.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
			this.label35.Location = new System.Drawing.Point(264, 15);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(16, 13);
			this.label35.TabIndex = 39;
			this.label35.Text = "2";
			// 
			// label36
			// 
			this.label36.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
			this.label36.Location = new System.Drawing.Point(184, 15);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(16, 13);
			this.label36.TabIndex = 38;
			this.label36.Text = "1";
			// 
			// lblUnitsSL
			// 
			this.lblUnitsSL.Location = new System.Drawing.Point(304, 123);
			this.lblUnitsSL.Name = "lblUnitsSL";
			this.lblUnitsSL.Size = new System.Drawing.Size(32, 18);
			this.lblUnitsSL.TabIndex = 18;
			this.lblUnitsSL.Text = "in";
			this.lblUnitsSL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblUnitsAS
			// 
			this.lblUnitsAS.Font = new System.Drawing.Font("Arial", 8.5F);
			this.lblUnitsAS.Location = new System.Drawing.Point(304, 145);
			this.lblUnitsAS.Name = "lblUnitsAS";
			this.lblUnitsAS.Size = new System.Drawing.Size(32, 18);
			this.lblUnitsAS.TabIndex = 17;
			this.lblUnitsAS.Text = "in";
			this.lblUnitsAS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSec2
			// 
			this.lblSec2.Location = new System.Drawing.Point(304, 101);
			this.lblSec2.Name = "lblSec2";
			this.lblSec2.Size = new System.Drawing.Size(32, 18);
			this.lblSec2.TabIndex = 11;
			this.lblSec2.Text = "sec";
			this.lblSec2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSec1
			// 
			this.lblSec1.Location = new System.Drawing.Point(304, 79);
			this.lblSec1.Name = "lblSec1";
			this.lblSec1.Size = new System.Drawing.Size(32, 18);
			this.lblSec1.TabIndex = 9;
			this.lblSec1.Text = "sec";
			this.lblSec1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(304, 35);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(32, 18);
			this.label29.TabIndex = 5;
			this.label29.Text = "%";
			this.label29.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(304, 57);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(32, 18);
			this.label30.TabIndex = 3;
			this.label30.Text = "%";
			this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// axiXYPlotXCompare
			// 
			this.axiXYPlotXCompare.Enabled = true;
			this.axiXYPlotXCompare.Location = new System.Drawing.Point(13, 336);
			this.axiXYPlotXCompare.Name = "axiXYPlotXCompare";
			this.axiXYPlotXCompare.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiXYPlotXCompare.OcxState")));
			this.axiXYPlotXCompare.Size = new System.Drawing.Size(857, 318);
			this.axiXYPlotXCompare.TabIndex = 53;
			// 
			// axiXYPlotXTemp
			// 
			this.axiXYPlotXTemp.Enabled = true;
			this.axiXYPlotXTemp.Location = new System.Drawing.Point(18, 696);
			this.axiXYPlotXTemp.Name = "axiXYPlotXTemp";
			this.axiXYPlotXTemp.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiXYPlotXTemp.OcxState")));
			this.axiXYPlotXTemp.Size = new System.Drawing.Size(366, 30);
			this.axiXYPlotXTemp.TabIndex = 54;
			this.axiXYPlotXTemp.Visible = false;
			// 
			// c1Report1
			// 
			this.c1Report1.ReportDefinition = resources.GetString("c1Report1.ReportDefinition");
			this.c1Report1.ReportName = "c1Report1";
			// 
			// RampTest
			// 
			this.Controls.Add(this.axiXYPlotXCompare);
			this.Controls.Add(this.axiXYPlotXTemp);
			this.Controls.Add(this.tabControl1);
			this.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "RampTest";
			this.Size = new System.Drawing.Size(918, 750);
			this.Tag = "0";
			this.Controls.SetChildIndex(this.tabControl1, 0);
			this.Controls.SetChildIndex(this.btnHelp, 0);
			this.Controls.SetChildIndex(this.axiXYPlotXTemp, 0);
			this.Controls.SetChildIndex(this.axiXYPlotXCompare, 0);
			this.timerElapsedTime = new System.Threading.Timer(new System.Threading.TimerCallback(this.timerElapsedTime_Tick), null, -1, -1);
			this.timerReadSigData = new System.Threading.Timer(new System.Threading.TimerCallback(this.timerReadSigData_Tick), null, -1, -1);
			this.timerReadSigFlags = new System.Threading.Timer(new System.Threading.TimerCallback(this.timerReadSigFlags_Tick), null, -1, -1);
			((System.ComponentModel.ISupportInitialize)(this.TextBoxDuration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxHoldTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SigStopTextBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SigStartTextBox)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.Ramp.ResumeLayout(false);
			this.groupBoxSpringSet.ResumeLayout(false);
			this.groupBoxSpringSet.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.axiXYPlotX1)).EndInit();
			this.groupBoxMonitors.ResumeLayout(false);
			this.groupBoxMonitors.PerformLayout();
			this.groupBoxGraphSettings.ResumeLayout(false);
			this.groupBoxSettings.ResumeLayout(false);
			this.groupBoxSettings.PerformLayout();
			this.Compare.ResumeLayout(false);
			this.gbFileInformation.ResumeLayout(false);
			this.gbFileInformation.PerformLayout();
			this.gbSpringSetCompare.ResumeLayout(false);
			this.gbGraphSettingsCompare.ResumeLayout(false);
			this.gbRampSettingsCompare.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.axiXYPlotXCompare)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axiXYPlotXTemp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Report1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
