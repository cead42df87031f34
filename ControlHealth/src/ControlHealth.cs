/*
 * A WinForms page that shows and edits a device's position-deviation alert settings and keeps a
 * live deviation value on screen. Initialize sets the localised texts, runs base initialisation,
 * then either queues asynchronous reads for the deadband, deviation time and live deviation, or
 * shows a licence-requirements panel instead. Each reply goes to updatedVariable, which decodes
 * the big-endian float by index; every live-deviation reply rearms timerDynamic, whose tick queues
 * the next live read, so polling runs as a read-reply-read chain. Apply writes both settings
 * through the device-description menu sequence. Back and License Management send navigation
 * requests to the hosting module whose ID arrives in a hosting notification.
 */
using LogHelper;
using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension.InterModuleCommunication;
using SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Utility;
using log4net;
using ValveSightModules;

namespace ControlHealth
{
 public class ControlHealth : ValveSightModules.AlarmTemplate, ISDKCommClient, SDKTYPELIBLib.Extension.InterModuleCommunication.ISDKInteractionClient, ISDKInteractionMessageReceiver
 {
  // PAGE: ControlHealth_Page.htm: ASC Modulname CL_ControlHealth
  // ID: HS64
  // Message(MC_HS64_Deviation)   WARNING      Position Error
  // Solution(MC_HS64_Deviation)  IA43_PosDevHalfStroke
  // Title(IDD_CL_CONTROL_HEALTH) ControlHealth
  private const Int32 _ciGWL_EXSTYLE = -20;
  /// <summary>
  /// Extended-style bit ORed into the window's existing style by SetControlParent.
  /// </summary>
  private const Int32 _ciWS_EX_CONTROLPARENT = 0x00010000;

  /// <summary>
  /// Index of the live deviation value; it is the only index whose reply restarts timerDynamic.
  /// </summary>
  private const uint ERROR = 2020;
  /// <summary>
  /// Index of the deadband setting, read into numericUpDownDeadBand and written back on Apply.
  /// </summary>
  private const uint POS_DEADBAND = 2050;
  /// <summary>
  /// Index of the deviation alarm time, read into numericUpDownTime and written back on Apply.
  /// </summary>
  private const uint POS_DEVIATION_TIME = 2051;

  /// <summary>
  /// ExactSpelling is not set, so the runtime may also probe an A-suffixed export; a failed lookup
  /// raises EntryPointNotFoundException, which SetControlParent catches.
  /// </summary>
  [DllImport("user32", EntryPoint = "GetWindowLong")]
  private static extern Int32 GetWindowLongA(IntPtr hWnd, Int32 index); // The function GetWindowLong retrieves information about the specified window.
  [DllImport("User32", EntryPoint = "SetWindowLong")]
  private static extern Int32 SetWindowLong(IntPtr hWnd, Int32 index, Int32 iValue); // The function SetWindowLong changes an attribute of the specified window, as well as stores 32-bit information at a specified offset in extra window memory

  /// <summary>
  /// Adds WS_EX_CONTROLPARENT to the window's extended style while keeping the existing bits, so
  /// dialog keyboard navigation such as Tab descends into this window's children. A zero handle is
  /// skipped.
  /// </summary>
  public static void SetControlParent(IntPtr iptrWinHandle)
  {
   if (iptrWinHandle != IntPtr.Zero)
   {
    // Only a missing entry point is swallowed; any other exception from the calls propagates to
    // the caller.
    try
    {
    Int32 iExStyleHolder = GetWindowLongA(iptrWinHandle, _ciGWL_EXSTYLE);
    // Existing bits are kept, for example a style of 0x00000100 becomes 0x00010100.
    iExStyleHolder |= _ciWS_EX_CONTROLPARENT;
    // The return of SetWindowLong is the previous style, not the new one; it is stored but not
    // used further.
    iExStyleHolder = SetWindowLong(iptrWinHandle, _ciGWL_EXSTYLE, iExStyleHolder);
    }
    catch (EntryPointNotFoundException)
    {
    }
   }
  }

  /// <summary>
  /// Recurses depth-first over every child, so each control in the tree gets the control-parent
  /// style. Reading Handle forces window creation for controls that have none yet.
  /// </summary>
  private void browseControlTree(Control myControl)
  {
   // The parent is marked before its children, so the tree is handled top-down.
   SetControlParent(myControl.Handle);
   if (myControl.Controls != null)
   {
    foreach (Control controlItem in myControl.Controls)
    {
     browseControlTree(controlItem);
    }
   }
  }

  public ControlHealth()
  {
   // The static constructor has already run here, so both loggers exist.
   log.Info("Starting Page");
   logTimer.Debug(getClassName() + " Starting Page");
   // Needed for Windows Form Designer support
   InitializeComponent();

   // Must come after InitializeComponent, otherwise the child controls do not exist yet and only
   // this control is marked.
   browseControlTree(this);
  }

  //This must be placed in each control module. 
  //Otherwise file and line number will not be displayed in DEBUG mode.
  static ControlHealth()
  {
   // Logging is configured before the first logger is fetched so both loggers pick up that
   // configuration.
   Helper.setUpLogging();
   // The logger name equals the string getClassName returns.
   log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName);
   // A shared named logger, not tied to this type, so timer lines from several pages go to the
   // same category.
   logTimer = LogManager.GetLogger("LogTimer");
  }


  /// <summary>
  /// Assigned once in the static constructor and shared by all instances.
  /// </summary>
  private static ILog log;

  // Clean up any resources being used.
  protected override void Dispose(bool disposing)
  {
   // Managed components are released only on explicit disposal, not from the finaliser.
   if (disposing)
   {
    if (components != null)
    {
     components.Dispose();
    }
   }
   // logTimer is static, so logging after base disposal still works.
   base.Dispose(disposing);
   logTimer.Debug(getClassName() + " Dispose()");
  }



  private Label labelImplications;
  private Label labelPossibleSolution;

  // Provide access to ValveSightModules inherited SdkManager field  in privat properties 
  internal ISDKManager LocalSDKManager
  {
   get
   {
    // Read-only; it exposes the inherited manager to other code in this assembly.
    return base.SDKManager;
   }
  }

  //Access to SDKInteractionController
  private SDKInteractionController _SdkInteractionController;

  // Sdm-Module Identification of the hosting module of this GUI Control
  // Received through a GUI navigation notification from the GUI host
  private string _HostingGuiSdkModuleID;

  //required for the inter-module communication (Go back button)
  private const string c_sMenuHealth = "MenuHealth";

  //required for go to Licensing upgrade and management button
  private const string c_sMenuLicenseUpgradeManagementOnline = "MenuConfigurationOnline/MenuLicenseUpgradeManagementOnline";

