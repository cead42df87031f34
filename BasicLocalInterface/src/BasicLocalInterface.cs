/*
 * Shows and edits a device's local interface settings on a page hosted by an SDK manager. It
 * covers a physical switch word that is only displayed, a software switch word that can be written
 * back, and an on/off bit in a control config word. Initialize sends one asynchronous read per
 * index, and each reply handed to updatedVariable is decoded into the switch controls and the gain
 * text. local_DipSaved and local_Control_Config hold the last words read, so Apply writes back
 * what was read, changed only by the on-screen software switches and the on/off switch. A
 * System.Threading.Timer repeats the read round: each tick stops it and each control config reply
 * re-arms it, while the Back button needs the interaction controller created in Initialize and a
 * hosting module ID learned from a later message.
 */
using LogHelper;
using System;
using log4net;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using System.Diagnostics;
using ValveSightModules;

namespace BasicLocalInterface
{
    /// <summary>
    /// ISDKInteractionMessageReceiver and ISDKInteractionClient are implemented explicitly, so
    /// their ReceiveMessage methods are reached only through those interface types, not through a
    /// BasicLocalInterface reference.
    /// </summary>
    public class BasicLocalInterface : ValveSightModules.AlarmTemplate,
        SDKTYPELIBLib.ISDKCommClient,
        SDKTYPELIBLib.Extension.InterModuleCommunication.ISDKInteractionClient,
        SDKTYPELIBLib.ISDKInteractionMessageReceiver
    {
        #region Log Helper
        /// <summary>
        /// Logging is set up once per type, before any instance can log from its constructor.
        /// </summary>
        static BasicLocalInterface()
        {
            LogHelper.Helper.setUpLogging();
            // The general logger takes this class's full name from reflection, while logTimer is
            // fetched by a fixed name, so every class that asks log4net for "LogTimer" writes to
            // that same logger.
            log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.FullName);
            logTimer = LogManager.GetLogger("LogTimer");
        }
        #endregion

        #region Local organizational constants
        /// <summary>
        /// Defines the step order used when switch data is read by index.
        /// </summary>
        private enum enumReadDipSwitchesState
        {
            writePhysicalIndex = 0,
            readPhysicalData = 1,
            writeInEffectIndex = 2,
            readInEffectData = 3
        }
        #endregion

        #region Local Block Names
        const string c_VarNameTestMode = "XDTB_MAIN[0].PARAM.TEST_MODE";
        /// <summary>
        /// Every write in WriteUInt32Value starts and exits the menu of this block, whatever
        /// parameter path it is given.
        /// </summary>
        const string c_BlockName = "XDTB_MAIN[0].HANDCRAFTED_BLOCK_NIVIEW_MENU";
        #endregion /Local Block Names/

        #region Commands
        /// <summary>
        /// These equal ciUserInterfaceActive and ciControlConfig in the Member Constants region,
        /// which are the constants the read and write paths use.
        /// </summary>
        const int USER_INTERFACE_ACTIVE = 2184;
        const int CONTROL_CONFIG = 2107;
        #endregion /Commands/

        #region field descriptors
        /// WRITE MASKS ///
        const int c_enableDiagMode = 0x00000001;
        #endregion /field descriptors/

        #region field member variables
        /// <summary>
        /// Tool tip for local interface page help
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Shows bit 0 of the control config word directly: Active when the bit is set. Apply reads
        /// Active to decide that bit, unlike the six software switches, whose Active state is the
        /// inverse of their bit.
        /// </summary>
        private AxisDigitalLibrary.AxiSwitchToggleX axiSwitch_On_Off;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label39;
        /// <summary>
        /// The six physical switches and the gain box mirror the physical word; their mouse-up
        /// handlers flip them on screen only, and Apply never reads them.
        /// </summary>
        private AxisDigitalLibrary.AxiSwitchToggleX physicalSpare;
        private AxisDigitalLibrary.AxiSwitchToggleX physicalQuickCal;
        private AxisDigitalLibrary.AxiSwitchToggleX PhysicalStability;
        private AxisDigitalLibrary.AxiSwitchToggleX physicalAutoTune;
        private AxisDigitalLibrary.AxiSwitchToggleX physicalCharSet;
        private AxisDigitalLibrary.AxiSwitchToggleX physicalAirAction;
        /// <summary>
        /// The six software switches are set from the software word and read back by
        /// setDipSwitchSavedValue when Apply is clicked.
        /// </summary>
        private AxisDigitalLibrary.AxiSwitchToggleX softwareSpare;
        private AxisDigitalLibrary.AxiSwitchToggleX softwareQuickCal;
        private AxisDigitalLibrary.AxiSwitchToggleX softwareStability;
        private AxisDigitalLibrary.AxiSwitchToggleX softwareAutoTune;
        private AxisDigitalLibrary.AxiSwitchToggleX softwareCharSet;
        private AxisDigitalLibrary.AxiSwitchToggleX softwareAirAction;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Button buttonRetrieve;
        /// <summary>
        /// Created with due time and period both -1 in InitializeComponent, so it stays idle until
        /// startTimer. Its callback runs on a thread-pool thread, not on the UI thread.
        /// </summary>
        private System.Threading.Timer timerReadAll;
        /// <summary>
        /// Read-only; shows the gain letter A to H decoded from bits 0x100, 0x200 and 0x400 of the
        /// physical word.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxGainPhysical;
        private System.Windows.Forms.GroupBox groupBoxLocalInterface;
        private System.Windows.Forms.Label labelOFF;
        private System.Windows.Forms.Label labelON;
        private System.Windows.Forms.Label labelLocalOff;
        private System.Windows.Forms.Label labelLocalOn;
        private System.Windows.Forms.GroupBox groupBoxDIPSettings;
        private System.Windows.Forms.GroupBox groupBoxActiveSoftware;
        private System.Windows.Forms.Label labelQuickCal;
        private System.Windows.Forms.Label labelValveStability;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label labelJog;
        private System.Windows.Forms.Label labelHighFriction;
        private System.Windows.Forms.Label labelOff2;
        private System.Windows.Forms.Label labelOther;
        private System.Windows.Forms.Label labelATC;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label labelAuto;
        private System.Windows.Forms.Label labelLOwFriction;
        private System.Windows.Forms.Label labelOn2;
        private System.Windows.Forms.Label labelLinear;
        private System.Windows.Forms.Label labelATO;
        private System.Windows.Forms.Label labelSpare;
        private System.Windows.Forms.Label labelAutoTune;
        private System.Windows.Forms.Label labelCharSet;
        private System.Windows.Forms.Label labelAriAction;
        private System.Windows.Forms.GroupBox groupBoxSwitchExplanation;
        private System.Windows.Forms.Label labelActiveInfo;
        private System.Windows.Forms.GroupBox groupBoxPhysical;
        private System.Windows.Forms.Label labelPositionerGain;
        private System.Windows.Forms.Label labelQuickCalPos;
        private System.Windows.Forms.Label labelValveStabilityPos;
        private System.Windows.Forms.Label labelJogPos;
        private System.Windows.Forms.Label labelHighFrictionPos;
        private System.Windows.Forms.Label labelOff3;
        private System.Windows.Forms.Label labelOtherPos;
        private System.Windows.Forms.Label labelATCPos;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label labelAutoPos;
        private System.Windows.Forms.Label labelLOwFrictionPos;
        private System.Windows.Forms.Label labelOn3;
        private System.Windows.Forms.Label labelLinearPos;
        private System.Windows.Forms.Label labelATOPos;
        private System.Windows.Forms.Label labelSparePos;
        private System.Windows.Forms.Label labelAutoTunePos;
        private System.Windows.Forms.Label labelCharSetPos;
        private System.Windows.Forms.Label labelAriActionPos;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Holds the software switch word that Apply sends, as edited by setDipSwitchSavedValue.
        /// </summary>
        private uint local_DipSaved;
        /// <summary>
        /// Holds the control config word sent by Apply. Only bit 0 is changed on this page.
        /// </summary>
        private uint local_Control_Config;
        /// <summary>
        /// When clicked, sends a navigation request through the interaction controller.
        /// </summary>
        private System.Windows.Forms.Button btnBack;

        protected byte[] errorHistory;

        #endregion /field member variables/

        /// <summary>
        /// Both imports use int for the window style, which is the 32-bit extended style word read
        /// and written through index -20.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "GetWindowLong")]
        private static extern int GetWindowLongA(
            IntPtr hWnd,
            int index);

        [System.Runtime.InteropServices.DllImport("User32", EntryPoint = "SetWindowLong")]
        private static extern int SetWindowLong(
            IntPtr hWnd,
            int index,
            int iValue
            );

        /// <summary>
        /// These are the Win32 GWL_EXSTYLE index and WS_EX_CONTROLPARENT flag, used together by
        /// SetControlParent.
        /// </summary>
        private const int _ciGWL_EXSTYLE = -20;
        private const int _ciWS_EX_CONTROLPARENT = 0x10000;

        /// <summary>
        /// WS_EX_CONTROLPARENT makes the Tab key move into child controls. A zero handle is
        /// skipped, and all other style bits are kept by OR-ing.
        /// </summary>
        public static void SetControlParent(IntPtr iptrWinHandle)
        {
            if (iptrWinHandle != new IntPtr(0))
            {
                // Only EntryPointNotFoundException is swallowed; any other exception from the two
                // calls reaches the caller, which is the constructor by way of browseControlTree.
                try
                {
                int liExStyle = GetWindowLongA(iptrWinHandle, _ciGWL_EXSTYLE);

                //Set the controlParent flag so Tab stops will accept the tab key
                liExStyle = liExStyle | _ciWS_EX_CONTROLPARENT;
                liExStyle = SetWindowLong(iptrWinHandle, _ciGWL_EXSTYLE, liExStyle);

                }
                catch (EntryPointNotFoundException)
                {
                }
            }
        }

