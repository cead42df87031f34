namespace StepTest
{
    partial class StepTest
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StepTest));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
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
            this.PressureVsPositionButton = new System.Windows.Forms.Button();
            this.StepTestButton = new System.Windows.Forms.Button();
            this.SaveButton = new System.Windows.Forms.Button();
            this.retrieveButton = new System.Windows.Forms.Button();
            this.labelHoldTime = new System.Windows.Forms.Label();
            this.labelStopPosition = new System.Windows.Forms.Label();
            this.labelStartPosition = new System.Windows.Forms.Label();
            this.PressureVsPositionButton2 = new System.Windows.Forms.Button();
            this.StepTestButton2 = new System.Windows.Forms.Button();
            this.cbILPositionDelta = new System.Windows.Forms.CheckBox();
            this.cbILCommandDelta = new System.Windows.Forms.CheckBox();
            this.cbPort2_Delta = new System.Windows.Forms.CheckBox();
            this.cbPort1_Delta = new System.Windows.Forms.CheckBox();
            this.cbCammandDelta = new System.Windows.Forms.CheckBox();
            this.cbPositionDelta = new System.Windows.Forms.CheckBox();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.c1Report1 = new C1.Win.C1Report.C1Report();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.groupBoxMonitors = new System.Windows.Forms.GroupBox();
            this.labelSec2 = new System.Windows.Forms.Label();
            this.labelElapsedTimes = new System.Windows.Forms.Label();
            this.labelTestStatus = new System.Windows.Forms.Label();
            this.groupBoxGraphSettings = new System.Windows.Forms.GroupBox();
            this.axiPlotX1 = new AxiPlotLibrary.AxiPlotX();
            this.groupBoxSettings = new System.Windows.Forms.GroupBox();
            this.SampleTimeTextBox = new System.Windows.Forms.NumericUpDown();
            this.SigStopTextBox = new System.Windows.Forms.NumericUpDown();
            this.SigStartTextBox = new System.Windows.Forms.NumericUpDown();
            this.labelSec1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.buttonPrint2 = new System.Windows.Forms.Button();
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
            this.txtSingleActingComapre2 = new System.Windows.Forms.Label();
            this.txtHolTimeCompare2 = new System.Windows.Forms.Label();
            this.txtStopPosition2Compare = new System.Windows.Forms.Label();
            this.txtStartPosition2Compare = new System.Windows.Forms.Label();
            this.txtSensorsAvaCompare1 = new System.Windows.Forms.Label();
            this.txtSingleActingComapre1 = new System.Windows.Forms.Label();
            this.txtHolTimeCompare1 = new System.Windows.Forms.Label();
            this.txtStopPosition1Compare = new System.Windows.Forms.Label();
            this.txtStartPosition1Compare = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.lblSensorAvaCompare = new System.Windows.Forms.Label();
            this.lblSingActingCompare = new System.Windows.Forms.Label();
            this.lblSec1 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lblHoldTimeCompare = new System.Windows.Forms.Label();
            this.lblStopPositionCompare = new System.Windows.Forms.Label();
            this.lblStartPositionCompare = new System.Windows.Forms.Label();
            this.gbFileInformation = new System.Windows.Forms.GroupBox();
            this.lblFileNameCompare2 = new System.Windows.Forms.Label();
            this.lblFileDateCompare2 = new System.Windows.Forms.Label();
            this.lblTagNameCompare2 = new System.Windows.Forms.Label();
            this.txtFileName2 = new System.Windows.Forms.Label();
            this.txtTagName2 = new System.Windows.Forms.Label();
            this.txtFileDate2 = new System.Windows.Forms.Label();
            this.txtFileName1 = new System.Windows.Forms.Label();
            this.txtTagName1 = new System.Windows.Forms.Label();
            this.txtFileDate1 = new System.Windows.Forms.Label();
            this.btnFile2 = new System.Windows.Forms.Button();
            this.lblFileNameCompare = new System.Windows.Forms.Label();
            this.lblFileDateCompare = new System.Windows.Forms.Label();
            this.lblTagNameCompare = new System.Windows.Forms.Label();
            this.btnFile1 = new System.Windows.Forms.Button();
            this.axiXYPlotXCompare = new AxiPlotLibrary.AxiPlotX();
            this.axiXYPlotXTemp = new AxiPlotLibrary.AxiPlotX();
            ((System.ComponentModel.ISupportInitialize)(this.c1Report1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBoxMonitors.SuspendLayout();
            this.groupBoxGraphSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axiPlotX1)).BeginInit();
            this.groupBoxSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SampleTimeTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SigStopTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SigStartTextBox)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.gbGraphSettingsCompare.SuspendLayout();
            this.gbRampSettingsCompare.SuspendLayout();
            this.gbFileInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axiXYPlotXCompare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiXYPlotXTemp)).BeginInit();
            this.SuspendLayout();
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 99;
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
            // buttonBack
            // 
            this.buttonBack.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonBack.Location = new System.Drawing.Point(374, 580);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(72, 24);
            this.buttonBack.TabIndex = 106;
            this.buttonBack.Text = "Back";
            this.toolTip1.SetToolTip(this.buttonBack, "Return to the main diagnostic page.");
            this.buttonBack.Click += new System.EventHandler(this.button1_Click);
            // 
            // labelElapsedTime
            // 
            this.labelElapsedTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelElapsedTime.Location = new System.Drawing.Point(216, 48);
            this.labelElapsedTime.Name = "labelElapsedTime";
            this.labelElapsedTime.Size = new System.Drawing.Size(78, 24);
            this.labelElapsedTime.TabIndex = 23;
            this.labelElapsedTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelElapsedTime, "Displays the elapsed time since the start of the ramp test.");
            // 
            // labelRamptestProgress
            // 
            this.labelRamptestProgress.AutoSize = true;
            this.labelRamptestProgress.Location = new System.Drawing.Point(8, 84);
            this.labelRamptestProgress.Name = "labelRamptestProgress";
            this.labelRamptestProgress.Size = new System.Drawing.Size(115, 15);
            this.labelRamptestProgress.TabIndex = ciThrustOpen;
            this.labelRamptestProgress.Text = "Step Test Progress:";
            this.labelRamptestProgress.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.toolTip1.SetToolTip(this.labelRamptestProgress, "Progress bar of the step test");
            // 
            // lblTestStatus
            // 
            this.lblTestStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTestStatus.Location = new System.Drawing.Point(8, 48);
            this.lblTestStatus.Name = "lblTestStatus";
            this.lblTestStatus.Size = new System.Drawing.Size(198, 24);
            this.lblTestStatus.TabIndex = 20;
            this.lblTestStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblTestStatus, "Displays the current status of the ramp test.");
            // 
            // progressBar1
            // 
            this.progressBar1.Enabled = false;
            this.progressBar1.Location = new System.Drawing.Point(8, 108);
            this.progressBar1.Maximum = 104;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(318, 20);
            this.progressBar1.TabIndex = 18;
            this.toolTip1.SetToolTip(this.progressBar1, "Progress bar of the step test");
            // 
            // ILPosition
            // 
            this.ILPosition.Checked = true;
            this.ILPosition.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ILPosition.Location = new System.Drawing.Point(16, 144);
            this.ILPosition.Name = "ILPosition";
            this.ILPosition.Size = new System.Drawing.Size(192, 16);
            this.ILPosition.TabIndex = 5;
            this.ILPosition.Text = "IL Position";
            this.toolTip1.SetToolTip(this.ILPosition, "Check box to display IL position in the graph");
            this.ILPosition.CheckedChanged += new System.EventHandler(this.ILPosition_CheckedChanged);
            // 
            // ILCommand
            // 
            this.ILCommand.Checked = true;
            this.ILCommand.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ILCommand.Location = new System.Drawing.Point(16, 120);
            this.ILCommand.Name = "ILCommand";
            this.ILCommand.Size = new System.Drawing.Size(192, 16);
            this.ILCommand.TabIndex = 4;
            this.ILCommand.Text = "IL Command";
            this.toolTip1.SetToolTip(this.ILCommand, "Check box to display IL command in the graph");
            this.ILCommand.CheckedChanged += new System.EventHandler(this.ILCommand_CheckedChanged);
            // 
            // Port2
            // 
            this.Port2.Checked = true;
            this.Port2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Port2.Location = new System.Drawing.Point(16, 96);
            this.Port2.Name = "Port2";
            this.Port2.Size = new System.Drawing.Size(192, 16);
            this.Port2.TabIndex = 3;
            this.Port2.Text = "Port 2 Pressure";
            this.toolTip1.SetToolTip(this.Port2, "Check box to display port 2 pressure in the graph");
            this.Port2.CheckedChanged += new System.EventHandler(this.Port2_CheckedChanged);
            // 
            // Port1
            // 
            this.Port1.Checked = true;
            this.Port1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Port1.Location = new System.Drawing.Point(16, 72);
            this.Port1.Name = "Port1";
            this.Port1.Size = new System.Drawing.Size(192, 16);
            this.Port1.TabIndex = 2;
            this.Port1.Text = "Port 1 Pressure";
            this.toolTip1.SetToolTip(this.Port1, "Check box to display port 1 pressure in the graph");
            this.Port1.CheckedChanged += new System.EventHandler(this.Port1_CheckedChanged);
            // 
            // Command
            // 
            this.Command.Checked = true;
            this.Command.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Command.Location = new System.Drawing.Point(16, 48);
            this.Command.Name = "Command";
            this.Command.Size = new System.Drawing.Size(192, 16);
            this.Command.TabIndex = 1;
            this.Command.Text = "Command";
            this.toolTip1.SetToolTip(this.Command, "Check box to display command in the graph");
            this.Command.CheckedChanged += new System.EventHandler(this.Command_CheckedChanged);
            // 
            // Position
            // 
            this.Position.Checked = true;
            this.Position.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Position.Location = new System.Drawing.Point(16, 24);
            this.Position.Name = "Position";
            this.Position.Size = new System.Drawing.Size(192, 16);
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
            this.AbortButton.Location = new System.Drawing.Point(780, 580);
            this.AbortButton.Name = "AbortButton";
            this.AbortButton.Size = new System.Drawing.Size(72, 24);
            this.AbortButton.TabIndex = 110;
            this.AbortButton.Text = "Stop";
            this.toolTip1.SetToolTip(this.AbortButton, "Stop in progress ramp test.");
            this.AbortButton.Click += new System.EventHandler(this.AbortButton_Click);
            // 
            // StartButton
            // 
            this.StartButton.Font = new System.Drawing.Font("Arial", 8.5F);
            this.StartButton.Location = new System.Drawing.Point(702, 580);
            this.StartButton.Name = "StartButton";
            this.StartButton.Size = new System.Drawing.Size(72, 24);
            this.StartButton.TabIndex = 109;
            this.StartButton.Text = "Start";
            this.toolTip1.SetToolTip(this.StartButton, "Clear existing data and start a new ramp test.");
            this.StartButton.Click += new System.EventHandler(this.StartButton_Click);
            // 
            // PressureVsPositionButton
            // 
            this.PressureVsPositionButton.Font = new System.Drawing.Font("Arial", 8.5F);
            this.PressureVsPositionButton.Location = new System.Drawing.Point(605, 171);
            this.PressureVsPositionButton.Name = "PressureVsPositionButton";
            this.PressureVsPositionButton.Size = new System.Drawing.Size(251, 24);
            this.PressureVsPositionButton.TabIndex = 104;
            this.PressureVsPositionButton.Text = "View Pressure vs. Position";
            this.toolTip1.SetToolTip(this.PressureVsPositionButton, "Display the pressure vs position data on the graph.");
            this.PressureVsPositionButton.Click += new System.EventHandler(this.PressureVsPositionButton_Click);
            // 
            // StepTestButton
            // 
            this.StepTestButton.Enabled = false;
            this.StepTestButton.Font = new System.Drawing.Font("Arial", 8.5F);
            this.StepTestButton.Location = new System.Drawing.Point(344, 171);
            this.StepTestButton.Name = "StepTestButton";
            this.StepTestButton.Size = new System.Drawing.Size(251, 24);
            this.StepTestButton.TabIndex = 103;
            this.StepTestButton.Text = "View Step Test";
            this.toolTip1.SetToolTip(this.StepTestButton, "Display all actual data taken during the ramp test on the graph.");
            this.StepTestButton.Click += new System.EventHandler(this.StepTestButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.AllowDrop = true;
            this.SaveButton.Font = new System.Drawing.Font("Arial", 8.5F);
            this.SaveButton.Location = new System.Drawing.Point(624, 580);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(72, 24);
            this.SaveButton.TabIndex = 108;
            this.SaveButton.Text = "Save";
            this.toolTip1.SetToolTip(this.SaveButton, "Save a ramp test to a file.");
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // retrieveButton
            // 
            this.retrieveButton.Font = new System.Drawing.Font("Arial", 8.5F);
            this.retrieveButton.Location = new System.Drawing.Point(546, 580);
            this.retrieveButton.Name = "retrieveButton";
            this.retrieveButton.Size = new System.Drawing.Size(72, 24);
            this.retrieveButton.TabIndex = 107;
            this.retrieveButton.Text = "Load";
            this.toolTip1.SetToolTip(this.retrieveButton, "Load a ramp test from a file.");
            this.retrieveButton.Click += new System.EventHandler(this.retrieveButton_Click);
            // 
            // labelHoldTime
            // 
            this.labelHoldTime.Location = new System.Drawing.Point(8, 80);
            this.labelHoldTime.Name = "labelHoldTime";
            this.labelHoldTime.Size = new System.Drawing.Size(176, 18);
            this.labelHoldTime.TabIndex = 6;
            this.labelHoldTime.Text = "Hold Time:";
            this.labelHoldTime.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.toolTip1.SetToolTip(this.labelHoldTime, "Time to remain at the \'start\' and \'stop\' position before moving.");
            // 
            // labelStopPosition
            // 
            this.labelStopPosition.Location = new System.Drawing.Point(144, 32);
            this.labelStopPosition.Name = "labelStopPosition";
            this.labelStopPosition.Size = new System.Drawing.Size(136, 18);
            this.labelStopPosition.TabIndex = 1;
            this.labelStopPosition.Text = "Stop Position:";
            this.labelStopPosition.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.toolTip1.SetToolTip(this.labelStopPosition, "StopTime for data collection after ramp is finished. Position of the Step Test");
            // 
            // labelStartPosition
            // 
            this.labelStartPosition.Location = new System.Drawing.Point(8, 32);
            this.labelStartPosition.Name = "labelStartPosition";
            this.labelStartPosition.Size = new System.Drawing.Size(128, 18);
            this.labelStartPosition.TabIndex = 0;
            this.labelStartPosition.Text = "Start Position:";
            this.labelStartPosition.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.toolTip1.SetToolTip(this.labelStartPosition, "Start Position of the Step Test");
            // 
            // PressureVsPositionButton2
            // 
            this.PressureVsPositionButton2.Font = new System.Drawing.Font("Arial", 8.5F);
            this.PressureVsPositionButton2.Location = new System.Drawing.Point(608, 213);
            this.PressureVsPositionButton2.Name = "PressureVsPositionButton2";
            this.PressureVsPositionButton2.Size = new System.Drawing.Size(244, 24);
            this.PressureVsPositionButton2.TabIndex = 109;
            this.PressureVsPositionButton2.Text = "View Pressure vs. Position";
            this.toolTip1.SetToolTip(this.PressureVsPositionButton2, "Display the pressure vs position data on the graph.");
            this.PressureVsPositionButton2.Click += new System.EventHandler(this.PressureVsPositionButton2_Click);
            // 
            // StepTestButton2
            // 
            this.StepTestButton2.Enabled = false;
            this.StepTestButton2.Font = new System.Drawing.Font("Arial", 8.5F);
            this.StepTestButton2.Location = new System.Drawing.Point(360, 213);
            this.StepTestButton2.Name = "StepTestButton2";
            this.StepTestButton2.Size = new System.Drawing.Size(240, 24);
            this.StepTestButton2.TabIndex = 108;
            this.StepTestButton2.Text = "View Step Test";
            this.toolTip1.SetToolTip(this.StepTestButton2, "Display all actual data taken during the ramp test on the graph.");
            this.StepTestButton2.Click += new System.EventHandler(this.StepTestButton2_Click);
            // 
            // cbILPositionDelta
            // 
            this.cbILPositionDelta.Checked = true;
            this.cbILPositionDelta.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbILPositionDelta.Location = new System.Drawing.Point(40, 174);
            this.cbILPositionDelta.Name = "cbILPositionDelta";
            this.cbILPositionDelta.Size = new System.Drawing.Size(156, 16);
            this.cbILPositionDelta.TabIndex = 5;
            this.cbILPositionDelta.Text = "Pilot Relay Position";
            this.toolTip1.SetToolTip(this.cbILPositionDelta, "Check box to display IL position in the graph");
            this.cbILPositionDelta.CheckedChanged += new System.EventHandler(this.cbILPositionDelta_CheckedChanged);
            // 
            // cbILCommandDelta
            // 
            this.cbILCommandDelta.Checked = true;
            this.cbILCommandDelta.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbILCommandDelta.Location = new System.Drawing.Point(40, 147);
            this.cbILCommandDelta.Name = "cbILCommandDelta";
            this.cbILCommandDelta.Size = new System.Drawing.Size(156, 16);
            this.cbILCommandDelta.TabIndex = 4;
            this.cbILCommandDelta.Text = "Pilot Relay Command";
            this.toolTip1.SetToolTip(this.cbILCommandDelta, "Check box to display IL command in the graph");
            this.cbILCommandDelta.CheckedChanged += new System.EventHandler(this.cbILCommandDelta_CheckedChanged);
            // 
            // cbPort2_Delta
            // 
            this.cbPort2_Delta.Checked = true;
            this.cbPort2_Delta.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPort2_Delta.Location = new System.Drawing.Point(40, 121);
            this.cbPort2_Delta.Name = "cbPort2_Delta";
            this.cbPort2_Delta.Size = new System.Drawing.Size(156, 16);
            this.cbPort2_Delta.TabIndex = 3;
            this.cbPort2_Delta.Text = "Port 2 Pressure";
            this.toolTip1.SetToolTip(this.cbPort2_Delta, "Check box to display port 2 pressure in the graph");
            this.cbPort2_Delta.CheckedChanged += new System.EventHandler(this.cbPort2_Delta_CheckedChanged);
            // 
            // cbPort1_Delta
            // 
            this.cbPort1_Delta.Checked = true;
            this.cbPort1_Delta.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPort1_Delta.Location = new System.Drawing.Point(40, 95);
            this.cbPort1_Delta.Name = "cbPort1_Delta";
            this.cbPort1_Delta.Size = new System.Drawing.Size(156, 16);
            this.cbPort1_Delta.TabIndex = 2;
            this.cbPort1_Delta.Text = "Port 1 Pressure";
            this.toolTip1.SetToolTip(this.cbPort1_Delta, "Check box to display port 1 pressure in the graph");
            this.cbPort1_Delta.CheckedChanged += new System.EventHandler(this.cbPort1_Delta_CheckedChanged);
            // 
            // cbCammandDelta
            // 
            this.cbCammandDelta.Checked = true;
            this.cbCammandDelta.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCammandDelta.Location = new System.Drawing.Point(40, 69);
            this.cbCammandDelta.Name = "cbCammandDelta";
            this.cbCammandDelta.Size = new System.Drawing.Size(156, 16);
            this.cbCammandDelta.TabIndex = 1;
            this.cbCammandDelta.Text = "Command";
            this.toolTip1.SetToolTip(this.cbCammandDelta, "Check box to display command in the graph");
            this.cbCammandDelta.CheckedChanged += new System.EventHandler(this.cbCammandDelta_CheckedChanged);
            // 
            // cbPositionDelta
            // 
            this.cbPositionDelta.Checked = true;
            this.cbPositionDelta.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPositionDelta.Location = new System.Drawing.Point(40, 43);
            this.cbPositionDelta.Name = "cbPositionDelta";
            this.cbPositionDelta.Size = new System.Drawing.Size(156, 16);
            this.cbPositionDelta.TabIndex = 0;
            this.cbPositionDelta.Tag = "";
            this.cbPositionDelta.Text = "Position";
            this.toolTip1.SetToolTip(this.cbPositionDelta, "Check box to display position in the graph");
            this.cbPositionDelta.CheckedChanged += new System.EventHandler(this.cbPositionDelta_CheckedChanged);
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
            // c1Report1
            // 
            this.c1Report1.ReportDefinition = resources.GetString("c1Report1.ReportDefinition");
            this.c1Report1.ReportName = "c1Report1";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(0, 35);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(870, 639);
            this.tabControl1.TabIndex = 100;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.buttonPrint);
            this.tabPage1.Controls.Add(this.buttonBack);
            this.tabPage1.Controls.Add(this.groupBoxMonitors);
            this.tabPage1.Controls.Add(this.groupBoxGraphSettings);
            this.tabPage1.Controls.Add(this.AbortButton);
            this.tabPage1.Controls.Add(this.StartButton);
            this.tabPage1.Controls.Add(this.PressureVsPositionButton);
            this.tabPage1.Controls.Add(this.StepTestButton);
            this.tabPage1.Controls.Add(this.SaveButton);
            this.tabPage1.Controls.Add(this.retrieveButton);
            this.tabPage1.Controls.Add(this.axiPlotX1);
            this.tabPage1.Controls.Add(this.groupBoxSettings);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(862, 612);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Diagnostic Step Test";
            // 
            // buttonPrint
            // 
            this.buttonPrint.AllowDrop = true;
            this.buttonPrint.Enabled = false;
            this.buttonPrint.Location = new System.Drawing.Point(452, 580);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(88, 24);
            this.buttonPrint.TabIndex = 112;
            this.buttonPrint.Text = "Print Report";
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // groupBoxMonitors
            // 
            this.groupBoxMonitors.Controls.Add(this.labelSec2);
            this.groupBoxMonitors.Controls.Add(this.labelElapsedTime);
            this.groupBoxMonitors.Controls.Add(this.labelElapsedTimes);
            this.groupBoxMonitors.Controls.Add(this.labelRamptestProgress);
            this.groupBoxMonitors.Controls.Add(this.lblTestStatus);
            this.groupBoxMonitors.Controls.Add(this.labelTestStatus);
            this.groupBoxMonitors.Controls.Add(this.progressBar1);
            this.groupBoxMonitors.Font = new System.Drawing.Font("Arial", 8.5F);
            this.groupBoxMonitors.Location = new System.Drawing.Point(520, 3);
            this.groupBoxMonitors.Name = "groupBoxMonitors";
            this.groupBoxMonitors.Size = new System.Drawing.Size(336, 162);
            this.groupBoxMonitors.TabIndex = 111;
            this.groupBoxMonitors.TabStop = false;
            this.groupBoxMonitors.Text = "Monitors";
            // 
            // labelSec2
            // 
            this.labelSec2.Location = new System.Drawing.Point(296, 54);
            this.labelSec2.Name = "labelSec2";
            this.labelSec2.Size = new System.Drawing.Size(32, 18);
            this.labelSec2.TabIndex = 24;
            this.labelSec2.Text = "sec";
            this.labelSec2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelElapsedTimes
            // 
            this.labelElapsedTimes.AutoSize = true;
            this.labelElapsedTimes.Location = new System.Drawing.Point(216, 24);
            this.labelElapsedTimes.Name = "labelElapsedTimes";
            this.labelElapsedTimes.Size = new System.Drawing.Size(87, 15);
            this.labelElapsedTimes.TabIndex = ciThrustClosing;
            this.labelElapsedTimes.Text = "Elapsed Time:";
            this.labelElapsedTimes.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelTestStatus
            // 
            this.labelTestStatus.AutoSize = true;
            this.labelTestStatus.Location = new System.Drawing.Point(8, 24);
            this.labelTestStatus.Name = "labelTestStatus";
            this.labelTestStatus.Size = new System.Drawing.Size(71, 15);
            this.labelTestStatus.TabIndex = 19;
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
            this.groupBoxGraphSettings.Font = new System.Drawing.Font("Arial", 8.5F);
            this.groupBoxGraphSettings.Location = new System.Drawing.Point(296, 3);
            this.groupBoxGraphSettings.Name = "groupBoxGraphSettings";
            this.groupBoxGraphSettings.Size = new System.Drawing.Size(218, 162);
            this.groupBoxGraphSettings.TabIndex = 102;
            this.groupBoxGraphSettings.TabStop = false;
            this.groupBoxGraphSettings.Text = "Graph Settings";
            // 
            // axiPlotX1
            // 
            this.axiPlotX1.Enabled = true;
            this.axiPlotX1.Location = new System.Drawing.Point(8, 201);
            this.axiPlotX1.Name = "axiPlotX1";
            this.axiPlotX1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiPlotX1.OcxState")));
            this.axiPlotX1.Size = new System.Drawing.Size(848, 371);
            this.axiPlotX1.TabIndex = 105;
            this.axiPlotX1.TabStop = false;
            // 
            // groupBoxSettings
            // 
            this.groupBoxSettings.Controls.Add(this.SampleTimeTextBox);
            this.groupBoxSettings.Controls.Add(this.SigStopTextBox);
            this.groupBoxSettings.Controls.Add(this.SigStartTextBox);
            this.groupBoxSettings.Controls.Add(this.labelSec1);
            this.groupBoxSettings.Controls.Add(this.label6);
            this.groupBoxSettings.Controls.Add(this.label5);
            this.groupBoxSettings.Controls.Add(this.labelHoldTime);
            this.groupBoxSettings.Controls.Add(this.labelStopPosition);
            this.groupBoxSettings.Controls.Add(this.labelStartPosition);
            this.groupBoxSettings.Font = new System.Drawing.Font("Arial", 8.5F);
            this.groupBoxSettings.Location = new System.Drawing.Point(8, 3);
            this.groupBoxSettings.Name = "groupBoxSettings";
            this.groupBoxSettings.Size = new System.Drawing.Size(282, 162);
            this.groupBoxSettings.TabIndex = 101;
            this.groupBoxSettings.TabStop = false;
            this.groupBoxSettings.Text = "Step Test Settings";
            // 
            // SampleTimeTextBox
            // 
            this.SampleTimeTextBox.Location = new System.Drawing.Point(8, 102);
            this.SampleTimeTextBox.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.SampleTimeTextBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SampleTimeTextBox.Name = "SampleTimeTextBox";
            this.SampleTimeTextBox.Size = new System.Drawing.Size(96, ciThrustOpen);
            this.SampleTimeTextBox.TabIndex = 8;
            this.SampleTimeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SampleTimeTextBox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // SigStopTextBox
            // 
            this.SigStopTextBox.DecimalPlaces = 2;
            this.SigStopTextBox.Location = new System.Drawing.Point(144, 54);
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
            this.SigStopTextBox.TabIndex = 3;
            this.SigStopTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SigStartTextBox
            // 
            this.SigStartTextBox.DecimalPlaces = 2;
            this.SigStartTextBox.Location = new System.Drawing.Point(8, 54);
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
            // 
            // labelSec1
            // 
            this.labelSec1.AutoSize = true;
            this.labelSec1.Location = new System.Drawing.Point(104, 104);
            this.labelSec1.Name = "labelSec1";
            this.labelSec1.Size = new System.Drawing.Size(27, 15);
            this.labelSec1.TabIndex = 9;
            this.labelSec1.Text = "sec";
            this.labelSec1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(240, 56);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(18, 15);
            this.label6.TabIndex = 4;
            this.label6.Text = "%";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(104, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(18, 15);
            this.label5.TabIndex = 5;
            this.label5.Text = "%";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.buttonPrint2);
            this.tabPage2.Controls.Add(this.gbGraphSettingsCompare);
            this.tabPage2.Controls.Add(this.gbRampSettingsCompare);
            this.tabPage2.Controls.Add(this.gbFileInformation);
            this.tabPage2.Controls.Add(this.PressureVsPositionButton2);
            this.tabPage2.Controls.Add(this.StepTestButton2);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(862, 612);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Diagnostic Step Compare";
            // 
            // buttonPrint2
            // 
            this.buttonPrint2.Enabled = false;
            this.buttonPrint2.Location = new System.Drawing.Point(764, 576);
            this.buttonPrint2.Name = "buttonPrint2";
            this.buttonPrint2.Size = new System.Drawing.Size(88, 24);
            this.buttonPrint2.TabIndex = 114;
            this.buttonPrint2.Text = "Print Report";
            this.buttonPrint2.Click += new System.EventHandler(this.buttonPrint2_Click);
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
            this.gbGraphSettingsCompare.Location = new System.Drawing.Point(648, 3);
            this.gbGraphSettingsCompare.Name = "gbGraphSettingsCompare";
            this.gbGraphSettingsCompare.Size = new System.Drawing.Size(200, 197);
            this.gbGraphSettingsCompare.TabIndex = 113;
            this.gbGraphSettingsCompare.TabStop = false;
            this.gbGraphSettingsCompare.Text = "Graph Settings";
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.label20.Image = ((System.Drawing.Image)(resources.GetObject("label20.Image")));
            this.label20.Location = new System.Drawing.Point(40, 23);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(16, 16);
            this.label20.TabIndex = 20;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.label19.Location = new System.Drawing.Point(24, 23);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(16, 16);
            this.label19.TabIndex = 19;
            this.label19.Text = "2";
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(8, 23);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(16, 16);
            this.label18.TabIndex = 18;
            this.label18.Text = "1";
            // 
            // cbILPosition2
            // 
            this.cbILPosition2.Checked = true;
            this.cbILPosition2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbILPosition2.Location = new System.Drawing.Point(24, 174);
            this.cbILPosition2.Name = "cbILPosition2";
            this.cbILPosition2.Size = new System.Drawing.Size(16, 16);
            this.cbILPosition2.TabIndex = 17;
            this.cbILPosition2.CheckedChanged += new System.EventHandler(this.cbILPosition2_CheckedChanged);
            // 
            // cbILCommand2
            // 
            this.cbILCommand2.Checked = true;
            this.cbILCommand2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbILCommand2.Location = new System.Drawing.Point(24, 147);
            this.cbILCommand2.Name = "cbILCommand2";
            this.cbILCommand2.Size = new System.Drawing.Size(16, 16);
            this.cbILCommand2.TabIndex = 16;
            this.cbILCommand2.CheckedChanged += new System.EventHandler(this.cbILCommand2_CheckedChanged);
            // 
            // cbPort2_2
            // 
            this.cbPort2_2.Checked = true;
            this.cbPort2_2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPort2_2.Location = new System.Drawing.Point(24, 121);
            this.cbPort2_2.Name = "cbPort2_2";
            this.cbPort2_2.Size = new System.Drawing.Size(16, 16);
            this.cbPort2_2.TabIndex = 15;
            this.cbPort2_2.CheckedChanged += new System.EventHandler(this.cbPort2_2_CheckedChanged);
            // 
            // cbPort1_2
            // 
            this.cbPort1_2.Checked = true;
            this.cbPort1_2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPort1_2.Location = new System.Drawing.Point(24, 95);
            this.cbPort1_2.Name = "cbPort1_2";
            this.cbPort1_2.Size = new System.Drawing.Size(16, 16);
            this.cbPort1_2.TabIndex = 14;
            this.cbPort1_2.CheckedChanged += new System.EventHandler(this.cbPort1_2_CheckedChanged);
            // 
            // cbCammand2
            // 
            this.cbCammand2.Checked = true;
            this.cbCammand2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCammand2.Location = new System.Drawing.Point(24, 69);
            this.cbCammand2.Name = "cbCammand2";
            this.cbCammand2.Size = new System.Drawing.Size(16, 16);
            this.cbCammand2.TabIndex = 13;
            this.cbCammand2.CheckedChanged += new System.EventHandler(this.cbCammand2_CheckedChanged);
            // 
            // cbPosition2
            // 
            this.cbPosition2.Checked = true;
            this.cbPosition2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPosition2.Location = new System.Drawing.Point(24, 43);
            this.cbPosition2.Name = "cbPosition2";
            this.cbPosition2.Size = new System.Drawing.Size(16, 16);
            this.cbPosition2.TabIndex = 12;
            this.cbPosition2.CheckedChanged += new System.EventHandler(this.cbPosition2_CheckedChanged);
            // 
            // cbILPosition1
            // 
            this.cbILPosition1.Checked = true;
            this.cbILPosition1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbILPosition1.Location = new System.Drawing.Point(8, 174);
            this.cbILPosition1.Name = "cbILPosition1";
            this.cbILPosition1.Size = new System.Drawing.Size(16, 16);
            this.cbILPosition1.TabIndex = 11;
            this.cbILPosition1.CheckedChanged += new System.EventHandler(this.cbILPosition1_CheckedChanged);
            // 
            // cbILCommand1
            // 
            this.cbILCommand1.Checked = true;
            this.cbILCommand1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbILCommand1.Location = new System.Drawing.Point(8, 147);
            this.cbILCommand1.Name = "cbILCommand1";
            this.cbILCommand1.Size = new System.Drawing.Size(16, 16);
            this.cbILCommand1.TabIndex = 10;
            this.cbILCommand1.CheckedChanged += new System.EventHandler(this.cbILCommand1_CheckedChanged);
            // 
            // cbPort2_1
            // 
            this.cbPort2_1.Checked = true;
            this.cbPort2_1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPort2_1.Location = new System.Drawing.Point(8, 121);
            this.cbPort2_1.Name = "cbPort2_1";
            this.cbPort2_1.Size = new System.Drawing.Size(16, 16);
            this.cbPort2_1.TabIndex = 9;
            this.cbPort2_1.CheckedChanged += new System.EventHandler(this.cbPort2_1_CheckedChanged);
            // 
            // cbPort1_1
            // 
            this.cbPort1_1.Checked = true;
            this.cbPort1_1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPort1_1.Location = new System.Drawing.Point(8, 95);
            this.cbPort1_1.Name = "cbPort1_1";
            this.cbPort1_1.Size = new System.Drawing.Size(16, 16);
            this.cbPort1_1.TabIndex = 8;
            this.cbPort1_1.CheckedChanged += new System.EventHandler(this.cbPort1_1_CheckedChanged);
            // 
            // cbCammand1
            // 
            this.cbCammand1.Checked = true;
            this.cbCammand1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCammand1.Location = new System.Drawing.Point(8, 69);
            this.cbCammand1.Name = "cbCammand1";
            this.cbCammand1.Size = new System.Drawing.Size(16, 16);
            this.cbCammand1.TabIndex = 7;
            this.cbCammand1.CheckedChanged += new System.EventHandler(this.cbCammand1_CheckedChanged);
            // 
            // cbPosition1
            // 
            this.cbPosition1.Checked = true;
            this.cbPosition1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPosition1.Location = new System.Drawing.Point(8, 43);
            this.cbPosition1.Name = "cbPosition1";
            this.cbPosition1.Size = new System.Drawing.Size(16, 16);
            this.cbPosition1.TabIndex = 6;
            this.cbPosition1.CheckedChanged += new System.EventHandler(this.cbPosition1_CheckedChanged);
            // 
            // gbRampSettingsCompare
            // 
            this.gbRampSettingsCompare.Controls.Add(this.txtSensorsAvaCompare2);
            this.gbRampSettingsCompare.Controls.Add(this.txtSingleActingComapre2);
            this.gbRampSettingsCompare.Controls.Add(this.txtHolTimeCompare2);
            this.gbRampSettingsCompare.Controls.Add(this.txtStopPosition2Compare);
            this.gbRampSettingsCompare.Controls.Add(this.txtStartPosition2Compare);
            this.gbRampSettingsCompare.Controls.Add(this.txtSensorsAvaCompare1);
            this.gbRampSettingsCompare.Controls.Add(this.txtSingleActingComapre1);
            this.gbRampSettingsCompare.Controls.Add(this.txtHolTimeCompare1);
            this.gbRampSettingsCompare.Controls.Add(this.txtStopPosition1Compare);
            this.gbRampSettingsCompare.Controls.Add(this.txtStartPosition1Compare);
            this.gbRampSettingsCompare.Controls.Add(this.label35);
            this.gbRampSettingsCompare.Controls.Add(this.label36);
            this.gbRampSettingsCompare.Controls.Add(this.lblSensorAvaCompare);
            this.gbRampSettingsCompare.Controls.Add(this.lblSingActingCompare);
            this.gbRampSettingsCompare.Controls.Add(this.lblSec1);
            this.gbRampSettingsCompare.Controls.Add(this.label29);
            this.gbRampSettingsCompare.Controls.Add(this.label30);
            this.gbRampSettingsCompare.Controls.Add(this.lblHoldTimeCompare);
            this.gbRampSettingsCompare.Controls.Add(this.lblStopPositionCompare);
            this.gbRampSettingsCompare.Controls.Add(this.lblStartPositionCompare);
            this.gbRampSettingsCompare.Font = new System.Drawing.Font("Arial", 8.5F);
            this.gbRampSettingsCompare.Location = new System.Drawing.Point(352, 3);
            this.gbRampSettingsCompare.Name = "gbRampSettingsCompare";
            this.gbRampSettingsCompare.Size = new System.Drawing.Size(290, 197);
            this.gbRampSettingsCompare.TabIndex = 112;
            this.gbRampSettingsCompare.TabStop = false;
            this.gbRampSettingsCompare.Text = "Step Test Settings";
            // 
            // txtSensorsAvaCompare2
            // 
            this.txtSensorsAvaCompare2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSensorsAvaCompare2.Location = new System.Drawing.Point(192, 144);
            this.txtSensorsAvaCompare2.Name = "txtSensorsAvaCompare2";
            this.txtSensorsAvaCompare2.Size = new System.Drawing.Size(24, ciThrustClosing);
            this.txtSensorsAvaCompare2.TabIndex = 59;
            this.txtSensorsAvaCompare2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSingleActingComapre2
            // 
            this.txtSingleActingComapre2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSingleActingComapre2.Location = new System.Drawing.Point(192, 118);
            this.txtSingleActingComapre2.Name = "txtSingleActingComapre2";
            this.txtSingleActingComapre2.Size = new System.Drawing.Size(24, ciThrustClosing);
            this.txtSingleActingComapre2.TabIndex = 57;
            this.txtSingleActingComapre2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtHolTimeCompare2
            // 
            this.txtHolTimeCompare2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHolTimeCompare2.Location = new System.Drawing.Point(192, 92);
            this.txtHolTimeCompare2.Name = "txtHolTimeCompare2";
            this.txtHolTimeCompare2.Size = new System.Drawing.Size(64, ciThrustClosing);
            this.txtHolTimeCompare2.TabIndex = 53;
            this.txtHolTimeCompare2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStopPosition2Compare
            // 
            this.txtStopPosition2Compare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStopPosition2Compare.Location = new System.Drawing.Point(192, 66);
            this.txtStopPosition2Compare.Name = "txtStopPosition2Compare";
            this.txtStopPosition2Compare.Size = new System.Drawing.Size(64, ciThrustClosing);
            this.txtStopPosition2Compare.TabIndex = 52;
            this.txtStopPosition2Compare.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStartPosition2Compare
            // 
            this.txtStartPosition2Compare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStartPosition2Compare.Location = new System.Drawing.Point(192, 40);
            this.txtStartPosition2Compare.Name = "txtStartPosition2Compare";
            this.txtStartPosition2Compare.Size = new System.Drawing.Size(64, ciThrustClosing);
            this.txtStartPosition2Compare.TabIndex = 51;
            this.txtStartPosition2Compare.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSensorsAvaCompare1
            // 
            this.txtSensorsAvaCompare1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSensorsAvaCompare1.Location = new System.Drawing.Point(128, 144);
            this.txtSensorsAvaCompare1.Name = "txtSensorsAvaCompare1";
            this.txtSensorsAvaCompare1.Size = new System.Drawing.Size(24, ciThrustClosing);
            this.txtSensorsAvaCompare1.TabIndex = 50;
            this.txtSensorsAvaCompare1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSingleActingComapre1
            // 
            this.txtSingleActingComapre1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSingleActingComapre1.Location = new System.Drawing.Point(128, 118);
            this.txtSingleActingComapre1.Name = "txtSingleActingComapre1";
            this.txtSingleActingComapre1.Size = new System.Drawing.Size(24, ciThrustClosing);
            this.txtSingleActingComapre1.TabIndex = 48;
            this.txtSingleActingComapre1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtHolTimeCompare1
            // 
            this.txtHolTimeCompare1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHolTimeCompare1.Location = new System.Drawing.Point(128, 92);
            this.txtHolTimeCompare1.Name = "txtHolTimeCompare1";
            this.txtHolTimeCompare1.Size = new System.Drawing.Size(58, ciThrustClosing);
            this.txtHolTimeCompare1.TabIndex = 44;
            this.txtHolTimeCompare1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStopPosition1Compare
            // 
            this.txtStopPosition1Compare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStopPosition1Compare.Location = new System.Drawing.Point(128, 66);
            this.txtStopPosition1Compare.Name = "txtStopPosition1Compare";
            this.txtStopPosition1Compare.Size = new System.Drawing.Size(58, ciThrustClosing);
            this.txtStopPosition1Compare.TabIndex = 43;
            this.txtStopPosition1Compare.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStartPosition1Compare
            // 
            this.txtStartPosition1Compare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStartPosition1Compare.Location = new System.Drawing.Point(128, 40);
            this.txtStartPosition1Compare.Name = "txtStartPosition1Compare";
            this.txtStartPosition1Compare.Size = new System.Drawing.Size(58, ciThrustClosing);
            this.txtStartPosition1Compare.TabIndex = 42;
            this.txtStartPosition1Compare.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label35
            // 
            this.label35.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.label35.Location = new System.Drawing.Point(216, 23);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(16, 13);
            this.label35.TabIndex = 39;
            this.label35.Text = "2";
            // 
            // label36
            // 
            this.label36.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.label36.Location = new System.Drawing.Point(152, 23);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(16, 13);
            this.label36.TabIndex = 38;
            this.label36.Text = "1";
            // 
            // lblSensorAvaCompare
            // 
            this.lblSensorAvaCompare.Location = new System.Drawing.Point(8, 148);
            this.lblSensorAvaCompare.Name = "lblSensorAvaCompare";
            this.lblSensorAvaCompare.Size = new System.Drawing.Size(120, 18);
            this.lblSensorAvaCompare.TabIndex = ciThrustClosing;
            this.lblSensorAvaCompare.Text = "Sensors available:";
            this.lblSensorAvaCompare.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblSingActingCompare
            // 
            this.lblSingActingCompare.Location = new System.Drawing.Point(8, 122);
            this.lblSingActingCompare.Name = "lblSingActingCompare";
            this.lblSingActingCompare.Size = new System.Drawing.Size(120, 18);
            this.lblSingActingCompare.TabIndex = ciThrustOpen;
            this.lblSingActingCompare.Text = "Single Acting:";
            this.lblSingActingCompare.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblSec1
            // 
            this.lblSec1.Location = new System.Drawing.Point(256, 96);
            this.lblSec1.Name = "lblSec1";
            this.lblSec1.Size = new System.Drawing.Size(32, 18);
            this.lblSec1.TabIndex = 9;
            this.lblSec1.Text = "sec";
            this.lblSec1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(256, 44);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(32, 18);
            this.label29.TabIndex = 5;
            this.label29.Text = "%";
            this.label29.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(256, 70);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(32, 18);
            this.label30.TabIndex = 3;
            this.label30.Text = "%";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHoldTimeCompare
            // 
            this.lblHoldTimeCompare.Location = new System.Drawing.Point(8, 96);
            this.lblHoldTimeCompare.Name = "lblHoldTimeCompare";
            this.lblHoldTimeCompare.Size = new System.Drawing.Size(120, 18);
            this.lblHoldTimeCompare.TabIndex = 6;
            this.lblHoldTimeCompare.Text = "Hold Time:";
            this.lblHoldTimeCompare.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblStopPositionCompare
            // 
            this.lblStopPositionCompare.Location = new System.Drawing.Point(8, 70);
            this.lblStopPositionCompare.Name = "lblStopPositionCompare";
            this.lblStopPositionCompare.Size = new System.Drawing.Size(120, 18);
            this.lblStopPositionCompare.TabIndex = 1;
            this.lblStopPositionCompare.Text = "Stop Position:";
            this.lblStopPositionCompare.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblStartPositionCompare
            // 
            this.lblStartPositionCompare.BackColor = System.Drawing.SystemColors.Control;
            this.lblStartPositionCompare.Font = new System.Drawing.Font("Arial", 8.5F);
            this.lblStartPositionCompare.Location = new System.Drawing.Point(8, 44);
            this.lblStartPositionCompare.Name = "lblStartPositionCompare";
            this.lblStartPositionCompare.Size = new System.Drawing.Size(120, 18);
            this.lblStartPositionCompare.TabIndex = 0;
            this.lblStartPositionCompare.Text = "Start Position:";
            this.lblStartPositionCompare.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // gbFileInformation
            // 
            this.gbFileInformation.Controls.Add(this.lblFileNameCompare2);
            this.gbFileInformation.Controls.Add(this.lblFileDateCompare2);
            this.gbFileInformation.Controls.Add(this.lblTagNameCompare2);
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
            this.gbFileInformation.Location = new System.Drawing.Point(8, 3);
            this.gbFileInformation.Name = "gbFileInformation";
            this.gbFileInformation.Size = new System.Drawing.Size(338, 229);
            this.gbFileInformation.TabIndex = 111;
            this.gbFileInformation.TabStop = false;
            this.gbFileInformation.Text = "File Information";
            // 
            // lblFileNameCompare2
            // 
            this.lblFileNameCompare2.Location = new System.Drawing.Point(8, 200);
            this.lblFileNameCompare2.Name = "lblFileNameCompare2";
            this.lblFileNameCompare2.Size = new System.Drawing.Size(112, 18);
            this.lblFileNameCompare2.TabIndex = 49;
            this.lblFileNameCompare2.Text = "File Name:";
            this.lblFileNameCompare2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFileDateCompare2
            // 
            this.lblFileDateCompare2.Location = new System.Drawing.Point(8, 174);
            this.lblFileDateCompare2.Name = "lblFileDateCompare2";
            this.lblFileDateCompare2.Size = new System.Drawing.Size(112, 18);
            this.lblFileDateCompare2.TabIndex = 48;
            this.lblFileDateCompare2.Text = "File Date:";
            this.lblFileDateCompare2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTagNameCompare2
            // 
            this.lblTagNameCompare2.Location = new System.Drawing.Point(8, 148);
            this.lblTagNameCompare2.Name = "lblTagNameCompare2";
            this.lblTagNameCompare2.Size = new System.Drawing.Size(112, 18);
            this.lblTagNameCompare2.TabIndex = 47;
            this.lblTagNameCompare2.Text = "Tag Name:";
            this.lblTagNameCompare2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFileName2
            // 
            this.txtFileName2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFileName2.Location = new System.Drawing.Point(122, 198);
            this.txtFileName2.Name = "txtFileName2";
            this.txtFileName2.Size = new System.Drawing.Size(208, 20);
            this.txtFileName2.TabIndex = 46;
            this.txtFileName2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTagName2
            // 
            this.txtTagName2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTagName2.Location = new System.Drawing.Point(122, 146);
            this.txtTagName2.Name = "txtTagName2";
            this.txtTagName2.Size = new System.Drawing.Size(208, 20);
            this.txtTagName2.TabIndex = 45;
            this.txtTagName2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFileDate2
            // 
            this.txtFileDate2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFileDate2.Location = new System.Drawing.Point(122, 172);
            this.txtFileDate2.Name = "txtFileDate2";
            this.txtFileDate2.Size = new System.Drawing.Size(208, 20);
            this.txtFileDate2.TabIndex = 44;
            this.txtFileDate2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFileName1
            // 
            this.txtFileName1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFileName1.Location = new System.Drawing.Point(122, 94);
            this.txtFileName1.Name = "txtFileName1";
            this.txtFileName1.Size = new System.Drawing.Size(208, 20);
            this.txtFileName1.TabIndex = 43;
            this.txtFileName1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTagName1
            // 
            this.txtTagName1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTagName1.Location = new System.Drawing.Point(122, 42);
            this.txtTagName1.Name = "txtTagName1";
            this.txtTagName1.Size = new System.Drawing.Size(208, 20);
            this.txtTagName1.TabIndex = 42;
            // 
            // txtFileDate1
            // 
            this.txtFileDate1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFileDate1.Location = new System.Drawing.Point(122, 68);
            this.txtFileDate1.Name = "txtFileDate1";
            this.txtFileDate1.Size = new System.Drawing.Size(208, 20);
            this.txtFileDate1.TabIndex = 41;
            this.txtFileDate1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnFile2
            // 
            this.btnFile2.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFile2.Location = new System.Drawing.Point(122, 120);
            this.btnFile2.Name = "btnFile2";
            this.btnFile2.Size = new System.Drawing.Size(32, 20);
            this.btnFile2.TabIndex = 37;
            this.btnFile2.Text = "2...";
            this.btnFile2.Click += new System.EventHandler(this.btnFile2_Click);
            // 
            // lblFileNameCompare
            // 
            this.lblFileNameCompare.Location = new System.Drawing.Point(8, 96);
            this.lblFileNameCompare.Name = "lblFileNameCompare";
            this.lblFileNameCompare.Size = new System.Drawing.Size(112, 18);
            this.lblFileNameCompare.TabIndex = 28;
            this.lblFileNameCompare.Text = "File Name:";
            this.lblFileNameCompare.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFileDateCompare
            // 
            this.lblFileDateCompare.Location = new System.Drawing.Point(8, 70);
            this.lblFileDateCompare.Name = "lblFileDateCompare";
            this.lblFileDateCompare.Size = new System.Drawing.Size(112, 18);
            this.lblFileDateCompare.TabIndex = 27;
            this.lblFileDateCompare.Text = "File Date:";
            this.lblFileDateCompare.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTagNameCompare
            // 
            this.lblTagNameCompare.Location = new System.Drawing.Point(8, 44);
            this.lblTagNameCompare.Name = "lblTagNameCompare";
            this.lblTagNameCompare.Size = new System.Drawing.Size(112, 18);
            this.lblTagNameCompare.TabIndex = 26;
            this.lblTagNameCompare.Text = "Tag Name:";
            this.lblTagNameCompare.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnFile1
            // 
            this.btnFile1.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFile1.Location = new System.Drawing.Point(122, 16);
            this.btnFile1.Name = "btnFile1";
            this.btnFile1.Size = new System.Drawing.Size(32, 20);
            this.btnFile1.TabIndex = 0;
            this.btnFile1.Text = "1...";
            this.btnFile1.Click += new System.EventHandler(this.btnFile1_Click);
            // 
            // axiXYPlotXCompare
            // 
            this.axiXYPlotXCompare.Enabled = true;
            this.axiXYPlotXCompare.Location = new System.Drawing.Point(12, 300);
            this.axiXYPlotXCompare.Name = "axiXYPlotXCompare";
            this.axiXYPlotXCompare.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiXYPlotXCompare.OcxState")));
            this.axiXYPlotXCompare.Size = new System.Drawing.Size(846, 330);
            this.axiXYPlotXCompare.TabIndex = 111;
            this.axiXYPlotXCompare.TabStop = false;
            this.axiXYPlotXCompare.Visible = false;
            // 
            // axiXYPlotXTemp
            // 
            this.axiXYPlotXTemp.Enabled = true;
            this.axiXYPlotXTemp.Location = new System.Drawing.Point(12, 678);
            this.axiXYPlotXTemp.Name = "axiXYPlotXTemp";
            this.axiXYPlotXTemp.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiXYPlotXTemp.OcxState")));
            this.axiXYPlotXTemp.Size = new System.Drawing.Size(840, 30);
            this.axiXYPlotXTemp.TabIndex = 112;
            this.axiXYPlotXTemp.TabStop = false;
            this.axiXYPlotXTemp.Visible = false;
            // 
            // timerElapsedTime
            // 
            this.timerElapsedTime = new System.Threading.Timer(new System.Threading.TimerCallback(this.timerElapsedTime_Tick), null, System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
            // 
            // timerReadSigData
            // 
            this.timerReadSigData = new System.Threading.Timer(new System.Threading.TimerCallback(this.timerReadSigData_Tick), null, System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
            // 
            // timerReadSigFlags
            // 
            this.timerReadSigFlags = new System.Threading.Timer(new System.Threading.TimerCallback(this.timerReadSigFlags_Tick), null, System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
            // 
            // StepTest
            // 
            this.Controls.Add(this.axiXYPlotXTemp);
            this.Controls.Add(this.axiXYPlotXCompare);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "StepTest";
            this.Size = new System.Drawing.Size(882, 726);
            this.Tag = "0";
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.axiXYPlotXCompare, 0);
            this.Controls.SetChildIndex(this.btnHelp, 0);
            this.Controls.SetChildIndex(this.axiXYPlotXTemp, 0);
            ((System.ComponentModel.ISupportInitialize)(this.c1Report1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBoxMonitors.ResumeLayout(false);
            this.groupBoxMonitors.PerformLayout();
            this.groupBoxGraphSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axiPlotX1)).EndInit();
            this.groupBoxSettings.ResumeLayout(false);
            this.groupBoxSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SampleTimeTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SigStopTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SigStartTextBox)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.gbGraphSettingsCompare.ResumeLayout(false);
            this.gbRampSettingsCompare.ResumeLayout(false);
            this.gbFileInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axiXYPlotXCompare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiXYPlotXTemp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
