/*
 * Lets a user view and change which device alarms are enabled, shown in a grid. On Initialize it
 * builds an 80-entry AlarmArray from the base class's error tables and starts six asynchronous
 * index reads. Each successful read reply comes back through AsyncStatus into updatedVariable,
 * which decodes one byte into eight Enabled flags and appends the configurable entries to the
 * grid. Enable and Disable change only the grid and AlarmArray; Apply rebuilds each byte from the
 * flags, writes it back and rereads everything. Back asks the hosting GUI module, learned from a
 * HostingGuiNotification, to navigate to the alarm menu.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension.InterModuleCommunication;
using SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages;
using log4net;

namespace AlarmConfiguration
{
	public class AlarmConfiguration : ValveSightModules.AlarmTemplate, ISDKCommClient, ISDKInteractionClient, ISDKInteractionMessageReceiver
	{
        #region DD based definitions
        /// <summary>
        /// Page name sent in the GuiNavigationRequest when Back is clicked.
        /// </summary>
        private const string c_sMenuAlarm = "MenuAlarm";
        /// <summary>
        /// Device object indices, one per group of eight alarms; each is used both as the
        /// read/write request index and as the switch label that routes a reply to its block of
        /// AlarmArray.
        /// </summary>
        const uint ciControllerStateMask = 0x7E1;
        const uint ciPositionerStateMask = 0x7E3;
        const uint ciMechanicalStateMask = 0x90B;
        const uint ciElectronicStateMask = 0x874;
        const uint ciPressureStateMask = 0x87C;
        const uint ciInnerLoopStateMask = 0x876;
        #endregion

        /// <summary>
        /// One alarm's state. AlarmCode equals its AlarmArray index; Description is a language key;
        /// only entries with Configurable &gt; 0 get a grid row; GridIndex is that row or -1;
        /// IsRead is set only on the first entry of each block of eight, once that block's byte has
        /// been read.
        /// </summary>
        public struct AlarmStruct
        {
            public int AlarmCode;
            public string Description;
            public int Configurable;
            public bool Enabled;
            public int GridIndex;
            public bool IsRead;
        }

        /// <summary>
        /// Filled in Initialize; the blocks of eight starting at 0, 8, 16, 32, 40 and 48 map
        /// one-to-one to the six mask bytes.
        /// </summary>
        private AlarmStruct[] AlarmArray;
        private ToolTip toolTip1;
        private AxVSFlex8L.AxVSFlexGrid axVSFlexGridAlarmList;
        private Button Apply;
        private Button btnDisable;
        private Button btnEnable;
        private Button btnBack;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Last byte read for each group, after SetBitOrder; Apply passes it to WriteNewBitMask as
        /// the starting value.
        /// </summary>
        private byte _controllerMask;
        private byte _positionerMask;
        private byte _mechanicalMask;
        private byte _electronicMask;
        private byte _pressureMask;
        private byte _innerLoopMask;
        private GroupBox groupBoxAlarm;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AlarmConfiguration));
            this.groupBoxAlarm = new System.Windows.Forms.GroupBox();
            this.axVSFlexGridAlarmList = new AxVSFlex8L.AxVSFlexGrid();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Apply = new System.Windows.Forms.Button();
            this.btnDisable = new System.Windows.Forms.Button();
            this.btnEnable = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.groupBoxAlarm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axVSFlexGridAlarmList)).BeginInit();
            this.SuspendLayout();
            // 
            // btnHelp
            // 
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.TabIndex = 10;
            // 
            // groupBoxAlarm
            // 
            this.groupBoxAlarm.Controls.Add(this.axVSFlexGridAlarmList);
            this.groupBoxAlarm.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.groupBoxAlarm.Location = new System.Drawing.Point(0, 40);
            this.groupBoxAlarm.Name = "groupBoxAlarm";
            this.groupBoxAlarm.Size = new System.Drawing.Size(720, 572);
            this.groupBoxAlarm.TabIndex = 5;
            this.groupBoxAlarm.TabStop = false;
            this.groupBoxAlarm.Text = "All Detectable Alerts and Alarms";
            // 
            // axVSFlexGridAlarmList
            // 
            this.axVSFlexGridAlarmList.ContainingControl = this;
            this.axVSFlexGridAlarmList.Location = new System.Drawing.Point(18, 30);
            this.axVSFlexGridAlarmList.Name = "axVSFlexGridAlarmList";
            this.axVSFlexGridAlarmList.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axVSFlexGridAlarmList.OcxState")));
            this.axVSFlexGridAlarmList.Size = new System.Drawing.Size(688, 536);
            this.axVSFlexGridAlarmList.TabIndex = 0;
            // 
            // Apply
            // 
            this.Apply.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Apply.Location = new System.Drawing.Point(642, 618);
            this.Apply.Name = "Apply";
            this.Apply.Size = new System.Drawing.Size(72, 23);
            this.Apply.TabIndex = 9;
            this.Apply.Text = "Apply";
            this.toolTip1.SetToolTip(this.Apply, "Save your changes to the device");
            this.Apply.Click += new System.EventHandler(this.Apply_Click);
            // 
            // btnDisable
            // 
            this.btnDisable.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnDisable.Location = new System.Drawing.Point(564, 618);
            this.btnDisable.Name = "btnDisable";
            this.btnDisable.Size = new System.Drawing.Size(72, 23);
            this.btnDisable.TabIndex = 8;
            this.btnDisable.Text = "Disable";
            this.toolTip1.SetToolTip(this.btnDisable, "Disable this error in Device Status Report");
            this.btnDisable.Click += new System.EventHandler(this.btnDisable_Click);
            // 
            // btnEnable
            // 
            this.btnEnable.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnEnable.Location = new System.Drawing.Point(486, 618);
            this.btnEnable.Name = "btnEnable";
            this.btnEnable.Size = new System.Drawing.Size(72, 23);
            this.btnEnable.TabIndex = 7;
            this.btnEnable.Text = "Enable";
            this.toolTip1.SetToolTip(this.btnEnable, "Enable this error in Device Status Report");
            this.btnEnable.Click += new System.EventHandler(this.btnEnable_Click);
            // 
            // btnBack
            // 
            this.btnBack.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.btnBack.Location = new System.Drawing.Point(408, 618);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(72, 23);
            this.btnBack.TabIndex = 6;
            this.btnBack.Text = "Back";
            this.toolTip1.SetToolTip(this.btnBack, "Return to the Alarms main page");
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // AlarmConfiguration
            // 
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnEnable);
            this.Controls.Add(this.btnDisable);
            this.Controls.Add(this.Apply);
            this.Controls.Add(this.groupBoxAlarm);
            this.Name = "AlarmConfiguration";
            this.Size = new System.Drawing.Size(756, 648);
            this.Controls.SetChildIndex(this.groupBoxAlarm, 0);
            this.Controls.SetChildIndex(this.Apply, 0);
            this.Controls.SetChildIndex(this.btnDisable, 0);
            this.Controls.SetChildIndex(this.btnEnable, 0);
            this.Controls.SetChildIndex(this.btnBack, 0);
            this.Controls.SetChildIndex(this.btnHelp, 0);
            this.groupBoxAlarm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axVSFlexGridAlarmList)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        // constructor
        public AlarmConfiguration()
        {
            // The static constructor has already set log by the time this runs, because it runs
            // before the first instance is built.
            log.Info("Starting Page");
            InitializeComponent();
        }

        static AlarmConfiguration()
        {
            // Logging is configured before the logger is fetched so the logger picks up that
            // setup.
            LogHelper.Helper.setUpLogging();
            log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType.FullName);
        }

        /// <summary>
        /// Starts an asynchronous read of one object index and returns at once; the result arrives
        /// later, when the AsyncStatus Status is set to success, which calls updatedVariable with
        /// this request object kept in OwnerData.
        /// </summary>
        void startReadTransaction(uint index)
        {
            AsyncStatus asyncStatus = null;
            SDKFFFmsReadIndexRequestObject readIndexObject = null;

            // Setup the read object.
            readIndexObject = new SDKFFFmsReadIndexRequestObject();
            readIndexObject.Index = index;

            // Create the asynchronous status object.
            asyncStatus = new AsyncStatus(this);
            asyncStatus.OwnerData = readIndexObject;

            // Create an asynchronous processing thread on the async status object.
            base.SDKCommServer.AsynchronousTransaction(asyncStatus, readIndexObject);
        }
        /// <summary>
        /// Same pattern as startReadTransaction, but for writes; AsyncStatus only calls back for
        /// read objects, so the form hears nothing when a write completes.
        /// </summary>
        void startWriteTransaction(uint index, byte[] data)
        {
            AsyncStatus asyncStatus = null;
            SDKFFFmsWriteIndexRequestObject writeIndexObject = null;

            // Setup the write object.
            writeIndexObject = new SDKFFFmsWriteIndexRequestObject();
            writeIndexObject.Index = index;
            writeIndexObject.RequestData = data;

            // Create the asynchronous status object.
            asyncStatus = new AsyncStatus(this);
            asyncStatus.OwnerData = writeIndexObject;

            // Create an asynchronous processing thread on the async status object.
            base.SDKCommServer.AsynchronousTransaction(asyncStatus, writeIndexObject);
        }
        /// <summary>
        /// Clears the grid and requests all six group bytes; rows reappear as each reply is
        /// handled, in the order the replies come back.
        /// </summary>
        void readAll()
        {
            // Remove all items in grid before make new item list.
            removeAll();

            startReadTransaction(ciControllerStateMask);	// Controller Elective Status
            startReadTransaction(ciPositionerStateMask);	// Positioner Elective Status
            startReadTransaction(ciMechanicalStateMask);	// Mechanical Elective Status
            startReadTransaction(ciElectronicStateMask);	// Electronic Elective Status
            startReadTransaction(ciPressureStateMask);	// Pressure Elective Status
            startReadTransaction(ciInnerLoopStateMask);	// Inner Loop Elective Status
        }
        void removeAll()
        {
            // Removes every row below the fixed ones, so a reload keeps the header that
            // SetLanguageText added.
            while (axVSFlexGridAlarmList.FixedRows <= (axVSFlexGridAlarmList.Rows - 1))
            {
                axVSFlexGridAlarmList.RemoveItem(axVSFlexGridAlarmList.FixedRows);
            }
        }
        #region Methods

        /// <summary>
        /// Decodes one mask byte into the Enabled flags of entries StartIndex to StartIndex+7, with
        /// bit i going to entry StartIndex+i. Example: AMask 0x05 enables entries StartIndex and
        /// StartIndex+2 and disables the other six.
        /// </summary>
        private void SetAlarmArrayEnableStatus(uint AMask, uint StartIndex)
        {
            byte tempMask;
            byte bitPos = 1;
            // Marks the whole block as read; WriteNewBitMask checks only this first entry before
            // writing.
            AlarmArray[StartIndex].IsRead = true;
            for (int i = 0; i < 8; i++)
            {
                tempMask = Convert.ToByte(bitPos << i);
                AlarmArray[i + StartIndex].Enabled = (AMask & tempMask) == tempMask ? true : false;
            }
        }

        /// <summary>
        /// Appends a tab-separated row (code, translated description, translated status) for each
        /// configurable entry in the block of eight, and records the row number each new row got.
        /// </summary>
        private void AddToGrid(uint StartGridIndex)
        {  // add to grid only if alarm is configurable

            string strItem;
            string strDescription;
            string strIsEnabled;
            uint iIndex;

            for (iIndex = StartGridIndex; iIndex < StartGridIndex + 8; iIndex++)
            {
                if (AlarmArray[iIndex].Configurable > 0)
                {
                    strItem = AlarmArray[iIndex].AlarmCode.ToString();
                    strDescription = AlarmArray[iIndex].Description;
                    strIsEnabled = AlarmArray[iIndex].Enabled ?
                        GetLanguageVersion("ISENABLED") :
                        GetLanguageVersion("ISDISABLED");
                    strItem = strItem + "\t" + GetLanguageVersion(strDescription) + "\t" + strIsEnabled;

                    axVSFlexGridAlarmList.AddItem(strItem);
                    // The row just added is the last one, so Rows - 1 is its index; setRowStatus
                    // later maps a selected row back to its entry through this value.
                    AlarmArray[iIndex].GridIndex = axVSFlexGridAlarmList.Rows - 1;
                }
            }
        }
        #endregion


        /// <summary>
        /// Called for each successful read reply; routes the reply by its index to the matching
        /// block, stores the decoded byte, updates the flags and appends the grid rows.
        /// </summary>
        internal void updatedVariable(SDKFFFmsReadIndexRequestObject readObject, object workerData)
        {
            byte[] tempArray = new byte[0];
            uint objIndex = 0;

            try
            {
                // Only the first reply byte is used. A null or empty reply, or ReplyData left at
                // its default boxed 0 and so not a byte array, throws here; the catch logs it and
                // that block gets no rows.
                tempArray = (byte[])readObject.ReplyData;
                objIndex = readObject.Index;
                switch (objIndex)
                {
                    case ciControllerStateMask:	// Controller Elective Status
                        _controllerMask = SetBitOrder(tempArray[0]);
                        SetAlarmArrayEnableStatus(_controllerMask, 0);
                        AddToGrid(0);
                        break;
                    case ciPositionerStateMask:	// Positioner Elective Status
                        _positionerMask = SetBitOrder(tempArray[0]);
                        SetAlarmArrayEnableStatus(_positionerMask, 8);
                        AddToGrid(8);
                        break;
                    case ciMechanicalStateMask:	// Mechanical Elective Status
                        _mechanicalMask = SetBitOrder(tempArray[0]);
                        SetAlarmArrayEnableStatus(_mechanicalMask, 16);
                        AddToGrid(16);
                        break;
                    case ciElectronicStateMask:	// Electronic Elective Status
                        _electronicMask = SetBitOrder(tempArray[0]);
                        SetAlarmArrayEnableStatus(_electronicMask, 32);
                        AddToGrid(32);
                        break;
                    case ciPressureStateMask:	// Pressure Elective Status
                        _pressureMask = SetBitOrder(tempArray[0]);
                        SetAlarmArrayEnableStatus(_pressureMask, 40);
                        AddToGrid(40);
                        break;
                    case ciInnerLoopStateMask:	// Inner Loop Elective Status
                        _innerLoopMask = SetBitOrder(tempArray[0]);
                        SetAlarmArrayEnableStatus(_innerLoopMask, 48);
                        AddToGrid(48);
                        break;
                }

            }
            catch (Exception ex)
            {
                log.Error("Exception thrown", ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        public override void Initialize(string moduleID, int lFunctionId, string bstrInitialization, SDKTYPELIBLib.ISDKManager pSDKManager)
        {
            base.Initialize(moduleID, lFunctionId, bstrInitialization, pSDKManager);

            // GridIndex starts at -1, meaning the entry has no grid row.
            AlarmArray = new AlarmStruct[80];
            for (int iIndex = 0; iIndex < maxErrorNumber; iIndex++)
            {
                AlarmArray[iIndex].GridIndex = -1;
                AlarmArray[iIndex].IsRead = false;
                AlarmArray[iIndex].AlarmCode = iIndex;
                AlarmArray[iIndex].Description = errorText[iIndex];
                AlarmArray[iIndex].Configurable = errorConfigurable[iIndex];
            }

            // The reads are asynchronous, so this only starts them; grid rows are filled in as the
            // replies arrive.
            readAll();
            SetLanguageText();
            helpID = "html\\hs53.htm";
            // Uses the manager as the message mediator when it supports that interface; otherwise
            // the controller is built without one.
            if (pSDKManager is SDKTYPELIBLib.ISDKInteractionMessageMediator)
            {
                _SdkInteractionController = new SDKInteractionController(moduleID, this,
                    (SDKTYPELIBLib.ISDKInteractionMessageMediator)pSDKManager);
            }
            else
            {
                _SdkInteractionController = new SDKInteractionController(moduleID, this);
            }
            _SdkInteractionController.RegisterReceiver(moduleID, this);
        }

        private SDKTYPELIBLib.Extension.InterModuleCommunication.SDKInteractionController _SdkInteractionController;
        /// <summary>
        /// Set only by a HostingGuiNotification message and stays null until one arrives;
        /// btnBack_Click sends to whatever it holds.
        /// </summary>
        private String _HostingGuiSdkModuleID;

        private void SetLanguageText()
        {
            groupBoxAlarm.Text = GetLanguageVersion("IDC_Device_Errors");
            btnBack.Text = GetLanguageVersion("IDC_BTN_BACK");
            btnEnable.Text = GetLanguageVersion("IDC_BUTTON_ENABLE");
            btnDisable.Text = GetLanguageVersion("IDC_BUTTON_DISABLE");
            Apply.Text = GetLanguageVersion("IDC_BUTTON_APPLY");
            // Header row with the three column titles, tab-separated in the same order AddToGrid
            // uses.
            string strItem = System.Convert.ToString(GetLanguageVersion("IDC_STATICHEALTHALARM")) + "\t" + System.Convert.ToString(GetLanguageVersion("DESCTITLE")) + "\t" + System.Convert.ToString(GetLanguageVersion("IDC_BUTTON_ALARM_STATUS"));
            axVSFlexGridAlarmList.AddItem(strItem);
            // Making this first row fixed is what lets removeAll keep it while clearing the data
            // rows.
            axVSFlexGridAlarmList.FixedRows = System.Convert.ToInt32(1);
            toolTip1.SetToolTip(btnBack, System.Convert.ToString(GetLanguageVersion("IDC_BTN_BACKALMTIP")));
            toolTip1.SetToolTip(btnEnable, System.Convert.ToString(GetLanguageVersion("IDC_BUTTON_ENABLEALMTIP")));
            toolTip1.SetToolTip(btnDisable, System.Convert.ToString(GetLanguageVersion("IDC_BUTTON_DISABLEALMTIP")));
            toolTip1.SetToolTip(Apply, System.Convert.ToString(GetLanguageVersion("IDC_BUTTON_APPLYTIP")));
        }
        /// <summary>
        /// Linear search for the entry whose GridIndex equals the given row; returns -1 when none
        /// matches. Rows that were never added keep GridIndex -1.
        /// </summary>
        private int FindAlarmNodeByGridIndex(int GridIndex)
        {
            int iRetIndex = -1;
            int iIndex = iRetIndex;
            int iTotal = AlarmArray.GetLength(0);

            for (int i = 0; i < iTotal - 1; i++)
            {
                if (AlarmArray[i].GridIndex == GridIndex)
                {
                    iIndex = i;
                    break;
                }
            }
            return iIndex;
        }

        private void setGridEnableStatus(bool newStatus)
        {
            // Building the full list of selected gridview items beforehand
            // is crucial because as soon as we start changing their state,
            // the list of what's selected begins to change.
            var selectedRows = new ArrayList(axVSFlexGridAlarmList.Rows);

            for (var i = 0; i < axVSFlexGridAlarmList.SelectedRows; i++)
            {
                var iRow = axVSFlexGridAlarmList.get_SelectedRow(i);
                selectedRows.Add(iRow);
            }

            // Change row states
            foreach (int row in selectedRows)
            {
                // Each call updates both the grid cell and AlarmArray; nothing is written to the
                // device until Apply.
                setRowStatus(row, newStatus);
            }

            // Make sure they're all still selected (changing their state
            // might have messed with that).
            foreach (int row in selectedRows)
            {
                axVSFlexGridAlarmList.set_IsSelected(row, true);
            }
        }

        /// <summary>
        /// Overwrites column 2, the status column, of the row through an edit cycle and then stores
        /// the flag. If no entry owns this row, iIndex is -1 and the array write throws, which the
        /// button handlers catch and log.
        /// </summary>
        private void setRowStatus(int iRow, bool newStatus)
        {
            var iIndex = FindAlarmNodeByGridIndex(iRow);

            axVSFlexGridAlarmList.Col = 2;
            axVSFlexGridAlarmList.Row = iRow;
            axVSFlexGridAlarmList.EditCell();
            axVSFlexGridAlarmList.EditText = newStatus ? GetLanguageVersion("ISENABLED") :
                                                         GetLanguageVersion("ISDISABLED");
            axVSFlexGridAlarmList.FinishEditing(false);

            // Set new status for enable/disable
            AlarmArray[iIndex].Enabled = newStatus;
        }

        private void btnEnable_Click(object sender, System.EventArgs e)
        {
            try
            {
                setGridEnableStatus(true);
            }
            catch (Exception ex)
            {
                log.Error("Exception thrown from btnEnable_Click", ex);
            }
        }
        /// <summary>
        /// Builds the byte for one block of eight from its Enabled flags and writes it to ParamID.
        /// Each of the eight bits is set or cleared, so all of Param's own bits are replaced.
        /// Example: with only entries AlarmIndex and AlarmIndex+4 enabled, the result is 0x11
        /// before SetBitOrder.
        /// </summary>
        private void WriteNewBitMask(uint ParamID, byte Param, uint AlarmIndex)
        {
            byte[] reqArray = new byte[1];
            byte bitPos = 1;
            byte tempResultParam = Param;
            
            reqArray = new byte[1];
            // A block whose byte has never been read successfully is not written.
            if (AlarmArray[AlarmIndex].IsRead)
            {
	            for (int i= 0; i< 8; i++)
	            {
		            if (AlarmArray[i + AlarmIndex].Enabled==true) 
					tempResultParam |= System.Convert.ToByte(bitPos<<i);
		            else tempResultParam &= (byte)~(bitPos<<i);
	            }
	            // The same SetBitOrder step used when decoding a reply is applied before writing.
	            tempResultParam = SetBitOrder(tempResultParam);
	            reqArray[0] = tempResultParam;
	            startWriteTransaction(ParamID, reqArray);
            }
        }
        private void Apply_Click(object sender, System.EventArgs e)
        {
            try
            {
                WriteNewBitMask(ciControllerStateMask, _controllerMask, 0);
                WriteNewBitMask(ciPositionerStateMask, _positionerMask, 8);
                WriteNewBitMask(ciMechanicalStateMask, _mechanicalMask, 16);
                WriteNewBitMask(ciElectronicStateMask, _electronicMask, 32);
                WriteNewBitMask(ciPressureStateMask, _pressureMask, 40);
                WriteNewBitMask(ciInnerLoopStateMask, _innerLoopMask, 48);

                // Rereads all six bytes to rebuild the grid from the device.
                readAll();
            }
            catch (Exception ex)
            {
                log.Error("Exception thrown from Apply_Click", ex);
            }
        }

        private void btnDisable_Click(object sender, System.EventArgs e)
        {
            try
            {
                setGridEnableStatus(false);
            }
            catch (Exception ex)
            {
                log.Error("Exception thrown from btnDisable_Click", ex);
            }
        }

        /// <summary>
        /// Hands incoming interaction messages to the controller created in Initialize.
        /// </summary>
        bool ISDKInteractionMessageReceiver.ReceiveMessage(ISDKInteractionMessage message)
        {
            return _SdkInteractionController.ReceiveMessage(message);
        }

        /// <summary>
        /// Answers true only for a HostingGuiNotification, remembering its sender as the module
        /// that receives navigation requests; every other message returns false.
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

        private void btnBack_Click(object sender, System.EventArgs e)
        {
            object messageData = new GuiNavigationRequest(AlarmConfiguration.c_sMenuAlarm);
            _SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, messageData);
        }

        private static ILog log;
	}
}
