/*
 * Builds a calibration menu page whose two buttons ask the hosting GUI module to navigate to a
 * calibration sub-page. Initialize creates an interaction controller with this object as its
 * client, registers this module as a receiver, and swaps in localized texts. Incoming messages go
 * to that controller. The client ReceiveMessage records the sender of a hosting-GUI notification,
 * and the button handlers address their navigation requests to that recorded module ID.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using log4net;

namespace Calibration
{
	public class Calibration : ValveSightModules.AlarmTemplate, SDKTYPELIBLib.ISDKCommClient, SDKTYPELIBLib.Extension.InterModuleCommunication.ISDKInteractionClient, SDKTYPELIBLib.ISDKInteractionMessageReceiver
	{

		private const string c_sMenuActuatorStrokeFriction = @"MenuCalibration/MenuActuatorStrokeFriction";
		private const string c_sMenuStroke = @"MenuCalibration/MenuStroke";
		/// <summary>
		/// Set only when a hosting-GUI notification arrives and null until then; both click
		/// handlers send to whatever it holds.
		/// </summary>
		private string _HostingGuiSdkModuleID;

		private System.Windows.Forms.ToolTip toolTip1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnStroke;
		private System.Windows.Forms.Button btnActuator;
		private System.Windows.Forms.GroupBox groupBoxCalibrationOptions;
		private SDKTYPELIBLib.Extension.InterModuleCommunication.SDKInteractionController _SdkInteractionController;

		private static ILog log;

		public Calibration()
		{
			log.Info("Starting Page");

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Runs before any instance exists, so the logger is already set when the instance
		/// constructor logs ahead of InitializeComponent.
		/// </summary>
		static Calibration()
		{
			LogHelper.Helper.setUpLogging();
			log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName);
		}


		#region Component Designer generated code
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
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
			this.groupBoxCalibrationOptions = new System.Windows.Forms.GroupBox();
			this.btnStroke = new System.Windows.Forms.Button();
			this.btnActuator = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.groupBoxCalibrationOptions.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnHelp
			// 
			this.btnHelp.Name = "btnHelp";
			// 
			// groupBoxCalibrationOptions
			// 
			this.groupBoxCalibrationOptions.Controls.Add(this.btnStroke);
			this.groupBoxCalibrationOptions.Controls.Add(this.btnActuator);
			this.groupBoxCalibrationOptions.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.groupBoxCalibrationOptions.Location = new System.Drawing.Point(8, 56);
			this.groupBoxCalibrationOptions.Name = "groupBoxCalibrationOptions";
			this.groupBoxCalibrationOptions.Size = new System.Drawing.Size(664, 96);
			this.groupBoxCalibrationOptions.TabIndex = 4;
			this.groupBoxCalibrationOptions.TabStop = false;
			this.groupBoxCalibrationOptions.Text = "Calibration Options";
			// 
			// btnStroke
			// 
			this.btnStroke.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.btnStroke.Location = new System.Drawing.Point(224, 40);
			this.btnStroke.Name = "btnStroke";
			this.btnStroke.Size = new System.Drawing.Size(184, 32);
			this.btnStroke.TabIndex = 1;
			this.btnStroke.Text = "Stroke";
			this.toolTip1.SetToolTip(this.btnStroke, "Jump to the Stroke Calibration page");
			this.btnStroke.Click += new System.EventHandler(btnStroke_Click);
			// 
			// btnActuator
			// 
			this.btnActuator.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.btnActuator.Location = new System.Drawing.Point(24, 40);
			this.btnActuator.Name = "btnActuator";
			this.btnActuator.Size = new System.Drawing.Size(184, 32);
			this.btnActuator.TabIndex = 0;
			this.btnActuator.Text = "Actuator / Stroke / Friction";
			this.toolTip1.SetToolTip(this.btnActuator, "Jump to the Actuator Calibration page");
			this.btnActuator.Click += new System.EventHandler(btnActuator_Click);
			// 
			// Calibration
			// 
			this.Controls.Add(this.groupBoxCalibrationOptions);
			this.Name = "Calibration";
			this.Size = new System.Drawing.Size(752, 176);
			this.Controls.SetChildIndex(this.btnHelp, 0);
			this.Controls.SetChildIndex(this.groupBoxCalibrationOptions, 0);
			this.groupBoxCalibrationOptions.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public override void Initialize(string moduleID, int lFunctionId, string bstrInitialization, SDKTYPELIBLib.ISDKManager pSDKManager)
		{
			base.Initialize(moduleID, lFunctionId, bstrInitialization, pSDKManager);
			SDKTYPELIBLib.ISDKInteractionMessageMediator pMsgMediator = pSDKManager as SDKTYPELIBLib.ISDKInteractionMessageMediator;
			// If the manager also implements the mediator interface, the controller is given it;
			// otherwise the two-argument constructor is used.
			_SdkInteractionController = pMsgMediator == null
				? new SDKTYPELIBLib.Extension.InterModuleCommunication.SDKInteractionController(moduleID, this)
				: new SDKTYPELIBLib.Extension.InterModuleCommunication.SDKInteractionController(moduleID, this, pMsgMediator);
			// Registers this object under its own module ID so that messages for this module reach
			// the explicit ReceiveMessage below.
			_SdkInteractionController.RegisterReceiver(moduleID, this);
			helpID = "html\\hs3.htm";

			// Runs after InitializeComponent has built the controls, replacing the designer's
			// default group box, button and tooltip texts with strings looked up by resource key.
			SetLanguageText();
		}

		private void SetLanguageText()
		{
			groupBoxCalibrationOptions.Text		= GetLanguageVersion("IDC_STATICCALOPT");
			btnActuator.Text					= GetLanguageVersion("IDC_BUTTON_CALI_ACTUATOR");
			btnStroke.Text						= GetLanguageVersion("IDC_BUTTON_CALI_STROKE");
			
			toolTip1.SetToolTip(btnActuator, GetLanguageVersion("IDC_BUTTON_CALI_ACTUATORTIP"));
			toolTip1.SetToolTip(btnStroke, GetLanguageVersion("IDC_BUTTON_CALI_STROKETIP"));

		}
		
		bool SDKTYPELIBLib.ISDKInteractionMessageReceiver.ReceiveMessage(SDKTYPELIBLib.ISDKInteractionMessage message)
		{
			return _SdkInteractionController.ReceiveMessage(message);
		}


		bool SDKTYPELIBLib.Extension.InterModuleCommunication.ISDKInteractionClient.ReceiveMessage(string senderModuleId, bool broadcastMessage, string messageName, Object messageData, SDKTYPELIBLib.ISDKAsyncStatus messageStatus)
		{
			// Only the hosting-GUI notification is handled, and any other payload returns false.
			// Because the sender is stored on each notification, navigation goes to whichever
			// module announced itself most recently.
			if (messageData is SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages.HostingGuiNotification)
			{
				_HostingGuiSdkModuleID = senderModuleId;
				return true;
			}
			else
				return false;
		}
		/// <summary>
		/// Sends a navigation request carrying the actuator/stroke/friction menu path to the
		/// recorded hosting module. The stroke handler differs only in the path constant.
		/// </summary>
		private void btnActuator_Click(object sender, System.EventArgs e)
		{
			SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages.GuiNavigationRequest navigationRequest =
				new SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages.GuiNavigationRequest(c_sMenuActuatorStrokeFriction);
			_SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, navigationRequest);
		}
		private void btnStroke_Click(object sender, System.EventArgs e)
		{
			SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages.GuiNavigationRequest navigationRequest =
				new SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages.GuiNavigationRequest(c_sMenuStroke);
			_SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, navigationRequest);
		}
	}
}