        /// <summary>
        /// Reading Handle forces creation of each control's window so the style can be applied to
        /// the whole tree. It runs from the constructor, after InitializeComponent has built the
        /// tree.
        /// </summary>
        private void browseControlTree(System.Windows.Forms.Control myControl)
        {
            SetControlParent(myControl.Handle);
            if (myControl.Controls != null)
            {
                foreach (System.Windows.Forms.Control childControl in myControl.Controls)
                {
                    // Recursion depth follows control nesting; on this page the deepest path is
                    // page, group box, group box, then the switches and labels.
                    browseControlTree(childControl);
                }
            }
        }

        #region Member Constants
        /// <summary>
        /// The physical (instant) switch word index. It is read here but never written.
        /// </summary>
        private const uint ciUserInterfaceInstant = 2183;
        /// <summary>
        /// The software switch word index. It is both read and written by Apply.
        /// </summary>
        private const uint ciUserInterfaceActive = 2184;
        /// <summary>
        /// The control config word index, which holds the local interface on/off state in bit 0.
        /// </summary>
        private const uint ciControlConfig = 2107;
        /// <summary>
        /// Target name sent in the GuiNavigationRequest by btnBack_Click.
        /// </summary>
        private const string c_sMenuConfigurationOnline = "MenuConfigurationOnline";
        #endregion /Member Constants/

        /// <summary>
        /// Static, so all instances share these two loggers, both assigned in the static
        /// constructor before any instance exists.
        /// </summary>
        private static ILog log;
        private static ILog logTimer;

        #region telemetry variables
        /// <summary>
        /// Cleared once on dispose. After that, startTimer does nothing.
        /// </summary>
        private bool timerRun = true;

        /// <summary>
        /// Stays null until Initialize creates it; ReceiveMessage through
        /// ISDKInteractionMessageReceiver and btnBack_Click both dereference it.
        /// </summary>
        private SDKTYPELIBLib.Extension.InterModuleCommunication.SDKInteractionController _SdkInteractionController = null;
        /// <summary>
        /// Set from the sender of the latest HostingGuiNotification; a later notification
        /// overwrites an earlier one.
        /// </summary>
        private string _HostingGuiSdkModuleID = null;
        #endregion telemetry variables


        #region Constructors

        /// <summary>
        /// Builds the controls but sends no device reads; those start only in Initialize.
        /// </summary>
        public BasicLocalInterface()
        {

            log.Info("Starting Page");
            logTimer.Debug(getClassName() + " Starting Page");
           
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // The walk starts at the page itself, so the page's own window gets
            // WS_EX_CONTROLPARENT too, and it also reaches base-class children such as btnHelp.
            browseControlTree(this);

        }
        #endregion constructors

        #region destructors
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the disposing path touches components, which owns toolTip1 because the tooltip
            // was created with this.components.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);

