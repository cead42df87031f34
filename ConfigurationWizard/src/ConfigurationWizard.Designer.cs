namespace ConfigurationWizard
{
    using System.Drawing;
    using System.Windows.Forms;
    using AxisAnalogLibrary;
    using C1.Win.C1Report;
    using AxiProfessionalLibrary;

    public partial class ConfigurationWizard : ValveSightModules.AlarmTemplate
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigurationWizard));
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            this.btn_Next_To_2 = new System.Windows.Forms.Button();
            this.btn_Next_To_3 = new System.Windows.Forms.Button();
            this.bt_Back_To_1 = new System.Windows.Forms.Button();
            this.btn_Next_To_4 = new System.Windows.Forms.Button();
            this.bt_Back_To_2 = new System.Windows.Forms.Button();
            this.btn_Next_To_5 = new System.Windows.Forms.Button();
            this.bt_Back_To_3 = new System.Windows.Forms.Button();
            this.bt_Back_To_4 = new System.Windows.Forms.Button();
            this.btn_Next_To_7 = new System.Windows.Forms.Button();
            this.bt_Back_To_5 = new System.Windows.Forms.Button();
            this.bt_Back_To_6 = new System.Windows.Forms.Button();
            this.btn_NextToBody = new System.Windows.Forms.Button();
            this.btn_BackToActuator = new System.Windows.Forms.Button();
            this.retrieve_DS = new System.Windows.Forms.Button();
            this.apply_DS = new System.Windows.Forms.Button();
            this.retrieve_ActuatorInfo = new System.Windows.Forms.Button();
            this.apply_ActuatorInfo = new System.Windows.Forms.Button();
            this.retrieve_Body = new System.Windows.Forms.Button();
            this.apply_Body = new System.Windows.Forms.Button();
            this.retrieve_Trim = new System.Windows.Forms.Button();
            this.apply_Trim = new System.Windows.Forms.Button();
            this.retrieve_Deviation = new System.Windows.Forms.Button();
            this.apply_Deviation = new System.Windows.Forms.Button();
            this.retrieve_Alerts = new System.Windows.Forms.Button();
            this.apply_Alerts = new System.Windows.Forms.Button();
            this.retrieve_SoftLimits = new System.Windows.Forms.Button();
            this.apply_SoftLimits = new System.Windows.Forms.Button();
            this.buttonAbort = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.tab_Wizard = new System.Windows.Forms.TabControl();
            this.DipSwitches = new System.Windows.Forms.TabPage();
            this.btnBack = new System.Windows.Forms.Button();
            this.groupBoxDIPSettings = new System.Windows.Forms.GroupBox();
            this.groupBoxPhysical = new System.Windows.Forms.GroupBox();
            this.textBoxGainPhysical = new System.Windows.Forms.TextBox();
            this.labelPositionerGain = new System.Windows.Forms.Label();
            this.physicalSpare = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.physicalQuickCal = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.physicalStability = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.physicalAutoTune = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.physicalCharSet = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.physicalAirAction = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.labelQuickCalPos = new System.Windows.Forms.Label();
            this.labelValveStabilityPos = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.labelJogPos = new System.Windows.Forms.Label();
            this.labelHighFrictionPos = new System.Windows.Forms.Label();
            this.labelOff3 = new System.Windows.Forms.Label();
            this.labelOtherPos = new System.Windows.Forms.Label();
            this.labelATCPos = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.labelAutoPos = new System.Windows.Forms.Label();
            this.labelLOwFrictionPos = new System.Windows.Forms.Label();
            this.labelOn3 = new System.Windows.Forms.Label();
            this.labelLinearPos = new System.Windows.Forms.Label();
            this.labelATOPos = new System.Windows.Forms.Label();
            this.labelSparePos = new System.Windows.Forms.Label();
            this.labelAutoTunePos = new System.Windows.Forms.Label();
            this.labelCharSetPos = new System.Windows.Forms.Label();
            this.labelAriActionPos = new System.Windows.Forms.Label();
            this.groupBoxActiveSoftware = new System.Windows.Forms.GroupBox();
            this.softwareSpare = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.softwareQuickCal = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.softwareStability = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.softwareAutoTune = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.softwareCharSet = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.softwareAirAction = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.labelQuickCal = new System.Windows.Forms.Label();
            this.labelValveStability = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.labelJog = new System.Windows.Forms.Label();
            this.labelHighFriction = new System.Windows.Forms.Label();
            this.labelOff2 = new System.Windows.Forms.Label();
            this.labelOther = new System.Windows.Forms.Label();
            this.labelATC = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.labelAuto = new System.Windows.Forms.Label();
            this.labelLOwFriction = new System.Windows.Forms.Label();
            this.labelOn2 = new System.Windows.Forms.Label();
            this.labelLinear = new System.Windows.Forms.Label();
            this.labelATO = new System.Windows.Forms.Label();
            this.labelSpare = new System.Windows.Forms.Label();
            this.labelAutoTune = new System.Windows.Forms.Label();
            this.labelCharSet = new System.Windows.Forms.Label();
            this.labelAriAction = new System.Windows.Forms.Label();
            this.groupBoxSwitchExplanation = new System.Windows.Forms.GroupBox();
            this.labelActiveInfo = new System.Windows.Forms.Label();
            this.groupBoxLocalInterface = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.axiSwitch_On_Off = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.labelOFF = new System.Windows.Forms.Label();
            this.labelON = new System.Windows.Forms.Label();
            this.labelLocalOff = new System.Windows.Forms.Label();
            this.labelLocalOn = new System.Windows.Forms.Label();
            this.Body = new System.Windows.Forms.TabPage();
            this.groupBoxValveBody = new System.Windows.Forms.GroupBox();
            this.textBoxSerialNumber = new System.Windows.Forms.TextBox();
            this.textBoxTag = new System.Windows.Forms.TextBox();
            this.comboBoxLeakClass = new System.Windows.Forms.ComboBox();
            this.comboBoxClass = new System.Windows.Forms.ComboBox();
            this.comboBoxDirection = new System.Windows.Forms.ComboBox();
            this.comboBoxConnections = new System.Windows.Forms.ComboBox();
            this.comboBoxBodyMaterial = new System.Windows.Forms.ComboBox();
            this.labelLeakClass = new System.Windows.Forms.Label();
            this.labelPressureClass = new System.Windows.Forms.Label();
            this.labelFlowDirection = new System.Windows.Forms.Label();
            this.labelEndConnection = new System.Windows.Forms.Label();
            this.labelBosyMaterial = new System.Windows.Forms.Label();
            this.comboBoxBodySize = new System.Windows.Forms.ComboBox();
            this.comboBoxValveModel = new System.Windows.Forms.ComboBox();
            this.comboBoxValveManufacturer = new System.Windows.Forms.ComboBox();
            this.labelBosySize = new System.Windows.Forms.Label();
            this.labelBodyModel = new System.Windows.Forms.Label();
            this.labelManufacturer = new System.Windows.Forms.Label();
            this.labelSerialNumber = new System.Windows.Forms.Label();
            this.labelTag = new System.Windows.Forms.Label();
            this.Actuator = new System.Windows.Forms.TabPage();
            this.groupBoxUnits = new System.Windows.Forms.GroupBox();
            this.labelTravelUOM = new System.Windows.Forms.Label();
            this.labelTempUOM = new System.Windows.Forms.Label();
            this.labelActUOM = new System.Windows.Forms.Label();
            this.comboBoxActPressUnits = new System.Windows.Forms.ComboBox();
            this.comboBoxTravelUnits = new System.Windows.Forms.ComboBox();
            this.comboBoxTemperatureUnits = new System.Windows.Forms.ComboBox();
            this.groupBoxActMechanicalPosition = new System.Windows.Forms.GroupBox();
            this.comboBoxActuationType = new System.Windows.Forms.ComboBox();
            this.comboBoxFailPosition = new System.Windows.Forms.ComboBox();
            this.labelActuationType = new System.Windows.Forms.Label();
            this.labelFailPosition = new System.Windows.Forms.Label();
            this.labelActNote = new System.Windows.Forms.Label();
            this.groupBoxACtuatorInfo = new System.Windows.Forms.GroupBox();
            this.labelSizeUnits = new System.Windows.Forms.Label();
            this.numericUpDownSize = new System.Windows.Forms.NumericUpDown();
            this.comboBoxActType = new System.Windows.Forms.ComboBox();
            this.comboBoxSpringType = new System.Windows.Forms.ComboBox();
            this.comboBoxActModel = new System.Windows.Forms.ComboBox();
            this.comboBoxManufacturer = new System.Windows.Forms.ComboBox();
            this.labelActStyle = new System.Windows.Forms.Label();
            this.labelActSprintType = new System.Windows.Forms.Label();
            this.labelActSize = new System.Windows.Forms.Label();
            this.labelActModel = new System.Windows.Forms.Label();
            this.labelActManufacturer = new System.Windows.Forms.Label();
            this.Trim = new System.Windows.Forms.TabPage();
            this.groupBoxTrimInfo = new System.Windows.Forms.GroupBox();
            this.lblStrokeLengthUnits = new System.Windows.Forms.Label();
            this.numericUpDownStrokeLength = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownStemDia = new System.Windows.Forms.NumericUpDown();
            this.comboBoxTrimChar = new System.Windows.Forms.ComboBox();
            this.comboBoxTrimSize = new System.Windows.Forms.ComboBox();
            this.comboBoxPacking = new System.Windows.Forms.ComboBox();
            this.labelPackingStyle = new System.Windows.Forms.Label();
            this.labelSteam = new System.Windows.Forms.Label();
            this.labelStrokeLength = new System.Windows.Forms.Label();
            this.comboBoxMaterial = new System.Windows.Forms.ComboBox();
            this.comboBoxTrimType = new System.Windows.Forms.ComboBox();
            this.labelTrimMaterial = new System.Windows.Forms.Label();
            this.labelTrimType = new System.Windows.Forms.Label();
            this.labelTrimChar = new System.Windows.Forms.Label();
            this.labelNumberSize = new System.Windows.Forms.Label();
            this.Calibration = new System.Windows.Forms.TabPage();
            this.groupBoxMonitorCalibrationFlags = new System.Windows.Forms.GroupBox();
            this.almNonSettleTimeOut = new System.Windows.Forms.TextBox();
            this.almNoMotionTime = new System.Windows.Forms.TextBox();
            this.almInnerLoopOffsetTimeOut = new System.Windows.Forms.TextBox();
            this.almFeedbackRangeSmall = new System.Windows.Forms.TextBox();
            this.almPositionOurOfRange_100 = new System.Windows.Forms.TextBox();
            this.almPositionOutOfRange_0 = new System.Windows.Forms.TextBox();
            this.axiEditPort2Flag = new System.Windows.Forms.TextBox();
            this.axiEditPort1Flag = new System.Windows.Forms.TextBox();
            this.axiEditXFlagSupplyPressure = new System.Windows.Forms.TextBox();
            this.groupBoxMonitorCalibrationState = new System.Windows.Forms.GroupBox();
            this.progressBarCalibrationProgress = new System.Windows.Forms.ProgressBar();
            this.textBoxCalibrationState = new System.Windows.Forms.TextBox();
            this.labelCalibrationProgress = new System.Windows.Forms.Label();
            this.labelCalibrationState = new System.Windows.Forms.Label();
            this.groupBoxCalibrationConsole = new System.Windows.Forms.GroupBox();
            this.textBoxCaliBy = new System.Windows.Forms.TextBox();
            this.textBoxTodayDate = new System.Windows.Forms.TextBox();
            this.textBoxLastCalBy = new System.Windows.Forms.TextBox();
            this.textBoxLastDate = new System.Windows.Forms.TextBox();
            this.labelNew = new System.Windows.Forms.Label();
            this.labelToday = new System.Windows.Forms.Label();
            this.labelLast = new System.Windows.Forms.Label();
            this.labelDate = new System.Windows.Forms.Label();
            this.groupBoxSupplyPressure = new System.Windows.Forms.GroupBox();
            this.numericUpDownSupply = new System.Windows.Forms.NumericUpDown();
            this.labelUnits = new System.Windows.Forms.Label();
            this.labelPressure = new System.Windows.Forms.Label();
            this.groupBoxPressurePorts = new System.Windows.Forms.GroupBox();
            this.axiEdit_Port1 = new AxisAnalogLibrary.AxiEditX();
            this.axiEditPort2 = new AxisAnalogLibrary.AxiEditX();
            this.axRzNumericEditXRawPort1 = new System.Windows.Forms.TextBox();
            this.label1ADCountPort1 = new System.Windows.Forms.Label();
            this.axRzNumericEditXRawPort2 = new System.Windows.Forms.TextBox();
            this.label1ADCountPort2 = new System.Windows.Forms.Label();
            this.axiGaugePort2 = new AxisAnalogLibrary.AxiAngularGaugeX();
            this.axiGaugePort1 = new AxisAnalogLibrary.AxiAngularGaugeX();
            this.panelDisablePage = new System.Windows.Forms.Panel();
            this.Requirements = new System.Windows.Forms.GroupBox();
            this.checkedListBoxPressureSensor = new System.Windows.Forms.CheckedListBox();
            this.labelPressureSensor = new System.Windows.Forms.Label();
            this.checkedListBoxDTMMinimumRequired = new System.Windows.Forms.CheckedListBox();
            this.checkedListBoxDTMCurrentVersion = new System.Windows.Forms.CheckedListBox();
            this.checkedListBoxDeviceMinimumRequired = new System.Windows.Forms.CheckedListBox();
            this.labelDeviceVersion = new System.Windows.Forms.Label();
            this.labelDTMVersion = new System.Windows.Forms.Label();
            this.labelMinimumRequired = new System.Windows.Forms.Label();
            this.labelCurrentVersion = new System.Windows.Forms.Label();
            this.checkedListBoxDeviceCurrentVersion = new System.Windows.Forms.CheckedListBox();
            this.labelPageDisabledDetail = new System.Windows.Forms.Label();
            this.labelPageDisablelHeadline = new System.Windows.Forms.Label();
            this.btnLicenseManagement = new System.Windows.Forms.Button();
            this.Travel = new System.Windows.Forms.TabPage();
            this.groupBoxTravelAlert = new System.Windows.Forms.GroupBox();
            this.labelPosition = new System.Windows.Forms.Label();
            this.labelNoAlertRange = new System.Windows.Forms.Label();
            this.labelAlertGenerated = new System.Windows.Forms.Label();
            this.labelLowSet = new System.Windows.Forms.Label();
            this.labelHighSet = new System.Windows.Forms.Label();
            this.labelAlertGeneratedHigh = new System.Windows.Forms.Label();
            this.labelIllustration = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.axiLedDiamondX3 = new AxiProfessionalLibrary.AxiLedDiamondX();
            this.labelTravelInfo = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.numericUpDownHighSetpoint = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownLowSetpoint = new System.Windows.Forms.NumericUpDown();
            this.labelHighPoint = new System.Windows.Forms.Label();
            this.labelLowSetpoint = new System.Windows.Forms.Label();
            this.SoftLimits = new System.Windows.Forms.TabPage();
            this.btn_Next_To_6 = new System.Windows.Forms.Button();
            this.groupBoxSoftLimits = new System.Windows.Forms.GroupBox();
            this.labelAllowedTravelRange = new System.Windows.Forms.Label();
            this.labeLSoftPosition = new System.Windows.Forms.Label();
            this.labelLowLimit = new System.Windows.Forms.Label();
            this.labelHighLimit = new System.Windows.Forms.Label();
            this.labelTime = new System.Windows.Forms.Label();
            this.labelIlistration = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.axiLedDiamondX4 = new AxiProfessionalLibrary.AxiLedDiamondX();
            this.labelTheMaximun = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.numericUpDownSoftLimitsHigh = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSoftLimitsLow = new System.Windows.Forms.NumericUpDown();
            this.labelSoftHighSetPoint = new System.Windows.Forms.Label();
            this.labelSoftLowSetPoint = new System.Windows.Forms.Label();
            this.Deviation = new System.Windows.Forms.TabPage();
            this.btn_Next_To_PositionCounters = new System.Windows.Forms.Button();
            this.groupBoxCommandDeviationConfig = new System.Windows.Forms.GroupBox();
            this.labelLowerAlert = new System.Windows.Forms.Label();
            this.labelDevTime = new System.Windows.Forms.Label();
            this.labelUpperAlert = new System.Windows.Forms.Label();
            this.labelDevMin = new System.Windows.Forms.Label();
            this.labelDevPlus = new System.Windows.Forms.Label();
            this.labelTolerableErrorBand = new System.Windows.Forms.Label();
            this.labelIllustrationDev = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.axiLedDiamondX2 = new AxiProfessionalLibrary.AxiLedDiamondX();
            this.labelDeviationText = new System.Windows.Forms.Label();
            this.labelSecDeviation = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.numericUpDownDeviationTime = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDeviationError = new System.Windows.Forms.NumericUpDown();
            this.labelDeviationTimeFrame = new System.Windows.Forms.Label();
            this.labelTolerableError = new System.Windows.Forms.Label();
            this.PositionCounter = new System.Windows.Forms.TabPage();
            this.groupBoxStrokeTimeSettings = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownStrokeTimeClose = new System.Windows.Forms.NumericUpDown();
            this.richTextBoxStrokeTimeClose = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownStrokeTimeOpen = new System.Windows.Forms.NumericUpDown();
            this.richTextBoxStrokeTimeOpen = new System.Windows.Forms.RichTextBox();
            this.groupBoxPositionCutoffSettings = new System.Windows.Forms.GroupBox();
            this.groupBoxLowerCutoff = new System.Windows.Forms.GroupBox();
            this.label107 = new System.Windows.Forms.Label();
            this.numericLowerPCO = new System.Windows.Forms.NumericUpDown();
            this.richTextBoxLowerCutoff = new System.Windows.Forms.RichTextBox();
            this.groupBoxUpperPosition = new System.Windows.Forms.GroupBox();
            this.label45 = new System.Windows.Forms.Label();
            this.numericUpperPCO = new System.Windows.Forms.NumericUpDown();
            this.richTextBoxUpperText = new System.Windows.Forms.RichTextBox();
            this.groupBoxStrokeCycleCounter = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericCycleDeadBand = new System.Windows.Forms.NumericUpDown();
            this.numericCycleLimit = new System.Windows.Forms.NumericUpDown();
            this.button_ResetCycleCounter = new System.Windows.Forms.Button();
            this.textBoxCycle = new System.Windows.Forms.TextBox();
            this.labelCycleDeadBand = new System.Windows.Forms.Label();
            this.labelCycleAlertLimit = new System.Windows.Forms.Label();
            this.labelCycleCount = new System.Windows.Forms.Label();
            this.groupBoxTravelAccumulator = new System.Windows.Forms.GroupBox();
            this.lblStrokeLengthUnits2 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.numericLength = new System.Windows.Forms.NumericUpDown();
            this.numericDeadBand = new System.Windows.Forms.NumericUpDown();
            this.button_ResetTravelAcc = new System.Windows.Forms.Button();
            this.numericTravelLimit = new System.Windows.Forms.NumericUpDown();
            this.textBoxTravel = new System.Windows.Forms.TextBox();
            this.labelStrokeLengthPOsitioner = new System.Windows.Forms.Label();
            this.labelAccDeadBand = new System.Windows.Forms.Label();
            this.labelTravelEndLimit = new System.Windows.Forms.Label();
            this.labelAccTravel = new System.Windows.Forms.Label();
            this.buttonRetrieveCounters = new System.Windows.Forms.Button();
            this.buttonApplyCounters = new System.Windows.Forms.Button();
            this.button_backToDeviation = new System.Windows.Forms.Button();
            this.checkBox_Calibration = new System.Windows.Forms.CheckBox();
            this.checkBox_Actuator = new System.Windows.Forms.CheckBox();
            this.checkBox_Dip = new System.Windows.Forms.CheckBox();
            this.label1WizardProgress = new System.Windows.Forms.Label();
            this.progressBar_Wizard = new System.Windows.Forms.ProgressBar();
            this.almFeedbackRangeSmallTemp = new AxisAnalogLibrary.AxiEditX();
            this.almPositionOutOfRange_0Temp = new AxisAnalogLibrary.AxiEditX();
            this.almNonSettleTimeOutTemp = new AxisAnalogLibrary.AxiEditX();
            this.almNoMotionTimeTemp = new AxisAnalogLibrary.AxiEditX();
            this.almInnerLoopOffsetTimeOutTemp = new AxisAnalogLibrary.AxiEditX();
            this.almPositionOurOfRange_100Temp = new AxisAnalogLibrary.AxiEditX();
            this.groupBoxRequiredChecks = new System.Windows.Forms.GroupBox();
            this.groupBoxWizardProgress = new System.Windows.Forms.GroupBox();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.groupBoxConfigReport = new System.Windows.Forms.GroupBox();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.c1Report1 = new C1.Win.C1Report.C1Report();
            this.TxModeGB = new System.Windows.Forms.GroupBox();
            this.TxModeText = new System.Windows.Forms.Label();
            this.tab_Wizard.SuspendLayout();
            this.DipSwitches.SuspendLayout();
            this.groupBoxDIPSettings.SuspendLayout();
            this.groupBoxPhysical.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.physicalSpare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.physicalQuickCal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.physicalStability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.physicalAutoTune)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.physicalCharSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.physicalAirAction)).BeginInit();
            this.groupBoxActiveSoftware.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.softwareSpare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.softwareQuickCal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.softwareStability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.softwareAutoTune)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.softwareCharSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.softwareAirAction)).BeginInit();
            this.groupBoxSwitchExplanation.SuspendLayout();
            this.groupBoxLocalInterface.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axiSwitch_On_Off)).BeginInit();
            this.Body.SuspendLayout();
            this.groupBoxValveBody.SuspendLayout();
            this.Actuator.SuspendLayout();
            this.groupBoxUnits.SuspendLayout();
            this.groupBoxActMechanicalPosition.SuspendLayout();
            this.groupBoxACtuatorInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSize)).BeginInit();
            this.Trim.SuspendLayout();
            this.groupBoxTrimInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStrokeLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStemDia)).BeginInit();
            this.Calibration.SuspendLayout();
            this.groupBoxMonitorCalibrationFlags.SuspendLayout();
            this.groupBoxMonitorCalibrationState.SuspendLayout();
            this.groupBoxCalibrationConsole.SuspendLayout();
            this.groupBoxSupplyPressure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSupply)).BeginInit();
            this.groupBoxPressurePorts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axiEdit_Port1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiEditPort2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiGaugePort2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiGaugePort1)).BeginInit();
            this.panelDisablePage.SuspendLayout();
            this.Requirements.SuspendLayout();
            this.Travel.SuspendLayout();
            this.groupBoxTravelAlert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiLedDiamondX3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHighSetpoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLowSetpoint)).BeginInit();
            this.SoftLimits.SuspendLayout();
            this.groupBoxSoftLimits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiLedDiamondX4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSoftLimitsHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSoftLimitsLow)).BeginInit();
            this.Deviation.SuspendLayout();
            this.groupBoxCommandDeviationConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiLedDiamondX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeviationTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeviationError)).BeginInit();
            this.PositionCounter.SuspendLayout();
            this.groupBoxStrokeTimeSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStrokeTimeClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStrokeTimeOpen)).BeginInit();
            this.groupBoxPositionCutoffSettings.SuspendLayout();
            this.groupBoxLowerCutoff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericLowerPCO)).BeginInit();
            this.groupBoxUpperPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpperPCO)).BeginInit();
            this.groupBoxStrokeCycleCounter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericCycleDeadBand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCycleLimit)).BeginInit();
            this.groupBoxTravelAccumulator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDeadBand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTravelLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.almFeedbackRangeSmallTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.almPositionOutOfRange_0Temp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.almNonSettleTimeOutTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.almNoMotionTimeTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.almInnerLoopOffsetTimeOutTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.almPositionOurOfRange_100Temp)).BeginInit();
            this.groupBoxRequiredChecks.SuspendLayout();
            this.groupBoxWizardProgress.SuspendLayout();
            this.groupBoxConfigReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Report1)).BeginInit();
            this.TxModeGB.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 50;
            // 
            // btn_Next_To_2
            // 
            this.btn_Next_To_2.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Next_To_2.Location = new System.Drawing.Point(672, 464);
            this.btn_Next_To_2.Name = "btn_Next_To_2";
            this.btn_Next_To_2.Size = new System.Drawing.Size(96, 24);
            this.btn_Next_To_2.TabIndex = 5;
            this.btn_Next_To_2.Text = "Next";
            this.toolTip1.SetToolTip(this.btn_Next_To_2, "Proceed to the next page of the configuration wizard.");
            this.btn_Next_To_2.Click += new System.EventHandler(this.buttonNextClick);
            // 
            // btn_Next_To_3
            // 
            this.btn_Next_To_3.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Next_To_3.Location = new System.Drawing.Point(672, 464);
            this.btn_Next_To_3.Name = "btn_Next_To_3";
            this.btn_Next_To_3.Size = new System.Drawing.Size(96, 24);
            this.btn_Next_To_3.TabIndex = 6;
            this.btn_Next_To_3.Text = "Next";
            this.toolTip1.SetToolTip(this.btn_Next_To_3, "Proceed to the next page of the configuration wizard.");
            this.btn_Next_To_3.Click += new System.EventHandler(this.buttonNextClick);
            // 
            // bt_Back_To_1
            // 
            this.bt_Back_To_1.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bt_Back_To_1.Location = new System.Drawing.Point(568, 464);
            this.bt_Back_To_1.Name = "bt_Back_To_1";
            this.bt_Back_To_1.Size = new System.Drawing.Size(96, 24);
            this.bt_Back_To_1.TabIndex = 5;
            this.bt_Back_To_1.Text = "Back";
            this.toolTip1.SetToolTip(this.bt_Back_To_1, "Proceed to the previous page of the configuration wizard.");
            this.bt_Back_To_1.Click += new System.EventHandler(this.buttonBackClick);
            // 
            // btn_Next_To_4
            // 
            this.btn_Next_To_4.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Next_To_4.Location = new System.Drawing.Point(672, 464);
            this.btn_Next_To_4.Name = "btn_Next_To_4";
            this.btn_Next_To_4.Size = new System.Drawing.Size(96, 24);
            this.btn_Next_To_4.TabIndex = 4;
            this.btn_Next_To_4.Text = "Next";
            this.toolTip1.SetToolTip(this.btn_Next_To_4, "Proceed to the next page of the configuration wizard.");
            this.btn_Next_To_4.Click += new System.EventHandler(this.buttonNextClick);
            // 
            // bt_Back_To_2
            // 
            this.bt_Back_To_2.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bt_Back_To_2.Location = new System.Drawing.Point(568, 464);
            this.bt_Back_To_2.Name = "bt_Back_To_2";
            this.bt_Back_To_2.Size = new System.Drawing.Size(96, 24);
            this.bt_Back_To_2.TabIndex = 3;
            this.bt_Back_To_2.Text = "Back";
            this.toolTip1.SetToolTip(this.bt_Back_To_2, "Proceed to the previous page of the configuration wizard.");
            this.bt_Back_To_2.Click += new System.EventHandler(this.buttonBackClick);
            // 
            // btn_Next_To_5
            // 
            this.btn_Next_To_5.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Next_To_5.Location = new System.Drawing.Point(672, 464);
            this.btn_Next_To_5.Name = "btn_Next_To_5";
            this.btn_Next_To_5.Size = new System.Drawing.Size(96, 24);
            this.btn_Next_To_5.TabIndex = 4;
            this.btn_Next_To_5.Text = "Next";
            this.toolTip1.SetToolTip(this.btn_Next_To_5, "Proceed to the next page of the configuration wizard.");
            this.btn_Next_To_5.Click += new System.EventHandler(this.buttonNextClick);
            // 
            // bt_Back_To_3
            // 
            this.bt_Back_To_3.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bt_Back_To_3.Location = new System.Drawing.Point(568, 464);
            this.bt_Back_To_3.Name = "bt_Back_To_3";
            this.bt_Back_To_3.Size = new System.Drawing.Size(96, 24);
            this.bt_Back_To_3.TabIndex = 3;
            this.bt_Back_To_3.Text = "Back";
            this.toolTip1.SetToolTip(this.bt_Back_To_3, "Proceed to the previous page of the configuration wizard.");
            this.bt_Back_To_3.Click += new System.EventHandler(this.buttonBackClick);
            // 
            // bt_Back_To_4
            // 
            this.bt_Back_To_4.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bt_Back_To_4.Location = new System.Drawing.Point(568, 464);
            this.bt_Back_To_4.Name = "bt_Back_To_4";
            this.bt_Back_To_4.Size = new System.Drawing.Size(96, 24);
            this.bt_Back_To_4.TabIndex = 3;
            this.bt_Back_To_4.Text = "Back";
            this.toolTip1.SetToolTip(this.bt_Back_To_4, "Proceed to the previous page of the configuration wizard.");
            this.bt_Back_To_4.Click += new System.EventHandler(this.buttonBackClick);
            // 
            // btn_Next_To_7
            // 
            this.btn_Next_To_7.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_Next_To_7.Location = new System.Drawing.Point(672, 464);
            this.btn_Next_To_7.Name = "btn_Next_To_7";
            this.btn_Next_To_7.Size = new System.Drawing.Size(96, 24);
            this.btn_Next_To_7.TabIndex = 4;
            this.btn_Next_To_7.Text = "Next";
            this.toolTip1.SetToolTip(this.btn_Next_To_7, "Proceed to the next page of the configuration wizard.");
            this.btn_Next_To_7.Click += new System.EventHandler(this.buttonNextClick);
            // 
            // bt_Back_To_5
            // 
            this.bt_Back_To_5.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bt_Back_To_5.Location = new System.Drawing.Point(568, 464);
            this.bt_Back_To_5.Name = "bt_Back_To_5";
            this.bt_Back_To_5.Size = new System.Drawing.Size(96, 24);
            this.bt_Back_To_5.TabIndex = 3;
            this.bt_Back_To_5.Text = "Back";
            this.toolTip1.SetToolTip(this.bt_Back_To_5, "Proceed to the previous page of the configuration wizard.");
            this.bt_Back_To_5.Click += new System.EventHandler(this.buttonBackClick);
            // 
            // bt_Back_To_6
            // 
            this.bt_Back_To_6.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bt_Back_To_6.Location = new System.Drawing.Point(568, 464);
            this.bt_Back_To_6.Name = "bt_Back_To_6";
            this.bt_Back_To_6.Size = new System.Drawing.Size(96, 24);
            this.bt_Back_To_6.TabIndex = 3;
            this.bt_Back_To_6.Text = "Back";
            this.toolTip1.SetToolTip(this.bt_Back_To_6, "Proceed to the previous page of the configuration wizard.");
            this.bt_Back_To_6.Click += new System.EventHandler(this.buttonBackClick);
            // 
            // btn_NextToBody
            // 
            this.btn_NextToBody.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_NextToBody.Location = new System.Drawing.Point(672, 464);
            this.btn_NextToBody.Name = "btn_NextToBody";
            this.btn_NextToBody.Size = new System.Drawing.Size(96, 24);
            this.btn_NextToBody.TabIndex = 8;
            this.btn_NextToBody.Text = "Next";
            this.toolTip1.SetToolTip(this.btn_NextToBody, "Proceed to the next page of the configuration wizard.");
            this.btn_NextToBody.Click += new System.EventHandler(this.buttonNextClick);
            // 
            // btn_BackToActuator
            // 
            this.btn_BackToActuator.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btn_BackToActuator.Location = new System.Drawing.Point(568, 464);
            this.btn_BackToActuator.Name = "btn_BackToActuator";
            this.btn_BackToActuator.Size = new System.Drawing.Size(96, 24);
            this.btn_BackToActuator.TabIndex = 7;
            this.btn_BackToActuator.Text = "Back";
            this.toolTip1.SetToolTip(this.btn_BackToActuator, "Proceed to the previous page of the configuration wizard.");
            this.btn_BackToActuator.Click += new System.EventHandler(this.buttonBackClick);
            // 
            // retrieve_DS
            // 
            this.retrieve_DS.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.retrieve_DS.Location = new System.Drawing.Point(672, 432);
            this.retrieve_DS.Name = "retrieve_DS";
            this.retrieve_DS.Size = new System.Drawing.Size(96, 24);
            this.retrieve_DS.TabIndex = 4;
            this.retrieve_DS.Text = "Retrieve";
            this.toolTip1.SetToolTip(this.retrieve_DS, "Retrieve information from the device");
            this.retrieve_DS.Click += new System.EventHandler(this.retrieve_DS_Click);
            // 
            // apply_DS
            // 
            this.apply_DS.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.apply_DS.Location = new System.Drawing.Point(568, 432);
            this.apply_DS.Name = "apply_DS";
            this.apply_DS.Size = new System.Drawing.Size(96, 24);
            this.apply_DS.TabIndex = 3;
            this.apply_DS.Text = "Apply";
            this.toolTip1.SetToolTip(this.apply_DS, "Apply changes to device");
            this.apply_DS.Click += new System.EventHandler(this.apply_DS_Click);
            // 
            // retrieve_ActuatorInfo
            // 
            this.retrieve_ActuatorInfo.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.retrieve_ActuatorInfo.Location = new System.Drawing.Point(672, 432);
            this.retrieve_ActuatorInfo.Name = "retrieve_ActuatorInfo";
            this.retrieve_ActuatorInfo.Size = new System.Drawing.Size(96, 24);
            this.retrieve_ActuatorInfo.TabIndex = 4;
            this.retrieve_ActuatorInfo.Text = "Retrieve";
            this.toolTip1.SetToolTip(this.retrieve_ActuatorInfo, "Retrieve information from the device.");
            this.retrieve_ActuatorInfo.Click += new System.EventHandler(this.retrieve_ActuatorInfo_Click);
            // 
            // apply_ActuatorInfo
            // 
            this.apply_ActuatorInfo.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.apply_ActuatorInfo.Location = new System.Drawing.Point(568, 432);
            this.apply_ActuatorInfo.Name = "apply_ActuatorInfo";
            this.apply_ActuatorInfo.Size = new System.Drawing.Size(96, 24);
            this.apply_ActuatorInfo.TabIndex = 3;
            this.apply_ActuatorInfo.Text = "Apply";
            this.toolTip1.SetToolTip(this.apply_ActuatorInfo, "Apply changes to device.");
            this.apply_ActuatorInfo.Click += new System.EventHandler(this.apply_ActuatorInfo_Click);
            // 
            // retrieve_Body
            // 
            this.retrieve_Body.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.retrieve_Body.Location = new System.Drawing.Point(672, 432);
            this.retrieve_Body.Name = "retrieve_Body";
            this.retrieve_Body.Size = new System.Drawing.Size(96, 24);
            this.retrieve_Body.TabIndex = 2;
            this.retrieve_Body.Text = "Retrieve";
            this.toolTip1.SetToolTip(this.retrieve_Body, "Retrieve information from the device.");
            this.retrieve_Body.Click += new System.EventHandler(this.retrieve_Body_Click);
            // 
            // apply_Body
            // 
            this.apply_Body.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.apply_Body.Location = new System.Drawing.Point(568, 432);
            this.apply_Body.Name = "apply_Body";
            this.apply_Body.Size = new System.Drawing.Size(96, 24);
            this.apply_Body.TabIndex = 1;
            this.apply_Body.Text = "Apply";
            this.toolTip1.SetToolTip(this.apply_Body, "Apply changes to device.");
            this.apply_Body.Click += new System.EventHandler(this.apply_Body_Click);
            // 
            // retrieve_Trim
            // 
            this.retrieve_Trim.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.retrieve_Trim.Location = new System.Drawing.Point(672, 432);
            this.retrieve_Trim.Name = "retrieve_Trim";
            this.retrieve_Trim.Size = new System.Drawing.Size(96, 24);
            this.retrieve_Trim.TabIndex = 2;
            this.retrieve_Trim.Text = "Retrieve";
            this.toolTip1.SetToolTip(this.retrieve_Trim, "Retrieve information from the device.");
            this.retrieve_Trim.Click += new System.EventHandler(this.retrieve_Trim_Click);
            // 
            // apply_Trim
            // 
            this.apply_Trim.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.apply_Trim.Location = new System.Drawing.Point(568, 432);
            this.apply_Trim.Name = "apply_Trim";
            this.apply_Trim.Size = new System.Drawing.Size(96, 24);
            this.apply_Trim.TabIndex = 1;
            this.apply_Trim.Text = "Apply";
            this.toolTip1.SetToolTip(this.apply_Trim, "Apply changes to device.");
            this.apply_Trim.Click += new System.EventHandler(this.apply_Trim_Click);
            // 
            // retrieve_Deviation
            // 
            this.retrieve_Deviation.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.retrieve_Deviation.Location = new System.Drawing.Point(672, 432);
            this.retrieve_Deviation.Name = "retrieve_Deviation";
            this.retrieve_Deviation.Size = new System.Drawing.Size(96, 24);
            this.retrieve_Deviation.TabIndex = 2;
            this.retrieve_Deviation.Text = "Retrieve";
            this.toolTip1.SetToolTip(this.retrieve_Deviation, "Retrieve information from the device.");
            this.retrieve_Deviation.Click += new System.EventHandler(this.retrieve_Deviation_Click);
            // 
            // apply_Deviation
            // 
            this.apply_Deviation.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.apply_Deviation.Location = new System.Drawing.Point(568, 432);
            this.apply_Deviation.Name = "apply_Deviation";
            this.apply_Deviation.Size = new System.Drawing.Size(96, 24);
            this.apply_Deviation.TabIndex = 1;
            this.apply_Deviation.Text = "Apply";
            this.toolTip1.SetToolTip(this.apply_Deviation, "Apply changes to device.");
            this.apply_Deviation.Click += new System.EventHandler(this.apply_Deviation_Click);
            // 
            // retrieve_Alerts
            // 
            this.retrieve_Alerts.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.retrieve_Alerts.Location = new System.Drawing.Point(672, 432);
            this.retrieve_Alerts.Name = "retrieve_Alerts";
            this.retrieve_Alerts.Size = new System.Drawing.Size(96, 24);
            this.retrieve_Alerts.TabIndex = 2;
            this.retrieve_Alerts.Text = "Retrieve";
            this.toolTip1.SetToolTip(this.retrieve_Alerts, "Retrieve information from the device.");
            this.retrieve_Alerts.Click += new System.EventHandler(this.retrieve_Alerts_Click);
            // 
            // apply_Alerts
            // 
            this.apply_Alerts.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.apply_Alerts.Location = new System.Drawing.Point(568, 432);
            this.apply_Alerts.Name = "apply_Alerts";
            this.apply_Alerts.Size = new System.Drawing.Size(96, 24);
            this.apply_Alerts.TabIndex = 1;
            this.apply_Alerts.Text = "Apply";
            this.toolTip1.SetToolTip(this.apply_Alerts, "Apply changes to device.");
            this.apply_Alerts.Click += new System.EventHandler(this.apply_Alerts_Click);
            // 
            // retrieve_SoftLimits
            // 
            this.retrieve_SoftLimits.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.retrieve_SoftLimits.Location = new System.Drawing.Point(672, 432);
            this.retrieve_SoftLimits.Name = "retrieve_SoftLimits";
            this.retrieve_SoftLimits.Size = new System.Drawing.Size(96, 24);
            this.retrieve_SoftLimits.TabIndex = 2;
            this.retrieve_SoftLimits.Text = "Retrieve";
            this.toolTip1.SetToolTip(this.retrieve_SoftLimits, "Retrieve information from the device.");
            this.retrieve_SoftLimits.Click += new System.EventHandler(this.retrieve_SoftLimits_Click);
            // 
            // apply_SoftLimits
            // 
            this.apply_SoftLimits.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.apply_SoftLimits.Location = new System.Drawing.Point(568, 432);
            this.apply_SoftLimits.Name = "apply_SoftLimits";
            this.apply_SoftLimits.Size = new System.Drawing.Size(96, 24);
            this.apply_SoftLimits.TabIndex = 1;
            this.apply_SoftLimits.Text = "Apply";
            this.toolTip1.SetToolTip(this.apply_SoftLimits, "Apply changes to device.");
            this.apply_SoftLimits.Click += new System.EventHandler(this.apply_SoftLimits_Click);
            // 
            // buttonAbort
            // 
            this.buttonAbort.Enabled = false;
            this.buttonAbort.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonAbort.Location = new System.Drawing.Point(672, 432);
            this.buttonAbort.Name = "buttonAbort";
            this.buttonAbort.Size = new System.Drawing.Size(96, 24);
            this.buttonAbort.TabIndex = 6;
            this.buttonAbort.Text = "Abort";
            this.toolTip1.SetToolTip(this.buttonAbort, "Abort calibration");
            this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonStart.Location = new System.Drawing.Point(568, 432);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(96, 24);
            this.buttonStart.TabIndex = 5;
            this.buttonStart.Text = "Start";
            this.toolTip1.SetToolTip(this.buttonStart, "Start Calibration");
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // tab_Wizard
            // 
            this.tab_Wizard.Controls.Add(this.DipSwitches);
            this.tab_Wizard.Controls.Add(this.Body);
            this.tab_Wizard.Controls.Add(this.Actuator);
            this.tab_Wizard.Controls.Add(this.Trim);
            this.tab_Wizard.Controls.Add(this.Calibration);
            this.tab_Wizard.Controls.Add(this.Travel);
            this.tab_Wizard.Controls.Add(this.SoftLimits);
            this.tab_Wizard.Controls.Add(this.Deviation);
            this.tab_Wizard.Controls.Add(this.PositionCounter);
            this.tab_Wizard.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tab_Wizard.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tab_Wizard.Location = new System.Drawing.Point(8, 35);
            this.tab_Wizard.Name = "tab_Wizard";
            this.tab_Wizard.SelectedIndex = 0;
            this.tab_Wizard.Size = new System.Drawing.Size(792, 520);
            this.tab_Wizard.TabIndex = 7;
            this.toolTip1.SetToolTip(this.tab_Wizard, "Information about the actuator manufacturer");
            this.tab_Wizard.SelectedIndexChanged += new System.EventHandler(this.tab_Wizard_SelectedIndexChanged);
            // 
            // DipSwitches
            // 
            this.DipSwitches.Controls.Add(this.btnBack);
            this.DipSwitches.Controls.Add(this.retrieve_DS);
            this.DipSwitches.Controls.Add(this.apply_DS);
            this.DipSwitches.Controls.Add(this.groupBoxDIPSettings);
            this.DipSwitches.Controls.Add(this.groupBoxLocalInterface);
            this.DipSwitches.Controls.Add(this.btn_Next_To_2);
            this.DipSwitches.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.DipSwitches.Location = new System.Drawing.Point(4, 25);
            this.DipSwitches.Name = "DipSwitches";
            this.DipSwitches.Size = new System.Drawing.Size(784, 491);
            this.DipSwitches.TabIndex = 0;
            this.DipSwitches.Text = "Dip Switches";
            // 
            // btnBack
            // 
            this.btnBack.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnBack.Location = new System.Drawing.Point(16, 432);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.TabIndex = 2;
            this.btnBack.Text = "Back";
            this.toolTip1.SetToolTip(this.btnBack, "Return to the main configuration page.");
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // groupBoxDIPSettings
            // 
            this.groupBoxDIPSettings.Controls.Add(this.groupBoxPhysical);
            this.groupBoxDIPSettings.Controls.Add(this.groupBoxActiveSoftware);
            this.groupBoxDIPSettings.Controls.Add(this.groupBoxSwitchExplanation);
            this.groupBoxDIPSettings.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxDIPSettings.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.groupBoxDIPSettings.Location = new System.Drawing.Point(3, 74);
            this.groupBoxDIPSettings.Name = "groupBoxDIPSettings";
            this.groupBoxDIPSettings.Size = new System.Drawing.Size(776, 354);
            this.groupBoxDIPSettings.TabIndex = 1;
            this.groupBoxDIPSettings.TabStop = false;
            this.groupBoxDIPSettings.Text = "Dip Switch Settings";
            // 
            // groupBoxPhysical
            // 
            this.groupBoxPhysical.Controls.Add(this.textBoxGainPhysical);
            this.groupBoxPhysical.Controls.Add(this.labelPositionerGain);
            this.groupBoxPhysical.Controls.Add(this.physicalSpare);
            this.groupBoxPhysical.Controls.Add(this.physicalQuickCal);
            this.groupBoxPhysical.Controls.Add(this.physicalStability);
            this.groupBoxPhysical.Controls.Add(this.physicalAutoTune);
            this.groupBoxPhysical.Controls.Add(this.physicalCharSet);
            this.groupBoxPhysical.Controls.Add(this.physicalAirAction);
            this.groupBoxPhysical.Controls.Add(this.labelQuickCalPos);
            this.groupBoxPhysical.Controls.Add(this.labelValveStabilityPos);
            this.groupBoxPhysical.Controls.Add(this.label39);
            this.groupBoxPhysical.Controls.Add(this.labelJogPos);
            this.groupBoxPhysical.Controls.Add(this.labelHighFrictionPos);
            this.groupBoxPhysical.Controls.Add(this.labelOff3);
            this.groupBoxPhysical.Controls.Add(this.labelOtherPos);
            this.groupBoxPhysical.Controls.Add(this.labelATCPos);
            this.groupBoxPhysical.Controls.Add(this.label47);
            this.groupBoxPhysical.Controls.Add(this.labelAutoPos);
            this.groupBoxPhysical.Controls.Add(this.labelLOwFrictionPos);
            this.groupBoxPhysical.Controls.Add(this.labelOn3);
            this.groupBoxPhysical.Controls.Add(this.labelLinearPos);
            this.groupBoxPhysical.Controls.Add(this.labelATOPos);
            this.groupBoxPhysical.Controls.Add(this.labelSparePos);
            this.groupBoxPhysical.Controls.Add(this.labelAutoTunePos);
            this.groupBoxPhysical.Controls.Add(this.labelCharSetPos);
            this.groupBoxPhysical.Controls.Add(this.labelAriActionPos);
            this.groupBoxPhysical.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxPhysical.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.groupBoxPhysical.Location = new System.Drawing.Point(392, 104);
            this.groupBoxPhysical.Name = "groupBoxPhysical";
            this.groupBoxPhysical.Size = new System.Drawing.Size(379, 240);
            this.groupBoxPhysical.TabIndex = 12;
            this.groupBoxPhysical.TabStop = false;
            this.groupBoxPhysical.Text = "Physical Dip Switch Settings (Positioner)";
            // 
            // textBoxGainPhysical
            // 
            this.textBoxGainPhysical.Location = new System.Drawing.Point(232, 215);
            this.textBoxGainPhysical.Name = "textBoxGainPhysical";
            this.textBoxGainPhysical.ReadOnly = true;
            this.textBoxGainPhysical.Size = new System.Drawing.Size(55, 22);
            this.textBoxGainPhysical.TabIndex = 68;
            this.textBoxGainPhysical.TabStop = false;
            this.toolTip1.SetToolTip(this.textBoxGainPhysical, "Switch to indicate the physical switch setting of the positioner gain.");
            // 
            // labelPositionerGain
            // 
            this.labelPositionerGain.Location = new System.Drawing.Point(13, 221);
            this.labelPositionerGain.Name = "labelPositionerGain";
            this.labelPositionerGain.Size = new System.Drawing.Size(216, 16);
            this.labelPositionerGain.TabIndex = 67;
            this.labelPositionerGain.Text = "Positioner Gain:";
            this.labelPositionerGain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // physicalSpare
            // 
            this.physicalSpare.Location = new System.Drawing.Point(232, 189);
            this.physicalSpare.Name = "physicalSpare";
            this.physicalSpare.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("physicalSpare.OcxState")));
            this.physicalSpare.Size = new System.Drawing.Size(55, 25);
            this.physicalSpare.TabIndex = 65;
            this.physicalSpare.TabStop = false;
            this.toolTip1.SetToolTip(this.physicalSpare, "Switch to indicate the physical dip switch setting of the spare.");
            // 
            // physicalQuickCal
            // 
            this.physicalQuickCal.Location = new System.Drawing.Point(232, 157);
            this.physicalQuickCal.Name = "physicalQuickCal";
            this.physicalQuickCal.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("physicalQuickCal.OcxState")));
            this.physicalQuickCal.Size = new System.Drawing.Size(55, 25);
            this.physicalQuickCal.TabIndex = 64;
            this.physicalQuickCal.TabStop = false;
            this.toolTip1.SetToolTip(this.physicalQuickCal, "Switch to indicate the physical dip switch setting of the quick calibration.");
            // 
            // physicalStability
            // 
            this.physicalStability.Location = new System.Drawing.Point(232, 125);
            this.physicalStability.Name = "physicalStability";
            this.physicalStability.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("physicalStability.OcxState")));
            this.physicalStability.Size = new System.Drawing.Size(55, 25);
            this.physicalStability.TabIndex = 63;
            this.physicalStability.TabStop = false;
            this.toolTip1.SetToolTip(this.physicalStability, "Switch to indicate the physical dip switch setting of the valve stability.");
            // 
            // physicalAutoTune
            // 
            this.physicalAutoTune.Location = new System.Drawing.Point(232, 93);
            this.physicalAutoTune.Name = "physicalAutoTune";
            this.physicalAutoTune.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("physicalAutoTune.OcxState")));
            this.physicalAutoTune.Size = new System.Drawing.Size(55, 25);
            this.physicalAutoTune.TabIndex = 62;
            this.physicalAutoTune.TabStop = false;
            this.toolTip1.SetToolTip(this.physicalAutoTune, "Switch to indicate the physical dip switch setting of the auto tune.");
            // 
            // physicalCharSet
            // 
            this.physicalCharSet.Location = new System.Drawing.Point(232, 61);
            this.physicalCharSet.Name = "physicalCharSet";
            this.physicalCharSet.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("physicalCharSet.OcxState")));
            this.physicalCharSet.Size = new System.Drawing.Size(55, 25);
            this.physicalCharSet.TabIndex = 61;
            this.physicalCharSet.TabStop = false;
            this.toolTip1.SetToolTip(this.physicalCharSet, "Switch to indicate the physical dip switch setting of the position characterizati" +
                    "on set.");
            // 
            // physicalAirAction
            // 
            this.physicalAirAction.Location = new System.Drawing.Point(232, 29);
            this.physicalAirAction.Name = "physicalAirAction";
            this.physicalAirAction.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("physicalAirAction.OcxState")));
            this.physicalAirAction.Size = new System.Drawing.Size(55, 25);
            this.physicalAirAction.TabIndex = 60;
            this.physicalAirAction.TabStop = false;
            this.toolTip1.SetToolTip(this.physicalAirAction, "Switch to indicate the physical dip switch setting of the air action.");
            // 
            // labelQuickCalPos
            // 
            this.labelQuickCalPos.Location = new System.Drawing.Point(7, 157);
            this.labelQuickCalPos.Name = "labelQuickCalPos";
            this.labelQuickCalPos.Size = new System.Drawing.Size(129, 25);
            this.labelQuickCalPos.TabIndex = 57;
            this.labelQuickCalPos.Text = "Quick Calibration:";
            this.labelQuickCalPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValveStabilityPos
            // 
            this.labelValveStabilityPos.Location = new System.Drawing.Point(7, 125);
            this.labelValveStabilityPos.Name = "labelValveStabilityPos";
            this.labelValveStabilityPos.Size = new System.Drawing.Size(129, 25);
            this.labelValveStabilityPos.TabIndex = 56;
            this.labelValveStabilityPos.Text = "Valve Stability:";
            this.labelValveStabilityPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(288, 189);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(82, 25);
            this.label39.TabIndex = 53;
            this.label39.Text = "B";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelJogPos
            // 
            this.labelJogPos.Location = new System.Drawing.Point(288, 157);
            this.labelJogPos.Name = "labelJogPos";
            this.labelJogPos.Size = new System.Drawing.Size(82, 25);
            this.labelJogPos.TabIndex = 52;
            this.labelJogPos.Text = "Jog";
            this.labelJogPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelHighFrictionPos
            // 
            this.labelHighFrictionPos.Location = new System.Drawing.Point(288, 125);
            this.labelHighFrictionPos.Name = "labelHighFrictionPos";
            this.labelHighFrictionPos.Size = new System.Drawing.Size(82, 25);
            this.labelHighFrictionPos.TabIndex = 51;
            this.labelHighFrictionPos.Text = "High Friction";
            this.labelHighFrictionPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelOff3
            // 
            this.labelOff3.Location = new System.Drawing.Point(288, 93);
            this.labelOff3.Name = "labelOff3";
            this.labelOff3.Size = new System.Drawing.Size(82, 25);
            this.labelOff3.TabIndex = 50;
            this.labelOff3.Text = "Off";
            this.labelOff3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelOtherPos
            // 
            this.labelOtherPos.Location = new System.Drawing.Point(288, 61);
            this.labelOtherPos.Name = "labelOtherPos";
            this.labelOtherPos.Size = new System.Drawing.Size(82, 25);
            this.labelOtherPos.TabIndex = 49;
            this.labelOtherPos.Text = "Other";
            this.labelOtherPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelATCPos
            // 
            this.labelATCPos.Location = new System.Drawing.Point(288, 29);
            this.labelATCPos.Name = "labelATCPos";
            this.labelATCPos.Size = new System.Drawing.Size(82, 25);
            this.labelATCPos.TabIndex = 48;
            this.labelATCPos.Text = "ATC";
            this.labelATCPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(144, 189);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(80, 25);
            this.label47.TabIndex = 45;
            this.label47.Text = "A";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAutoPos
            // 
            this.labelAutoPos.Location = new System.Drawing.Point(144, 157);
            this.labelAutoPos.Name = "labelAutoPos";
            this.labelAutoPos.Size = new System.Drawing.Size(80, 25);
            this.labelAutoPos.TabIndex = 44;
            this.labelAutoPos.Text = "Auto ";
            this.labelAutoPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLOwFrictionPos
            // 
            this.labelLOwFrictionPos.Location = new System.Drawing.Point(144, 125);
            this.labelLOwFrictionPos.Name = "labelLOwFrictionPos";
            this.labelLOwFrictionPos.Size = new System.Drawing.Size(80, 25);
            this.labelLOwFrictionPos.TabIndex = 43;
            this.labelLOwFrictionPos.Text = "Low Friction";
            this.labelLOwFrictionPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelOn3
            // 
            this.labelOn3.Location = new System.Drawing.Point(144, 93);
            this.labelOn3.Name = "labelOn3";
            this.labelOn3.Size = new System.Drawing.Size(80, 25);
            this.labelOn3.TabIndex = 42;
            this.labelOn3.Text = "On";
            this.labelOn3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLinearPos
            // 
            this.labelLinearPos.Location = new System.Drawing.Point(144, 61);
            this.labelLinearPos.Name = "labelLinearPos";
            this.labelLinearPos.Size = new System.Drawing.Size(80, 25);
            this.labelLinearPos.TabIndex = 41;
            this.labelLinearPos.Text = "Linear";
            this.labelLinearPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelATOPos
            // 
            this.labelATOPos.Location = new System.Drawing.Point(144, 29);
            this.labelATOPos.Name = "labelATOPos";
            this.labelATOPos.Size = new System.Drawing.Size(80, 25);
            this.labelATOPos.TabIndex = 40;
            this.labelATOPos.Text = "ATO";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
