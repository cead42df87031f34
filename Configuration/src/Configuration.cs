using ValveSightModules;
using Utility;
using System.Windows.Forms;
using System;
using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension.InterModuleCommunication;
using SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages;
using log4net;
using log4net.Config;

namespace Configuration
{
    /// <summary>
    /// Main dialog for the Configuration Main Menu
    /// </summary>
    /// <seealso cref="AlarmTemplate">Class</seealso>
    ///Variable Section
    /// <issue ID = "Issue918">
    public class Configuration : AlarmTemplate, ISDKCommClient, ISDKInteractionClient,ISDKInteractionMessageReceiver
    {
        #region MenuSelection
        /// <summary>
        /// Menu paths sent to the host in navigation requests. The part before the slash picks the
        /// offline or online menu and must match the host's menu names exactly.
        /// </summary>
        private const String c_sMenuStrokeCharacterizationOffline = "MenuConfigurationOffline/MenuStrokeCharacterizationOffline";
        private const String c_sMenuLicenseUpgradeManagementOffline = "MenuConfigurationOffline/MenuLicenseUpgradeManagementOffline";
        private const String c_sMenuStrokeCharacterizationOnline = "MenuConfigurationOnline/MenuStrokeCharacterizationOnline";
        private const String c_sMenuLicenseUpgradeManagementOnline = "MenuConfigurationOnline/MenuLicenseUpgradeManagementOnline";
        private const String c_sMenuConfigurationWizard = "MenuConfigurationOnline/MenuConfigurationWizard";
        private const String c_sMenuLicenseUpgrade = "MenuConfigurationOnline/MenuLicenseUpgrade";
        private const String c_sMenuBasicLocalInterface = "MenuConfigurationOnline/MenuBasicLocalInterface";
        #endregion

        #region Private Variable Definition
        /// <summary>
        /// Tool tip control
        /// </summary>
        private ToolTip toolTip1;
        /// <summary>
        /// Push button to jump to basic page
        /// </summary>
        private Button btnBasic;
        /// <summary>
        /// Push button to jump to license page
        /// </summary>
        private Button btnLicense;
        /// <summary>
        /// Push button to jump to configuration wizard page
        /// </summary>
        private Button btnConfigurationWizard;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private  System.ComponentModel.IContainer components;
        /// <summary>
        /// Group box to include all configuration option pushbuttons
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxOptions;
        /// <summary>
        /// Push button to jump to character page.
        /// </summary>
        private System.Windows.Forms.Button btnChar;
        /// <summary>
        /// Push button to jump to license and upgrade management page.
        /// </summary>
        private Button btnLicenseManagement;
	#endregion

        #region Private Variables for SDK
        /// <summary>
        /// database access type
        /// </summary>
        private enumSDKAccessType _AccessType;
        /// <summary>
        /// inter-module communication interface
        /// </summary>
        private SDKInteractionController _SdkInteractionController = null;
        /// <summary>
        /// host gui sdk module id
        /// </summary>
        private string _HostingGuiSdkModuleID;
        #endregion

        #region Log4Net Initialization
        private static readonly ILog log;

