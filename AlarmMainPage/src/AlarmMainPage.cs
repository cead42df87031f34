/*
 * Shows an alarm menu page with three buttons, each asking a hosting GUI module to open an alarm
 * sub-page. Initialize has to run before any click, because it creates the interaction controller
 * and sets the localized texts. When a HostingGuiNotification arrives, its sender's module ID is
 * stored. Each click sends a GuiNavigationRequest with a fixed menu path to that stored ID, which
 * stays null until the notification arrives.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension.InterModuleCommunication;
using SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages;
using ValveSightModules;
namespace AlarmMainPage
{    
	public class AlarmMainPage : AlarmTemplate, ISDKCommClient, ISDKInteractionClient, ISDKInteractionMessageReceiver 
	{
		/// <summary>
		/// Runs once for the type, before the first page is created, so every instance shares one
		/// logger named after this class.
		/// </summary>
		static AlarmMainPage()
		{
			LogHelper.Helper.setUpLogging();
			log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName);
		}

		public AlarmMainPage()
		{
			log.Info("Starting Page");
			InitializeComponent();

			//This is the autolog entry that shows the user that the page has been opened
			log.Debug(@"Staring Alarm Main Page");
		}

		/// <summary>
		/// Only the designer container, which owns the tooltip, is disposed here, and only on an
		/// explicit dispose; the base class handles its own controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The captions and tooltips set here are defaults; SetLanguageText replaces them during
		/// Initialize. btnHelp is inherited, so this method only renames it and sets its place in
		/// the child order.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.groupBoxMenus = new System.Windows.Forms.GroupBox();
            this.btnConfiguration = new System.Windows.Forms.Button();
            this.btnAnnunciator = new System.Windows.Forms.Button();
            this.btnStatus = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxMenus.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnHelp
            // 
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.TabIndex = 1;
            // 
            // groupBoxMenus
            // 
            this.groupBoxMenus.Controls.Add(this.btnConfiguration);
            this.groupBoxMenus.Controls.Add(this.btnAnnunciator);
            this.groupBoxMenus.Controls.Add(this.btnStatus);
            this.groupBoxMenus.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.groupBoxMenus.Location = new System.Drawing.Point(8, 56);
            this.groupBoxMenus.Name = "groupBoxMenus";
            this.groupBoxMenus.Size = new System.Drawing.Size(712, 80);
            this.groupBoxMenus.TabIndex = 0;
            this.groupBoxMenus.TabStop = false;
            this.groupBoxMenus.Text = "Alarm Menus";
            // 
            // btnConfiguration
            // 
            this.btnConfiguration.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnConfiguration.Location = new System.Drawing.Point(488, 32);
            this.btnConfiguration.Name = "btnConfiguration";
            this.btnConfiguration.Size = new System.Drawing.Size(216, 32);
            this.btnConfiguration.TabIndex = 2;
            this.btnConfiguration.Text = "Alarm Configuration";
            this.toolTip1.SetToolTip(this.btnConfiguration, "Redirect to the alarm configuration page to enable and disable a specific alarm." +
                    "");
            this.btnConfiguration.Click += new System.EventHandler(this.btnConfiguration_Click);
            // 
            // btnAnnunciator
            // 
            this.btnAnnunciator.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnAnnunciator.Location = new System.Drawing.Point(256, 32);
            this.btnAnnunciator.Name = "btnAnnunciator";
            this.btnAnnunciator.Size = new System.Drawing.Size(216, 32);
            this.btnAnnunciator.TabIndex = 1;
            this.btnAnnunciator.Text = "Alarm Annunciators";
            this.toolTip1.SetToolTip(this.btnAnnunciator, "Redirect to the alarm annunciator page to view all enabled alarms." +
                    "");
            this.btnAnnunciator.Click += new System.EventHandler(this.btnAnnunciator_Click);
            // 
            // btnStatus
            // 
            this.btnStatus.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnStatus.Location = new System.Drawing.Point(24, 32);
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.Size = new System.Drawing.Size(216, 32);
            this.btnStatus.TabIndex = 0;
            this.btnStatus.Text = "Alarm Status";
            this.toolTip1.SetToolTip(this.btnStatus, "Redirect to the alarm status pat to see alarm history and log." +
                    "");
            this.btnStatus.Click += new System.EventHandler(this.btnStatus_Click);
            // 
            // AlarmMainPage
            // 
            this.Controls.Add(this.groupBoxMenus);
            this.Name = "AlarmMainPage";
            this.Size = new System.Drawing.Size(752, 176);
            this.Controls.SetChildIndex(this.btnHelp, 0);
            this.Controls.SetChildIndex(this.groupBoxMenus, 0);
            this.groupBoxMenus.ResumeLayout(false);
            this.ResumeLayout(false);

		}

        public override void Initialize(string moduleID, int lFunctionId, string bstrInitialization, ISDKManager pSDKManager)
        {
            base.Initialize(moduleID, lFunctionId, bstrInitialization, pSDKManager);
            // If the manager can act as a message mediator, the controller is built around it;
            // otherwise it is built without one.
            _SdkInteractionController = (pSDKManager is ISDKInteractionMessageMediator)
                                            ? new SDKInteractionController(moduleID, (ISDKInteractionClient)this, (ISDKInteractionMessageMediator)pSDKManager)
                                            : new SDKInteractionController(moduleID, (ISDKInteractionClient)this);
            // Registers this module under its own ID so the controller can pass incoming messages
            // to it.
            _SdkInteractionController.RegisterReceiver(moduleID, (ISDKModule)this);

            // setup the help ID
            AlarmTemplate.helpID = @"html\hs5.htm";
            // Must run after base.Initialize, since GetLanguageVersion comes from the base class.
            SetLanguageText();
        }
        private void SetLanguageText()
        {
            this.groupBoxMenus.Text = GetLanguageVersion("IDC_STATICALMGRP");
            this.btnStatus.Text = GetLanguageVersion("IDD_ALARM_STATUS");
            this.btnAnnunciator.Text = GetLanguageVersion("ANNUNSCREENNAME");
            this.btnConfiguration.Text = GetLanguageVersion("IDD_ALARM_CONFIG");
            this.toolTip1.SetToolTip(this.btnStatus, GetLanguageVersion("IDC_BUTTON_ALARM_STATUSTIP"));
            this.toolTip1.SetToolTip(this.btnAnnunciator, GetLanguageVersion("IDC_BUTTON_ANNUNCIATORTIP"));
            this.toolTip1.SetToolTip(this.btnConfiguration, GetLanguageVersion("IDC_BUTTON_CONFIGTIP"));
        }

        bool ISDKInteractionMessageReceiver.ReceiveMessage(ISDKInteractionMessage message)
        {
            // The controller's result is returned as the handled flag.
            return (_SdkInteractionController.ReceiveMessage(message));
        }
        #region ISDKInteractionClient members
        /// <summary>
        /// Only a HostingGuiNotification is accepted. Its sender becomes the navigation target, and
        /// a later notification replaces the earlier one. Any other message returns false.
        /// </summary>
        bool ISDKInteractionClient.ReceiveMessage(string senderModuleId, bool broadcastMessage, string messageName, object messageData, ISDKAsyncStatus messageStatus)
        {
            if (messageData is HostingGuiNotification)
            {
                _HostingGuiSdkModuleID = senderModuleId;
                return true;
            }
            return false;
        }
        #endregion
        private void btnStatus_Click(object sender, System.EventArgs e)
        {
            // The three click handlers differ only in the menu path they send.
            object message = new GuiNavigationRequest(c_sMenuAlarmStatus);
            _SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, message);            
        }

        private void btnAnnunciator_Click(object sender, System.EventArgs e)
        {
            object message = new GuiNavigationRequest(c_sMenuAlarmAnnunciators);
            _SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, message);            
        }

        private void btnConfiguration_Click(object sender, System.EventArgs e)
        {
            object message = new GuiNavigationRequest(c_sMenuAlarmConfiguration);
            _SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, message);            
        }
		// constant declarations for navigation
		private const string c_sMenuAlarmStatus = "MenuAlarm/MenuAlarmStatus";
		private const string c_sMenuAlarmAnnunciators = "MenuAlarm/MenuAlarmAnnunciators";
		private const string c_sMenuAlarmConfiguration = "MenuAlarm/MenuAlarmConfiguration";

        private SDKInteractionController _SdkInteractionController;
        /// <summary>
        /// Set only by ISDKInteractionClient.ReceiveMessage.
        /// </summary>
        private string _HostingGuiSdkModuleID;
        private System.Windows.Forms.GroupBox groupBoxMenus;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnAnnunciator;
        private System.Windows.Forms.Button btnStatus;
        private System.Windows.Forms.Button btnConfiguration;
        private System.ComponentModel.IContainer components;
        private static log4net.ILog log;



    }
}