  // This method is called when the asynchronous read is completed.
  internal void updatedVariable(SDKFFFmsReadIndexRequestObject readObject, Object workerData)
  {
   // Retrieve the data from the asynchronous read operation
   byte[] value = new byte[0];
   // Starts at 0, which matches no case, so an exception before index is set leaves nothing
   // decoded.
   uint index = 0;

   try
   {
    // A reply that is not a byte array throws InvalidCastException here; a null reply fails on the
    // Clone below; both go to the catch.
    value = (byte[])readObject.ReplyData;
    index = readObject.Index;

    float ftmpValue = 0;
    // Replies for indexes other than the three handled here are ignored.
    switch (index)
    {
     case ERROR: // position deviation value

      // The device sends the float most significant byte first; the copy is reversed so
      // BitConverter, which reads in machine order on little-endian Windows, decodes it. Reversing
      // in place would alter ReplyData itself.
      byte[] normError = (byte[])value.Clone();
      // For example the reply bytes 3F 80 00 00 become 00 00 80 3F, which BitConverter reads as
      // 1.0.
      Array.Reverse(normError);
      // ToSingle reads the first four bytes of the reversed copy, so with a longer reply the
      // original last four bytes are the ones decoded.
      ftmpValue = BitConverter.ToSingle(normError, 0);

      // ToString uses the current culture, so 1.5 shows as "1,5" under a comma-decimal culture.
      textBox_Deviation.Text = ftmpValue.ToString();

      // Each deviation reply rearms the one-shot timer for a single tick after one second, so the
      // live value is polled only while replies keep arriving; a failed read that throws before
      // this line stops the polling.
      timerDynamic.Change(1000, 1000); // typical timer interval
      break;

     case POS_DEADBAND: // deviation measurement sensitivity

      byte[] normDeadband = (byte[])value.Clone();
      Array.Reverse(normDeadband);
      ftmpValue = BitConverter.ToSingle(normDeadband, 0);

      // The value is clamped to the control's range as parsing its text would; with
      // DecimalPlaces 1, a device value of 2.35 shows as 2.4.
      numericUpDownDeadBand.Value = Math.Max(numericUpDownDeadBand.Minimum, Math.Min(numericUpDownDeadBand.Maximum, (decimal)ftmpValue));
      break;

     case POS_DEVIATION_TIME: // position deviation alarm time

      byte[] normDeviationTime = (byte[])value.Clone();
      Array.Reverse(normDeviationTime);
      ftmpValue = BitConverter.ToSingle(normDeviationTime, 0);

      // numericUpDownTime has a maximum of 1000 and no decimal places, so a device value above
      // that range or with a fraction is not shown as sent.
      numericUpDownTime.Value = Math.Max(numericUpDownTime.Minimum, Math.Min(numericUpDownTime.Maximum, (decimal)ftmpValue));
      break;

     default:
      break;
    }
   }
   catch (Exception e)
   {
    // Any failure, such as a reply shorter than four bytes or a non-byte-array reply, is only
    // logged and leaves the field unchanged.
    log.Error("Exception thrown", e);
   }
  }

  /// <summary>
  /// Writes one float through the device description menu of the handcrafted block: start the menu,
  /// enter the parameter object, execute it with the value, then exit object and menu in reverse
  /// order. Errors are logged, not rethrown, so the Apply handler never sees them. The index
  /// argument and the request object are not used by the menu path.
  /// </summary>
  private void WriteFloatValue(uint index, float newValue, string Address)
  {
   // Create the asynchronous status object
   AsyncStatus myStatus = new AsyncStatus(this);

   // Create the request object
   SDKFFFmsWriteIndexRequestObject writeObject = null;
   // The index is set on this object, but the write below goes through the menu path, not this
   // object.
   writeObject = new SDKFFFmsWriteIndexRequestObject();
   // Set the index value
   writeObject.Index = index;


   // DD Block Access required!
   try
   {
    // The same fixed block path is used by setBlockMode.
    SDKTYPELIBLib.ISDKDDObjectID HandCraftedBlock = SDKManager.GetObjectID(this.AccessType, "XDTB_MAIN[0].HANDCRAFTED_BLOCK_NIVIEW_MENU");
    // Address names the parameter that receives newValue, for example
    // XDTB_MAIN[0].PARAM.POS_DEADBAND from btnApply_Click.
    SDKTYPELIBLib.ISDKDDObjectID HandCraftedBlockModeOff = SDKManager.GetObjectID(this.AccessType, Address);

    // The start, enter, execute, exit order is kept; each exit pairs with the matching start or
    // enter.
    this.SDKManager.DDProcessing.StartMenu(HandCraftedBlock, null);
    this.SDKManager.DDProcessing.EnterMenuObject(HandCraftedBlock, HandCraftedBlockModeOff, null);
    // newValue is passed as a float; setBlockMode passes a byte through the same call.
    this.SDKManager.DDProcessing.ExecuteMenuObject(HandCraftedBlock, HandCraftedBlockModeOff, newValue, null);
    this.SDKManager.DDProcessing.ExitMenuObject(HandCraftedBlock, HandCraftedBlockModeOff, null);
    this.SDKManager.DDProcessing.ExitMenu(HandCraftedBlock, null);
   }
   catch (Exception e)
   {
    // An exception partway through leaves the later exit calls unrun.
    log.Error("Exception thrown", e);
   }
  }

  // Call this method when you need to perform an asynchronous read
  private void startReadTransaction(uint index)
  {
   // Create the request object
   AsyncStatus myStatus = null;
   // Create the request object
   SDKFFFmsReadIndexRequestObject readObject = null;

   // Create the request object
   readObject = new SDKFFFmsReadIndexRequestObject();

   // Set the index value
   readObject.Index = index;

   // The request is stored as OwnerData so the completion callback can recover which index was
   // read.
   myStatus = new AsyncStatus(this);
   myStatus.OwnerData = readObject;

   // Queue the transaction
   SDKCommServer.AsynchronousTransaction(myStatus, readObject);
  }

  /// <summary>
  /// No caller is shown in this file; it queues a raw index write, unlike WriteFloatValue.
  /// </summary>
  private void startWriteTransaction(uint index, byte[] data)
  {
   // Create the request object
   AsyncStatus myStatus = null;
   SDKFFFmsWriteIndexRequestObject writeObject = null;

   writeObject = new SDKFFFmsWriteIndexRequestObject();
   writeObject.Index = index;
   // The buffer is cloned so later changes to the caller's array cannot alter the queued request.
   writeObject.RequestData = data.Clone();

   myStatus = new AsyncStatus(this);
   // Stored as OwnerData, the same way startReadTransaction stores its request.
   myStatus.OwnerData = writeObject;

   // Queue the transaction
   SDKCommServer.AsynchronousTransaction(myStatus, writeObject);
  }

  #region Windows Form Designer generated code
  /// <summary>
  /// Required method for Designer support - do not modify
  /// the contents of this method with the code editor.
  /// </summary>

  private System.Windows.Forms.ToolTip toolTip1;
  private System.Windows.Forms.Label label5;
  private System.Windows.Forms.Button btnBack;
  private System.Windows.Forms.Button btnApply;
  private System.Windows.Forms.Button btnRetrieve;
  private System.Windows.Forms.PictureBox pictureBox2;
  private System.Windows.Forms.RichTextBox rtImplication;
  private System.Windows.Forms.RichTextBox rtSolution;
  private System.Windows.Forms.CheckBox cb_Friction;
  private System.Windows.Forms.TextBox textBox_Deviation;
  /// <summary>
  /// Created stopped in InitializeComponent; only a live-deviation reply starts it, and only its
  /// own tick stops it.
  /// </summary>
  private System.Threading.Timer timerDynamic;

  /// <summary>
  /// No range is set in InitializeComponent, so NumericUpDown's default range 0 to 100 applies,
  /// with one decimal place.
  /// </summary>
  private System.Windows.Forms.NumericUpDown numericUpDownDeadBand;
  /// <summary>
  /// Range 0 to 1000 with no decimals.
  /// </summary>
  private System.Windows.Forms.NumericUpDown numericUpDownTime;

  /// <summary>
  /// Owns toolTip1 and is disposed in Dispose when disposing is true.
  /// </summary>
  private System.ComponentModel.IContainer components;

  /// <summary>
  /// Shares its position with panelDisablePage; Initialize decides which of the two is in front.
  /// </summary>
  private System.Windows.Forms.Panel panelEnablePage;
  private System.Windows.Forms.Panel panelDisablePage;
  private System.Windows.Forms.GroupBox Requirements;
  private System.Windows.Forms.CheckedListBox checkedListBoxDTMMinimumRequired;
  private System.Windows.Forms.CheckedListBox checkedListBoxDTMCurrentVersion;
  private System.Windows.Forms.CheckedListBox checkedListBoxDeviceMinimumRequired;
  private System.Windows.Forms.Label labelDeviceVersion;
  private System.Windows.Forms.Label labelDTMVersion;
  private System.Windows.Forms.Label labelMinimumRequired;
  private System.Windows.Forms.Label labelCurrentVersion;
  private System.Windows.Forms.CheckedListBox checkedListBoxDeviceCurrentVersion;
  private System.Windows.Forms.Button btnLicenseManagement;
  private System.Windows.Forms.Label labelPageDisabledDetail;
  private System.Windows.Forms.Label labelPageDisablelHeadline;
  private System.Windows.Forms.Label label2;
  private System.Windows.Forms.GroupBox groupBoxDeviationAlert;
  private System.Windows.Forms.Label labelTime;
  private System.Windows.Forms.Label labelActualValue;
  private System.Windows.Forms.Label labelTolerableError;
  private System.Windows.Forms.Label labelDeviationTimeFrame;
  private System.Windows.Forms.Label labelDeviationText;
  private System.Windows.Forms.Label labelIllustrationDev;
  private System.Windows.Forms.Label labelTolerableErrorBand;
  private System.Windows.Forms.Label labelLowerAlert;
  private System.Windows.Forms.Label labelDevTime;
  private System.Windows.Forms.Label labelUpperAlert;
  private System.Windows.Forms.Label labelDevMin;
  private System.Windows.Forms.Label labelDevPlus;