        /// <summary>
        /// The static constructor runs before the first instance is built, so logging is configured
        /// before the logger is fetched and before the constructor below writes its first entry.
        /// </summary>
        static Configuration()
        {
            LogHelper.Helper.setUpLogging();
            log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxOptions = new System.Windows.Forms.GroupBox();
            this.btnLicenseManagement = new System.Windows.Forms.Button();
            this.btnConfigurationWizard = new System.Windows.Forms.Button();
            this.btnChar = new System.Windows.Forms.Button();
            this.btnBasic = new System.Windows.Forms.Button();
            this.btnLicense = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnHelp
            // 
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.TabIndex = 6;
            // 
            // groupBoxOptions
            // 
            this.groupBoxOptions.Controls.Add(this.btnLicenseManagement);
            this.groupBoxOptions.Controls.Add(this.btnConfigurationWizard);
            this.groupBoxOptions.Controls.Add(this.btnChar);
            this.groupBoxOptions.Controls.Add(this.btnBasic);
            this.groupBoxOptions.Controls.Add(this.btnLicense);
            this.groupBoxOptions.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBoxOptions.Location = new System.Drawing.Point(0, 56);
            this.groupBoxOptions.Name = "groupBoxOptions";
            this.groupBoxOptions.Size = new System.Drawing.Size(712, 128);
            this.groupBoxOptions.TabIndex = 5;
            this.groupBoxOptions.TabStop = false;
            this.groupBoxOptions.Text = "Configuration Options";
            // 
            // btnLicenseManagement
            // 
            this.btnLicenseManagement.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnLicenseManagement.Location = new System.Drawing.Point(40, 32);
            this.btnLicenseManagement.Name = "btnLicenseManagement";
            this.btnLicenseManagement.Size = new System.Drawing.Size(224, 39);
            this.btnLicenseManagement.TabIndex = 0;
            this.btnLicenseManagement.Text = "License / Upgrade Management";
            this.toolTip1.SetToolTip(this.btnLicenseManagement, "Jump to the license management page");
            this.btnLicenseManagement.Click += new System.EventHandler(this.btnLicenseManagement_Click);
            // 
            // btnConfigurationWizard
            // 
            this.btnConfigurationWizard.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnConfigurationWizard.Location = new System.Drawing.Point(472, 32);
            this.btnConfigurationWizard.Name = "btnConfigurationWizard";
            this.btnConfigurationWizard.Size = new System.Drawing.Size(176, 39);
            this.btnConfigurationWizard.TabIndex = 2;
            this.btnConfigurationWizard.Text = "Configuration Wizard";
            this.toolTip1.SetToolTip(this.btnConfigurationWizard, "Jump to the configuration wizard page");
            this.btnConfigurationWizard.Click += new System.EventHandler(this.btnConfigurationWizard_Click);
            // 
            // btnChar
            // 
            this.btnChar.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnChar.Location = new System.Drawing.Point(280, 80);
            this.btnChar.Name = "btnChar";
            this.btnChar.Size = new System.Drawing.Size(176, 39);
            this.btnChar.TabIndex = 4;
            this.btnChar.Text = "Stroke Characterization";
            this.toolTip1.SetToolTip(this.btnChar, "Jump to the stroke configuration page");
            this.btnChar.Click += new System.EventHandler(this.btnChar_Click);
            // 
            // btnBasic
            // 
            this.btnBasic.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnBasic.Location = new System.Drawing.Point(40, 80);
            this.btnBasic.Name = "btnBasic";
            this.btnBasic.Size = new System.Drawing.Size(224, 39);
            this.btnBasic.TabIndex = 3;
            this.btnBasic.Text = "Basic (Local Interface)";
            this.toolTip1.SetToolTip(this.btnBasic, "Jump to the basic configuration page");
            this.btnBasic.Click += new System.EventHandler(this.btnBasic_Click);
            // 
            // btnLicense
            // 
            this.btnLicense.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnLicense.Location = new System.Drawing.Point(280, 32);
            this.btnLicense.Name = "btnLicense";
            this.btnLicense.Size = new System.Drawing.Size(176, 39);
            this.btnLicense.TabIndex = 1;
            this.btnLicense.Text = "License / Upgrade";
            this.toolTip1.SetToolTip(this.btnLicense, "Jump to the license and upgrade page");
            this.btnLicense.Click += new System.EventHandler(this.btnLicense_Click);
            // 
            // Configuration
            // 
            this.Controls.Add(this.groupBoxOptions);
            this.Name = "Configuration";
            this.Size = new System.Drawing.Size(768, 248);
            this.Controls.SetChildIndex(this.btnHelp, 0);
            this.Controls.SetChildIndex(this.groupBoxOptions, 0);
            this.groupBoxOptions.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Public Function Definition
        public Configuration()
        {
            log.Info("Starting Page");
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// Overrides ---> to insure a clean exit
        /// </summary>
	    /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
	{
	  // Designer components such as the tooltip are released only on an explicit dispose, never
	  // from the finalizer path.
	  if ( disposing )
	    if (components != null)
		{
	      components.Dispose();
		}
	  // The base class is always disposed, whether or not disposing is true.
	  base.Dispose(disposing);
	}

        /// <summary>
        /// This interface should releases all external resources not under
        /// control of garbage collection (i.e. dll references, database connectors, etc.)
        /// This function is called prior to main module shutdown.
        /// </summary>

        public override void Disconnect()
        {
            // This page holds no extra external resources, so only the base class disconnect is
            // needed.
            base.Disconnect();
        }
        #endregion

        #region SDK---Initialize
        /// <summary>
        /// Called after database is open(main module enters RUNNING state)
        /// </summary>
        /// <param name="moduleID">module's sdk barcode(client used for acceptMsg requests)</param>
        /// <param name="lFunctionId">function id used for module arbitration</param>
        /// <param name="bstrInitialization">intialization data</param>
        /// <param name="pSDKManager">SDK manager interface</param>
        public override void  Initialize(string moduleID, int lFunctionId, string bstrInitialization, ISDKManager pSDKManager)
        {
            // The base class runs first so that AccessType, Config and the language lookup below
            // hold values for this module before they are read.
            base.Initialize(moduleID, lFunctionId, bstrInitialization, pSDKManager);

            // set database access state
            _AccessType = this.AccessType;
            // create SDK interaction controller
            if (pSDKManager is ISDKInteractionMessageMediator)
            {
                // When the SDK manager also acts as a message mediator the controller is given it;
                // otherwise the controller is built without one.
                _SdkInteractionController = new SDKInteractionController(
                    moduleID, this, (ISDKInteractionMessageMediator)pSDKManager);

            }
            else
            {
                _SdkInteractionController = new SDKInteractionController(
                    moduleID, this);
            }
            // Registering routes inbound interaction messages for this module id to this page;
            // without it the HostingGuiNotification that supplies the navigation target is never
            // seen here.
            _SdkInteractionController.RegisterReceiver(moduleID, this);
            // initialize button states when first loaded up
            setButtonsStates(true);

            // Repaints the page and all its child controls after the button states change.
            Invalidate(true);
            helpID = "html\\hs2.htm";
            // Texts are applied last, replacing the English designer captions and tooltips with
            // the chosen language's versions.
            SetLanguageText();
        }
        /// <summary>
        /// this function set language to appear in this GUI 
        /// </summary>
        private void SetLanguageText()
        {
            // Each key is looked up in the language resources; the keys must exist there for the
            // matching text to appear.
            groupBoxOptions.Text = GetLanguageVersion("IDC_STATICCFGOPTS");
            btnLicenseManagement.Text = GetLanguageVersion("IDC_BUTTON_LICENSE");
            btnLicense.Text = GetLanguageVersion("3400LicenseUpgrade");
            btnConfigurationWizard.Text = GetLanguageVersion("3400ConfigWizard");
            btnBasic.Text = GetLanguageVersion("IDD_CONFIG_BASIC_SWITCHES");
            btnChar.Text = GetLanguageVersion("IDC_BUTTON_CUS_CHAR");
            toolTip1.SetToolTip(btnLicenseManagement, GetLanguageVersion("IDC_BUTTON_LICUPGRADETIP"));
            toolTip1.SetToolTip(btnLicense, GetLanguageVersion("3400LICENSEMANAGLINK"));
            toolTip1.SetToolTip(btnConfigurationWizard, GetLanguageVersion("3400ConfigWizardPageTip"));
            toolTip1.SetToolTip(btnBasic, GetLanguageVersion("IDC_BUTTON_BASICTIP"));
            toolTip1.SetToolTip(btnChar, GetLanguageVersion("IDC_BUTTON_CUS_CHARTIP"));
        }
        /// <summary>
        /// set different button state
        /// </summary>
        /// <param name="bValue">true to enable button, false to disable each button</param>
        private void  setButtonsStates(bool bValue)
        {
            // Stroke characterization has no setting and always follows bValue. The licence
            // management button is not touched here and keeps its own enabled state.
            btnChar.Enabled = bValue;
            // A button switched off in the ConfigurationMain settings stays disabled whatever
            // bValue is; bValue only takes effect where the setting allows the button.
            if (Config.isEnabled("ConfigurationMain", "BasicLocalInterfaceButton"))
            {
                btnBasic.Enabled = bValue;             
            }
            else
            {
                btnBasic.Enabled = false;
            }
            
            if (Config.isEnabled("ConfigurationMain", "LicenseUpgradeButton"))
            {
                btnLicense.Enabled = bValue;
                
            }
            else
            {
                btnLicense.Enabled = false;  
            }
            
            if (Config.isEnabled("ConfigurationMain", "ConfigurationWizardButton"))
            {
                btnConfigurationWizard.Enabled = bValue;
            }
            else
            {
                btnConfigurationWizard.Enabled = false;               
            }
        }

        #endregion

        #region SDK Interface Implement ---vvvv
        /// <summary>
        /// handle inbound module interaction requests
        /// </summary>
        /// <param name="message">module interaction message</param>
        /// <returns>success indicator</returns>
        bool SDKTYPELIBLib.ISDKInteractionMessageReceiver.ReceiveMessage(
            SDKTYPELIBLib.ISDKInteractionMessage message)
        {
            return _SdkInteractionController.ReceiveMessage(message);
        }

        /// <summary>
        /// receive message from host gui module
        /// </summary>
        /// <param name="senderModuleId">module that sent message </param>
        /// <param name="broadcastMessage">broadcast or unicast indicator</param>
        /// <param name="messageName">message name </param>
        /// <param name="messageData">message data</param>
        /// <param name="messageStatus">asynchronous status</param>
        /// <returns>success indicator</returns>
        bool ISDKInteractionClient.ReceiveMessage(string senderModuleId, bool broadcastMessage, string messageName, object messageData,
            ISDKAsyncStatus messageStatus)
        {
            // Only the hosting interface's notification is accepted: its sender id becomes the
            // target of every navigation request. Any other message is reported as not handled by
            // returning false.
            if (messageData is HostingGuiNotification)
            {
                // Until this notification arrives the id is unset, so a button click before then
                // sends its request without a known recipient.
                _HostingGuiSdkModuleID = senderModuleId;
                return true;
            }

            return false;
        }
        #endregion

        #region Event Handler
        /// <summary>
        /// Event Handler for Stroke Characterization Button
        /// </summary>
        /// <param name="sender">Trigger of this event</param>
        /// <param name="e">Subsidiary information</param>
        private void  btnChar_Click(object sender, System.EventArgs e)
        {
            String sMenuItemName = "";
            if (_AccessType == enumSDKAccessType.ONLINE)
            {
                sMenuItemName = c_sMenuStrokeCharacterizationOnline;
            }
            else
            {
                sMenuItemName = c_sMenuStrokeCharacterizationOffline;
            }

            // In online access the request names the online menu path, otherwise the offline one,
            // so the host opens the matching variant of the stroke characterization page.
            object message = new GuiNavigationRequest(
        sMenuItemName);
            _SdkInteractionController
                .SendMessage(_HostingGuiSdkModuleID, message);
        }

        /// <summary>
        /// Event Handler for Basic(Local Interface) Button
        /// </summary>
        /// <param name="sender">Trigger of this event</param>
        /// <param name="e">Subsidiary information</param>
        private void  btnBasic_Click(object sender, System.EventArgs e)
        {
            // The basic local interface, licence/upgrade and wizard paths exist only under the
            // online menu, so these handlers send the same path whatever the access type.
            object message = new GuiNavigationRequest(
            c_sMenuBasicLocalInterface);
            _SdkInteractionController
                .SendMessage(_HostingGuiSdkModuleID, message);
        }

        /// <summary>
        /// Event Handler for License/Upgrade Option
        /// </summary>
        /// <param name="sender">Trigger of this event</param>
        /// <param name="e">Subsidiary information</param>
        private void  btnLicense_Click(object sender, System.EventArgs e)
        {
            object message = new GuiNavigationRequest(
                    c_sMenuLicenseUpgrade);
            _SdkInteractionController
                .SendMessage(_HostingGuiSdkModuleID, message);
        }

        /// <summary>
        /// Event Handler for Configuration Wizard Option
        /// </summary>
        /// <param name="sender">Trigger of this event</param>
        /// <param name="e">Subsidiary information</param>
        private void  btnConfigurationWizard_Click(object sender, System.EventArgs e)
        {
            object message = new GuiNavigationRequest(
                    c_sMenuConfigurationWizard);
            _SdkInteractionController
                .SendMessage(_HostingGuiSdkModuleID, message);
        }

        /// <summary>
        /// Event Handler for License and Upgrade Management Button
        /// </summary>
        /// <param name="sender">Trigger of this event</param>
        /// <param name="e">Subsidiary information</param>
        private void  btnLicenseManagement_Click(object sender, System.EventArgs e)
        {
            String sMenuItemName = "";
            if (_AccessType == enumSDKAccessType.ONLINE)
            {
                sMenuItemName = c_sMenuLicenseUpgradeManagementOnline; 
            }
            else
            {
                sMenuItemName = c_sMenuLicenseUpgradeManagementOffline;
            }

            // Same online/offline choice as stroke characterization, here between the two licence
            // and upgrade management menu paths.
            object message = new GuiNavigationRequest(
        sMenuItemName);
            _SdkInteractionController
                .SendMessage(_HostingGuiSdkModuleID, message);
        }
        #endregion        

    }
}
