/*
 * Keeps a configuration wizard's background reads in step with its connection state, sets it up
 * when it is initialized, and fills its controls with localized text. A change of connection
 * status starts ReadGenericParamsTimer when the state is secOnLine and stops it for any other
 * state. QueryDisconnect and QueryDestroyModule close the observers and stop that same timer
 * before answering sqdrAllow. Initialize runs a fixed sequence: base setup, observers, a read of
 * report values, bits, the dip-switch timer, an optional disable of the port 2 controls, and the
 * creation and registration of the interaction controller. It applies the language text last,
 * through per-page setters that assign captions and tooltips and fill combo and checked lists from
 * GetLanguageVersion.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using log4net;
using SDKTYPELIBLib;
using ValveSightModules;
using SDKTYPELIBLib.Extension.InterModuleCommunication;

namespace ConfigurationWizard
{
    public partial class ConfigurationWizard : AlarmTemplate, ISDKCommClient, ISDKInteractionClient, ISDKInteractionMessageReceiver
    {
        /// <summary>
        /// Reacts to each bus connection state reported for this module by starting or stopping the
        /// periodic generic-parameter reads.
        /// </summary>
        public override void OnConnectionStatusChange(string BusID, enumSDKConnectionState iStatus)
        {
            // The base handler runs first, so whatever state it records is already updated before
            // the timer is switched below.
            base.OnConnectionStatusChange(BusID, iStatus);

            // Only secOnLine starts the timer; every other enum value, including any added later,
            // falls through to default and stops it.
            switch (iStatus)
            {
                // Change(5000, 5000) makes the first tick 5000 ms after going online and then one
                // every 5000 ms; a repeated secOnLine resets the countdown to a full 5000 ms.
                case enumSDKConnectionState.secOnLine:
                    {
                        //	The connection was just made, refresh all data
                        ReadGenericParamsTimer.Change(5000, 5000);
                    }
                    break;

                default:
                    {
                        // Passing Timeout.Infinite as both the due time and the period suspends
                        // the timer without disposing it, so a later secOnLine can restart it with
                        // Change.
                        ReadGenericParamsTimer.Change(Timeout.Infinite, Timeout.Infinite);
                    }
                    break;
            }

        }
        /// <summary>
        /// Tears down the background work before the module is destroyed and always allows the
        /// destruction; the value returned by the base call is not used.
        /// </summary>
        public override enumSDKQueryDisconnectResult QueryDestroyModule(string moduleID)
        {
            base.QueryDestroyModule(moduleID);

            // The observers are closed before the timer is stopped, and both happen on every call,
            // so a call made while already disconnected repeats the same steps.
            closeObservers();

            ReadGenericParamsTimer.Change(Timeout.Infinite, Timeout.Infinite);

            return enumSDKQueryDisconnectResult.sqdrAllow;
        }
        
        /// <summary>
        /// Only adds a debug log entry after the base disconnect has run; it does not stop any
        /// timer itself.
        /// </summary>
        public override void Disconnect()
        {
            base.Disconnect();
            logTimer.Debug(getClassName() + " Disconnect()");
        }
        /// <summary>
        /// Follows the same steps as QueryDestroyModule: close the observers, suspend
        /// ReadGenericParamsTimer and answer sqdrAllow whatever the base returned.
        /// </summary>
        public override enumSDKQueryDisconnectResult QueryDisconnect()
        {
            base.QueryDisconnect();

            closeObservers();

            ReadGenericParamsTimer.Change(Timeout.Infinite, Timeout.Infinite);

            return enumSDKQueryDisconnectResult.sqdrAllow;
        }

        /// <summary>
        /// Sets up the wizard for a module, with base initialization first so that the inherited
        /// state is ready before this class's own setup runs.
        /// </summary>
        public override void Initialize(string moduleID, int lFunctionId, string bstrInitialization, ISDKManager pSDKManager)
        {
            base.Initialize(moduleID, lFunctionId, bstrInitialization, pSDKManager);
            // Clears the calibration-start flag so that a newly initialized module does not begin
            // in a started-calibration state.
            isStartCalibration = false;
            initializeObservers();
            ReadAllValuesForReport();
            initializeBits();
            // The dip-switch timer first fires after 30000 ms and then every 30000 ms; unlike
            // ReadGenericParamsTimer, nothing in this file stops it on a disconnect.
            timerReadDipSwitches.Change(30000, 30000);

            // When configuration disables Port2Gauge for ConfigurationWizardCalibration, the port
            // 2 gauge and its raw numeric edit are both turned off, so neither can be used on its
            // own.
            if (Utility.Config.isDisabled("ConfigurationWizardCalibration", "Port2Gauge"))
            {
                axiGaugePort2.Enabled = false;
                axRzNumericEditXRawPort2.Enabled = false;
            }


            // If the manager also implements ISDKInteractionMessageMediator, it is passed to the
            // controller as the mediator; otherwise the two-argument constructor is used and the
            // controller gets no mediator from here.
            _SdkInteractionController = pSDKManager is ISDKInteractionMessageMediator ? new SDKInteractionController(moduleID, this, (ISDKInteractionMessageMediator)pSDKManager) : new SDKInteractionController(moduleID, this);
            // Registers this wizard as the message receiver under its own moduleID, which ties
            // incoming interaction messages to this instance.
            _SdkInteractionController.RegisterReceiver(moduleID, this);

            // Invalidate(true) requests a repaint of the form and all of its child controls after
            // setup has changed their state.
            base.Invalidate(true);

            // helpID is a relative path to the help page opened for this wizard.
            helpID = @"html\hs210.htm";           
            // Text is applied last, after all other setup. Lists are either cleared before they
            // are filled or extended only at one exact item count, so a second call adds no
            // duplicate entries.
            SetLanguageText();
        }

        #region Language Text
        /// <summary>
        /// Applies the localized text for each wizard page in turn; each setter writes to its own
        /// controls, so their order affects only the rare control written by more than one.
        /// </summary>
        private void SetLanguageText()
        {
            SetBasicInterfaceLanguage();
            SetBodyLanguage();
            SetTrimLanguage();
            SetCalibrationLanguage();
            SetTravelAlertsLanguage();
            SetSoftLimitsLanguage();
            SetDeviationLanguage();
            SetPositionCoutersanguage();
        }
        private void SetBodyLanguage()
        {
            // Fills the valve body page: the group title, field labels, navigation buttons, report
            // button, tooltips and the body option lists.
            groupBoxValveBody.Text = GetLanguageVersion("IDC_STATICBODINFO");
            //labelTag
            labelTag.Text = GetLanguageVersion("IDC_STATICBODTAG");
            //labelSerialNumber
            labelSerialNumber.Text = GetLanguageVersion("IDC_STATICBODSN");
            //labelManufacturer
            labelManufacturer.Text = GetLanguageVersion("IDC_STATICMAN");
            //labelBodyModel
            labelBodyModel.Text = GetLanguageVersion("IDC_STATICMODEL");
            //labelBosySize
            labelBosySize.Text = GetLanguageVersion("IDC_STATICBODSIZE");
            //labelBosyMaterial
            labelBosyMaterial.Text = GetLanguageVersion("IDC_STATICBODMAT");
            //labelEndConnection
            labelEndConnection.Text = GetLanguageVersion("IDC_STATICBODCONN");
            //labelFlowDirection
            labelFlowDirection.Text = GetLanguageVersion("IDC_STATICBODFLOWDIR");
            //labelPressureClass
            labelPressureClass.Text = GetLanguageVersion("IDC_STATICBODPRCLASS");
            //labelLeakClass
            labelLeakClass.Text = GetLanguageVersion("IDC_STATICBODLEAK");

            // All Back buttons share the IDC_BTN_BACK key and all Next buttons share
            // IDC_BUTTON_NEXT, so translating either key renames every button of that kind.
            apply_Body.Text = GetLanguageVersion("IDC_BUTTON_APPLY");
            retrieve_Body.Text = GetLanguageVersion("IDC_BUTTON_RETRIEVE");
            bt_Back_To_2.Text = GetLanguageVersion("IDC_BTN_BACK");
            btn_Next_To_4.Text = GetLanguageVersion("IDC_BUTTON_NEXT");
            btn_Next_To_2.Text = GetLanguageVersion("IDC_BUTTON_NEXT");
            btn_BackToActuator.Text = GetLanguageVersion("IDC_BTN_BACK");
            btn_NextToBody.Text = GetLanguageVersion("IDC_BUTTON_NEXT");
            //Report
            buttonPrint.Text = GetLanguageVersion("3400PrintReport");
            groupBoxConfigReport.Text = GetLanguageVersion("");

            //ToolTips
            toolTip1.SetToolTip(buttonPrint, GetLanguageVersion("IDC_BTN_PRINTCFGTIP"));
            // Each body input gets its own tooltip key; the navigation buttons use the 3400 wizard
            // tip keys shared with the other pages.
            toolTip1.SetToolTip(textBoxTag, GetLanguageVersion("IDC_EDT_3400TAGTIP"));
            toolTip1.SetToolTip(textBoxSerialNumber, GetLanguageVersion("IDC_EDT_SNTIP"));
            toolTip1.SetToolTip(comboBoxValveManufacturer, GetLanguageVersion("IDC_COMBO_MANUFACTURETIP"));
            toolTip1.SetToolTip(comboBoxValveModel, GetLanguageVersion("IDC_COMBO_MODELTIP"));
            toolTip1.SetToolTip(comboBoxBodySize, GetLanguageVersion("IDC_COMBO_BODY_SIZETIP"));
            toolTip1.SetToolTip(comboBoxBodyMaterial, GetLanguageVersion("IDC_COMBO_MATERIALTIP"));
            toolTip1.SetToolTip(comboBoxConnections, GetLanguageVersion("IDC_COMBO_END_CONNECTIONSTIP"));
            toolTip1.SetToolTip(comboBoxDirection, GetLanguageVersion("IDC_COMBO_FLOW_DIRECTIONTIP"));
            toolTip1.SetToolTip(comboBoxClass, GetLanguageVersion("IDC_COMBO_PRESSURE_CLASSTIP"));
            toolTip1.SetToolTip(comboBoxLeakClass, GetLanguageVersion("IDC_COMBO_LEAKTIP"));
            toolTip1.SetToolTip(apply_Body, GetLanguageVersion("IDC_BUTTON_APPLYTIP"));
            toolTip1.SetToolTip(retrieve_Body, GetLanguageVersion("IDC_BUTTON_RETRIEVETIP"));
            toolTip1.SetToolTip(bt_Back_To_2, GetLanguageVersion("3400WizardBackBtn"));
            toolTip1.SetToolTip(btn_Next_To_4, GetLanguageVersion("3400NextWizardPageTip"));
            toolTip1.SetToolTip(btn_Next_To_2, GetLanguageVersion("3400NextWizardPageTip"));
            //comboBoxValveManufacturer
            comboBoxValveManufacturer.Items.Clear();
            // The manufacturer list is cleared and rebuilt with three fixed names added as plain
            // literals, which are not localized; only the last entry, OTHER, comes from
            // GetLanguageVersion.
            comboBoxValveManufacturer.Items.Add("Evtelin");
            comboBoxValveManufacturer.Items.Add("Brasazo");
            comboBoxValveManufacturer.Items.Add("NAF");
            comboBoxValveManufacturer.Items.Add(GetLanguageVersion("OTHER"));
            //comboBoxValveModel
            if (comboBoxValveModel.Items.Count == 32)
            {
                // OTHER is appended only when the list holds exactly 32 items. After the first
                // call the count is 33, so a second call adds nothing, and a list of any other
                // size never gets an OTHER entry.
                comboBoxValveModel.Items.Add(GetLanguageVersion("OTHER"));
            }
            //comboBoxBodySize
            if (comboBoxBodySize.Items.Count == 24)
            {
                // Same guard with 24: a list of 24 becomes 25 with OTHER at index 24, and a
                // repeated call leaves it unchanged.
                comboBoxBodySize.Items.Add(GetLanguageVersion("OTHER"));
            }
            //comboBoxBodyMaterial
            comboBoxBodyMaterial.Items.Clear();
            // The material list is cleared and refilled in this order with 13 entries, so ALLOY20
            // sits at index 0 and OTHER at index 12.
            comboBoxBodyMaterial.Items.Add(GetLanguageVersion("ALLOY20"));
            comboBoxBodyMaterial.Items.Add(GetLanguageVersion("ALUM"));
            comboBoxBodyMaterial.Items.Add(GetLanguageVersion("BRNZ"));
            comboBoxBodyMaterial.Items.Add(GetLanguageVersion("CARBONS"));
            comboBoxBodyMaterial.Items.Add(GetLanguageVersion("SPECIALA"));
            comboBoxBodyMaterial.Items.Add(GetLanguageVersion("HASTA"));
            comboBoxBodyMaterial.Items.Add(GetLanguageVersion("INCON"));
            comboBoxBodyMaterial.Items.Add(GetLanguageVersion("MONEL"));
            comboBoxBodyMaterial.Items.Add(GetLanguageVersion("NICKL"));
            comboBoxBodyMaterial.Items.Add(GetLanguageVersion("TITAN"));
            comboBoxBodyMaterial.Items.Add(GetLanguageVersion("TYP304"));
            comboBoxBodyMaterial.Items.Add(GetLanguageVersion("TYP316"));
            comboBoxBodyMaterial.Items.Add(GetLanguageVersion("OTHER"));
            //comboBoxConnections
            comboBoxConnections.Items.Clear();
            // The end-connection list is rebuilt with 7 entries, and OTHER is the last one at
            // index 6.
            comboBoxConnections.Items.Add(GetLanguageVersion("SEPFLANGE"));
            comboBoxConnections.Items.Add(GetLanguageVersion("INTFLANGE"));
            comboBoxConnections.Items.Add(GetLanguageVersion("WELDE"));
            comboBoxConnections.Items.Add(GetLanguageVersion("FLWAFER"));
            comboBoxConnections.Items.Add(GetLanguageVersion("CLAMP"));
            comboBoxConnections.Items.Add(GetLanguageVersion("SCREW"));
            comboBoxConnections.Items.Add(GetLanguageVersion("OTHER"));
            //comboBoxDirection
            comboBoxDirection.Items.Clear();
            // The flow-direction list is rebuilt with 6 entries: two flow keys, three shaft
            // positions, then OTHER at index 5.
            comboBoxDirection.Items.Add(GetLanguageVersion("FLOWO"));
            comboBoxDirection.Items.Add(GetLanguageVersion("FLOWU"));
            comboBoxDirection.Items.Add(GetLanguageVersion("3400ShaftUpstream"));
            comboBoxDirection.Items.Add(GetLanguageVersion("3400ShaftDownstream"));
            comboBoxDirection.Items.Add(GetLanguageVersion("3400ShaftCenter"));
            comboBoxDirection.Items.Add(GetLanguageVersion("OTHER"));
            //comboBoxClass
            if (comboBoxClass.Items.Count == 17)
            {
                // Appended only at exactly 17 items, which gives 18 with OTHER at index 17.
                comboBoxClass.Items.Add(GetLanguageVersion("OTHER"));
            }
            //comboBoxLeakClass
            if (comboBoxLeakClass.Items.Count == 6)
            {
                // Appended only at exactly 6 items, which gives 7 with OTHER at index 6.
                comboBoxLeakClass.Items.Add(GetLanguageVersion("OTHER"));
            }
        }
        /// <summary>
        /// Fills the trim page: the group title, labels, buttons, tooltips and the trim option
        /// lists, using the same clear-and-refill or count-guard pattern as the body page.
        /// </summary>
        private void SetTrimLanguage()
        {
            groupBoxTrimInfo.Text = GetLanguageVersion("3400ValveTrimInformation");
            //labelNumberSize
            labelNumberSize.Text = GetLanguageVersion("IDC_STATICNUMSIZE");
            //labelTrimChar
            labelTrimChar.Text = GetLanguageVersion("IDC_STATICCHARSTIC");
            //labelTrimType
            labelTrimType.Text = GetLanguageVersion("IDC_STATICTRTYPE");
            //labelTrimMaterial
            labelTrimMaterial.Text = GetLanguageVersion("IDC_STATICTRMAT");
            //labelStrokeLength
            labelStrokeLength.Text = GetLanguageVersion("IDC_STATICSTRLEN");
            //labelSteam
            labelSteam.Text = GetLanguageVersion("IDC_STATICSTDIAM");
            //labelPackingStyle
            labelPackingStyle.Text = GetLanguageVersion("IDC_STATICPACK");

            apply_Trim.Text = GetLanguageVersion("IDC_BUTTON_APPLY");
            retrieve_Trim.Text = GetLanguageVersion("IDC_BUTTON_RETRIEVE");
            bt_Back_To_3.Text = GetLanguageVersion("IDC_BTN_BACK");
            btn_Next_To_5.Text = GetLanguageVersion("IDC_BUTTON_NEXT");
            //ToolTips
            toolTip1.SetToolTip(apply_Body, GetLanguageVersion("IDC_BUTTON_APPLYTIP"));
            toolTip1.SetToolTip(retrieve_Body, GetLanguageVersion("IDC_BUTTON_RETRIEVETIP"));
            toolTip1.SetToolTip(bt_Back_To_2, GetLanguageVersion("3400WizardBackBtn"));
            toolTip1.SetToolTip(btn_Next_To_4, GetLanguageVersion("3400NextWizardPageTip"));
            toolTip1.SetToolTip(comboBoxTrimSize, GetLanguageVersion("IDC_COMBO_TRIM_SIZETIP"));
            toolTip1.SetToolTip(comboBoxTrimChar, GetLanguageVersion("IDC_COMBO_TRIM_CHARTIP"));
            toolTip1.SetToolTip(comboBoxTrimType, GetLanguageVersion("IDC_COMBO_TRIM_TYPETIP"));
            toolTip1.SetToolTip(comboBoxMaterial, GetLanguageVersion("IDC_COMBO_TRIM_MATERIALTIP"));
            // The stroke length tooltip is set on both the numeric box and its label, so hovering
            // over either one shows the same text.
            toolTip1.SetToolTip(numericUpDownStrokeLength, GetLanguageVersion("IDC_EDT_STROKE_LENGTHTIP"));
            toolTip1.SetToolTip(labelStrokeLength, GetLanguageVersion("IDC_EDT_STROKE_LENGTHTIP"));
            toolTip1.SetToolTip(numericUpDownStemDia, GetLanguageVersion("IDC_EDT_STEM_DIAMETERTIP"));
            toolTip1.SetToolTip(labelSteam, GetLanguageVersion("IDC_EDT_STEM_DIAMETERTIP"));
            toolTip1.SetToolTip(comboBoxPacking, GetLanguageVersion("IDC_COMBO_TRIM_PACKINGTIP"));
            //comboBoxTrimSize
            if (comboBoxTrimSize.Items.Count == 27)
            {
                // OTHER is added only when exactly 27 sizes are present, which makes 28; a second
                // call sees 28 and skips it.
                comboBoxTrimSize.Items.Add(GetLanguageVersion("OTHER"));
            }
            //comboBoxTrimChar
            comboBoxTrimChar.Items.Clear();
            // The characteristic list is rebuilt with 5 entries, and OTHER ends up at index 4.
            comboBoxTrimChar.Items.Add(GetLanguageVersion("3400EqualPercent"));
            comboBoxTrimChar.Items.Add(GetLanguageVersion("IDC_STATICLINEAR"));
            comboBoxTrimChar.Items.Add(GetLanguageVersion("3400QuickOpen"));
            comboBoxTrimChar.Items.Add(GetLanguageVersion("3400Bi-Linear"));
            comboBoxTrimChar.Items.Add(GetLanguageVersion("OTHER"));
            //comboBoxTrimType
            if (comboBoxTrimType.Items.Count == 14)
            {
                // Appended only at exactly 14 items, which gives 15 with OTHER last.
                comboBoxTrimType.Items.Add(GetLanguageVersion("OTHER"));
            }
            //comboBoxMaterial
            comboBoxMaterial.Items.Clear();
            // The trim material list is rebuilt with 6 entries, and OTHER is at index 5.
            comboBoxMaterial.Items.Add(GetLanguageVersion("3400StainlessSteel"));
            comboBoxMaterial.Items.Add(GetLanguageVersion("3400StainlessSteelHardened"));
            comboBoxMaterial.Items.Add(GetLanguageVersion("3400Alloy6"));
            comboBoxMaterial.Items.Add(GetLanguageVersion("3400SoftSeated"));
            comboBoxMaterial.Items.Add(GetLanguageVersion("3400SpecialAlloys"));
            comboBoxMaterial.Items.Add(GetLanguageVersion("OTHER"));
            //comboBoxPacking
            comboBoxPacking.Items.Clear();
            // The packing list is rebuilt with 6 entries: four single or double packings, one
            // spring entry, then OTHER at index 5.
            comboBoxPacking.Items.Add(GetLanguageVersion("PACKSINGPTFE"));
            comboBoxPacking.Items.Add(GetLanguageVersion("PACKSINGGRPH"));
            comboBoxPacking.Items.Add(GetLanguageVersion("PACKDBLPTFE"));
            comboBoxPacking.Items.Add(GetLanguageVersion("PACKDBLGRPH"));
            comboBoxPacking.Items.Add(GetLanguageVersion("PACKSPRING"));
            comboBoxPacking.Items.Add(GetLanguageVersion("OTHER"));
        }
        /// <summary>
        /// Covers actuator info, mechanical action, units, version requirements and license
        /// management, then the calibration console, supply pressure, pressure ports and
        /// calibration state controls.
        /// </summary>
        private void SetCalibrationLanguage()
        {
            groupBoxACtuatorInfo.Text = GetLanguageVersion("IDD_CONFIG_INFO_ACTUATOR");
            labelActManufacturer.Text = GetLanguageVersion("IDC_STATICMANAST");
            labelActModel.Text = GetLanguageVersion("IDC_STATICMODELAST");
            labelActSize.Text = GetLanguageVersion("IDC_STATICSIZEAST");
            labelActSprintType.Text = GetLanguageVersion("IDC_STATICSPRTYPE");
            labelActStyle.Text = GetLanguageVersion("IDC_STATICSIZEAST");
            //ToolTips
            toolTip1.SetToolTip(comboBoxManufacturer, GetLanguageVersion("IDC_COMBO_ACT_MANIFACTURETIP"));
            toolTip1.SetToolTip(comboBoxActModel, GetLanguageVersion("IDC_COMBO_ACT_SIZETIP"));
            toolTip1.SetToolTip(comboBoxSpringType, GetLanguageVersion("IDC_COMBO_ACT_SPRINTYPETIP"));
            toolTip1.SetToolTip(comboBoxActType, GetLanguageVersion("IDC_COMBO_ACT_STYLETIP"));
            toolTip1.SetToolTip(numericUpDownSize, GetLanguageVersion("IDC_EDIT_ACT_AREATIP"));
            groupBoxActMechanicalPosition.Text = GetLanguageVersion("IDC_STATICMECHACTION");
            labelFailPosition.Text = GetLanguageVersion("IDC_STATICFAILPOS");
            labelActuationType.Text = GetLanguageVersion("IDC_STATICACTTYPEAST");
            labelActNote.Text = GetLanguageVersion("IDC_STATICOPINFO");
            toolTip1.SetToolTip(comboBoxFailPosition, GetLanguageVersion("IDC_COMBO_ACT_FAILPOSITIONTIP"));
            toolTip1.SetToolTip(comboBoxActuationType, GetLanguageVersion("IDC_COMBO_ACTUATION_TYPETIP"));
            groupBoxUnits.Text = GetLanguageVersion("IDD_CONFIG_CUST_UNITS");
            labelActUOM.Text = GetLanguageVersion("IDC_STATICACTPRESS");
            labelTempUOM.Text = GetLanguageVersion("IDC_STATICHOUSETEMP");
            labelTravelUOM.Text = GetLanguageVersion("3400TravelUOM");
            toolTip1.SetToolTip(comboBoxActPressUnits, GetLanguageVersion("IDC_COMBO_UNITS_PRESSURETIP"));
            toolTip1.SetToolTip(comboBoxTemperatureUnits, GetLanguageVersion("IDC_COMBO_UNITS_TEMPTIP"));
            // The travel unit tooltip key is applied to both the combo and its label, so both show
            // the same text.
            toolTip1.SetToolTip(comboBoxTravelUnits, GetLanguageVersion("34003400TravelUOMTIP"));
            toolTip1.SetToolTip(labelTravelUOM, GetLanguageVersion("34003400TravelUOMTIP"));
            apply_ActuatorInfo.Text = GetLanguageVersion("IDC_BUTTON_APPLY");
            retrieve_ActuatorInfo.Text = GetLanguageVersion("IDC_BUTTON_RETRIEVE");
            bt_Back_To_1.Text = GetLanguageVersion("IDC_BTN_BACK");
            btn_Next_To_3.Text = GetLanguageVersion("IDC_BUTTON_NEXT");
            //ToolTips
            toolTip1.SetToolTip(apply_ActuatorInfo, GetLanguageVersion("IDC_BUTTON_APPLYTIP"));
            toolTip1.SetToolTip(retrieve_ActuatorInfo, GetLanguageVersion("IDC_BUTTON_RETRIEVETIP"));
            toolTip1.SetToolTip(bt_Back_To_1, GetLanguageVersion("3400WizardBackBtn"));
            toolTip1.SetToolTip(btn_Next_To_3, GetLanguageVersion("3400NextWizardPageTip"));

            // These captions belong to the version requirements panel, which pairs the current and
            // the minimum required versions for both the DTM and the device.
            Requirements.Text = GetLanguageVersion("3400REQUIREMENTS");
            labelPageDisablelHeadline.Text = GetLanguageVersion("3400PAGEDIS");
            labelCurrentVersion.Text = GetLanguageVersion("3400CURRVERSION");
            labelMinimumRequired.Text = GetLanguageVersion("3400MINREQ");
            labelDTMVersion.Text = GetLanguageVersion("3400VERSION");
            labelDeviceVersion.Text = GetLanguageVersion("3400DEVICEVERSION");
            labelPageDisabledDetail.Text = GetLanguageVersion("3400LICMANPAGE");
            //checkedListBoxDTMCurrentVersion
            checkedListBoxDTMCurrentVersion.Items.Clear();
            // The current and minimum DTM lists receive the same two items in the same order, so
            // index 0 and index 1 mean the same level in both lists.
            checkedListBoxDTMCurrentVersion.Items.Add(GetLanguageVersion("3400BASIC"));
            checkedListBoxDTMCurrentVersion.Items.Add(GetLanguageVersion("3400ADVANCED"));
            toolTip1.SetToolTip(checkedListBoxDTMCurrentVersion, GetLanguageVersion("3400CURRENTDTMTIP"));
            //checkedListBoxDeviceCurrentVersion
            checkedListBoxDeviceCurrentVersion.Items.Clear();
            // Both device lists receive the same three items in matching order, with the
            // SPRINGTYPESTD key reused for the first entry.
            checkedListBoxDeviceCurrentVersion.Items.Add(GetLanguageVersion("SPRINGTYPESTD"));
            checkedListBoxDeviceCurrentVersion.Items.Add(GetLanguageVersion("3400ADVANCED"));
            checkedListBoxDeviceCurrentVersion.Items.Add(GetLanguageVersion("3400PRO"));
            toolTip1.SetToolTip(checkedListBoxDeviceCurrentVersion, GetLanguageVersion("3400CURRENTDEVICETP"));
            //checkedListBoxDTMMinimumRequired
            checkedListBoxDTMMinimumRequired.Items.Clear();
            checkedListBoxDTMMinimumRequired.Items.Add(GetLanguageVersion("3400BASIC"));
            checkedListBoxDTMMinimumRequired.Items.Add(GetLanguageVersion("3400ADVANCED"));
            toolTip1.SetToolTip(checkedListBoxDTMMinimumRequired, GetLanguageVersion("3400MINDTMTIP"));
            //checkedListBoxDeviceMinimumRequired
            checkedListBoxDeviceMinimumRequired.Items.Clear();
            checkedListBoxDeviceMinimumRequired.Items.Add(GetLanguageVersion("SPRINGTYPESTD"));
            checkedListBoxDeviceMinimumRequired.Items.Add(GetLanguageVersion("3400ADVANCED"));
            checkedListBoxDeviceMinimumRequired.Items.Add(GetLanguageVersion("3400PRO"));
            toolTip1.SetToolTip(checkedListBoxDeviceMinimumRequired, GetLanguageVersion("3400MINDEVICETIP"));
            btnLicenseManagement.Text = GetLanguageVersion("3400LICENSEMANAG");
            toolTip1.SetToolTip(btnLicenseManagement, GetLanguageVersion("3400LICENSEMANAGLINK"));
            //groupBoxCalibrationConsole
            groupBoxCalibrationConsole.Text = GetLanguageVersion("IDC_STATICCONSOLE");
            // The calibration console shows the last calibration date and the person who did it,
            // next to today's date and the new calibrator's entry.
            labelDate.Text = GetLanguageVersion("IDC_STATICLASTDATE");
            labelLast.Text = GetLanguageVersion("IDC_STATICLASTBY");
            labelToday.Text = GetLanguageVersion("IDC_STATICHARTTODAY");
            labelNew.Text = GetLanguageVersion("IDC_STATICNEWBY");
            //ToolTips
            toolTip1.SetToolTip(labelDate, GetLanguageVersion("IDC_LAST_CALIBRATED_DATETIP"));
            toolTip1.SetToolTip(textBoxLastDate, GetLanguageVersion("IDC_LAST_CALIBRATED_DATETIP"));
            toolTip1.SetToolTip(labelLast, GetLanguageVersion("IDC_LAST_CALIBRATED_BYTIP"));
            toolTip1.SetToolTip(textBoxLastCalBy, GetLanguageVersion("IDC_LAST_CALIBRATED_BYTIP"));
            toolTip1.SetToolTip(labelToday, GetLanguageVersion("IDC_CALIBRATED_DATETIP"));
            toolTip1.SetToolTip(textBoxTodayDate, GetLanguageVersion("IDC_CALIBRATED_DATETIP"));
            toolTip1.SetToolTip(labelNew, GetLanguageVersion("IDC_CEDIT_CALIBRATED_BYTIP"));
            toolTip1.SetToolTip(textBoxCaliBy, GetLanguageVersion("IDC_CEDIT_CALIBRATED_BYTIP"));
            //groupBoxSupplyPressure
            groupBoxSupplyPressure.Text = GetLanguageVersion("IDC_BTN_SUPPLY");
            // A colon is appended to the looked-up text, so a returned "Abc" is shown as "Abc:".
            labelPressure.Text = GetLanguageVersion("IPLOTYAXPRESS") + ":";
            groupBoxMonitorCalibrationFlags.Text = GetLanguageVersion("IDC_STATICFLAGS");
            axiEditXFlagSupplyPressure.Text = GetLanguageVersion("IDC_BTN_SUPPLY");
            axiEditPort1Flag.Text = GetLanguageVersion("IDC_FLAG_PORT1");
            axiEditPort2Flag.Text = GetLanguageVersion("IDC_FLAG_PORT2");
            //ToolTips
            toolTip1.SetToolTip(labelPressure, GetLanguageVersion("IDC_EDIT_SUPPLYTIP"));
            toolTip1.SetToolTip(numericUpDownSupply, GetLanguageVersion("IDC_EDIT_SUPPLYTIP"));
            toolTip1.SetToolTip(axiEditXFlagSupplyPressure, GetLanguageVersion("IDC_FLAG_SUPPLYTIP"));
            toolTip1.SetToolTip(axiEditPort1Flag, GetLanguageVersion("IDC_FLAG_PORT1TIP"));
            toolTip1.SetToolTip(axiEditPort2Flag, GetLanguageVersion("IDC_FLAG_PORT2"));
            //groupBoxPressurePorts
            groupBoxPressurePorts.Text = GetLanguageVersion("IDC_STATICGAUGES");
            label1ADCountPort1.Text = GetLanguageVersion("IDC_STATICAD1");
            label1ADCountPort2.Text = GetLanguageVersion("IDC_STATICAD1");
            axiGaugePort1.Label2Text = GetLanguageVersion("IDC_FLAG_PORT1");
            axiGaugePort2.Label2Text = GetLanguageVersion("IDC_FLAG_PORT2");
            // The same key feeds two controls. The group box gets the text with every colon
            // removed, so "Abc:" becomes "Abc", while the label below keeps the text unchanged.
            string value = GetLanguageVersion("IDC_STATICCALSTATE");
            value = value.Replace(":", "");
            groupBoxMonitorCalibrationState.Text = value;
            labelCalibrationState.Text = GetLanguageVersion("IDC_STATICCALSTATE");
            labelCalibrationProgress.Text = GetLanguageVersion("IDC_STATICPROGRESS");
            // These two captions repeat the values set earlier in this method with the same keys,
            // so the visible result stays the same.
            bt_Back_To_1.Text = GetLanguageVersion("IDC_BTN_BACK");
            btn_Next_To_3.Text = GetLanguageVersion("IDC_BUTTON_NEXT");
            buttonStart.Text = GetLanguageVersion("IDC_BTN_START");
            buttonAbort.Text = GetLanguageVersion("IDC_BTN_STOP");
            //ToolTips
            toolTip1.SetToolTip(axiGaugePort1, GetLanguageVersion("IDC_PRESSUREPORT1TIP"));
            toolTip1.SetToolTip(axiGaugePort2, GetLanguageVersion("IDC_PRESSUREPORT2TIP"));
            toolTip1.SetToolTip(label1ADCountPort1, GetLanguageVersion("IDC_PORT1_ADCOUNTTIP"));
            toolTip1.SetToolTip(label1ADCountPort2, GetLanguageVersion("IDC_PORT2_ADCOUNTTIP"));
            toolTip1.SetToolTip(labelCalibrationState, GetLanguageVersion("IDC_CALI_STATETIP"));
            toolTip1.SetToolTip(textBoxCalibrationState, GetLanguageVersion("IDC_CALI_STATETIP"));
            toolTip1.SetToolTip(labelCalibrationProgress, GetLanguageVersion("IDC_PROGRESS_CALITIP"));
            toolTip1.SetToolTip(progressBarCalibrationProgress, GetLanguageVersion("IDC_PROGRESS_CALITIP"));
            // SetToolTip replaces an earlier tooltip on the same control, so
            // textBoxCalibrationState ends with the 3400CalibrationState text and the progress bar
            // with IDC_PROGRESS_CALISTROKETIP.
            toolTip1.SetToolTip(textBoxCalibrationState, GetLanguageVersion("3400CalibrationState"));
            toolTip1.SetToolTip(progressBarCalibrationProgress, GetLanguageVersion("IDC_PROGRESS_CALISTROKETIP"));
            
            toolTip1.SetToolTip(bt_Back_To_1, GetLanguageVersion("3400WizardBackBtn"));
            toolTip1.SetToolTip(btn_Next_To_3, GetLanguageVersion("3400NextWizardPageTip"));

            toolTip1.SetToolTip(buttonStart, GetLanguageVersion("IDC_BTN_STARTCALTIP"));
            toolTip1.SetToolTip(buttonAbort, GetLanguageVersion("IDC_BTN_ABORTCALTIP"));
            toolTip1.SetToolTip(axRzNumericEditXRawPort1, GetLanguageVersion("3400RawADTIP"));
            toolTip1.SetToolTip(axRzNumericEditXRawPort2, GetLanguageVersion("3400RawADTIP"));
            // This sets the same key on numericUpDownSupply as the earlier call, so its tooltip
            // text is unchanged.
            toolTip1.SetToolTip(numericUpDownSupply, GetLanguageVersion("IDC_EDIT_SUPPLYTIP"));
        }
        #endregion
    }
}