            // Runs after base.Dispose, on both the disposing and finalizer paths.
            logTimer.Debug(getClassName() + " Dispose()");
            disposeTimer();

        }

        #region Timer Functions

        /// <summary>
        /// timerRun is cleared by disposeTimer, so once the page is disposed, late replies cannot
        /// start the timer again.
        /// </summary>
        private void startTimer()
        {
            // Change also restarts the countdown from now, so a reply that arrives while the timer
            // is pending pushes the next poll back to 10 s after that reply.
            if (timerRun)
            {
                // Both the first poll and the interval are 10000 ms. With the stop in the tick
                // handler, this acts as a one-shot delay after each control config reply.
                timerReadAll.Change(10000, 10000);
            }
        }

        /// <summary>
        /// Change(-1, -1) is Timeout.Infinite for both values, which disables the timer without
        /// disposing it. Exceptions are logged so that Dispose always completes.
        /// </summary>
        private void disposeTimer()
        {
            try
            {
                logTimer.Debug(getClassName() + " DisposeTimer()");
                timerReadAll.Change(-1, -1);
                // timerRun is cleared only after Change succeeds; if Change throws, for example
                // when timerReadAll was never created, the flag stays true and the exception is
                // only logged.
                timerRun = false;
            }
            catch (Exception ex)
            {
                log.Error("disposeTimer Method", ex);
            }
        }
        #endregion /timer functions/

        #endregion destructors

        /// <summary>
        /// Only forwards to the base class; connection changes neither start nor stop polling here.
        /// </summary>
        public override void OnConnectionStatusChange(string BusID,
            SDKTYPELIBLib.enumSDKConnectionState iStatus)
        {
            base.OnConnectionStatusChange(BusID, iStatus);
        }


        /// <summary>
        /// Always allows the module to be destroyed, whatever the base class decides.
        /// </summary>
        public override SDKTYPELIBLib.enumSDKQueryDisconnectResult QueryDestroyModule(string moduleID)
        {
            base.QueryDestroyModule(moduleID);
            return SDKTYPELIBLib.enumSDKQueryDisconnectResult.enumOKToDisconnect;
        }


        /// <summary>
        /// Always allows the disconnect, whatever the base class decides.
        /// </summary>
        public override SDKTYPELIBLib.enumSDKQueryDisconnectResult QueryDisconnect()
        {
            base.QueryDisconnect();
            return SDKTYPELIBLib.enumSDKQueryDisconnectResult.enumOKToDisconnect;
        }


        /// <summary>
        /// readAll and startTimer run before the interaction controller exists, so replies must not
        /// depend on _SdkInteractionController.
        /// </summary>
        public override void Initialize(string moduleID, int lFunctionId, string bstrInitialization, SDKTYPELIBLib.ISDKManager pSDKManager)
        {
            base.Initialize(moduleID, lFunctionId, bstrInitialization, pSDKManager);

            // The first read round goes out here; startTimer then arms a 10 s poll that the first
            // control config reply will reset again.
            readAll();
            startTimer();

            // The manager's runtime type picks the constructor: a manager that is also a message
            // mediator is handed to the controller, otherwise the controller is built from the
            // module ID and this page only.
            if (pSDKManager is SDKTYPELIBLib.ISDKInteractionMessageMediator)
            {
                _SdkInteractionController = new SDKTYPELIBLib.Extension.InterModuleCommunication.SDKInteractionController(moduleID, this, pSDKManager as SDKTYPELIBLib.ISDKInteractionMessageMediator);
            }
            else
            {
                _SdkInteractionController = new SDKTYPELIBLib.Extension.InterModuleCommunication.SDKInteractionController(moduleID, this);
            }
            // Registering this page as receiver is what lets the HostingGuiNotification reach
            // ReceiveMessage and set _HostingGuiSdkModuleID, which btnBack_Click needs.
            _SdkInteractionController.RegisterReceiver(moduleID, this);
            // Invalidate(true) marks the page and all of its child controls for repaint.
            Invalidate(true);
            // helpID is static on AlarmTemplate, so this sets it for every AlarmTemplate page, not
            // just this instance.
            ValveSightModules.AlarmTemplate.helpID = @"html\hs210.htm";

            // Replaces the English texts and tooltips set in InitializeComponent with lookups by
            // key, so it must run after InitializeComponent has created the controls.
            SetLanguageText();
        }


        /// <summary>
        /// Several labels on the software side and the physical side share the same text key, so
        /// both columns always show the same wording.
        /// </summary>
        private void SetLanguageText()
        {
            //Boundary
            groupBoxLocalInterface.Text = GetLanguageVersion("IDC_STATICLOCALGRP");
            labelLocalOn.Text = GetLanguageVersion("IDC_STATICLOCALON");
            labelLocalOff.Text = GetLanguageVersion("IDC_STATICLOCALOFF");
            // labelON and labelOFF use the same keys as labelOn2, labelOn3, labelOff2 and
            // labelOff3 further down.
            labelON.Text = GetLanguageVersion("IDC_STATICSWON");
            labelOFF.Text = GetLanguageVersion("IDC_STATICSWOFF");
            toolTip1.SetToolTip(axiSwitch_On_Off, GetLanguageVersion("IDC_INTERFACETIP"));
            groupBoxDIPSettings.Text = GetLanguageVersion("IDC_STATICDIPSETTING");

            //Boundary
            groupBoxSwitchExplanation.Text = GetLanguageVersion("IDC_STATICSWEXPLAIN");
            // labelActiveInfo has no text in InitializeComponent, so this lookup is its only text.
            labelActiveInfo.Text = GetLanguageVersion("IDC_STATICSWWARNING");

            //Boundary
            groupBoxActiveSoftware.Text = GetLanguageVersion("IDC_STATICACTDIPSET");
            labelAriAction.Text = GetLanguageVersion("IDC_STATICACTAIRACTN");
            labelAriActionPos.Text = GetLanguageVersion("IDC_STATICACTAIRACTN");
            labelATO.Text = GetLanguageVersion("IDC_STATICATO");
            labelATOPos.Text = GetLanguageVersion("IDC_STATICATO");
            labelATC.Text = GetLanguageVersion("IDC_STATICATC");
            labelATCPos.Text = GetLanguageVersion("IDC_STATICATC");
            labelCharSet.Text = GetLanguageVersion("3400CharSet");
            labelCharSetPos.Text = GetLanguageVersion("3400CharSet");
            labelLinear.Text = GetLanguageVersion("IDC_STATICLINEAR");
            labelLinearPos.Text = GetLanguageVersion("IDC_STATICLINEAR");
            labelOther.Text = GetLanguageVersion("OTHER");
            labelOtherPos.Text = GetLanguageVersion("OTHER");
            labelAutoTune.Text = GetLanguageVersion("IDC_STATICAUTOTUNE");
            labelAutoTunePos.Text = GetLanguageVersion("IDC_STATICAUTOTUNE");
            labelOn2.Text = GetLanguageVersion("IDC_STATICSWON");
            labelOn3.Text = GetLanguageVersion("IDC_STATICSWON");
            labelOff2.Text = GetLanguageVersion("IDC_STATICSWOFF");
            labelOff3.Text = GetLanguageVersion("IDC_STATICSWOFF");
            labelValveStability.Text = GetLanguageVersion("IDC_STATICSTABLITY");
            labelValveStabilityPos.Text = GetLanguageVersion("IDC_STATICSTABLITY");
            labelLOwFriction.Text = GetLanguageVersion("IDC_STATICSTABLLO");
            labelLOwFrictionPos.Text = GetLanguageVersion("IDC_STATICSTABLLO");
            labelHighFriction.Text = GetLanguageVersion("IDC_STATICSTABLHI");
            labelHighFrictionPos.Text = GetLanguageVersion("IDC_STATICSTABLHI");
            labelQuickCal.Text = GetLanguageVersion("IDC_STATICQUIKCAL");
            labelQuickCalPos.Text = GetLanguageVersion("IDC_STATICQUIKCAL");
            // label19, label27, label39 and label47 are given no texts here, so they keep "A" and
            // "B" from InitializeComponent.
            labelAuto.Text = GetLanguageVersion("IDC_STATICQCAUTO");
            labelAutoPos.Text = GetLanguageVersion("IDC_STATICQCAUTO");
            labelJog.Text = GetLanguageVersion("IDC_STATICQCJOG");
            labelJogPos.Text = GetLanguageVersion("IDC_STATICQCJOG");
            labelSpare.Text = GetLanguageVersion("IDC_STATICSPARE");
            labelSparePos.Text = GetLanguageVersion("IDC_STATICSPARE");
            // Only the physical column has a gain label, matching textBoxGainPhysical, which
            // exists only on that side.
            labelPositionerGain.Text = GetLanguageVersion("3400PositionerGain");
            buttonApply.Text = GetLanguageVersion("IDC_BUTTON_APPLY");
            buttonRetrieve.Text = GetLanguageVersion("IDC_BUTTON_RETRIEVE");
            btnBack.Text = GetLanguageVersion("IDC_BTN_BACK");
            // SetToolTip replaces the tooltip text already attached to each control in
            // InitializeComponent, so these keyed texts take the place of the English tooltips.
            toolTip1.SetToolTip(buttonRetrieve, GetLanguageVersion("IDC_BUTTON_RETRIEVETIP"));
            toolTip1.SetToolTip(btnBack, GetLanguageVersion("IDC_BUTTON_CONFIGURATORTIP"));
            toolTip1.SetToolTip(buttonApply, GetLanguageVersion("IDC_BUTTON_APPLYTIP"));
            toolTip1.SetToolTip(softwareAirAction, GetLanguageVersion("IDC_ACT_SWT_AIRACTIONTIP"));
            toolTip1.SetToolTip(physicalAirAction, GetLanguageVersion("IDC_PHY_SWT_AIRACTIONTIP"));
            toolTip1.SetToolTip(physicalCharSet, GetLanguageVersion("IDC_PHY_SWT_POSCHARTIP"));
            toolTip1.SetToolTip(softwareCharSet, GetLanguageVersion("IDC_ACT_SWT_POSCHARTIP"));
            toolTip1.SetToolTip(softwareAutoTune, GetLanguageVersion("IDC_ACT_SWT_AUTOTUNETIP"));
            toolTip1.SetToolTip(physicalAutoTune, GetLanguageVersion("IDC_PHY_SWT_AUTOTUNETIP"));
            toolTip1.SetToolTip(softwareStability, GetLanguageVersion("IDC_ACT_SWT_STABILITYTIP"));
            toolTip1.SetToolTip(PhysicalStability, GetLanguageVersion("IDC_PHY_SWT_STABILITYTIP"));
            toolTip1.SetToolTip(softwareQuickCal, GetLanguageVersion("IDC_ACT_SWT_QUICKCALTIP"));
            toolTip1.SetToolTip(physicalQuickCal, GetLanguageVersion("IDC_PHY_SWT_QUICKCALTIP"));
            toolTip1.SetToolTip(softwareSpare, GetLanguageVersion("IDC_ACT_SWT_SPARETIP"));
            toolTip1.SetToolTip(physicalSpare, GetLanguageVersion("IDC_PHY_SWT_SPARETIP"));
            toolTip1.SetToolTip(textBoxGainPhysical, GetLanguageVersion("3400PositionerGainTIP"));
        }

        #region Read/write functions

        /// <summary>
        /// Writes newValue through the menu of c_BlockName. The steps must run in this order: start
        /// the menu, enter the object at Address, execute with the value, exit the object, then
        /// exit the menu. A failure in any step is only logged, and no error reaches the caller.
        /// </summary>
        private void WriteUInt32Value(uint index, uint newValue, String Address)
        {
            AsyncStatus aStatus = new AsyncStatus(this);
            SDKFFFmsWriteIndexRequestObject writeObject = null;

            writeObject = new SDKFFFmsWriteIndexRequestObject();
            writeObject.Index = index;

            // Declared before the try so the catch can exit the menu of the same block that was
            // started.
            SDKTYPELIBLib.ISDKDDObjectID blockObjectID = null;
            bool menuStarted = false;
            try
            {
                SDKTYPELIBLib.ISDKDDObjectID objectID = null;
                // Both object IDs are looked up by name before StartMenu; if either lookup throws,
                // menuStarted is still false and the catch only logs.
                blockObjectID = SDKManager.GetObjectID(AccessType, c_BlockName);
                objectID = SDKManager.GetObjectID(AccessType, Address);


                SDKManager.DDProcessing.StartMenu(blockObjectID, null);
                // Set only after StartMenu returns, so a StartMenu that throws does not lead to an
                // ExitMenu call.
                menuStarted = true;
                SDKManager.DDProcessing.EnterMenuObject(blockObjectID, objectID, null);
                // newValue enters at the execute step, on the object that Address named.
                SDKManager.DDProcessing.ExecuteMenuObject(blockObjectID, objectID, newValue, null);
                SDKManager.DDProcessing.ExitMenuObject(blockObjectID, objectID, null);
                // Cleared before ExitMenu, so if ExitMenu itself throws, the catch does not call
                // it a second time.
                menuStarted = false;
                SDKManager.DDProcessing.ExitMenu(blockObjectID, null);
            }
            catch (Exception ex)
            {
                log.Error("Exception thrown", ex);
                // A failure after StartMenu skips ExitMenuObject and goes straight to ExitMenu.
                if (menuStarted)
                {
                    try
                    {
                        SDKManager.DDProcessing.ExitMenu(blockObjectID, null);
                    }
                    catch (Exception exitEx) { log.Error("Exception thrown", exitEx); }
                }
            }
        }


        /// <summary>
        /// Starts three independent asynchronous reads. Replies may arrive in any order and are
        /// sorted by index in updatedVariable.
        /// </summary>
        protected void readAll()
        {
            // The three requests go out back to back without waiting for one another; each carries
            // its own index, which updatedVariable uses to tell the replies apart.
            startReadTransaction(ciUserInterfaceInstant);
            startReadTransaction(ciUserInterfaceActive);
            startReadTransaction(ciControlConfig);

        }

        /// <summary>
        /// The request object is stored as OwnerData so that the completion can hand it back with
        /// its Index. Failures to start a read are logged at debug level only.
        /// </summary>
        private void startReadTransaction(UInt32 index)
        {
            try
            {
                AsyncStatus aStatus = null;
                SDKFFFmsReadIndexRequestObject readObject = null;

                readObject = new SDKFFFmsReadIndexRequestObject();
                readObject.Index = index;
                aStatus = new AsyncStatus(this);
                aStatus.OwnerData = readObject;
                SDKCommServer.AsynchronousTransaction(aStatus, readObject);
            }
            catch (Exception ex)
            {
                log.Debug("Exception Thrown ", ex);
            }
        }

        #region Data received Functions
        /// <summary>
        /// Handles a finished read for one of the three indices requested by readAll. A null reply
        /// is logged and dropped, and in that case the polling timer is not re-armed by this call.
        /// </summary>
        internal void updatedVariable(SDKFFFmsReadIndexRequestObject readObject, object workerData)
        {
            byte[] readData = null;
            uint recievedIndex = 0;

            try
            {
                // A reply that is not a byte array throws InvalidCastException here, and the catch
                // logs it at debug level.
                readData = (byte[])readObject.ReplyData;

                if (readData == null)
                {
                    log.Error("Null data received from controller.");
                    return;
                }

                // The index comes from the request object that was handed back, not from the reply
                // bytes.
                recievedIndex = readObject.Index;

                // Both switch words are 16-bit. Each byte is passed through SetBitOrder before the
                // two bytes are combined.
                if (recievedIndex == ciUserInterfaceActive || recievedIndex == ciUserInterfaceInstant)
                {
                    // The bytes are changed in place in the reply array before the word is built
                    // from them.
                    readData[0] = SetBitOrder(readData[0]);
                    readData[1] = SetBitOrder(readData[1]);

                    // BitConverter on this platform is little-endian, so readData[0] is the low
                    // byte. Example: bytes 0x21, 0x05 give 0x0521. A reply shorter than two bytes
                    // throws and ends up in the catch below.
                    ushort DipBytes = BitConverter.ToUInt16(readData, 0);

                    if (recievedIndex == ciUserInterfaceActive)
                    {
                        // Only the software word is stored. Before its first reply local_DipSaved
                        // is 0, which is then the starting value Apply works from.
                        local_DipSaved = DipBytes;
                        updateGenericParamUI_Saved(DipBytes);
                    }
                    if (recievedIndex == ciUserInterfaceInstant)
                    {
                        // The physical word is shown but not kept in a field.
                        updateGenericParamUI_Instant(DipBytes);
                    }
                }
                // Bit 0 of the first control config byte, after SetBitOrder, is the local
                // interface on/off state: set means Active.
                if (ciControlConfig == recievedIndex)
                {
                    // An empty reply throws here on readData[0] and is logged by the catch, and
                    // the timer is then not re-armed.
                    readData[0] = SetBitOrder(readData[0]);
                    // Assignment, not OR: each reply replaces the whole previous word, with byte 0
                    // in bits 0 to 7.
                    local_Control_Config = readData[0];
                    // The further bytes carry bits 8 and up, so Apply writes the whole word back.
                    for (int i = 1; i < readData.Length; i++)
                    {
                        // Byte i lands at bits 8*i, the same little-endian order used for the
                        // switch words. Example: bytes 0x01 and 0x80 after SetBitOrder give 0x01 |
                        // 0x8000 = 0x8001.
                        local_Control_Config |= (uint)SetBitOrder(readData[i]) << (8 * i);
                    }

                    // Example: a word of 0x8001 gives Active true; 0x8000 gives Active false.
                    axiSwitch_On_Off.Active = !((0 == (readData[0] & (0x01))) ? true : false);
                    // Re-arming happens only here. timerReadAll_Tick stops the timer before each
                    // poll, so the next poll comes only once a control config reply has arrived. A
                    // failed or lost reply leaves polling stopped until Retrieve or a later reply
                    // restarts it.
                    startTimer();
                }


            }
            catch (Exception ex)
            {
                log.Debug("Exception Thrown ", ex);
            }
        }
        #endregion /Data received Functions/

        #region Events
        private void buttonRetrieve_Click(object sender, System.EventArgs e)
        {
            // Sends a fresh read round without touching the timer; the control config reply then
            // restarts the 10 s countdown through startTimer.
            readAll();

        }

        /// <summary>
        /// Writes the software switch word first, then the control config word. Both are built from
        /// the on-screen switches at the moment of the click, and any exception in either write is
        /// only logged.
        /// </summary>
        private void buttonApply_Click(object sender, System.EventArgs e)
        {
            // Must run first, because the write below sends local_DipSaved as it stands after this
            // call.
            setDipSwitchSavedValue();
            // Both writes go through the same c_BlockName menu, and each names its parameter by
            // its own path.
            WriteUInt32Value(ciUserInterfaceActive, local_DipSaved, "XDTB_TECH[0].PARAM.USER_INTERFACE_ACTIVE");

            // Bit 0 of the control config word is the same bit that updatedVariable reads to set
            // axiSwitch_On_Off, so an Apply followed by a read shows the same switch state. The
            // other bits of local_Control_Config are kept as they are.
            const uint LOCAL_INTERFACE_SET_POINT = 1;
            // Example: local_Control_Config 0x8000 with the switch Active gives 0x8001; 0x8001
            // with the switch off gives 0x8000. If no control config reply has arrived yet, the
            // word starts at 0 and only bit 0 can end up set.
            if (axiSwitch_On_Off.Active == true)
            {
                local_Control_Config = local_Control_Config | LOCAL_INTERFACE_SET_POINT;
            }
            else
            {
                local_Control_Config = local_Control_Config & ~LOCAL_INTERFACE_SET_POINT;
            }
            // Sent on every Apply click, even when the word has not changed; both writes always
            // run.
            WriteUInt32Value(ciControlConfig, local_Control_Config, "XDTB_MAIN[0].PARAM.CONTROL_CONFIG");
        }
        #endregion events
        /// <summary>
        /// The software switches are inverted against the device bits: the update methods set
        /// Active = !bit. So when Active equals the current bit, screen and word disagree, and that
        /// bit is toggled. The true branch subtracts only when the bit is known to be set, so it
        /// clears that bit and never borrows. Example: local_DipSaved 0x05 with softwareAirAction
        /// Active gives currentAirAction true, which makes 0x05 - 1 = 0x04. Bits above 0x20 are
        /// never touched.
        /// </summary>
        private void setDipSwitchSavedValue()
        {
            bool currentAirAction = ((local_DipSaved & 0x00000001) > 0);
            // Example where nothing changes: local_DipSaved 0x01 with softwareAirAction not Active
            // gives currentAirAction true and Active false, so they differ and bit 0 stays set.
            if (softwareAirAction.Active == currentAirAction)
            {
                if (softwareAirAction.Active == true)
                {
                    local_DipSaved = local_DipSaved - 1;
                }
                else
                {
                    // Example for this branch: local_DipSaved 0x04 with softwareAirAction not
                    // Active gives currentAirAction false, equal to Active, so OR-ing gives 0x05.
                    local_DipSaved = local_DipSaved | 0x00000001;
                }
            }

            // Same rule for bit 0x02: Active means the bit is clear.
            bool currentCharSet = ((local_DipSaved & 0x00000002) > 0);
            if (softwareCharSet.Active == currentCharSet)
            {
                if (softwareCharSet.Active == true)
                {
                    local_DipSaved = local_DipSaved - 2;
                }
                else
                {
                    local_DipSaved = local_DipSaved | 0x00000002;
                }
            }
            // Same rule for bit 0x04.
            bool currentAutoTune = ((local_DipSaved & 0x00000004) > 0);
            if (softwareAutoTune.Active == currentAutoTune)
            {
                if (softwareAutoTune.Active == true)
                {
                    local_DipSaved = local_DipSaved - 4;
                }
                else
                {
                    local_DipSaved = local_DipSaved | 0x00000004;
                }
            }
            // Same rule for bit 0x08.
            bool currentStablity = ((local_DipSaved & 0x00000008) > 0);
            if (softwareStability.Active == currentStablity)
            {
                if (softwareStability.Active == true)
                {
                    local_DipSaved = local_DipSaved - 8;
                }
                else
                {
                    local_DipSaved = local_DipSaved | 0x00000008;
                }
            }
            // Same rule for bit 0x10.
            bool currentQuickCal = ((local_DipSaved & 0x00000010) > 0);
            if (softwareQuickCal.Active == currentQuickCal)
            {
                if (softwareQuickCal.Active == true)
                {
                    local_DipSaved = local_DipSaved - 16;
                }
                else
                {
                    local_DipSaved = local_DipSaved | 0x00000010;
                }
            }
            // Same rule for bit 0x20.
            bool currentSpare = ((local_DipSaved & 0x00000020) > 0);
            if (softwareSpare.Active == currentSpare)
            {
                if (softwareSpare.Active == true)
                {
                    local_DipSaved = local_DipSaved - 32;
                }
                else
                {
                    local_DipSaved = local_DipSaved | 0x00000020;
                }
            }

        }

        /// <summary>
        /// Shows the physical switch word. Each of bits 0x01 to 0x20 drives one switch inverted, so
        /// a set bit shows as not Active.
        /// </summary>
        private void updateGenericParamUI_Instant(ushort DipInstant)
        {
            // Example: a word of 0x0021 shows physicalAirAction and physicalSpare as not Active
            // and the other four switches as Active.
            bool airAction = ((DipInstant & 0x0001) > 0);
            physicalAirAction.Active = !airAction;

            bool posChar = ((DipInstant & 0x0002) > 0);
            physicalCharSet.Active = !posChar;

            bool autoTune = ((DipInstant & 0x0004) > 0);
            physicalAutoTune.Active = !autoTune;

            bool stability = ((DipInstant & 0x0008) > 0);
            PhysicalStability.Active = !stability;

            bool quickCal = ((DipInstant & 0x0010) > 0);
            physicalQuickCal.Active = !quickCal;

            bool spare = ((DipInstant & 0x0020) > 0);
            physicalSpare.Active = !spare;

            // Gain bits 0x100, 0x200 and 0x400 are inverted and weighted 1, 2 and 4, so gain is
            // always 0..7 and always indexes gains safely. Example: 0x0500 has 0x100 set, 0x200
            // clear (+2) and 0x400 set, which gives gain 2, shown as "C". All three set gives "A";
            // all three clear gives "H".
            int gain = 0;
            if ((DipInstant & 0x0100) <= 0) gain = 1;
            if ((DipInstant & 0x0200) <= 0) gain += 2;
            if ((DipInstant & 0x0400) <= 0) gain += 4;

            string[] gains = { "A", "B", "C", "D", "E", "F", "G", "H" };
            textBoxGainPhysical.Text = gains[gain];
        }

        /// <summary>
        /// Shows the software switch word with the same inverted bit mapping as
        /// updateGenericParamUI_Instant.
        /// </summary>
        private void updateGenericParamUI_Saved(ushort DipSaved)
        {
            int gain = 0;

            // These bit tests match updateGenericParamUI_Instant, and setDipSwitchSavedValue
            // relies on this same inversion when it turns the switches back into bits.
            bool airAction = ((DipSaved & 0x0001) > 0);
            softwareAirAction.Active = !airAction;

            bool posChar = ((DipSaved & 0x0002) > 0);
            softwareCharSet.Active = !posChar;

            bool autoTune = ((DipSaved & 0x0004) > 0);
            softwareAutoTune.Active = !autoTune;

            bool stability = ((DipSaved & 0x0008) > 0);
            softwareStability.Active = !stability;

            bool quickCal = ((DipSaved & 0x0010) > 0);
            softwareQuickCal.Active = !quickCal;

            bool spare = ((DipSaved & 0x0020) > 0);
            softwareSpare.Active = !spare;

            // Same inverted weighting as the physical gain. The result is not shown on this page.
            if ((DipSaved & 0x0100) <= 0) gain = 1;
            if ((DipSaved & 0x0200) <= 0) gain += 2;
            if ((DipSaved & 0x0400) <= 0) gain += 4;

        }
        #endregion /Member Functions/

        #region Implementation of ISDKInteractionMessageReceiver

        /// <summary>
        /// Messages are forwarded to the controller, which dispatches them to the
        /// ISDKInteractionClient method below.
        /// </summary>
        bool SDKTYPELIBLib.ISDKInteractionMessageReceiver.ReceiveMessage(SDKTYPELIBLib.ISDKInteractionMessage message)
        {
            // _SdkInteractionController is null until Initialize creates it, so this call needs
            // Initialize to have run.
            return _SdkInteractionController.ReceiveMessage(message);
        }
        #endregion /implementation of ISDKInteractionMessageReceiver/

        #region Implementation of ISDKInteractionClient

        /// <summary>
        /// Only a HostingGuiNotification is accepted, and it returns true. Every other message
        /// returns false, so the controller treats it as not handled here.
        /// </summary>
        bool SDKTYPELIBLib.Extension.InterModuleCommunication.ISDKInteractionClient.ReceiveMessage(string senderModuleId, bool broadcastMessage, string messageName, object messageData, SDKTYPELIBLib.ISDKAsyncStatus messageStatus)
        {
            // Only the type of messageData is tested; messageName, broadcastMessage and
            // messageStatus do not affect the result.
            if (messageData is SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages.HostingGuiNotification)
            {
                _HostingGuiSdkModuleID = senderModuleId;
                return true;
            }
            return false;
        }
        #endregion /implementation of ISDKInteractionClient/

        /// <summary>
        /// Sends the navigation request to the module recorded from the last
        /// HostingGuiNotification. Until such a notification arrives, _HostingGuiSdkModuleID is
        /// still null.
        /// </summary>
        private void btnBack_Click(object sender, System.EventArgs e)
        {
            // The request names c_sMenuConfigurationOnline as the page to go to.
            object cmd = new SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages.GuiNavigationRequest(c_sMenuConfigurationOnline);
            _SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, cmd);
        }

        /// <summary>
        /// Stops the timer first so that ticks cannot stack up while the asynchronous reads are
        /// outstanding. updatedVariable restarts it.
        /// </summary>
        private void timerReadAll_Tick(object sender)
        {
            logTimer.Debug(getClassName() + " timer tick");
            timerReadAll.Change(-1, -1);
            // Runs on the timer's thread-pool thread, so these reads start off the UI thread.
            readAll();
        }

        /// <summary>
        /// Each mouse-up inverts the shown state. The next read from the device overwrites it with
        /// the real switch setting.
        /// </summary>
        private void physicalAirAction_OnMouseUp(object sender, AxisDigitalLibrary.IiSwitchToggleXEvents_OnMouseUpEvent e)
        {
            physicalAirAction.Active = !physicalAirAction.Active;
        }

        /// <summary>
        /// Like physicalAirAction_OnMouseUp, this handler and the next four flip only the shown
        /// state, and the next read of the physical word resets it.
        /// </summary>
        private void physicalQuickCal_OnMouseUp(object sender, AxisDigitalLibrary.IiSwitchToggleXEvents_OnMouseUpEvent e)
        {
            physicalQuickCal.Active = !physicalQuickCal.Active;
        }

        private void physicalSpare_OnMouseUp(object sender, AxisDigitalLibrary.IiSwitchToggleXEvents_OnMouseUpEvent e)
        {
            physicalSpare.Active = !physicalSpare.Active;
        }

        private void PhysicalStability_OnMouseUp(object sender, AxisDigitalLibrary.IiSwitchToggleXEvents_OnMouseUpEvent e)
        {
            PhysicalStability.Active = !PhysicalStability.Active;
        }

        private void physicalAutoTune_OnMouseUp(object sender, AxisDigitalLibrary.IiSwitchToggleXEvents_OnMouseUpEvent e)
        {
            physicalAutoTune.Active = !physicalAutoTune.Active;
        }

        private void physicalCharSet_OnMouseUp(object sender, AxisDigitalLibrary.IiSwitchToggleXEvents_OnMouseUpEvent e)
        {
            physicalCharSet.Active = !physicalCharSet.Active;
        }

        /// <summary>
        /// Uses reflection to get the declaring type, so it always returns this class name, even
        /// when called from a subclass.
        /// </summary>
        private static string getClassName()
        {
            return MethodInfo.GetCurrentMethod().DeclaringType.FullName;
        }

        private void labelOther_Click(object sender, System.EventArgs e)
        {
        }

        private void labelOff2_Click(object sender, System.EventArgs e)
        {
        }

        private void labelJog_Click(object sender, System.EventArgs e)
        {
        }

        private void label27_Click(object sender, System.EventArgs e)
        {
        }

        private void labelATC_Click(object sender, System.EventArgs e)
        {
        }

        private void labelJogPos_Click(object sender, System.EventArgs e)
        {
        }

        private void labelOff3_Click(object sender, System.EventArgs e)
        {
        }

        private void labelOtherPos_Click(object sender, System.EventArgs e)
        {
        }

        private void labelATCPos_Click(object sender, System.EventArgs e)
        {
        }

        private void label39_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Builds the control tree: a local interface group holding the on/off switch, and a switch
        /// settings group holding the software column, the physical column, the explanation group
        /// and the Apply and Retrieve buttons, with btnBack on the page itself. Layout is suspended
        /// and the ActiveX switches get BeginInit before their properties are set, then EndInit and
        /// ResumeLayout close this off. Software and physical switches share x 240 and y 20 to 200
        /// in steps of 36, each set in its own group box. Each SetChildIndex(…, 0) moves a control
        /// to the top of the z-order, so btnBack ends frontmost, and the timer is created here
        /// disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BasicLocalInterface));
            this.groupBoxLocalInterface = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.axiSwitch_On_Off = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.labelOFF = new System.Windows.Forms.Label();
            this.labelON = new System.Windows.Forms.Label();
            this.labelLocalOff = new System.Windows.Forms.Label();
            this.labelLocalOn = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.physicalSpare = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.physicalQuickCal = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.PhysicalStability = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.physicalAutoTune = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.physicalCharSet = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.physicalAirAction = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.softwareSpare = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.softwareQuickCal = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.softwareStability = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.softwareAutoTune = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.softwareCharSet = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.softwareAirAction = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonRetrieve = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.textBoxGainPhysical = new System.Windows.Forms.TextBox();
            this.groupBoxDIPSettings = new System.Windows.Forms.GroupBox();
            this.groupBoxActiveSoftware = new System.Windows.Forms.GroupBox();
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
            this.groupBoxPhysical = new System.Windows.Forms.GroupBox();
            this.labelPositionerGain = new System.Windows.Forms.Label();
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
            this.groupBoxLocalInterface.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axiSwitch_On_Off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.physicalSpare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.physicalQuickCal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhysicalStability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.physicalAutoTune)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.physicalCharSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.physicalAirAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.softwareSpare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.softwareQuickCal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.softwareStability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.softwareAutoTune)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.softwareCharSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.softwareAirAction)).BeginInit();
            this.groupBoxDIPSettings.SuspendLayout();
            this.groupBoxActiveSoftware.SuspendLayout();
            this.groupBoxSwitchExplanation.SuspendLayout();
            this.groupBoxPhysical.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnHelp
            // 
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.TabIndex = 8;
            // 
            // groupBoxLocalInterface
            // 
            this.groupBoxLocalInterface.Controls.Add(this.groupBox2);
            this.groupBoxLocalInterface.Controls.Add(this.labelLocalOff);
            this.groupBoxLocalInterface.Controls.Add(this.labelLocalOn);
            this.groupBoxLocalInterface.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.groupBoxLocalInterface.Location = new System.Drawing.Point(0, 56);
            this.groupBoxLocalInterface.Name = "groupBoxLocalInterface";
            this.groupBoxLocalInterface.Size = new System.Drawing.Size(776, 108);
            this.groupBoxLocalInterface.TabIndex = 5;
            this.groupBoxLocalInterface.TabStop = false;
            this.groupBoxLocalInterface.Text = "Local Interface";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.axiSwitch_On_Off);
            this.groupBox2.Controls.Add(this.labelOFF);
            this.groupBox2.Controls.Add(this.labelON);
            this.groupBox2.Location = new System.Drawing.Point(488, 24);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(280, 56);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // axiSwitch_On_Off
            // 
            this.axiSwitch_On_Off.ContainingControl = this;
            this.axiSwitch_On_Off.Location = new System.Drawing.Point(112, 20);
            this.axiSwitch_On_Off.Name = "axiSwitch_On_Off";
            this.axiSwitch_On_Off.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiSwitch_On_Off.OcxState")));
            this.axiSwitch_On_Off.Size = new System.Drawing.Size(48, 23);
            this.axiSwitch_On_Off.TabIndex = 0;
            this.axiSwitch_On_Off.TabStop = false;
            this.toolTip1.SetToolTip(this.axiSwitch_On_Off, "This switch turns the local device on and off.");
            // 
            // labelOFF
            // 
            this.labelOFF.Location = new System.Drawing.Point(160, 28);
            this.labelOFF.Name = "labelOFF";
            this.labelOFF.Size = new System.Drawing.Size(112, 16);
            this.labelOFF.TabIndex = 1;
            this.labelOFF.Text = "Off";
            // 
            // labelON
            // 
            this.labelON.Location = new System.Drawing.Point(8, 28);
            this.labelON.Name = "labelON";
            this.labelON.Size = new System.Drawing.Size(96, 16);
            this.labelON.TabIndex = 0;
            this.labelON.Text = "On";
            this.labelON.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelLocalOff
            // 
            this.labelLocalOff.Location = new System.Drawing.Point(8, 62);
            this.labelLocalOff.Name = "labelLocalOff";
            this.labelLocalOff.Size = new System.Drawing.Size(480, 43);
            this.labelLocalOff.TabIndex = 1;
            this.labelLocalOff.Text = "Local interface \"OFF\" disables the entire positioner user interface (Dip Switches" +
    ", Tuning Nob, and QuickCal).";
            // 
            // labelLocalOn
            // 
            this.labelLocalOn.Location = new System.Drawing.Point(8, 17);
            this.labelLocalOn.Name = "labelLocalOn";
            this.labelLocalOn.Size = new System.Drawing.Size(480, 40);
            this.labelLocalOn.TabIndex = 0;
            this.labelLocalOn.Text = "Local interface \"ON\" allows settings to be changed at the positioner. tes tets te" +
    "stsetes stestse";
            // 
            // physicalSpare
            // 
            this.physicalSpare.ContainingControl = this;
            this.physicalSpare.Location = new System.Drawing.Point(240, 200);
            this.physicalSpare.Name = "physicalSpare";
            this.physicalSpare.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("physicalSpare.OcxState")));
            this.physicalSpare.Size = new System.Drawing.Size(43, 25);
            this.physicalSpare.TabIndex = 5;
            this.physicalSpare.TabStop = false;
            this.toolTip1.SetToolTip(this.physicalSpare, "Switch to indicate the physical dip switch setting of the spare.");
            this.physicalSpare.OnMouseUp += new AxisDigitalLibrary.IiSwitchToggleXEvents_OnMouseUpEventHandler(this.physicalSpare_OnMouseUp);
            // 
            // physicalQuickCal
            // 
            this.physicalQuickCal.ContainingControl = this;
            this.physicalQuickCal.Location = new System.Drawing.Point(240, 164);
            this.physicalQuickCal.Name = "physicalQuickCal";
            this.physicalQuickCal.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("physicalQuickCal.OcxState")));
            this.physicalQuickCal.Size = new System.Drawing.Size(43, 25);
            this.physicalQuickCal.TabIndex = 4;
            this.physicalQuickCal.TabStop = false;
            this.toolTip1.SetToolTip(this.physicalQuickCal, "Switch to indicate the physical dip switch setting of the quick calibration.");
            this.physicalQuickCal.OnMouseUp += new AxisDigitalLibrary.IiSwitchToggleXEvents_OnMouseUpEventHandler(this.physicalQuickCal_OnMouseUp);
            // 
            // PhysicalStability
            // 
            this.PhysicalStability.ContainingControl = this;
            this.PhysicalStability.Location = new System.Drawing.Point(240, 128);
            this.PhysicalStability.Name = "PhysicalStability";
            this.PhysicalStability.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("PhysicalStability.OcxState")));
            this.PhysicalStability.Size = new System.Drawing.Size(43, 25);
            this.PhysicalStability.TabIndex = 3;
            this.PhysicalStability.TabStop = false;
            this.toolTip1.SetToolTip(this.PhysicalStability, "Switch to indicate the physical dip switch setting of the valve stability.");
            this.PhysicalStability.OnMouseUp += new AxisDigitalLibrary.IiSwitchToggleXEvents_OnMouseUpEventHandler(this.PhysicalStability_OnMouseUp);
            // 
            // physicalAutoTune
            // 
            this.physicalAutoTune.ContainingControl = this;
            this.physicalAutoTune.Location = new System.Drawing.Point(240, 92);
            this.physicalAutoTune.Name = "physicalAutoTune";
            this.physicalAutoTune.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("physicalAutoTune.OcxState")));
            this.physicalAutoTune.Size = new System.Drawing.Size(43, 25);
            this.physicalAutoTune.TabIndex = 2;
            this.physicalAutoTune.TabStop = false;
            this.toolTip1.SetToolTip(this.physicalAutoTune, "Switch to indicate the physical dip switch setting of the auto tune.");
            this.physicalAutoTune.OnMouseUp += new AxisDigitalLibrary.IiSwitchToggleXEvents_OnMouseUpEventHandler(this.physicalAutoTune_OnMouseUp);
            // 
            // physicalCharSet
            // 
            this.physicalCharSet.ContainingControl = this;
            this.physicalCharSet.Location = new System.Drawing.Point(240, 56);
            this.physicalCharSet.Name = "physicalCharSet";
            this.physicalCharSet.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("physicalCharSet.OcxState")));
            this.physicalCharSet.Size = new System.Drawing.Size(43, 25);
            this.physicalCharSet.TabIndex = 1;
            this.physicalCharSet.TabStop = false;
            this.toolTip1.SetToolTip(this.physicalCharSet, "Switch to indicate the physical dip switch setting of the position characterizati" +
        "on set.");
            this.physicalCharSet.OnMouseUp += new AxisDigitalLibrary.IiSwitchToggleXEvents_OnMouseUpEventHandler(this.physicalCharSet_OnMouseUp);
            // 
            // physicalAirAction
            // 
            this.physicalAirAction.ContainingControl = this;
            this.physicalAirAction.Location = new System.Drawing.Point(240, 20);
            this.physicalAirAction.Name = "physicalAirAction";
            this.physicalAirAction.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("physicalAirAction.OcxState")));
            this.physicalAirAction.Size = new System.Drawing.Size(43, 25);
            this.physicalAirAction.TabIndex = 0;
            this.physicalAirAction.TabStop = false;
            this.toolTip1.SetToolTip(this.physicalAirAction, "Switch to indicate the physical dip switch setting of the air action.");
            this.physicalAirAction.OnMouseUp += new AxisDigitalLibrary.IiSwitchToggleXEvents_OnMouseUpEventHandler(this.physicalAirAction_OnMouseUp);
            // 
            // softwareSpare
            // 
            this.softwareSpare.ContainingControl = this;
            this.softwareSpare.Location = new System.Drawing.Point(240, 200);
            this.softwareSpare.Name = "softwareSpare";
            this.softwareSpare.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("softwareSpare.OcxState")));
            this.softwareSpare.Size = new System.Drawing.Size(43, 25);
            this.softwareSpare.TabIndex = 5;
            this.softwareSpare.TabStop = false;
            this.toolTip1.SetToolTip(this.softwareSpare, "Switch to indicate and change the software setting for the spare.");
            // 
            // softwareQuickCal
            // 
            this.softwareQuickCal.ContainingControl = this;
            this.softwareQuickCal.Location = new System.Drawing.Point(240, 164);
            this.softwareQuickCal.Name = "softwareQuickCal";
            this.softwareQuickCal.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("softwareQuickCal.OcxState")));
            this.softwareQuickCal.Size = new System.Drawing.Size(43, 25);
            this.softwareQuickCal.TabIndex = 4;
            this.softwareQuickCal.TabStop = false;
            this.toolTip1.SetToolTip(this.softwareQuickCal, "Switch to indicate and change the software setting for the quick calibration.");
            // 
            // softwareStability
            // 
            this.softwareStability.ContainingControl = this;
            this.softwareStability.Location = new System.Drawing.Point(240, 128);
            this.softwareStability.Name = "softwareStability";
            this.softwareStability.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("softwareStability.OcxState")));
            this.softwareStability.Size = new System.Drawing.Size(43, 25);
            this.softwareStability.TabIndex = 3;
            this.softwareStability.TabStop = false;
            this.toolTip1.SetToolTip(this.softwareStability, "Switch to indicate and change the software setting for the valve stability.");
            // 
            // softwareAutoTune
            // 
            this.softwareAutoTune.ContainingControl = this;
            this.softwareAutoTune.Location = new System.Drawing.Point(240, 92);
            this.softwareAutoTune.Name = "softwareAutoTune";
            this.softwareAutoTune.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("softwareAutoTune.OcxState")));
            this.softwareAutoTune.Size = new System.Drawing.Size(43, 25);
            this.softwareAutoTune.TabIndex = 2;
            this.softwareAutoTune.TabStop = false;
            this.toolTip1.SetToolTip(this.softwareAutoTune, "Switch to indicate and change the software setting of the auto tune.");
            // 
            // softwareCharSet
            // 
            this.softwareCharSet.ContainingControl = this;
            this.softwareCharSet.Location = new System.Drawing.Point(240, 56);
            this.softwareCharSet.Name = "softwareCharSet";
            this.softwareCharSet.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("softwareCharSet.OcxState")));
            this.softwareCharSet.Size = new System.Drawing.Size(43, 25);
            this.softwareCharSet.TabIndex = 1;
            this.softwareCharSet.TabStop = false;
            this.toolTip1.SetToolTip(this.softwareCharSet, "Switch to indicate and change software setting for the position characterization " +
        "set.");
            // 
            // softwareAirAction
            // 
            this.softwareAirAction.ContainingControl = this;
            this.softwareAirAction.Location = new System.Drawing.Point(240, 20);
            this.softwareAirAction.Name = "softwareAirAction";
            this.softwareAirAction.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("softwareAirAction.OcxState")));
            this.softwareAirAction.Size = new System.Drawing.Size(43, 25);
            this.softwareAirAction.TabIndex = 0;
            this.softwareAirAction.TabStop = false;
            this.toolTip1.SetToolTip(this.softwareAirAction, "Switch to indicate and change the software setting of the air action.");
            // 
            // buttonApply
            // 
            this.buttonApply.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonApply.Location = new System.Drawing.Point(592, 402);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.TabIndex = 2;
            this.buttonApply.Text = "&Apply";
            this.toolTip1.SetToolTip(this.buttonApply, "Apply changes to device.");
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonRetrieve
            // 
            this.buttonRetrieve.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonRetrieve.Location = new System.Drawing.Point(677, 402);
            this.buttonRetrieve.Name = "buttonRetrieve";
            this.buttonRetrieve.TabIndex = 3;
            this.buttonRetrieve.Text = "&Retrieve";
            this.toolTip1.SetToolTip(this.buttonRetrieve, "Retrieve information from the device.");
            this.buttonRetrieve.Click += new System.EventHandler(this.buttonRetrieve_Click);
            // 
            // btnBack
            // 
            this.btnBack.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnBack.Location = new System.Drawing.Point(680, 608);
            this.btnBack.Name = "btnBack";
            this.btnBack.TabIndex = 7;
            this.btnBack.Text = "&Back";
            this.toolTip1.SetToolTip(this.btnBack, "Return to the configuration main page.");
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // textBoxGainPhysical
            // 
            this.textBoxGainPhysical.Location = new System.Drawing.Point(240, 231);
            this.textBoxGainPhysical.Name = "textBoxGainPhysical";
            this.textBoxGainPhysical.ReadOnly = true;
            this.textBoxGainPhysical.Size = new System.Drawing.Size(43, 22);
            this.textBoxGainPhysical.TabIndex = 60;
            this.textBoxGainPhysical.TabStop = false;
            this.textBoxGainPhysical.Text = "";
            this.toolTip1.SetToolTip(this.textBoxGainPhysical, "Switch to indicate the physical switch setting of the positioner gain.");
            // 
            // groupBoxDIPSettings
            // 
            this.groupBoxDIPSettings.Controls.Add(this.groupBoxActiveSoftware);
            this.groupBoxDIPSettings.Controls.Add(this.buttonApply);
            this.groupBoxDIPSettings.Controls.Add(this.buttonRetrieve);
            this.groupBoxDIPSettings.Controls.Add(this.groupBoxSwitchExplanation);
            this.groupBoxDIPSettings.Controls.Add(this.groupBoxPhysical);
            this.groupBoxDIPSettings.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.groupBoxDIPSettings.Location = new System.Drawing.Point(0, 168);
            this.groupBoxDIPSettings.Name = "groupBoxDIPSettings";
            this.groupBoxDIPSettings.Size = new System.Drawing.Size(776, 432);
            this.groupBoxDIPSettings.TabIndex = 6;
            this.groupBoxDIPSettings.TabStop = false;
            this.groupBoxDIPSettings.Text = "Dip Switch Settings";
            // 
            // groupBoxActiveSoftware
            // 
            this.groupBoxActiveSoftware.Controls.Add(this.softwareSpare);
            this.groupBoxActiveSoftware.Controls.Add(this.softwareQuickCal);
            this.groupBoxActiveSoftware.Controls.Add(this.softwareStability);
            this.groupBoxActiveSoftware.Controls.Add(this.softwareAutoTune);
            this.groupBoxActiveSoftware.Controls.Add(this.softwareCharSet);
            this.groupBoxActiveSoftware.Controls.Add(this.softwareAirAction);
            this.groupBoxActiveSoftware.Controls.Add(this.labelQuickCal);
            this.groupBoxActiveSoftware.Controls.Add(this.labelValveStability);
            this.groupBoxActiveSoftware.Controls.Add(this.label27);
            this.groupBoxActiveSoftware.Controls.Add(this.labelJog);
            this.groupBoxActiveSoftware.Controls.Add(this.labelHighFriction);
            this.groupBoxActiveSoftware.Controls.Add(this.labelOff2);
            this.groupBoxActiveSoftware.Controls.Add(this.labelOther);
            this.groupBoxActiveSoftware.Controls.Add(this.labelATC);
            this.groupBoxActiveSoftware.Controls.Add(this.label19);
            this.groupBoxActiveSoftware.Controls.Add(this.labelAuto);
            this.groupBoxActiveSoftware.Controls.Add(this.labelLOwFriction);
            this.groupBoxActiveSoftware.Controls.Add(this.labelOn2);
            this.groupBoxActiveSoftware.Controls.Add(this.labelLinear);
            this.groupBoxActiveSoftware.Controls.Add(this.labelATO);
            this.groupBoxActiveSoftware.Controls.Add(this.labelSpare);
            this.groupBoxActiveSoftware.Controls.Add(this.labelAutoTune);
            this.groupBoxActiveSoftware.Controls.Add(this.labelCharSet);
            this.groupBoxActiveSoftware.Controls.Add(this.labelAriAction);
            this.groupBoxActiveSoftware.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.groupBoxActiveSoftware.Location = new System.Drawing.Point(8, 136);
            this.groupBoxActiveSoftware.Name = "groupBoxActiveSoftware";
            this.groupBoxActiveSoftware.Size = new System.Drawing.Size(376, 257);
            this.groupBoxActiveSoftware.TabIndex = 0;
            this.groupBoxActiveSoftware.TabStop = false;
            this.groupBoxActiveSoftware.Text = "Active Dip Switch Settings (Software)";
            // 
            // labelQuickCal
            // 
            this.labelQuickCal.Location = new System.Drawing.Point(5, 160);
            this.labelQuickCal.Name = "labelQuickCal";
            this.labelQuickCal.Size = new System.Drawing.Size(155, 33);
            this.labelQuickCal.TabIndex = 25;
            this.labelQuickCal.Text = "Quick Calibration:";
            this.labelQuickCal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValveStability
            // 
            this.labelValveStability.Location = new System.Drawing.Point(5, 124);
            this.labelValveStability.Name = "labelValveStability";
            this.labelValveStability.Size = new System.Drawing.Size(155, 33);
            this.labelValveStability.TabIndex = 24;
            this.labelValveStability.Text = "Valve Stability:";
            this.labelValveStability.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(283, 196);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(83, 33);
            this.label27.TabIndex = 21;
            this.label27.Text = "B";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label27.Click += new System.EventHandler(this.label27_Click);
            // 
            // labelJog
            // 
            this.labelJog.Location = new System.Drawing.Point(283, 160);
            this.labelJog.Name = "labelJog";
            this.labelJog.Size = new System.Drawing.Size(83, 33);
            this.labelJog.TabIndex = 20;
            this.labelJog.Text = "Jog";
            this.labelJog.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelJog.Click += new System.EventHandler(this.labelJog_Click);
            // 
            // labelHighFriction
            // 
            this.labelHighFriction.Location = new System.Drawing.Point(283, 128);
            this.labelHighFriction.Name = "labelHighFriction";
            this.labelHighFriction.Size = new System.Drawing.Size(83, 33);
            this.labelHighFriction.TabIndex = 19;
            this.labelHighFriction.Text = "High Friction";
            this.labelHighFriction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelOff2
            // 
            this.labelOff2.Location = new System.Drawing.Point(283, 88);
            this.labelOff2.Name = "labelOff2";
            this.labelOff2.Size = new System.Drawing.Size(83, 33);
            this.labelOff2.TabIndex = 18;
            this.labelOff2.Text = "Off";
            this.labelOff2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelOff2.Click += new System.EventHandler(this.labelOff2_Click);
            // 
            // labelOther
            // 
            this.labelOther.Location = new System.Drawing.Point(283, 56);
            this.labelOther.Name = "labelOther";
            this.labelOther.Size = new System.Drawing.Size(83, 33);
            this.labelOther.TabIndex = 17;
            this.labelOther.Text = "Other";
            this.labelOther.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelOther.Click += new System.EventHandler(this.labelOther_Click);
            // 
            // labelATC
            // 
            this.labelATC.Location = new System.Drawing.Point(283, 16);
            this.labelATC.Name = "labelATC";
            this.labelATC.Size = new System.Drawing.Size(83, 33);
            this.labelATC.TabIndex = 16;
            this.labelATC.Text = "ATC";
            this.labelATC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelATC.Click += new System.EventHandler(this.labelATC_Click);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(156, 196);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(82, 33);
            this.label19.TabIndex = 13;
            this.label19.Text = "A";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAuto
            // 
            this.labelAuto.Location = new System.Drawing.Point(156, 160);
            this.labelAuto.Name = "labelAuto";
            this.labelAuto.Size = new System.Drawing.Size(82, 33);
            this.labelAuto.TabIndex = 12;
            this.labelAuto.Text = "Auto ";
            this.labelAuto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLOwFriction
            // 
            this.labelLOwFriction.Location = new System.Drawing.Point(156, 124);
            this.labelLOwFriction.Name = "labelLOwFriction";
            this.labelLOwFriction.Size = new System.Drawing.Size(82, 33);
            this.labelLOwFriction.TabIndex = 11;
            this.labelLOwFriction.Text = "Low";
            this.labelLOwFriction.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelOn2
            // 
            this.labelOn2.Location = new System.Drawing.Point(156, 88);
            this.labelOn2.Name = "labelOn2";
            this.labelOn2.Size = new System.Drawing.Size(82, 33);
            this.labelOn2.TabIndex = 10;
            this.labelOn2.Text = "On";
            this.labelOn2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLinear
            // 
            this.labelLinear.Location = new System.Drawing.Point(156, 52);
            this.labelLinear.Name = "labelLinear";
            this.labelLinear.Size = new System.Drawing.Size(82, 33);
            this.labelLinear.TabIndex = 9;
            this.labelLinear.Text = "Linear";
            this.labelLinear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelATO
            // 
            this.labelATO.Location = new System.Drawing.Point(156, 16);
            this.labelATO.Name = "labelATO";
            this.labelATO.Size = new System.Drawing.Size(82, 33);
            this.labelATO.TabIndex = 8;
            this.labelATO.Text = "ATO";
            this.labelATO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSpare
            // 
            this.labelSpare.Location = new System.Drawing.Point(5, 196);
            this.labelSpare.Name = "labelSpare";
            this.labelSpare.Size = new System.Drawing.Size(155, 33);
            this.labelSpare.TabIndex = 5;
            this.labelSpare.Text = "Spare:";
            this.labelSpare.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAutoTune
            // 
            this.labelAutoTune.Location = new System.Drawing.Point(5, 88);
            this.labelAutoTune.Name = "labelAutoTune";
            this.labelAutoTune.Size = new System.Drawing.Size(155, 33);
            this.labelAutoTune.TabIndex = 2;
            this.labelAutoTune.Text = "Auto Tune:";
            this.labelAutoTune.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCharSet
            // 
            this.labelCharSet.Location = new System.Drawing.Point(5, 52);
            this.labelCharSet.Name = "labelCharSet";
            this.labelCharSet.Size = new System.Drawing.Size(155, 33);
            this.labelCharSet.TabIndex = 1;
            this.labelCharSet.Text = "Char. Set:";
            this.labelCharSet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAriAction
            // 
            this.labelAriAction.Location = new System.Drawing.Point(5, 16);
            this.labelAriAction.Name = "labelAriAction";
            this.labelAriAction.Size = new System.Drawing.Size(155, 33);
            this.labelAriAction.TabIndex = 0;
            this.labelAriAction.Text = "Air Action:";
            this.labelAriAction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxSwitchExplanation
            // 
            this.groupBoxSwitchExplanation.Controls.Add(this.labelActiveInfo);
            this.groupBoxSwitchExplanation.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.groupBoxSwitchExplanation.Location = new System.Drawing.Point(8, 24);
            this.groupBoxSwitchExplanation.Name = "groupBoxSwitchExplanation";
            this.groupBoxSwitchExplanation.Size = new System.Drawing.Size(760, 108);
            this.groupBoxSwitchExplanation.TabIndex = 10;
            this.groupBoxSwitchExplanation.TabStop = false;
            this.groupBoxSwitchExplanation.Text = "Switch Explanation";
            // 
            // labelActiveInfo
            // 
            this.labelActiveInfo.Location = new System.Drawing.Point(8, 16);
            this.labelActiveInfo.Name = "labelActiveInfo";
            this.labelActiveInfo.Size = new System.Drawing.Size(744, 86);
            this.labelActiveInfo.TabIndex = 0;
            // 
            // groupBoxPhysical
            // 
            this.groupBoxPhysical.Controls.Add(this.textBoxGainPhysical);
            this.groupBoxPhysical.Controls.Add(this.physicalAirAction);
            this.groupBoxPhysical.Controls.Add(this.labelPositionerGain);
            this.groupBoxPhysical.Controls.Add(this.physicalSpare);
            this.groupBoxPhysical.Controls.Add(this.physicalQuickCal);
            this.groupBoxPhysical.Controls.Add(this.PhysicalStability);
            this.groupBoxPhysical.Controls.Add(this.physicalAutoTune);
            this.groupBoxPhysical.Controls.Add(this.physicalCharSet);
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
            this.groupBoxPhysical.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.groupBoxPhysical.Location = new System.Drawing.Point(392, 136);
            this.groupBoxPhysical.Name = "groupBoxPhysical";
            this.groupBoxPhysical.Size = new System.Drawing.Size(376, 257);
            this.groupBoxPhysical.TabIndex = 1;
            this.groupBoxPhysical.TabStop = false;
            this.groupBoxPhysical.Text = "Physical Dip Switch Settings (Positioner)";
            // 
            // labelPositionerGain
            // 
            this.labelPositionerGain.Location = new System.Drawing.Point(46, 237);
            this.labelPositionerGain.Name = "labelPositionerGain";
            this.labelPositionerGain.Size = new System.Drawing.Size(192, 16);
            this.labelPositionerGain.TabIndex = 59;
            this.labelPositionerGain.Text = "Positioner Gain:";
            this.labelPositionerGain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelQuickCalPos
            // 
            this.labelQuickCalPos.Location = new System.Drawing.Point(7, 160);
            this.labelQuickCalPos.Name = "labelQuickCalPos";
            this.labelQuickCalPos.Size = new System.Drawing.Size(161, 33);
            this.labelQuickCalPos.TabIndex = 57;
            this.labelQuickCalPos.Text = "Quick Calibration:";
            this.labelQuickCalPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValveStabilityPos
            // 
            this.labelValveStabilityPos.Location = new System.Drawing.Point(7, 124);
            this.labelValveStabilityPos.Name = "labelValveStabilityPos";
            this.labelValveStabilityPos.Size = new System.Drawing.Size(161, 33);
            this.labelValveStabilityPos.TabIndex = 56;
            this.labelValveStabilityPos.Text = "Valve Stability:";
            this.labelValveStabilityPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(283, 196);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(84, 33);
            this.label39.TabIndex = 53;
            this.label39.Text = "B";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label39.Click += new System.EventHandler(this.label39_Click);
            // 
            // labelJogPos
            // 
            this.labelJogPos.Location = new System.Drawing.Point(283, 160);
            this.labelJogPos.Name = "labelJogPos";
            this.labelJogPos.Size = new System.Drawing.Size(84, 33);
            this.labelJogPos.TabIndex = 52;
            this.labelJogPos.Text = "Jog";
            this.labelJogPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelJogPos.Click += new System.EventHandler(this.labelJogPos_Click);
            // 
            // labelHighFrictionPos
            // 
            this.labelHighFrictionPos.Location = new System.Drawing.Point(283, 124);
            this.labelHighFrictionPos.Name = "labelHighFrictionPos";
            this.labelHighFrictionPos.Size = new System.Drawing.Size(84, 33);
            this.labelHighFrictionPos.TabIndex = 51;
            this.labelHighFrictionPos.Text = "High Friction";
            this.labelHighFrictionPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelOff3
            // 
            this.labelOff3.Location = new System.Drawing.Point(283, 88);
            this.labelOff3.Name = "labelOff3";
            this.labelOff3.Size = new System.Drawing.Size(84, 33);
            this.labelOff3.TabIndex = 50;
            this.labelOff3.Text = "Off";
            this.labelOff3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelOff3.Click += new System.EventHandler(this.labelOff3_Click);
            // 
            // labelOtherPos
            // 
            this.labelOtherPos.Location = new System.Drawing.Point(283, 52);
            this.labelOtherPos.Name = "labelOtherPos";
            this.labelOtherPos.Size = new System.Drawing.Size(84, 33);
            this.labelOtherPos.TabIndex = 49;
            this.labelOtherPos.Text = "Other";
            this.labelOtherPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelOtherPos.Click += new System.EventHandler(this.labelOtherPos_Click);
            // 
            // labelATCPos
            // 
            this.labelATCPos.Location = new System.Drawing.Point(283, 16);
            this.labelATCPos.Name = "labelATCPos";
            this.labelATCPos.Size = new System.Drawing.Size(84, 33);
            this.labelATCPos.TabIndex = 48;
            this.labelATCPos.Text = "ATC";
            this.labelATCPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelATCPos.Click += new System.EventHandler(this.labelATCPos_Click);
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(166, 196);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(72, 33);
            this.label47.TabIndex = 45;
            this.label47.Text = "A";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAutoPos
            // 
            this.labelAutoPos.Location = new System.Drawing.Point(166, 160);
            this.labelAutoPos.Name = "labelAutoPos";
            this.labelAutoPos.Size = new System.Drawing.Size(72, 33);
            this.labelAutoPos.TabIndex = 44;
            this.labelAutoPos.Text = "Auto ";
            this.labelAutoPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLOwFrictionPos
            // 
            this.labelLOwFrictionPos.Location = new System.Drawing.Point(166, 124);
            this.labelLOwFrictionPos.Name = "labelLOwFrictionPos";
            this.labelLOwFrictionPos.Size = new System.Drawing.Size(72, 33);
            this.labelLOwFrictionPos.TabIndex = 43;
            this.labelLOwFrictionPos.Text = "Low";
            this.labelLOwFrictionPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelOn3
            // 
            this.labelOn3.Location = new System.Drawing.Point(166, 88);
            this.labelOn3.Name = "labelOn3";
            this.labelOn3.Size = new System.Drawing.Size(72, 33);
            this.labelOn3.TabIndex = 42;
            this.labelOn3.Text = "On";
            this.labelOn3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLinearPos
            // 
            this.labelLinearPos.Location = new System.Drawing.Point(166, 52);
            this.labelLinearPos.Name = "labelLinearPos";
            this.labelLinearPos.Size = new System.Drawing.Size(72, 33);
            this.labelLinearPos.TabIndex = 41;
            this.labelLinearPos.Text = "Linear";
            this.labelLinearPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelATOPos
            // 
            this.labelATOPos.Location = new System.Drawing.Point(166, 16);
            this.labelATOPos.Name = "labelATOPos";
            this.labelATOPos.Size = new System.Drawing.Size(72, 33);
            this.labelATOPos.TabIndex = 40;
            this.labelATOPos.Text = "ATO";
            this.labelATOPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSparePos
            // 
            this.labelSparePos.Location = new System.Drawing.Point(7, 196);
            this.labelSparePos.Name = "labelSparePos";
            this.labelSparePos.Size = new System.Drawing.Size(161, 33);
            this.labelSparePos.TabIndex = 39;
            this.labelSparePos.Text = "Spare:";
            this.labelSparePos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAutoTunePos
            // 
            this.labelAutoTunePos.Location = new System.Drawing.Point(7, 88);
            this.labelAutoTunePos.Name = "labelAutoTunePos";
            this.labelAutoTunePos.Size = new System.Drawing.Size(161, 33);
            this.labelAutoTunePos.TabIndex = 38;
            this.labelAutoTunePos.Text = "Auto Tune:";
            this.labelAutoTunePos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCharSetPos
            // 
            this.labelCharSetPos.Location = new System.Drawing.Point(7, 52);
            this.labelCharSetPos.Name = "labelCharSetPos";
            this.labelCharSetPos.Size = new System.Drawing.Size(161, 33);
            this.labelCharSetPos.TabIndex = 37;
            this.labelCharSetPos.Text = "Char. Set:";
            this.labelCharSetPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAriActionPos
            // 
            this.labelAriActionPos.Location = new System.Drawing.Point(7, 16);
            this.labelAriActionPos.Name = "labelAriActionPos";
            this.labelAriActionPos.Size = new System.Drawing.Size(161, 33);
            this.labelAriActionPos.TabIndex = 36;
            this.labelAriActionPos.Text = "Air Action:";
            this.labelAriActionPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timerReadAll
            // 
            this.timerReadAll = new System.Threading.Timer(new System.Threading.TimerCallback(this.timerReadAll_Tick), null, -1, -1);
            // 
            // BasicLocalInterface
            // 
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.groupBoxDIPSettings);
            this.Controls.Add(this.groupBoxLocalInterface);
            this.Name = "BasicLocalInterface";
            this.Size = new System.Drawing.Size(792, 656);
            this.Controls.SetChildIndex(this.btnHelp, 0);
            this.Controls.SetChildIndex(this.groupBoxLocalInterface, 0);
            this.Controls.SetChildIndex(this.groupBoxDIPSettings, 0);
            this.Controls.SetChildIndex(this.btnBack, 0);
            this.groupBoxLocalInterface.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axiSwitch_On_Off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.physicalSpare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.physicalQuickCal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhysicalStability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.physicalAutoTune)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.physicalCharSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.physicalAirAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.softwareSpare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.softwareQuickCal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.softwareStability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.softwareAutoTune)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.softwareCharSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.softwareAirAction)).EndInit();
            this.groupBoxDIPSettings.ResumeLayout(false);
            this.groupBoxActiveSoftware.ResumeLayout(false);
            this.groupBoxSwitchExplanation.ResumeLayout(false);
            this.groupBoxPhysical.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