  /// <summary>
  /// Both panels are placed at the same point, and the closing SetChildIndex calls put btnHelp in
  /// front of panelEnablePage, which is in front of panelDisablePage. cb_Friction starts checked,
  /// and timerDynamic is created with infinite due time and period, so no tick occurs before the
  /// first live reply.
  /// </summary>
  private void InitializeComponent()
  {
   this.components = new System.ComponentModel.Container();
   System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ControlHealth));
   this.groupBoxDeviationAlert = new System.Windows.Forms.GroupBox();
   this.label2 = new System.Windows.Forms.Label();
   this.cb_Friction = new System.Windows.Forms.CheckBox();
   this.numericUpDownTime = new System.Windows.Forms.NumericUpDown();
   this.labelTime = new System.Windows.Forms.Label();
   this.textBox_Deviation = new System.Windows.Forms.TextBox();
   this.labelActualValue = new System.Windows.Forms.Label();
   this.numericUpDownDeadBand = new System.Windows.Forms.NumericUpDown();
   this.labelTolerableError = new System.Windows.Forms.Label();
   this.label5 = new System.Windows.Forms.Label();
   this.labelDeviationTimeFrame = new System.Windows.Forms.Label();
   this.labelDeviationText = new System.Windows.Forms.Label();
   this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
   this.btnBack = new System.Windows.Forms.Button();
   this.btnApply = new System.Windows.Forms.Button();
   this.btnRetrieve = new System.Windows.Forms.Button();
   this.checkedListBoxDTMMinimumRequired = new System.Windows.Forms.CheckedListBox();
   this.checkedListBoxDTMCurrentVersion = new System.Windows.Forms.CheckedListBox();
   this.checkedListBoxDeviceMinimumRequired = new System.Windows.Forms.CheckedListBox();
   this.checkedListBoxDeviceCurrentVersion = new System.Windows.Forms.CheckedListBox();
   this.labelImplications = new System.Windows.Forms.Label();
   this.labelPossibleSolution = new System.Windows.Forms.Label();
   this.pictureBox2 = new System.Windows.Forms.PictureBox();
   this.rtImplication = new System.Windows.Forms.RichTextBox();
   this.rtSolution = new System.Windows.Forms.RichTextBox();
   this.panelEnablePage = new System.Windows.Forms.Panel();
         this.labelLowerAlert = new System.Windows.Forms.Label();
         this.labelDevTime = new System.Windows.Forms.Label();
         this.labelUpperAlert = new System.Windows.Forms.Label();
         this.labelDevMin = new System.Windows.Forms.Label();
         this.labelDevPlus = new System.Windows.Forms.Label();
         this.labelTolerableErrorBand = new System.Windows.Forms.Label();
         this.labelIllustrationDev = new System.Windows.Forms.Label();
         this.panelDisablePage = new System.Windows.Forms.Panel();
         this.Requirements = new System.Windows.Forms.GroupBox();
         this.labelDeviceVersion = new System.Windows.Forms.Label();
         this.labelDTMVersion = new System.Windows.Forms.Label();
         this.labelMinimumRequired = new System.Windows.Forms.Label();
         this.labelCurrentVersion = new System.Windows.Forms.Label();
         this.btnLicenseManagement = new System.Windows.Forms.Button();
         this.labelPageDisabledDetail = new System.Windows.Forms.Label();
         this.labelPageDisablelHeadline = new System.Windows.Forms.Label();
         this.groupBoxDeviationAlert.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeadBand)).BeginInit();
         this.panelEnablePage.SuspendLayout();
         this.panelDisablePage.SuspendLayout();
         this.Requirements.SuspendLayout();
         this.SuspendLayout();
         // 
         // btnHelp
         // 
         this.btnHelp.Name = "btnHelp";
         this.btnHelp.TabIndex = 6;
         // 
         // groupBoxDeviationAlert
         // 
         this.groupBoxDeviationAlert.Controls.Add(this.label2);
         this.groupBoxDeviationAlert.Controls.Add(this.cb_Friction);
         this.groupBoxDeviationAlert.Controls.Add(this.numericUpDownTime);
         this.groupBoxDeviationAlert.Controls.Add(this.labelTime);
         this.groupBoxDeviationAlert.Controls.Add(this.textBox_Deviation);
         this.groupBoxDeviationAlert.Controls.Add(this.labelActualValue);
         this.groupBoxDeviationAlert.Controls.Add(this.numericUpDownDeadBand);
         this.groupBoxDeviationAlert.Controls.Add(this.labelTolerableError);
         this.groupBoxDeviationAlert.Controls.Add(this.label5);
         this.groupBoxDeviationAlert.Controls.Add(this.labelDeviationTimeFrame);
         this.groupBoxDeviationAlert.Controls.Add(this.labelDeviationText);
         this.groupBoxDeviationAlert.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
         this.groupBoxDeviationAlert.Location = new System.Drawing.Point(8, 8);
         this.groupBoxDeviationAlert.Name = "groupBoxDeviationAlert";
         this.groupBoxDeviationAlert.Size = new System.Drawing.Size(464, 192);
         this.groupBoxDeviationAlert.TabIndex = 0;
         this.groupBoxDeviationAlert.TabStop = false;
         this.groupBoxDeviationAlert.Text = "Deviation Alert";
         // 
         // label2
         // 
         this.label2.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
         this.label2.Location = new System.Drawing.Point(360, 88);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(80, 14);
         this.label2.TabIndex = 29;
         this.label2.Text = "%";
         this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // cb_Friction
         // 
         this.cb_Friction.Checked = true;
         this.cb_Friction.CheckState = System.Windows.Forms.CheckState.Checked;
         this.cb_Friction.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
         this.cb_Friction.Location = new System.Drawing.Point(152, 104);
         this.cb_Friction.Name = "cb_Friction";
         this.cb_Friction.Size = new System.Drawing.Size(308, 32);
         this.cb_Friction.TabIndex = 28;
         this.cb_Friction.Text = "Implications and Possible Solutions";
         this.toolTip1.SetToolTip(this.cb_Friction, "Display Implications and Possible Solutions in boxes on the right.");
         this.cb_Friction.CheckedChanged += new System.EventHandler(this.cb_Friction_CheckedChanged);
         // 
         // numericUpDownTime
         // 
         this.numericUpDownTime.Location = new System.Drawing.Point(256, 52);
         this.numericUpDownTime.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
         this.numericUpDownTime.Name = "numericUpDownTime";
         this.numericUpDownTime.Size = new System.Drawing.Size(96, 22);
         this.numericUpDownTime.TabIndex = 1;
         this.numericUpDownTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

         this.numericUpDownTime.KeyDown += new KeyEventHandler(this.handleNumericUpDownKeyEvent);
         // 
         // labelTime
         // 
         this.labelTime.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
         this.labelTime.Location = new System.Drawing.Point(360, 60);
         this.labelTime.Name = "labelTime";
         this.labelTime.Size = new System.Drawing.Size(80, 14);
         this.labelTime.TabIndex = 17;
         this.labelTime.Text = "sec";
         this.labelTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // textBox_Deviation
         // 
         this.textBox_Deviation.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
         this.textBox_Deviation.Location = new System.Drawing.Point(256, 80);
         this.textBox_Deviation.Name = "textBox_Deviation";
         this.textBox_Deviation.ReadOnly = true;
         this.textBox_Deviation.Size = new System.Drawing.Size(96, 22);
         this.textBox_Deviation.TabIndex = 16;
         this.textBox_Deviation.TabStop = false;
         this.textBox_Deviation.Text = "";
         this.textBox_Deviation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.toolTip1.SetToolTip(this.textBox_Deviation, "Amount of deviation, the difference between command set point and the actual posit" +
        "ion, in percent.");
         // 
         // labelActualValue
         // 
         this.labelActualValue.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
         this.labelActualValue.Location = new System.Drawing.Point(8, 86);
         this.labelActualValue.Name = "labelActualValue";
         this.labelActualValue.Size = new System.Drawing.Size(245, 16);
         this.labelActualValue.TabIndex = 14;
         this.labelActualValue.Text = "Actual Value:";
         this.labelActualValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // numericUpDownDeadBand
         // 
         this.numericUpDownDeadBand.DecimalPlaces = 1;
         this.numericUpDownDeadBand.Location = new System.Drawing.Point(256, 24);
         this.numericUpDownDeadBand.Name = "numericUpDownDeadBand";
         this.numericUpDownDeadBand.Size = new System.Drawing.Size(96, 22);
         this.numericUpDownDeadBand.TabIndex = 0;
         this.numericUpDownDeadBand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

         this.numericUpDownDeadBand.KeyDown += new KeyEventHandler(this.handleNumericUpDownKeyEvent);
         // 
         // labelTolerableError
         // 
         this.labelTolerableError.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
         this.labelTolerableError.Location = new System.Drawing.Point(8, 32);
         this.labelTolerableError.Name = "labelTolerableError";
         this.labelTolerableError.Size = new System.Drawing.Size(245, 14);
         this.labelTolerableError.TabIndex = 10;
         this.labelTolerableError.Text = "Tolerable error +/-:";
         this.labelTolerableError.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.toolTip1.SetToolTip(this.labelTolerableError, "The +/- deviation from the set point which causes an alert, in percent.");
         // 
         // label5
         // 
         this.label5.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
         this.label5.Location = new System.Drawing.Point(360, 32);
         this.label5.Name = "label5";
         this.label5.Size = new System.Drawing.Size(80, 14);
         this.label5.TabIndex = 11;
         this.label5.Text = "%";
         this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // labelDeviationTimeFrame
         // 
         this.labelDeviationTimeFrame.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
         this.labelDeviationTimeFrame.Location = new System.Drawing.Point(8, 56);
         this.labelDeviationTimeFrame.Name = "labelDeviationTimeFrame";
         this.labelDeviationTimeFrame.Size = new System.Drawing.Size(245, 18);
         this.labelDeviationTimeFrame.TabIndex = 13;
         this.labelDeviationTimeFrame.Text = "Deviation time frame:";
         this.labelDeviationTimeFrame.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.toolTip1.SetToolTip(this.labelDeviationTimeFrame, "Then minimum amount of time the member position must be out of the tolerable range" +
        " to set the alert. in seconds.  Larger means fewer alerts.  ");
         // 
         // labelDeviationText
         // 
         this.labelDeviationText.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
         this.labelDeviationText.Location = new System.Drawing.Point(8, 136);
         this.labelDeviationText.Name = "labelDeviationText";
         this.labelDeviationText.Size = new System.Drawing.Size(452, 49);
         this.labelDeviationText.TabIndex = 12;
         this.labelDeviationText.Text = "If the closure member position error exceeds the above tolarable error band for t" +
        "he above displayed duration in time, an alert generates.";
         // 
         // btnBack
         // 
         this.btnBack.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
         this.btnBack.Location = new System.Drawing.Point(488, 480);
         this.btnBack.Name = "btnBack";
         this.btnBack.Size = new System.Drawing.Size(78, 23);
         this.btnBack.TabIndex = 0;
         this.btnBack.Text = "Back";
         this.toolTip1.SetToolTip(this.btnBack, "Back to the health main page");
         this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
         // 
         // btnApply
         // 
         this.btnApply.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
         this.btnApply.Location = new System.Drawing.Point(576, 480);
         this.btnApply.Name = "btnApply";
         this.btnApply.Size = new System.Drawing.Size(78, 23);
         this.btnApply.TabIndex = 1;
         this.btnApply.Text = "Apply";
         this.toolTip1.SetToolTip(this.btnApply, "Apply changes to device");
         this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
         // 
         // btnRetrieve
         // 
         this.btnRetrieve.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
         this.btnRetrieve.Location = new System.Drawing.Point(664, 480);
         this.btnRetrieve.Name = "btnRetrieve";
         this.btnRetrieve.Size = new System.Drawing.Size(78, 23);
         this.btnRetrieve.TabIndex = 2;
         this.btnRetrieve.Text = "Retrieve";
         this.toolTip1.SetToolTip(this.btnRetrieve, "Retrieve information from the device");
         this.btnRetrieve.Click += new System.EventHandler(this.btnRetrieve_Click);
         // 
         // checkedListBoxDTMMinimumRequired
         // 
         this.checkedListBoxDTMMinimumRequired.BackColor = System.Drawing.SystemColors.ControlLight;
         this.checkedListBoxDTMMinimumRequired.Items.AddRange(new object[] {
            "Basic",
            "Advanced"});
         this.checkedListBoxDTMMinimumRequired.Location = new System.Drawing.Point(320, 48);
         this.checkedListBoxDTMMinimumRequired.Name = "checkedListBoxDTMMinimumRequired";
         this.checkedListBoxDTMMinimumRequired.Size = new System.Drawing.Size(120, 38);
         this.checkedListBoxDTMMinimumRequired.TabIndex = 11;
         this.checkedListBoxDTMMinimumRequired.TabStop = false;
         this.checkedListBoxDTMMinimumRequired.ThreeDCheckBoxes = true;
         this.toolTip1.SetToolTip(this.checkedListBoxDTMMinimumRequired, "The version of the DTM that is required to execute this feature.");
         // 
         // checkedListBoxDTMCurrentVersion
         // 
         this.checkedListBoxDTMCurrentVersion.BackColor = System.Drawing.SystemColors.ControlLight;
         this.checkedListBoxDTMCurrentVersion.Items.AddRange(new object[] {
            "Basic",
            "Advanced"});
         this.checkedListBoxDTMCurrentVersion.Location = new System.Drawing.Point(120, 48);
         this.checkedListBoxDTMCurrentVersion.Name = "checkedListBoxDTMCurrentVersion";
         this.checkedListBoxDTMCurrentVersion.Size = new System.Drawing.Size(120, 38);
         this.checkedListBoxDTMCurrentVersion.TabIndex = 10;
         this.checkedListBoxDTMCurrentVersion.TabStop = false;
         this.checkedListBoxDTMCurrentVersion.ThreeDCheckBoxes = true;
         this.toolTip1.SetToolTip(this.checkedListBoxDTMCurrentVersion, "The version of the DTM that has been licensed.");
         // 
         // checkedListBoxDeviceMinimumRequired
         // 
         this.checkedListBoxDeviceMinimumRequired.BackColor = System.Drawing.SystemColors.ControlLight;
         this.checkedListBoxDeviceMinimumRequired.Items.AddRange(new object[] {
            "Standard",
            "Advanced",
            "Pro"});
         this.checkedListBoxDeviceMinimumRequired.Location = new System.Drawing.Point(320, 104);
         this.checkedListBoxDeviceMinimumRequired.Name = "checkedListBoxDeviceMinimumRequired";
         this.checkedListBoxDeviceMinimumRequired.Size = new System.Drawing.Size(120, 55);
         this.checkedListBoxDeviceMinimumRequired.TabIndex = 9;
         this.checkedListBoxDeviceMinimumRequired.TabStop = false;
         this.checkedListBoxDeviceMinimumRequired.ThreeDCheckBoxes = true;
         this.toolTip1.SetToolTip(this.checkedListBoxDeviceMinimumRequired, "The version of the device that is required to execute this feature.");
         // 
         // checkedListBoxDeviceCurrentVersion
         // 
         this.checkedListBoxDeviceCurrentVersion.BackColor = System.Drawing.SystemColors.ControlLight;
         this.checkedListBoxDeviceCurrentVersion.Items.AddRange(new object[] {
            "Standard",
            "Advanced",
            "Pro"});
         this.checkedListBoxDeviceCurrentVersion.Location = new System.Drawing.Point(120, 104);
         this.checkedListBoxDeviceCurrentVersion.Name = "checkedListBoxDeviceCurrentVersion";
         this.checkedListBoxDeviceCurrentVersion.Size = new System.Drawing.Size(120, 55);
         this.checkedListBoxDeviceCurrentVersion.TabIndex = 8;
         this.checkedListBoxDeviceCurrentVersion.TabStop = false;
         this.checkedListBoxDeviceCurrentVersion.ThreeDCheckBoxes = true;
         this.toolTip1.SetToolTip(this.checkedListBoxDeviceCurrentVersion, "The version of the device that has been licensed.");
         // 
         // labelImplications
         // 
         this.labelImplications.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
         this.labelImplications.Location = new System.Drawing.Point(488, 8);
         this.labelImplications.Name = "labelImplications";
         this.labelImplications.Size = new System.Drawing.Size(248, 23);
         this.labelImplications.TabIndex = 11;
         this.labelImplications.Text = "Implications:";
         // 
         // labelPossibleSolution
         // 
         this.labelPossibleSolution.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
         this.labelPossibleSolution.Location = new System.Drawing.Point(488, 248);
         this.labelPossibleSolution.Name = "labelPossibleSolution";
         this.labelPossibleSolution.Size = new System.Drawing.Size(248, 23);
         this.labelPossibleSolution.TabIndex = 13;
         this.labelPossibleSolution.Text = "Possible Solution:";
         // 
         // pictureBox2
         // 
         this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
         this.pictureBox2.Location = new System.Drawing.Point(16, 208);
         this.pictureBox2.Name = "pictureBox2";
         this.pictureBox2.Size = new System.Drawing.Size(456, 299);
         this.pictureBox2.TabIndex = 25;
         this.pictureBox2.TabStop = false;
         // 
         // rtImplication
         // 
         this.rtImplication.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
         this.rtImplication.Location = new System.Drawing.Point(488, 32);
         this.rtImplication.Name = "rtImplication";
         this.rtImplication.ReadOnly = true;
         this.rtImplication.Size = new System.Drawing.Size(256, 208);
         this.rtImplication.TabIndex = 4;
         this.rtImplication.TabStop = false;
         this.rtImplication.Text = "";
         // 
         // rtSolution
         // 
         this.rtSolution.Font = new System.Drawing.Font("Arial", 9.7F);
         this.rtSolution.Location = new System.Drawing.Point(488, 272);
         this.rtSolution.Name = "rtSolution";
         this.rtSolution.ReadOnly = true;
         this.rtSolution.Size = new System.Drawing.Size(256, 197);
         this.rtSolution.TabIndex = 5;
         this.rtSolution.TabStop = false;
         this.rtSolution.Text = "Review active alarms and warnings to find root causes of this alarm.";
         // 
         // timerDynamic
         // 
         this.timerDynamic = new System.Threading.Timer(timerDynamic_Tick, null, System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
         // 
         // panelEnablePage
         // 
         this.panelEnablePage.Controls.Add(this.labelLowerAlert);
         this.panelEnablePage.Controls.Add(this.labelDevTime);
         this.panelEnablePage.Controls.Add(this.labelUpperAlert);
         this.panelEnablePage.Controls.Add(this.labelDevMin);
         this.panelEnablePage.Controls.Add(this.labelDevPlus);
         this.panelEnablePage.Controls.Add(this.labelTolerableErrorBand);
         this.panelEnablePage.Controls.Add(this.labelIllustrationDev);
         this.panelEnablePage.Controls.Add(this.btnRetrieve);
         this.panelEnablePage.Controls.Add(this.btnApply);
         this.panelEnablePage.Controls.Add(this.groupBoxDeviationAlert);
         this.panelEnablePage.Controls.Add(this.btnBack);
         this.panelEnablePage.Controls.Add(this.labelImplications);
         this.panelEnablePage.Controls.Add(this.labelPossibleSolution);
         this.panelEnablePage.Controls.Add(this.pictureBox2);
         this.panelEnablePage.Controls.Add(this.rtImplication);
         this.panelEnablePage.Controls.Add(this.rtSolution);
         this.panelEnablePage.Location = new System.Drawing.Point(8, 32);
         this.panelEnablePage.Name = "panelEnablePage";
         this.panelEnablePage.Size = new System.Drawing.Size(752, 520);
         this.panelEnablePage.TabIndex = 5;
         // 
         // labelLowerAlert
         // 
         this.labelLowerAlert.BackColor = System.Drawing.Color.Gainsboro;
         this.labelLowerAlert.Location = new System.Drawing.Point(24, 248);
         this.labelLowerAlert.Name = "labelLowerAlert";
         this.labelLowerAlert.Size = new System.Drawing.Size(376, 48);
         this.labelLowerAlert.TabIndex = 32;
         this.labelLowerAlert.Text = "No alert generated because positioner deviation was not outside tolerable error b" +
             "and during entire Deviation Time Frame.";
         this.labelLowerAlert.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
         // 
         // labelDevTime
         // 
         this.labelDevTime.BackColor = System.Drawing.Color.LightGray;
         this.labelDevTime.Location = new System.Drawing.Point(96, 448);
         this.labelDevTime.Name = "labelDevTime";
         this.labelDevTime.Size = new System.Drawing.Size(96, 48);
         this.labelDevTime.TabIndex = 31;
         this.labelDevTime.Text = "Deviation Time Frame";
         this.labelDevTime.TextAlign = System.Drawing.ContentAlignment.TopCenter;
         // 
         // labelUpperAlert
         // 
         this.labelUpperAlert.BackColor = System.Drawing.Color.LightGray;
         this.labelUpperAlert.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.labelUpperAlert.Location = new System.Drawing.Point(224, 440);
         this.labelUpperAlert.Name = "labelUpperAlert";
         this.labelUpperAlert.Size = new System.Drawing.Size(240, 59);
         this.labelUpperAlert.TabIndex = 30;
         this.labelUpperAlert.Text = "Alert generated because position deviation was outside tolerable error band durin" +
             "g the entire Deviation Time Frame.";
         // 
         // labelDevMin
         // 
         this.labelDevMin.BackColor = System.Drawing.Color.LightGray;
         this.labelDevMin.Location = new System.Drawing.Point(360, 424);
         this.labelDevMin.Name = "labelDevMin";
         this.labelDevMin.Size = new System.Drawing.Size(104, 19);
         this.labelDevMin.TabIndex = 29;
         this.labelDevMin.Text = "- Deviation";
         // 
         // labelDevPlus
         // 
         this.labelDevPlus.BackColor = System.Drawing.Color.Gainsboro;
         this.labelDevPlus.Location = new System.Drawing.Point(360, 296);
         this.labelDevPlus.Name = "labelDevPlus";
         this.labelDevPlus.Size = new System.Drawing.Size(104, 19);
         this.labelDevPlus.TabIndex = 28;
         this.labelDevPlus.Text = "+ Deviation";
         // 
         // labelTolerableErrorBand
         // 
         this.labelTolerableErrorBand.BackColor = System.Drawing.Color.White;
         this.labelTolerableErrorBand.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.labelTolerableErrorBand.Location = new System.Drawing.Point(24, 344);
         this.labelTolerableErrorBand.Name = "labelTolerableErrorBand";
         this.labelTolerableErrorBand.Size = new System.Drawing.Size(64, 56);
         this.labelTolerableErrorBand.TabIndex = 27;
         this.labelTolerableErrorBand.Text = "Tolerable Error Band";
         this.labelTolerableErrorBand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // labelIllustrationDev
         // 
         this.labelIllustrationDev.BackColor = System.Drawing.Color.LightSeaGreen;
         this.labelIllustrationDev.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.labelIllustrationDev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.labelIllustrationDev.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.labelIllustrationDev.Location = new System.Drawing.Point(16, 208);
         this.labelIllustrationDev.Name = "labelIllustrationDev";
         this.labelIllustrationDev.Size = new System.Drawing.Size(456, 30);
         this.labelIllustrationDev.TabIndex = 26;
         this.labelIllustrationDev.Text = "Illustration Of Position Deviation Alert";
         this.labelIllustrationDev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // panelDisablePage
         // 
         this.panelDisablePage.Controls.Add(this.Requirements);
         this.panelDisablePage.Controls.Add(this.btnLicenseManagement);
         this.panelDisablePage.Controls.Add(this.labelPageDisabledDetail);
         this.panelDisablePage.Controls.Add(this.labelPageDisablelHeadline);
         this.panelDisablePage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.panelDisablePage.Location = new System.Drawing.Point(8, 32);
         this.panelDisablePage.Name = "panelDisablePage";
         this.panelDisablePage.Size = new System.Drawing.Size(768, 520);
         this.panelDisablePage.TabIndex = 95;
         // 
         // Requirements
         // 
         this.Requirements.Controls.Add(this.checkedListBoxDTMMinimumRequired);
         this.Requirements.Controls.Add(this.checkedListBoxDTMCurrentVersion);
         this.Requirements.Controls.Add(this.checkedListBoxDeviceMinimumRequired);
         this.Requirements.Controls.Add(this.labelDeviceVersion);
         this.Requirements.Controls.Add(this.labelDTMVersion);
         this.Requirements.Controls.Add(this.labelMinimumRequired);
         this.Requirements.Controls.Add(this.labelCurrentVersion);
         this.Requirements.Controls.Add(this.checkedListBoxDeviceCurrentVersion);
         this.Requirements.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
         this.Requirements.Location = new System.Drawing.Point(8, 32);
         this.Requirements.Name = "Requirements";
         this.Requirements.Size = new System.Drawing.Size(512, 168);
         this.Requirements.TabIndex = 98;
         this.Requirements.TabStop = false;
         this.Requirements.Text = "Requirements";
         // 
         // labelDeviceVersion
         // 
         this.labelDeviceVersion.Location = new System.Drawing.Point(8, 104);
         this.labelDeviceVersion.Name = "labelDeviceVersion";
         this.labelDeviceVersion.Size = new System.Drawing.Size(96, 24);
         this.labelDeviceVersion.TabIndex = 4;
         this.labelDeviceVersion.Text = "Device Version";
         // 
         // labelDTMVersion
         // 
         this.labelDTMVersion.Location = new System.Drawing.Point(8, 48);
         this.labelDTMVersion.Name = "labelDTMVersion";
         this.labelDTMVersion.Size = new System.Drawing.Size(104, 24);
         this.labelDTMVersion.TabIndex = 3;
         this.labelDTMVersion.Text = "DTM Version";
         // 
         // labelMinimumRequired
         // 
         this.labelMinimumRequired.Location = new System.Drawing.Point(320, 24);
         this.labelMinimumRequired.Name = "labelMinimumRequired";
         this.labelMinimumRequired.Size = new System.Drawing.Size(128, 24);
         this.labelMinimumRequired.TabIndex = 2;
         this.labelMinimumRequired.Text = "Minimum Required";
         // 
         // labelCurrentVersion
         // 
         this.labelCurrentVersion.Location = new System.Drawing.Point(112, 24);
         this.labelCurrentVersion.Name = "labelCurrentVersion";
         this.labelCurrentVersion.Size = new System.Drawing.Size(152, 16);
         this.labelCurrentVersion.TabIndex = 1;
         this.labelCurrentVersion.Text = "Current Version";
         // 
         // btnLicenseManagement
         // 
         this.btnLicenseManagement.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
         this.btnLicenseManagement.Location = new System.Drawing.Point(336, 248);
         this.btnLicenseManagement.Name = "btnLicenseManagement";
         this.btnLicenseManagement.Size = new System.Drawing.Size(176, 24);
         this.btnLicenseManagement.TabIndex = 99;
         this.btnLicenseManagement.TabStop = false;
         this.btnLicenseManagement.Text = "License Management";
         this.btnLicenseManagement.Click += new System.EventHandler(this.btnLicenseManagement_Click);
         // 
         // labelPageDisabledDetail
         // 
         this.labelPageDisabledDetail.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
         this.labelPageDisabledDetail.Location = new System.Drawing.Point(8, 208);
         this.labelPageDisabledDetail.Name = "labelPageDisabledDetail";
         this.labelPageDisabledDetail.Size = new System.Drawing.Size(504, 32);
         this.labelPageDisabledDetail.TabIndex = 98;
         this.labelPageDisabledDetail.Text = "Page Disabled.";
         // 
         // labelPageDisablelHeadline
         // 
         this.labelPageDisablelHeadline.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
         this.labelPageDisablelHeadline.Location = new System.Drawing.Point(8, 8);
         this.labelPageDisablelHeadline.Name = "labelPageDisablelHeadline";
         this.labelPageDisablelHeadline.Size = new System.Drawing.Size(504, 16);
         this.labelPageDisablelHeadline.TabIndex = 97;
         this.labelPageDisablelHeadline.Text = "Page Disabled";
         this.labelPageDisablelHeadline.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // ControlHealth
         // 
         this.Controls.Add(this.panelEnablePage);
         this.Controls.Add(this.panelDisablePage);
         this.Name = "ControlHealth";
         this.Size = new System.Drawing.Size(784, 560);
         this.Controls.SetChildIndex(this.panelDisablePage, 0);
         this.Controls.SetChildIndex(this.panelEnablePage, 0);
         this.Controls.SetChildIndex(this.btnHelp, 0);
         this.groupBoxDeviationAlert.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeadBand)).EndInit();
         this.panelEnablePage.ResumeLayout(false);
         this.panelDisablePage.ResumeLayout(false);
         this.Requirements.ResumeLayout(false);
         this.ResumeLayout(false);

  }
  #endregion

  /// <summary>
  /// SetLanguageText: Sets the Text of the UI controls according to the current language
  ///                  If you make changes to the UI Control elements, please make sure that you also modify this method accordingly
  ///           As an example uncomment the language relevant lines in the ValveSight.lang file and see what is happening
  /// </summary>
  private void SetLanguageText()
  {
   // Texts
   #region Dialog-Texts
   Requirements.Text = GetLanguageVersion("3400REQUIREMENTS");
   // GetLanguageVersion maps each key to the text of the current language.
   labelPageDisablelHeadline.Text = GetLanguageVersion("3400PAGEDIS");
   labelCurrentVersion.Text = GetLanguageVersion("3400CURRVERSION");
   labelMinimumRequired.Text = GetLanguageVersion("3400MINREQ");
   labelDTMVersion.Text = GetLanguageVersion("3400VERSION");
   labelDeviceVersion.Text = GetLanguageVersion("3400DEVICEVERSION");
   labelPageDisabledDetail.Text = GetLanguageVersion("3400LICMANPAGE");

   // Lists are cleared and refilled in the same item order as the designer, because the check
   // indexes set in initDisablePagePanel depend on that order.
   checkedListBoxDTMCurrentVersion.Items.Clear();
   // DTM lists hold two items in this order, matching the index checked in initDisablePagePanel.
   checkedListBoxDTMCurrentVersion.Items.Add(GetLanguageVersion("3400BASIC"));
   checkedListBoxDTMCurrentVersion.Items.Add(GetLanguageVersion("3400ADVANCED"));
   toolTip1.SetToolTip(checkedListBoxDTMCurrentVersion, GetLanguageVersion("3400CURRENTDTMTIP"));

   checkedListBoxDeviceCurrentVersion.Items.Clear();
   // Device lists hold three items, standard, advanced and pro, in this order in both lists.
   checkedListBoxDeviceCurrentVersion.Items.Add(GetLanguageVersion("SPRINGTYPESTD"));
   checkedListBoxDeviceCurrentVersion.Items.Add(GetLanguageVersion("3400ADVANCED"));
   checkedListBoxDeviceCurrentVersion.Items.Add(GetLanguageVersion("3400PRO"));
   toolTip1.SetToolTip(checkedListBoxDeviceCurrentVersion, GetLanguageVersion("3400CURRENTDEVICETP"));

   checkedListBoxDTMMinimumRequired.Items.Clear();
   checkedListBoxDTMMinimumRequired.Items.Add(GetLanguageVersion("3400BASIC"));
   checkedListBoxDTMMinimumRequired.Items.Add(GetLanguageVersion("3400ADVANCED"));
   toolTip1.SetToolTip(checkedListBoxDTMMinimumRequired, GetLanguageVersion("3400MINDTMTIP"));

   checkedListBoxDeviceMinimumRequired.Items.Clear();
   checkedListBoxDeviceMinimumRequired.Items.Add(GetLanguageVersion("SPRINGTYPESTD"));
   checkedListBoxDeviceMinimumRequired.Items.Add(GetLanguageVersion("3400ADVANCED"));
   checkedListBoxDeviceMinimumRequired.Items.Add(GetLanguageVersion("3400PRO"));
   toolTip1.SetToolTip(checkedListBoxDeviceMinimumRequired, GetLanguageVersion("3400MINDEVICETIP"));

   btnLicenseManagement.Text = GetLanguageVersion("3400LICENSEMANAG");
   toolTip1.SetToolTip(btnLicenseManagement, GetLanguageVersion("3400LICENSEMANAGLINK"));

   // Button texts set here override the English designer texts.
   btnBack.Text = GetLanguageVersion("IDC_BTN_BACK");
   btnApply.Text = GetLanguageVersion("IDC_BUTTON_APPLY");
   btnRetrieve.Text = GetLanguageVersion("IDC_BUTTON_RETRIEVE");
   labelImplications.Text = GetLanguageVersion("IDC_ILABELXIMP");
   labelPossibleSolution.Text = GetLanguageVersion("IDC_ILABELXPOSSSOL");
   toolTip1.SetToolTip(btnBack, GetLanguageVersion("IDC_BTN_VALVETIP"));
   toolTip1.SetToolTip(btnApply, GetLanguageVersion("IDC_BUTTON_APPLYCFGTIP"));
   toolTip1.SetToolTip(btnRetrieve, GetLanguageVersion("IDC_BUTTON_RETRIEVETIP"));
   groupBoxDeviationAlert.Text = GetLanguageVersion("IDC_STATICDEVALERT");
   labelTolerableError.Text = GetLanguageVersion("IDC_STATICTOLERR");
   labelDeviationTimeFrame.Text = GetLanguageVersion("IDC_STATICTIMEFRAME");
   labelActualValue.Text = GetLanguageVersion("IDC_STATICACTVALUE");
   labelTime.Text = GetLanguageVersion("3400SEC");
   // The checkbox toggles the two text boxes on the right, see cb_Friction_CheckedChanged.
   cb_Friction.Text = GetLanguageVersion("IMPOSSSOL");
   labelDeviationText.Text = GetLanguageVersion("IDC_STATICDEVMSG");
   toolTip1.SetToolTip(labelTolerableError, GetLanguageVersion("IDC_CEDIT_TOLERABLE_ALARMTIP"));
   // Label and input get the same tip key, so hovering either shows the same text.
   toolTip1.SetToolTip(numericUpDownDeadBand, GetLanguageVersion("IDC_CEDIT_TOLERABLE_ALARMTIP"));
   toolTip1.SetToolTip(labelDeviationTimeFrame, GetLanguageVersion("3400DEVIATIONTIMEFRAME"));
   toolTip1.SetToolTip(numericUpDownTime, GetLanguageVersion("3400DEVIATIONTIMEFRAME"));
   // The read-only deviation box and its label share one tip.
   toolTip1.SetToolTip(textBox_Deviation, GetLanguageVersion("3400DEVIATIONVALUETIP"));
   toolTip1.SetToolTip(labelActualValue, GetLanguageVersion("3400DEVIATIONVALUETIP"));

   // The illustration labels are overlaid on pictureBox2 and only change their texts here.
   labelLowerAlert.Text = GetLanguageVersion("IDC_STATICNOALERT");
   labelDevPlus.Text = GetLanguageVersion("IDC_STATICUPDEV");
   labelTolerableErrorBand.Text = GetLanguageVersion("IDC_STATICTOLERRBAND");
   labelDevMin.Text = GetLanguageVersion("IDC_STATICDNDEV");
   labelDevTime.Text = GetLanguageVersion("IDC_STATICDEVTIMEFRM");
   labelUpperAlert.Text = GetLanguageVersion("IDC_STATICALERTGEN");
   labelIllustrationDev.Text = GetLanguageVersion("IDC_ILABELILLUSTRATIONPOSDEV");
   #endregion
  }

  #region Disable Page Logic

  /// <summary>
  /// Fills the requirement lists for the disabled page. Device and DTM rows are hidden when that
  /// side does not block the feature, and every list is made read-only afterwards so the checks
  /// cannot be changed.
  /// </summary>
  private void initDisablePagePanel(string page, string feature)
  {
   // The device's current state comes from Config; the requirement for this page and feature is
   // looked up next.
   Config.mdStates deviceState = Config.md;
   Config.mdStates deviceRequirement = Config.getMinimumDeviceRequired(page, feature);
   // A new License object is created on each call to read the licensed DTM version.
   License license = new License();
   String dtmState = license.dtmVersion;
   String dtmRequirement = Config.getMinimumDTMRequired(page, feature);

   // The device rows stay visible only when the device side is what disables the feature.
   if (Config.isDeviceDisabled(page, feature))
   {
    // ClearSelected removes highlighting only; existing check marks are left as they are.
    checkedListBoxDeviceCurrentVersion.ClearSelected();
    // The index from Config.getMDIndex must lie within the three device items, and
    // License.getDTMIndex within the two DTM items, or SetItemCheckState throws.
    checkedListBoxDeviceCurrentVersion.SetItemCheckState(Config.getMDIndex(deviceState), CheckState.Checked);
    checkedListBoxDeviceMinimumRequired.ClearSelected();
    checkedListBoxDeviceMinimumRequired.SetItemCheckState(Config.getMDIndex(deviceRequirement), CheckState.Checked);
   }
   else
   {
    // Hiding both lists and their row label drops the whole device row from view.
    checkedListBoxDeviceCurrentVersion.Visible = false;
    checkedListBoxDeviceMinimumRequired.Visible = false;
    labelDeviceVersion.Visible = false;
   }

   // The DTM row follows the same rule as the device row above.
   if (Config.isDTMDisabled(page, feature))
   {
    checkedListBoxDTMCurrentVersion.ClearSelected();
    checkedListBoxDTMCurrentVersion.SetItemCheckState(License.getDTMIndex(dtmState), CheckState.Checked);
    checkedListBoxDTMMinimumRequired.ClearSelected();
    checkedListBoxDTMMinimumRequired.SetItemCheckState(License.getDTMIndex(dtmRequirement), CheckState.Checked);
   }
   else
   {
    checkedListBoxDTMCurrentVersion.Visible = false;
    checkedListBoxDTMMinimumRequired.Visible = false;
    labelDTMVersion.Visible = false;
   }

   //make readonly
   checkedListBoxDeviceCurrentVersion.SelectionMode = SelectionMode.None;
   checkedListBoxDeviceMinimumRequired.SelectionMode = SelectionMode.None;
   checkedListBoxDTMCurrentVersion.SelectionMode = SelectionMode.None;
   checkedListBoxDTMMinimumRequired.SelectionMode = SelectionMode.None;
  }
  #endregion


  /// <summary>
  /// The host calls this once after construction; it sets texts, initialises the base, chooses the
  /// panel and sets up messaging.
  /// </summary>
  public override void Initialize(String moduleID, int lFunctionId, string bstrInitialization, ISDKManager pSDKManager)
  {
   // Texts are set before base initialisation so the controls already hold the localised strings
   // when the page is shown.
   SetLanguageText();

   base.Initialize(moduleID, lFunctionId, bstrInitialization, pSDKManager);

   // Page and feature keys passed to Config for the disable and requirement checks.
   String containingPage = "HealthControl";
   String thisPage = "Page";
   // The alarm's long description key is looked up in the base tables and then translated;
   // cb_Friction starts checked, so both boxes are filled here.
   rtImplication.Text = GetLanguageVersion(ValveSightModules.AlarmTemplate.errorDescriptionLong[ValveSightModules.AlarmTemplate.errorPOSITION_DEVIATION_ALARM]);
   rtSolution.Text = GetLanguageVersion(ValveSightModules.AlarmTemplate.errorSolution[ValveSightModules.AlarmTemplate.errorPOSITION_DEVIATION_ALARM]);

   // Only the enabled page issues reads; the disabled page shows licence requirements and leaves
   // the timer stopped.
   if (!Config.isDisabled(containingPage, thisPage))
   {
    // Front and back order is set explicitly, because InitializeComponent left panelEnablePage in
    // front.
    this.panelEnablePage.BringToFront();
    this.panelDisablePage.SendToBack();

    // The deviation read is queued last; its reply starts the one-second polling cycle.
    this.startReadTransaction(POS_DEADBAND);
    this.startReadTransaction(POS_DEVIATION_TIME);
    this.startReadTransaction(ERROR);
   }
   else
   {
    this.panelEnablePage.SendToBack();
    this.panelDisablePage.BringToFront();
    // The requirement lists are filled only on this path, after SetLanguageText has rebuilt their
    // items.
    initDisablePagePanel(containingPage, thisPage);
   }

   // Uses the SDK manager as mediator when it offers that interface, otherwise the controller
   // works without one.
   _SdkInteractionController =
     pSDKManager is ISDKInteractionMessageMediator ?
     new SDKInteractionController(moduleID, this, (ISDKInteractionMessageMediator)pSDKManager) :
     new SDKInteractionController(moduleID, this);

   // The receiver must be registered here so the hosting notification can arrive and set
   // _HostingGuiSdkModuleID; until then Back and License Management send to a null module ID.
   _SdkInteractionController.RegisterReceiver(moduleID, this);

   // Relative help path used by the inherited help handling.
   helpID = @"html\hs64.htm";
  }

  internal void setBlockMode(uint newMode)
  {
   // Only the low eight bits survive the cast; for example 258 becomes 2.
   byte blockMode = (byte)newMode;

   // Same block path as WriteFloatValue; the mode target is the block's MODE_BLK.TARGET parameter.
   SDKTYPELIBLib.ISDKDDObjectID handcraftedBlock = SDKManager.GetObjectID(this.AccessType, "XDTB_MAIN[0].HANDCRAFTED_BLOCK_NIVIEW_MENU");
   SDKTYPELIBLib.ISDKDDObjectID handcraftedBlockMode = SDKManager.GetObjectID(this.AccessType, "XDTB_MAIN[0].PARAM.MODE_BLK.TARGET");

   // Unlike WriteFloatValue there is no try block here, so any SDK exception reaches the caller.
   this.SDKManager.DDProcessing.StartMenu(handcraftedBlock, null);
   this.SDKManager.DDProcessing.EnterMenuObject(handcraftedBlock, handcraftedBlockMode, null);
   this.SDKManager.DDProcessing.ExecuteMenuObject(handcraftedBlock, handcraftedBlockMode, blockMode, null);
   this.SDKManager.DDProcessing.ExitMenuObject(handcraftedBlock, handcraftedBlockMode, null);
   this.SDKManager.DDProcessing.ExitMenu(handcraftedBlock, null);

   // The full start, enter, execute, exit sequence is run a second time with the same value; each
   // pass keeps its calls paired.
   this.SDKManager.DDProcessing.StartMenu(handcraftedBlock, null);
   this.SDKManager.DDProcessing.EnterMenuObject(handcraftedBlock, handcraftedBlockMode, null);
   this.SDKManager.DDProcessing.ExecuteMenuObject(handcraftedBlock, handcraftedBlockMode, blockMode, null);
   this.SDKManager.DDProcessing.ExitMenuObject(handcraftedBlock, handcraftedBlockMode, null);
   this.SDKManager.DDProcessing.ExitMenu(handcraftedBlock, null);
  }

  public override void Disconnect()
  {
   // Base disconnection runs first, then the timer logger records the call.
   base.Disconnect();
   logTimer.Debug(getClassName() + " Disconnect()");
  }

  /// <summary>
  /// Only the two settings are reread; the live deviation keeps refreshing through the timer.
  /// </summary>
  private void btnRetrieve_Click(object sender, System.EventArgs e)
  {
   // updatedVariable dispatches by index, so the two replies are handled in whatever order they
   // arrive.
   this.startReadTransaction(POS_DEVIATION_TIME);
   this.startReadTransaction(POS_DEADBAND);
  }

  /// <summary>
  /// Runs on a thread-pool thread, not the UI thread, because timerDynamic is a
  /// System.Threading.Timer.
  /// </summary>
  private void timerDynamic_Tick(object sender)
  {
   logTimer.Debug(getClassName() + " timer tick");
   // The timer is stopped before the next read is queued so ticks cannot pile up while a read is
   // outstanding; the reply handler restarts it.
   timerDynamic.Change(Timeout.Infinite, Timeout.Infinite);
   // If this read fails and no reply reaches updatedVariable, no further tick follows.
   this.startReadTransaction(ERROR);
  }

  private void cb_Friction_CheckedChanged(object sender, System.EventArgs e)
  {
   // Checked shows the alarm's implication and solution texts, unchecked empties both boxes.
   if (cb_Friction.Checked)
   {
    // Same texts as set in Initialize, so rechecking restores them exactly.
    rtImplication.Text = GetLanguageVersion(ValveSightModules.AlarmTemplate.errorDescriptionLong[ValveSightModules.AlarmTemplate.errorPOSITION_DEVIATION_ALARM]);
    rtSolution.Text = GetLanguageVersion(ValveSightModules.AlarmTemplate.errorSolution[ValveSightModules.AlarmTemplate.errorPOSITION_DEVIATION_ALARM]);
   }
   else
   {
    // Only display is cleared; rechecking reloads the texts through GetLanguageVersion.
    rtImplication.Text = "";
    rtSolution.Text = "";
   }
  }

  private void btnApply_Click(object sender, System.EventArgs e)
  {
   // WriteFloatValue logs its own errors, so this catch sees only failures outside those two
   // calls.
   try
   {
    // The time is written before the deadband. Each write catches its own errors, so a failed
    // first write does not stop the second.
    this.WriteFloatValue(POS_DEVIATION_TIME, (float)this.numericUpDownTime.Value, "XDTB_MAIN[0].PARAM.POS_DEVIATION_TIME");
    this.WriteFloatValue(POS_DEADBAND, (float)this.numericUpDownDeadBand.Value, "XDTB_MAIN[0].PARAM.POS_DEADBAND");
   }
   catch (Exception exp)
   {

    log.Error("btnApply_Click Exception thrown", exp);
   }
  }

  bool ISDKInteractionMessageReceiver.ReceiveMessage(ISDKInteractionMessage message)
  {
   // The controller's result is returned unchanged.
   return _SdkInteractionController.ReceiveMessage(message);
  }

  // SDKTYPELIBLib.Extension.InterModuleCommunication.ISDKInteractionClient implementation
  bool SDKTYPELIBLib.Extension.InterModuleCommunication.ISDKInteractionClient.ReceiveMessage(string senderModuleId, bool broadcastMessage, string messageName, object messageData, SDKTYPELIBLib.ISDKAsyncStatus messageStatus)
  {
   // Only a hosting notification is accepted; its sender becomes the target for navigation
   // requests. Any other message returns false.
   if (messageData is HostingGuiNotification)
   {
    // The sender of the notification is taken as the hosting module.
    String p_HostingGuiSdkModuleID = senderModuleId;

    // A later notification overwrites the stored ID, so navigation goes to the most recent host.
    _HostingGuiSdkModuleID = p_HostingGuiSdkModuleID;

    return true;
   }

   // Returning false leaves any other message unhandled by this page.
   return false;
  }

  //<Back button>
  private void btnBack_Click(object sender, EventArgs e)
  {
   // The request names the health main menu, the target of the Back button.
   object message = new GuiNavigationRequest(c_sMenuHealth);
   _SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, message);
  }
  // </Back button>
  private void btnLicenseManagement_Click(object sender, EventArgs e)
  {
   // The request names the licence management menu by its nested menu path.
   object message = new GuiNavigationRequest(c_sMenuLicenseUpgradeManagementOnline);
   _SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, message);
  }

  /// <summary>
  /// Shared across instances and set in the static constructor before any instance exists.
  /// </summary>
  private static ILog logTimer;
  /// <summary>
  /// Always returns the declaring type's full name, used to prefix timer log lines.
  /// </summary>
  private static String getClassName()
  {
   // GetCurrentMethod here always finds this static method, so the result is
   // ControlHealth.ControlHealth even when called through a derived instance.
   return System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName;
  }
 }
}
