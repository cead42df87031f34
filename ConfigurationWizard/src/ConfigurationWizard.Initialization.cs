/*
 * Fills the wizard's tab pages with localized captions and tooltips, sets up the device observers
 * and turns device value updates into changes on the form. Each Set...Language method assigns the
 * string that GetLanguageVersion returns for a resource key to Text properties and to toolTip1, so
 * the controls must already exist from InitializeComponent. initCalibrationTab asks Utility.Config
 * whether the calibration page is enabled and then shows either the gauges or a panel that lists
 * the version and sensor requirements. Update switches on the same e_ObserverVariable values that
 * initializeObservers gives each Observer and sends each value to the control or field it affects.
 * The transducer mode from those updates sets _xducerOOS, and that flag decides whether
 * buttonStart is enabled.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace ConfigurationWizard
{
    public partial class ConfigurationWizard : ValveSightModules.AlarmTemplate, SDKTYPELIBLib.ISDKCommClient, SDKTYPELIBLib.Extension.InterModuleCommunication.ISDKInteractionClient, SDKTYPELIBLib.ISDKInteractionMessageReceiver
    {
        #region Language
        /// <summary>
        /// Localizes the travel alert page: the group box, the setpoint and illustration labels,
        /// and the Back, Next, Apply and Retrieve buttons with their tooltips. It only assigns text
        /// and changes no values.
        /// </summary>
        private void SetTravelAlertsLanguage() 
        {
            groupBoxTravelAlert.Text = GetLanguageVersion("IDD_CONFIG_ALARM_TRAVEL");
            labelLowSetpoint.Text = GetLanguageVersion(("IDC_STATICLOWSETPOINT"));
            labelHighPoint.Text = GetLanguageVersion(("IDC_STATICHIGHSETPOINT"));
            labelTravelInfo.Text = GetLanguageVersion(("IDC_STATICTRAVELMSG"));
            labelIllustration.Text = GetLanguageVersion(("IDC_ILABELILLUSTRATIONTRAVALERT"));
            labelAlertGeneratedHigh.Text = GetLanguageVersion(("IDC_STATICHIALERT"));
            labelNoAlertRange.Text = GetLanguageVersion(("IDC_STATICNOALERTRANGE"));
            labelHighSet.Text = GetLanguageVersion(("IDC_STATICHISPLABEL"));
            labelLowSet.Text = GetLanguageVersion(("IDC_STATICLOSPLABEL"));
            labelAlertGenerated.Text = GetLanguageVersion(("IDC_STATICLOALERT"));
            labelPosition.Text = GetLanguageVersion(("IDC_STATICPOSNLBL"));
 
            // Both setpoint spin boxes get the same key that labelTravelInfo shows as its text, so
            // the same help message appears when the pointer rests on either box.
            toolTip1.SetToolTip(this.numericUpDownLowSetpoint, GetLanguageVersion("IDC_STATICTRAVELMSG"));
            toolTip1.SetToolTip(this.numericUpDownHighSetpoint, GetLanguageVersion("IDC_STATICTRAVELMSG"));

            apply_Alerts.Text = GetLanguageVersion(("IDC_BUTTON_APPLY"));
            retrieve_Alerts.Text = GetLanguageVersion(("IDC_BUTTON_RETRIEVE"));
            // The back and next buttons on this page share caption and tooltip keys with the
            // matching buttons on the other wizard pages, so a change to one of those keys changes
            // every page.
            bt_Back_To_5.Text = GetLanguageVersion(("IDC_BTN_BACK"));
            btn_Next_To_7.Text = GetLanguageVersion(("IDC_BUTTON_NEXT"));
            toolTip1.SetToolTip(this.apply_Alerts, GetLanguageVersion("IDC_BUTTON_APPLYTIP"));
            toolTip1.SetToolTip(this.retrieve_Alerts, GetLanguageVersion("IDC_BUTTON_RETRIEVETIP"));
            toolTip1.SetToolTip(this.bt_Back_To_5, GetLanguageVersion("3400WizardBackBtn"));
            toolTip1.SetToolTip(this.btn_Next_To_7, GetLanguageVersion("3400NextWizardPageTip"));
        }

        /// <summary>
        /// Localizes the soft limits page: group box, setpoint and illustration labels, navigation
        /// and apply/retrieve buttons, and tooltips for the two soft limit spin boxes.
        /// </summary>
        private void SetSoftLimitsLanguage()
        {
            groupBoxSoftLimits.Text = GetLanguageVersion("IDD_CONFIG_CUST_SOFTLIMITS");
            labelSoftLowSetPoint.Text = GetLanguageVersion(("IDC_STATICSOFTLOLBL"));
            labelSoftHighSetPoint.Text = GetLanguageVersion(("IDC_STATICSOFTHILBL"));
            labelTheMaximun.Text = GetLanguageVersion(("IDC_STATICSOFTLIMHELP"));
            labelIlistration.Text = GetLanguageVersion(("IDC_ILABELILLUSTRATIONSOFTLIMIT"));
            // labelTime is also assigned by SetDeviationLanguage with another key. Whichever of
            // the two methods runs later decides the text the label keeps.
            labelTime.Text = GetLanguageVersion(("IDC_STATICTIMELABEL"));
            labelHighLimit.Text = GetLanguageVersion(("IDC_STATICHISOFTSPLABEL"));
            labelLowLimit.Text = GetLanguageVersion(("IDC_STATICLOSOFTSPLABEL"));
            labeLSoftPosition.Text = GetLanguageVersion(("IDC_STATICPOSNLBL"));
           
            apply_SoftLimits.Text = GetLanguageVersion(("IDC_BUTTON_APPLY"));
            retrieve_SoftLimits.Text = GetLanguageVersion(("IDC_BUTTON_RETRIEVE"));
            bt_Back_To_6.Text = GetLanguageVersion(("IDC_BTN_BACK"));
            btn_Next_To_6.Text = GetLanguageVersion(("IDC_BUTTON_NEXT"));



            // The soft limit spin boxes use tooltip keys of their own rather than the help text in
            // labelTheMaximun.
            toolTip1.SetToolTip(this.numericUpDownSoftLimitsLow, GetLanguageVersion("3400LowSoftLimitTip"));
            toolTip1.SetToolTip(this.numericUpDownSoftLimitsHigh, GetLanguageVersion("3400HighSoftLimitTip"));
            toolTip1.SetToolTip(this.numericUpDownSoftLimitsLow, GetLanguageVersion("3400LowSoftLimitTip"));
            toolTip1.SetToolTip(this.numericUpDownSoftLimitsHigh, GetLanguageVersion("3400HighSoftLimitTip"));

            toolTip1.SetToolTip(this.apply_SoftLimits, GetLanguageVersion("IDC_BUTTON_APPLYTIP"));
            toolTip1.SetToolTip(this.retrieve_SoftLimits, GetLanguageVersion("IDC_BUTTON_RETRIEVETIP"));
            toolTip1.SetToolTip(this.bt_Back_To_6, GetLanguageVersion("3400WizardBackBtn"));
            toolTip1.SetToolTip(this.btn_Next_To_6, GetLanguageVersion("3400NextWizardPageTip"));
        }

        /// <summary>
        /// Localizes the command deviation page: buttons and their tooltips, the configuration
        /// group and its labels, and the labels of the deviation illustration.
        /// </summary>
        private void SetDeviationLanguage() 
        {
            bt_Back_To_4.Text = GetLanguageVersion(("IDC_BTN_BACK"));
            apply_Deviation.Text = GetLanguageVersion(("IDC_BUTTON_APPLY"));
            retrieve_Deviation.Text = GetLanguageVersion(("IDC_BUTTON_RETRIEVE"));
            btn_Next_To_PositionCounters.Text = GetLanguageVersion(("IDC_BUTTON_NEXT"));

            this.toolTip1.SetToolTip(this.apply_Deviation, GetLanguageVersion("IDC_BUTTON_APPLYTIP"));
            this.toolTip1.SetToolTip(this.retrieve_Deviation, GetLanguageVersion("IDC_BUTTON_RETRIEVETIP"));
            this.toolTip1.SetToolTip(this.bt_Back_To_4, GetLanguageVersion("3400WizardBackBtn"));
            this.toolTip1.SetToolTip(this.btn_Next_To_PositionCounters, GetLanguageVersion("3400NextWizardPageTip"));

            groupBoxCommandDeviationConfig.Text = GetLanguageVersion(("IDC_STATICDEVALERT"));
            labelTolerableError.Text = GetLanguageVersion(("IDC_STATICTOLERR"));
            labelDeviationTimeFrame.Text = GetLanguageVersion(("IDC_STATICTIMEFRAME"));
            // This overwrites the labelTime text set in SetSoftLimitsLanguage, so the order of the
            // two calls matters for that label.
            labelTime.Text = GetLanguageVersion(("3400SEC"));
            labelDeviationText.Text = GetLanguageVersion(("IDC_STATICDEVMSG"));

            // Each setting has the same tooltip on its label and on its spin box, so help shows
            // whether the user points at the caption or at the value.
            toolTip1.SetToolTip(this.labelTolerableError, GetLanguageVersion("IDC_CEDIT_TOLERABLE_ALARMTIP"));
            toolTip1.SetToolTip(this.numericUpDownDeviationError, GetLanguageVersion("IDC_CEDIT_TOLERABLE_ALARMTIP"));
            toolTip1.SetToolTip(this.labelDeviationTimeFrame, GetLanguageVersion("3400DEVIATIONTIMEFRAME"));
            toolTip1.SetToolTip(this.numericUpDownDeviationTime, GetLanguageVersion("3400DEVIATIONTIMEFRAME"));


            labelLowerAlert.Text = GetLanguageVersion(("IDC_STATICNOALERT"));
            // The plus and minus deviation labels take the same key, so both show one text.
            labelDevPlus.Text = GetLanguageVersion(("IDC_BTN_DEVIATION"));
            labelTolerableErrorBand.Text = GetLanguageVersion(("IDC_STATICTOLERRBAND"));
            labelDevMin.Text = GetLanguageVersion(("IDC_BTN_DEVIATION"));
            labelDevTime.Text = GetLanguageVersion(("IDC_STATICDEVTIMEFRM"));
            labelUpperAlert.Text = GetLanguageVersion(("IDC_STATICALERTGEN"));
            labelIllustrationDev.Text = GetLanguageVersion(("IDC_ILABELILLUSTRATIONPOSDEV"));
        }
        
        /// <summary>
        /// Localizes three groups on the position counters page: the travel accumulator with the
        /// stroke cycle counter, the position cutoff settings and the stroke time settings. Only
        /// back, apply and retrieve buttons get captions here.
        /// </summary>
        private void SetPositionCoutersanguage() 
        {
            groupBoxTravelAccumulator.Text = GetLanguageVersion(("IDC_STATICACCUM"));
            labelAccTravel.Text = GetLanguageVersion(("IDC_STATICACCUMTRAV"));
            labelTravelEndLimit.Text = GetLanguageVersion(("IDC_STATICTRAVLIM"));
            labelAccDeadBand.Text = GetLanguageVersion(("IDC_STATICACCUMDB"));
            labelStrokeLengthPOsitioner.Text = GetLanguageVersion(("IDC_STATICATRAVLEN"));

            // Both reset buttons use one caption key but get separate tooltip keys below, one for
            // travel and one for stroke.
            button_ResetTravelAcc.Text = GetLanguageVersion(("IDC_BTN_TRAVEL_RESET"));
            

            toolTip1.SetToolTip(this.labelAccTravel, GetLanguageVersion("IDC_ACCUM_TRAVELTIP"));
            toolTip1.SetToolTip(this.labelTravelEndLimit, GetLanguageVersion("IDC_TRAV_ALERT_LIMTIP"));
            toolTip1.SetToolTip(this.labelAccDeadBand, GetLanguageVersion("IDC_ACCUM_DEAD_BANDTIP"));
            toolTip1.SetToolTip(this.labelStrokeLengthPOsitioner, GetLanguageVersion("IDC_TRAVEL_LENGTHTIP"));
            toolTip1.SetToolTip(this.button_ResetTravelAcc, GetLanguageVersion("IDC_BTN_TRAVEL_RESETTIP"));


            groupBoxStrokeCycleCounter.Text = GetLanguageVersion(("IDC_STATICCYCLCOUNT"));
            // This call passes a plain caption as the lookup key rather than an IDC_-style key, so
            // the text shown is whatever GetLanguageVersion returns for that string.
            labelCycleCount.Text = GetLanguageVersion(("Cycle Count:"));
            labelCycleAlertLimit.Text = GetLanguageVersion(("IDC_STATICCYCLIM"));
            labelCycleDeadBand.Text = GetLanguageVersion(("IDC_STATICCYCDB"));

            button_ResetCycleCounter.Text = GetLanguageVersion(("IDC_BTN_TRAVEL_RESET"));

            toolTip1.SetToolTip(this.labelCycleCount, GetLanguageVersion("IDC_STROKE_COUNTTIP"));
            toolTip1.SetToolTip(this.labelCycleAlertLimit, GetLanguageVersion("IDC_STROKE_ALERT_LIMTIP"));
            toolTip1.SetToolTip(this.labelCycleDeadBand, GetLanguageVersion("IDC_STROKE_DEAD_BANDTIP"));
            toolTip1.SetToolTip(this.button_ResetCycleCounter, GetLanguageVersion("IDC_BTN_STROKE_RESETTIP"));
            


            button_backToDeviation.Text = GetLanguageVersion(("IDC_BTN_BACK"));
            buttonApplyCounters.Text = GetLanguageVersion("IDC_BUTTON_APPLY");
            buttonRetrieveCounters.Text = GetLanguageVersion("IDC_BUTTON_RETRIEVE");


            toolTip1.SetToolTip(this.buttonApplyCounters, GetLanguageVersion("IDC_BUTTON_APPLYTIP"));
            toolTip1.SetToolTip(this.buttonRetrieveCounters, GetLanguageVersion("IDC_BUTTON_RETRIEVETIP"));
            toolTip1.SetToolTip(this.button_backToDeviation, GetLanguageVersion("3400WizardBackBtn"));





            groupBoxPositionCutoffSettings.Text = GetLanguageVersion(("IDD_CONFIG_CUST_CUTOFF"));
            groupBoxUpperPosition.Text = GetLanguageVersion(("IDC_STATICUPPER"));
            // The cutoff explanations go into rich text boxes rather than labels, so longer text
            // can wrap inside the box.
            richTextBoxUpperText.Text = GetLanguageVersion(("IDC_STATICUPPERLBL"));
            groupBoxLowerCutoff.Text = GetLanguageVersion(("IDC_STATICLOWER"));
            richTextBoxLowerCutoff.Text = GetLanguageVersion(("IDC_STATICLOWERLBL"));

            
            
            // Tooltips go on the spin boxes themselves, since the explanatory text sits in the
            // neighbouring rich text boxes.
            toolTip1.SetToolTip(this.numericUpperPCO , GetLanguageVersion("IDC_CEDIT_POSCO_UPPERTIP"));
            toolTip1.SetToolTip(this.numericLowerPCO, GetLanguageVersion("IDC_CEDIT_POSCO_LOWERTIP"));



            groupBoxStrokeTimeSettings.Text = GetLanguageVersion(("IDD_CONFIG_CUST_STROKE"));
            richTextBoxStrokeTimeOpen.Text = GetLanguageVersion(("IDC_STATICOPENTIMELBL"));
            richTextBoxStrokeTimeClose.Text = GetLanguageVersion(("IDC_STATICCLOSETIMELBL"));

            

            toolTip1.SetToolTip(this.numericUpDownStrokeTimeOpen, GetLanguageVersion("IDC_CEDIT_OPEN_TIMETIP"));
            toolTip1.SetToolTip(this.numericUpDownStrokeTimeClose, GetLanguageVersion("IDC_CEDIT_CLOSE_TIMETIP"));
        }

        /// <summary>
        /// Localizes the shared parts of the wizard: the local interface switch, the DIP switch
        /// explanation, the paired setting labels, the required checks and progress group, and the
        /// caption of every tab page.
        /// </summary>
        private void SetBasicInterfaceLanguage() 
        {
            groupBoxLocalInterface.Text = GetLanguageVersion(("IDC_STATICLOCALGRP"));
            labelLocalOn.Text = GetLanguageVersion(("IDC_STATICLOCALON"));
            labelLocalOff.Text = GetLanguageVersion(("IDC_STATICLOCALOFF"));
            labelON.Text = GetLanguageVersion(("IDC_STATICSWON"));
            labelOFF.Text = GetLanguageVersion(("IDC_STATICSWOFF"));

            toolTip1.SetToolTip(this.axiSwitch_On_Off, GetLanguageVersion("IDC_INTERFACETIP"));


            groupBoxDIPSettings.Text = GetLanguageVersion(("IDC_STATICDIPSETTING"));
            groupBoxSwitchExplanation.Text = GetLanguageVersion(("IDC_STATICSWEXPLAIN"));
            labelActiveInfo.Text = GetLanguageVersion(("IDC_STATICSWWARNING"));
            groupBoxActiveSoftware.Text = GetLanguageVersion(("IDC_STATICACTDIPSET"));
            // Each setting label has a twin with the Pos suffix that gets the same key, so both
            // copies always show the same text.
            labelAriAction.Text = GetLanguageVersion(("IDC_STATICACTAIRACTN"));
            labelAriActionPos.Text = GetLanguageVersion(("IDC_STATICACTAIRACTN"));
            labelATO.Text = GetLanguageVersion(("IDC_STATICATO"));
            labelATOPos.Text = GetLanguageVersion(("IDC_STATICATO"));
            labelATC.Text = GetLanguageVersion(("IDC_STATICATC"));
            labelATCPos.Text = GetLanguageVersion(("IDC_STATICATC"));
            labelCharSet.Text = GetLanguageVersion(("3400CharSet"));
            labelCharSetPos.Text = GetLanguageVersion(("3400CharSet"));
            labelLinear.Text = GetLanguageVersion(("IDC_STATICLINEAR"));
            labelLinearPos.Text = GetLanguageVersion(("IDC_STATICLINEAR"));
            labelOther.Text = GetLanguageVersion(("OTHER"));
            labelOtherPos.Text = GetLanguageVersion(("OTHER"));
            labelAutoTune.Text = GetLanguageVersion(("IDC_STATICAUTOTUNE"));
            labelAutoTunePos.Text = GetLanguageVersion(("IDC_STATICAUTOTUNE"));
            // The second and third On/Off label pairs reuse the keys of labelON and labelOFF.
            labelOn2.Text = GetLanguageVersion(("IDC_STATICSWON"));
            labelOn3.Text = GetLanguageVersion(("IDC_STATICSWON"));
            labelOff2.Text = GetLanguageVersion(("IDC_STATICSWOFF"));
            labelOff3.Text = GetLanguageVersion(("IDC_STATICSWOFF"));
            labelValveStability.Text = GetLanguageVersion(("IDC_STATICSTABLITY"));
            labelValveStabilityPos.Text = GetLanguageVersion(("IDC_STATICSTABLITY"));
            labelLOwFriction.Text = GetLanguageVersion(("IDC_STATICSTABLLO"));
            labelLOwFrictionPos.Text = GetLanguageVersion(("IDC_STATICSTABLLO"));
            labelHighFriction.Text = GetLanguageVersion(("IDC_STATICSTABLHI"));
            labelHighFrictionPos.Text = GetLanguageVersion(("IDC_STATICSTABLHI"));
            labelQuickCal.Text = GetLanguageVersion(("IDC_STATICQUIKCAL"));
            labelQuickCalPos.Text = GetLanguageVersion(("IDC_STATICQUIKCAL"));
            labelAuto.Text = GetLanguageVersion(("IDC_STATICQCAUTO"));
            labelAutoPos.Text = GetLanguageVersion(("IDC_STATICQCAUTO"));
            labelJog.Text = GetLanguageVersion(("IDC_STATICQCJOG"));
            labelJogPos.Text = GetLanguageVersion(("IDC_STATICQCJOG"));
            labelSpare.Text = GetLanguageVersion(("IDC_STATICSPARE"));
            labelSparePos.Text = GetLanguageVersion(("IDC_STATICSPARE"));
            labelPositionerGain.Text = GetLanguageVersion(("3400PositionerGain"));
            


            apply_DS.Text = GetLanguageVersion(("IDC_BUTTON_APPLY"));
            retrieve_DS.Text = GetLanguageVersion(("IDC_BUTTON_RETRIEVE"));
            // btnBack gets its tooltip from a different key than the back buttons on the other
            // pages.
            btnBack.Text = GetLanguageVersion(("IDC_BTN_BACK"));

            

            toolTip1.SetToolTip(this.retrieve_DS, GetLanguageVersion("IDC_BUTTON_RETRIEVETIP"));
            toolTip1.SetToolTip(this.btnBack, GetLanguageVersion("IDC_BUTTON_CONFIGURATORTIP"));
            toolTip1.SetToolTip(this.apply_DS, GetLanguageVersion("IDC_BUTTON_APPLYTIP"));

            // Every DIP setting has a software control and a physical control, and each gets its
            // own tooltip key, so the two can be told apart on hover.
            toolTip1.SetToolTip(softwareAirAction, GetLanguageVersion("IDC_ACT_SWT_AIRACTIONTIP"));
            toolTip1.SetToolTip(physicalAirAction, GetLanguageVersion("IDC_PHY_SWT_AIRACTIONTIP"));

            toolTip1.SetToolTip(physicalCharSet, GetLanguageVersion("IDC_PHY_SWT_POSCHARTIP"));
            toolTip1.SetToolTip(softwareCharSet, GetLanguageVersion("IDC_ACT_SWT_POSCHARTIP"));

            toolTip1.SetToolTip(softwareAutoTune, GetLanguageVersion("IDC_ACT_SWT_AUTOTUNETIP"));
            toolTip1.SetToolTip(physicalAutoTune, GetLanguageVersion("IDC_PHY_SWT_AUTOTUNETIP"));

            toolTip1.SetToolTip(softwareStability, GetLanguageVersion("IDC_ACT_SWT_STABILITYTIP"));
            toolTip1.SetToolTip(physicalStability, GetLanguageVersion("IDC_PHY_SWT_STABILITYTIP"));

            toolTip1.SetToolTip(softwareQuickCal, GetLanguageVersion("IDC_ACT_SWT_QUICKCALTIP"));
            toolTip1.SetToolTip(physicalQuickCal, GetLanguageVersion("IDC_PHY_SWT_QUICKCALTIP"));

            toolTip1.SetToolTip(softwareSpare, GetLanguageVersion("IDC_ACT_SWT_SPARETIP"));
            toolTip1.SetToolTip(physicalSpare, GetLanguageVersion("IDC_PHY_SWT_SPARETIP"));

            toolTip1.SetToolTip(this.textBoxGainPhysical, GetLanguageVersion("3400PositionerGainTIP"));

            // The required checks and the progress bar get text here too, so they are localized
            // together with the first page.
            groupBoxRequiredChecks.Text = GetLanguageVersion(("3400RequiredWizardGroup"));
            checkBox_Dip.Text = GetLanguageVersion(("3400DipCheck"));
            checkBox_Actuator.Text = GetLanguageVersion(("3400ActuatorCheck"));
            checkBox_Calibration.Text = GetLanguageVersion(("3400CaliCheck"));
            groupBoxWizardProgress.Text = GetLanguageVersion(("3400GroupProgressWizard"));
            label1WizardProgress.Text = GetLanguageVersion(("3400WizardProgress"));

            toolTip1.SetToolTip(this.checkBox_Dip, GetLanguageVersion(("3400DipCheckTip")));
            toolTip1.SetToolTip(this.checkBox_Actuator, GetLanguageVersion(("3400ActuatorCheckTip")));
            toolTip1.SetToolTip(this.checkBox_Calibration, GetLanguageVersion(("3400CaliCheckTip")));
            toolTip1.SetToolTip(this.progressBar_Wizard, GetLanguageVersion(("3400ProgressWizardBarTip")));


            
            // Tab page captions are set last. They change only the tab headers and leave the
            // contents of each page alone.
            DipSwitches.Text = GetLanguageVersion(("3400DipSwitchTab"));
            
            Body.Text = GetLanguageVersion(("IDC_BUTTON_INFO_BODY"));
            Actuator.Text = GetLanguageVersion(("3400ActuatorUnitTab"));
            Trim.Text = GetLanguageVersion(("3400TrimTab"));
            Calibration.Text = GetLanguageVersion(("IDC_BUTTON_CALIBRATOR"));
            Travel.Text = GetLanguageVersion(("IDC_BUTTON_INFO_ALERTS"));
            SoftLimits.Text = GetLanguageVersion(("IDC_BUTTON_SOFTLIMITS"));
            Deviation.Text = GetLanguageVersion(("3400CommandDeviationTab"));
            PositionCounter.Text = GetLanguageVersion(("3400PositionCountersTab"));

        }

        #endregion

        /// <summary>
        /// The ArrayList is created with an initial capacity of 6. That only reserves space: Count
        /// starts at zero and the list grows if more items are added.
        /// </summary>
        private System.Collections.ArrayList annBits = new System.Collections.ArrayList(6);
        
        #region Local fields 

        //Local PV fields
        private string sciRawPositionLow = "";
        /// <summary>
        /// Position, port and tuning values are kept as text, and every one starts as an empty
        /// string until it is assigned.
        /// </summary>
        private string sciRawPositionHigh = "";
        private string sciRawPositionRange = "";

        private string sciRawPort1Low = "";
        private string sciRawPort1High = "";
        private string sciRawPort1Range = "";
      
        private string sciRawPort2Low = "";
        private string sciRawPort2High = "";
        private string sciRawPort2Range = "";
        
        private string sFRICTION_STARTING = "";
        private string sHALL_OFFSET = "";
        private string sP_GAIN = "";
        private string sI_GAIN = "";
        private string sD_GAIN = "";
        private string sP_GAIN_MULT = "";
        
        /// <summary>
        /// colorPort2Disabled starts as DarkGreen.
        /// </summary>
        private System.Drawing.Color colorPort2Disabled = System.Drawing.Color.DarkGreen;
        private string sSOFTWARE_VER_MAJOR = "";
        private string sSOFTWARE_VER_MINOR = "";
        /// <summary>
        /// The stroke length unit string defaults to "in".
        /// </summary>
        private string StrokeLengthUnits="in";

        #endregion

        #region Constructor/Destructors
        ///Class Constructor
        public ConfigurationWizard()
        {
            // The first log call runs before InitializeComponent, so the start of construction is
            // recorded even if creating the controls throws.
            log.Info("Starting Page");
            logTimer.Debug(getClassName() + " Starting Page");

            //Initializes general components
            InitializeComponent();

            // browseControlTree gets the whole form only after InitializeComponent, so every
            // control the designer made is in the tree it walks.
            browseControlTree(this);
        }

        /// <summary>
        /// The static constructor runs once, before the first instance is built or a static member
        /// is used, so log and logTimer are ready before the instance constructor logs.
        /// </summary>
        static ConfigurationWizard()
        {
            // Logging is set up before any logger is requested, so the loggers below are created
            // after setup.
            LogHelper.Helper.setUpLogging();
            // The logger name is the full name of the declaring type, found by reflection on the
            // running method, so it still matches if the class is renamed.
            log = log4net.LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.FullName);
            logTimer = log4net.LogManager.GetLogger("LogTimer");
        }
        #endregion

        #region Destructors

        /// <summary>
        /// Releases designer components, lets the base class clean up and then stops the polling
        /// timers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Clean up any resources being used.
            if (disposing && (components != null))
            {
                // Designer components are released only on an explicit dispose (disposing true),
                // not when the finalizer calls this method.
                components.Dispose();
            }
            base.Dispose(disposing);
            // This log line and the timer shutdown below run whether disposing is true or false.
            logTimer.Debug(getClassName() + " Dispose()");

            // Shutting down all timers, just in case they're not shut off already
            this.timerCountRead.Change(Timeout.Infinite, Timeout.Infinite);
            // Change with Timeout.Infinite as both due time and period stops a
            // System.Threading.Timer from scheduling more callbacks without disposing it.
            this.timerRead.Change(Timeout.Infinite, Timeout.Infinite);
            this.ReadGenericParamsTimer.Change(Timeout.Infinite, Timeout.Infinite);
			
        }
        #endregion

        #region Intialization

        /// <summary>
        /// Registers six observers. Each names a device variable constant, a handle from
        /// e_ObserverVariable that later comes back as hObserver in Update, and the Value
        /// attribute.
        /// </summary>
        private void initializeObservers()
        {
            observers.Add(new Observer(this, _SDKManager, c_sVarUSER_INTERFACE_INSTANT, (ushort)e_ObserverVariable.UIInstant, SDKTYPELIBLib.enumSDKStdAttributeObserver.SDKOBSERVE_Value,AccessType));
            observers.Add(new Observer(this, _SDKManager, c_sVarUSER_INTERFACE_ACTIVE, (ushort)e_ObserverVariable.UIActive, SDKTYPELIBLib.enumSDKStdAttributeObserver.SDKOBSERVE_Value, AccessType));
            observers.Add(new Observer(this, _SDKManager, c_sVarCONTROL_CONFIG, (ushort)e_ObserverVariable.CONTROL_CONFIG, SDKTYPELIBLib.enumSDKStdAttributeObserver.SDKOBSERVE_Value, AccessType));
            observers.Add(new Observer(this, _SDKManager, c_sVarActualMode, (ushort)e_ObserverVariable.ActualMode, SDKTYPELIBLib.enumSDKStdAttributeObserver.SDKOBSERVE_Value, AccessType));
            // The Tag observer is the only one created with private access, while the others use
            // the shared AccessType.
            observers.Add(new Observer(this, _SDKManager, c_sVarTag, (ushort)e_ObserverVariable.Tag, SDKTYPELIBLib.enumSDKStdAttributeObserver.SDKOBSERVE_Value, SDKTYPELIBLib.enumSDKAccessType.SDKACCESS_PrivateAccess));
            observers.Add(new Observer(this, _SDKManager, c_sVarACT_AREA, (ushort)e_ObserverVariable.ACT_AREA, SDKTYPELIBLib.enumSDKStdAttributeObserver.SDKOBSERVE_Value, AccessType));
        }

        /// <summary>
        /// Decides whether the calibration tab shows its gauges or the disabled-page panel, based
        /// on Utility.Config for this page and feature.
        /// </summary>
        private void initCalibrationTab()
        {
            string page = "ConfigurationWizardCalibration";
            string feture = "Page";


            if (Utility.Config.isEnabled(page, feture))
            {
                btnLicenseManagement.Visible = false;
                // In the enabled case the disabled-page panel goes behind the gauges and its
                // widgets are hidden, so only the gauges can be seen or used.
                panelDisablePage.SendToBack();
                setVisableDisablePagePanel(false);

                bringGaugesToFront();
                setVisibleGauges(true);
            }
            else
            {

                // In the disabled case the gauges are hidden and the panel is brought forward, and
                // the license management button appears.
                sendGaugesToBack();
                setVisibleGauges(false);

                btnLicenseManagement.Visible = true;
                panelDisablePage.BringToFront();
                // All panel widgets are made visible first, and then initDisablePagePanel hides
                // the sections that do not apply. If these two calls were swapped, the hidden
                // sections would come back.
                setVisableDisablePagePanel(true);
                
                initDisablePagePanel(page, feture);

                // Start and abort are both disabled so the wizard cannot be run from a disabled
                // page.
                buttonStart.Enabled = false;
                buttonAbort.Enabled = false;
            }
            
        }

        /// <summary>
        /// Shows or hides every widget of the disabled-page panel together. labelPageDisabledDetail
        /// is assigned twice, with the same value both times.
        /// </summary>
        private void setVisableDisablePagePanel(bool visible)
        {
            labelPageDisablelHeadline.Visible = visible;
            labelCurrentVersion.Visible = visible;
            labelMinimumRequired.Visible = visible;
            Requirements.Visible = visible;
            labelDeviceVersion.Visible = visible;
            labelDTMVersion.Visible = visible;
            labelPressureSensor.Visible = visible;
            checkedListBoxDeviceCurrentVersion.Visible = visible;
            checkedListBoxDeviceMinimumRequired.Visible = visible;
            checkedListBoxDTMCurrentVersion.Visible = visible;
            checkedListBoxDTMMinimumRequired.Visible = visible;
            labelPageDisabledDetail.Visible = visible;
            labelPageDisabledDetail.Visible = visible;

        }

        /// <summary>
        /// Fills the disabled-page panel. For each of device version, display tool version and
        /// pressure board, it either ticks the current and required entries or hides that section.
        /// </summary>
        private void initDisablePagePanel(string page, string feature)
        {
            // The detail text is cleared first, because the pressure board section appends to it
            // with +=.
            labelPageDisabledDetail.Text = "";

            Utility.Config.mdStates currentDeviceVersion = Utility.Config.md;
            // The minimum device version comes from the page and feature names, and the current
            // one comes from Utility.Config.md.
            Utility.Config.mdStates minDeviceVersion = Utility.Config.getMinimumDeviceRequired(page, feature);

            Utility.License mylicense = new Utility.License();

            string currentDTM = mylicense.dtmVersion;
            string minDTM = Utility.Config.getMinimumDTMRequired(page, feature);            

            // turn off labels at first, turn back on if device required
            labelCurrentVersion.Visible = false;
            labelMinimumRequired.Visible  = false;

            //###############################
            // Device
            if (Utility.Config.isDeviceDisabled(page, feature))
            {
                // check off current version
                checkedListBoxDeviceCurrentVersion.ClearSelected();
                // getMDIndex turns the version state into an item index, and that item gets a
                // check mark. ClearSelected removes only the selection, so check marks set earlier
                // stay in place.
                checkedListBoxDeviceCurrentVersion.SetItemCheckState(Utility.Config.getMDIndex(currentDeviceVersion), CheckState.Checked);

                // check off required device version
                checkedListBoxDeviceMinimumRequired.ClearSelected();
                checkedListBoxDeviceMinimumRequired.SetItemCheckState(Utility.Config.getMDIndex(minDeviceVersion), CheckState.Checked);

                // show labels
                labelCurrentVersion.Visible = true;
                labelMinimumRequired.Visible = true;

                // The device and display tool sections assign the same sentence, so when both
                // apply the text appears once.
                labelPageDisabledDetail.Text  = "See \"license management\" to enable the full functionality of this page.";
            }
            else
            {
                // hide all stuff related to this feature
                checkedListBoxDeviceCurrentVersion.Visible = false;
                checkedListBoxDeviceMinimumRequired.Visible = false;
                labelDeviceVersion.Visible = false;
            }

            //###############################
            // Display Tool
            if (Utility.Config.isDTMDisabled(page, feature))
            {
                // check off current version
                checkedListBoxDTMCurrentVersion.ClearSelected();
                // The display tool versions use Utility.License.getDTMIndex, not the device index
                // lookup, to find the item to check.
                checkedListBoxDTMCurrentVersion.SetItemCheckState(Utility.License.getDTMIndex(currentDTM), CheckState.Checked);

                // check off required device version
                checkedListBoxDTMMinimumRequired.ClearSelected();
                checkedListBoxDTMMinimumRequired.SetItemCheckState(Utility.License.getDTMIndex(minDTM), CheckState.Checked);

                // show labels
                labelCurrentVersion.Visible = true;
                labelMinimumRequired.Visible = true;

                labelPageDisabledDetail.Text = "See \"license management\" to enable the full functionality of this page.";
            }
            else
            {
                // hide all stuff related to this feature
                checkedListBoxDTMCurrentVersion.Visible = false;
                checkedListBoxDTMMinimumRequired.Visible = false;
                labelDTMVersion.Visible = false;
            }
            //##################################
            // Pressure Sensor Board
            if (Utility.Config.isDisablePressureBoard(page, feature))
            {
                // check off exists
                checkedListBoxPressureSensor.ClearSelected();
                // Only item 0 of the pressure sensor list is ever checked.
                checkedListBoxPressureSensor.SetItemCheckState(0, CheckState.Checked);

                // The sentence is appended. When only the pressure board applies, Text starts as
                // "", so the result begins with the newline; when both the device and pressure
                // board apply, the license sentence comes first and this one follows on a new
                // line.
                labelPageDisabledDetail.Text += "\nSee IOM for pressure sensor board maintenance instructions.";
            }
            else
            {
                // hide all stuff related to this feature
                checkedListBoxPressureSensor.Visible = false; 
                labelPressureSensor.Visible = false;
            }

            // Don't allow items to be selected, structures are for display only
            checkedListBoxDeviceCurrentVersion.SelectionMode = SelectionMode.None;
            checkedListBoxDeviceMinimumRequired.SelectionMode = SelectionMode.None;
            checkedListBoxDTMCurrentVersion.SelectionMode = SelectionMode.None;
            checkedListBoxDTMMinimumRequired.SelectionMode = SelectionMode.None;


        }
        
        #endregion

        #region Update (device comm callback)

        /// <summary>
        /// Device callback: the base class handles the update first, then the observer handle picks
        /// which control or field takes the new value.
        /// </summary>
        public override void Update(int hObserver, object varNewValue)
        {
            base.Update(hObserver, varNewValue);
            ushort uwControl;



            switch (hObserver)
            {
                // DIP Switch
                case (int)e_ObserverVariable.UIInstant:
                    // Convert.ToUInt16 accepts values from 0 to 65535 and throws OverflowException
                    // above that. A null value converts to 0.
                    updateGenericParamUI_Instant(Convert.ToUInt16(varNewValue));
                    break; 
                
                case (int)e_ObserverVariable.UIActive:
                    updateGenericParamUI_Saved(Convert.ToUInt16(varNewValue));
                    // The saved value is stored as a UInt32 only after the 16-bit UI update. A
                    // value above 65535 throws in the line before, so nothing is stored.
                    local_DipSaved = Convert.ToUInt32(varNewValue);
                    break;

                case (int)e_ObserverVariable.CONTROL_CONFIG:
                    // The same value is converted twice, once into the local uwControl and once
                    // into the field local_Control_Config.
                    uwControl = Convert.ToUInt16(varNewValue);
                    local_Control_Config = Convert.ToUInt16(varNewValue);
                     // The switch is active when the DipA.Interface bit is set in the control
                     // word. A word with that bit set gives a nonzero AND, so Active is true; a
                     // word with only other bits set gives 0, so Active is false.
                     axiSwitch_On_Off.Active =  ((uwControl & (ushort)DipA.Interface) > 0);
                    break;

                //// Positioner/Active Diagnostic tab
                case (int)e_ObserverVariable.Port1Pressure:
                    // The pressure handlers receive the raw object and do their own conversion.
                    setPort1Pressure(varNewValue);
                    break;
                case (int)e_ObserverVariable.Port2Pressure:
                    setPort2Pressure(varNewValue);
                    break;
                
                case (int)e_ObserverVariable.ActualMode:
                    // Convert.ToByte throws OverflowException for values above 255, so the mode
                    // must fit in a byte.
                    setXducerBlockMode(System.Convert.ToByte(varNewValue));
                    break;

                case (int)e_ObserverVariable.Tag:
                    // The tag is shown through ToString, so a null value here would throw
                    // NullReferenceException rather than show empty text.
                    textBoxTag.Text = varNewValue.ToString();
                    break;
            }//switch
                
        }

        ///this function sets the transducer block's mode and conditionally
        ///decides whether or not to keep the ui in the same state. This is
        ///because the program will try to read params form the device when
        ///we get an update that any one of the tabs is the active tab. This
        ///does not make sense if the device enters this mode for reasong other
        ///than us trying to do a read op.
        private void setXducerBlockMode(byte newMode)
        {
            // The byte mode is compared with the _AM.mode values cast to int. Cal and OOS change
            // the transducer message only when the Calibration tab is selected, while every other
            // mode hides it whatever tab is selected.
            switch (newMode)
            {
                case (int)_AM.mode.Cal:
                    _xducerOOS = false;
                    // In Cal mode the flag is cleared and the mode message is shown, but only when
                    // the Calibration tab is the selected tab.
                    if (this.tab_Wizard.SelectedTab == this.Calibration)
                        {
                            this.TxModeGB.Visible = true;
                            this.TxModeText.Visible = true;
                            this.TxModeText.Text = GetLanguageVersion("DIAGTxModeMSG");
                        }
                    break;
                
                case (int)_AM.mode.OOS:
                    // In OOS mode the flag is set. The message is hidden only when the Calibration
                    // tab is selected; on other tabs its visibility stays as it was.
                    _xducerOOS = true;
                    if (this.tab_Wizard.SelectedTab == this.Calibration)
                        {
                            this.TxModeGB.Visible = false;
                            this.TxModeText.Visible = false;
                        }
                    break;
                
                default:
                    _xducerOOS = false;
                    // Any other mode clears the flag and hides the message whatever tab is
                    // selected.
                    TxModeGB.Visible = false;
                    TxModeText.Visible = false;
                    break;
            }
            
            // check if we can activate the wizard button
            if (!buttonAbort.Enabled)
            {
                buttonStart.Enabled = _xducerOOS;
            }
        }

        #endregion

    }

}
