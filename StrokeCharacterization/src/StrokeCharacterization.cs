/*
 * Shows the positioner's characteristic curve and writes the one the user picks. Initialize wires
 * up messaging and starts asynchronous reads of the curve choice and the custom curve points. Each
 * reply arrives in updatedVariable, which stores the device values and redraws through
 * ResetToPrevious, ShowSlot and RefreshCurve. The _showing flag lets these methods change controls
 * without their change handlers reacting. Apply writes custom points first, then the choice, and
 * reads both back. Back sends a navigation request to the hosting GUI module, whose id is learned
 * from a HostingGuiNotification.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension.InterModuleCommunication;
using SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages;
using Utility;

namespace StrokeCharacterization
{
    /// <summary>
    /// Stroke characterization page, reached from the configuration page: shows the positioner's
    /// characteristic curve and writes the one chosen, linear, equal percent, quick open or a custom
    /// curve of 21 points.
    /// </summary>
    public class StrokeCharacterization : ValveSightModules.AlarmTemplate, ISDKInteractionClient, ISDKInteractionMessageReceiver
    {
        /// <summary>
        /// The curve in use as its array slot (0 linear, 1 equal percent, 2 quick open, 3 custom),
        /// and the custom curve as 21 big-endian floats, point i at sub-index i + 1.
        /// </summary>
        private const uint ciCharacterization = 2052;
        private const uint ciCustomCurve = 2053;
        private const string c_sMenuConfigurationOnline = "MenuConfigurationOnline";
        private const string c_sMenuConfigurationOffline = "MenuConfigurationOffline";

        /// <summary>
        /// Set once by the static constructor after logging is configured.
        /// </summary>
        private static ILog log;
        /// <summary>
        /// Array order is the device's slot order from the comment on ciCharacterization, so Custom
        /// reads slot 3.
        /// </summary>
        private readonly Graph[] _graphs = { new GraphLinear(), new GraphEqualPercent(), new GraphQuickOpen(), new GraphCustom() };
        /// <summary>
        /// Last curve choice read from the device; 0 (linear) until a read reply arrives.
        /// </summary>
        private int _deviceSlot;
        /// <summary>
        /// One float per custom point; its length drives both the read loop and the copy into
        /// Custom.
        /// </summary>
        private float[] _deviceCurve = new float[GraphCustom.maxIndex + 1];
        /// <summary>
        /// True while code itself changes the check box, combo box or grid, so their change
        /// handlers return without acting.
        /// </summary>
        private bool _showing;
        private SDKInteractionController _SdkInteractionController;
        /// <summary>
        /// Stays null until a HostingGuiNotification arrives; a Back before then sends with a null
        /// target, which SDKInteractionController.ReceiveMessage reports as a broadcast.
        /// </summary>
        private string _HostingGuiSdkModuleID;

        private Panel panelMain;
        private CheckBox checkBoxLinear;
        private ComboBox comboBoxCurve;
        private AxiPlotLibrary.AxiPlotX axiPlotX1;
        private DataGridView dataGridCurve;
        private NumericUpDown numericRangeability;
        private Button btnRangeability;
        private Button btnFactoryDefault;
        private Button btnApply;
        private Button btnRetrieve;
        private Button btnResetToPrevious;
        private Button btnBack;

        static StrokeCharacterization()
        {
            LogHelper.Helper.setUpLogging();
            log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType.FullName);
        }

        public StrokeCharacterization()
        {
            InitializeComponent();
        }

        private GraphCustom Custom
        {
            get { return (GraphCustom)_graphs[3]; }
        }

        private Graph Selected
        {
            // The combo box omits linear, so its index is mapped to an array slot through
            // Graph.getArrayIndex.
            get { return _graphs[Graph.getArrayIndex(comboBoxCurve.SelectedIndex)]; }
        }

        public override void Initialize(string moduleID, int lFunctionId, string bstrInitialization, ISDKManager pSDKManager)
        {
            base.Initialize(moduleID, lFunctionId, bstrInitialization, pSDKManager);
            // A manager that is also a mediator gets full messaging; otherwise the controller has
            // no mediator, and registering and sending do nothing.
            if (pSDKManager is ISDKInteractionMessageMediator)
            {
                _SdkInteractionController = new SDKInteractionController(moduleID, this, (ISDKInteractionMessageMediator)pSDKManager);
            }
            else
            {
                _SdkInteractionController = new SDKInteractionController(moduleID, this);
            }
            // Registers this instance, which implements ISDKInteractionMessageReceiver, so
            // delivered messages reach the explicit ReceiveMessage below.
            _SdkInteractionController.RegisterReceiver(moduleID, this);

            panelMain.Enabled = Config.isEnabled("StrokeCharacterization", "panelMain");
            // Apply and Retrieve start comm server transactions, so both stay disabled without
            // one.
            btnApply.Enabled = SDKCommServer != null && Config.isEnabled("StrokeCharacterization", "ApplyButton");
            btnRetrieve.Enabled = SDKCommServer != null && Config.isEnabled("StrokeCharacterization", "RetrieveButton");
            btnResetToPrevious.Enabled = Config.isEnabled("StrokeCharacterization", "ResetToPreviousButton");
            btnBack.Enabled = Config.isEnabled("StrokeCharacterization", "BackButton");
            // Gives the page a defined custom curve and the linear view before any reply arrives.
            Custom.setToFactoryDefault();
            ShowSlot(0);
            // An enabled Retrieve button implies a comm server, so this never reads without one.
            if (btnRetrieve.Enabled)
            {
                Retrieve();
            }
        }

        private void Retrieve()
        {
            // Two independent reads; each reply runs updatedVariable and ResetToPrevious on its
            // own, so the view is redrawn twice.
            startReadTransaction(ciCharacterization);
            startReadTransaction(ciCustomCurve);
        }

        private void startReadTransaction(uint index)
        {
            SDKFFFmsReadIndexRequestObject readObject = new SDKFFFmsReadIndexRequestObject();
            readObject.Index = index;
            // OwnerData keeps the request with its status; updatedVariable later receives that
            // request to tell which index replied.
            AsyncStatus readStatus = new AsyncStatus(this);
            readStatus.OwnerData = readObject;
            SDKCommServer.AsynchronousTransaction(readStatus, readObject);
        }

        private void startWriteTransaction(uint index, byte[] data)
        {
            SDKFFFmsWriteIndexRequestObject writeObject = new SDKFFFmsWriteIndexRequestObject();
            writeObject.Index = index;
            writeObject.RequestData = data;
            AsyncStatus writeStatus = new AsyncStatus(this);
            writeStatus.OwnerData = writeObject;
            SDKCommServer.AsynchronousTransaction(writeStatus, writeObject);
        }

        /// <summary>
        /// Sub-index form, used to write one custom point at a time.
        /// </summary>
        private void startWriteTransaction(uint index, uint subIndex, byte[] data)
        {
            SDKFFFmsWriteSubIndexRequestObject writeObject = new SDKFFFmsWriteSubIndexRequestObject();
            writeObject.Index = index;
            writeObject.SubIndex = subIndex;
            writeObject.RequestData = data;
            AsyncStatus writeStatus = new AsyncStatus(this);
            writeStatus.OwnerData = writeObject;
            SDKCommServer.AsynchronousTransaction(writeStatus, writeObject);
        }

        internal void updatedVariable(SDKFFFmsReadIndexRequestObject readObject, object workerData)
        {
            // A nonzero ErrorClass or a reply that is not a byte array is logged and changes
            // nothing.
            byte[] data = readObject.ReplyData as byte[];
            if (readObject.ErrorClass != 0 || data == null)
            {
                log.Error("Read error = " + readObject.ErrorClass + " index = " + readObject.Index);
                return;
            }
            if (readObject.Index == ciCharacterization)
            {
                // Only the first byte is used as the slot number.
                _deviceSlot = data[0];
            }
            else if (readObject.Index == ciCustomCurve)
            {
                // Point i occupies bytes 4i to 4i+3; for example, i = 2 takes bytes 8 to 11. The
                // bytes are reversed from big-endian before conversion, and a reply shorter than 4
                // × _deviceCurve.Length bytes makes Array.Copy throw.
                for (int i = 0; i < _deviceCurve.Length; i++)
                {
                    byte[] value = new byte[4];
                    Array.Copy(data, i * 4, value, 0, 4);
                    Array.Reverse(value);
                    _deviceCurve[i] = BitConverter.ToSingle(value, 0);
                }
            }
            // Any successful read discards unsaved edits and shows the device values.
            ResetToPrevious();
        }

        private void ResetToPrevious()
        {
            for (int i = 0; i < _deviceCurve.Length; i++)
            {
                Custom.setCurveY(i, _deviceCurve[i]);
            }
            Custom.sanityCheck();
            ShowSlot(_deviceSlot);
        }

        /// <summary>
        /// Shows the curve of one array slot: slot 0 is linear, which leaves the combo box empty.
        /// </summary>
        private void ShowSlot(int slot)
        {
            // A slot read from the device outside 0 to 3 is logged, and the view is left as it
            // was.
            if (slot < 0 || slot >= _graphs.Length)
            {
                log.Error("Unknown characterization = " + slot);
                return;
            }
            // Guards the check box and combo box handlers, which would otherwise call back into
            // ShowSlot or RefreshCurve.
            _showing = true;
            checkBoxLinear.Checked = slot == 0;
            comboBoxCurve.Enabled = slot != 0;
            comboBoxCurve.SelectedIndex = _graphs[slot].getCBIndex;
            _showing = false;
            RefreshCurve();
        }

        private void RefreshCurve()
        {
            Graph graph = Selected;
            graph.refreshGraph(axiPlotX1);
            _showing = true;
            // The grid always lists the custom points, but only allows edits while the custom
            // curve is selected.
            dataGridCurve.ReadOnly = graph != Custom;
            for (int i = 0; i < dataGridCurve.Rows.Count; i++)
            {
                dataGridCurve.Rows[i].Cells[1].Value = Custom.getCurveY(i);
            }
            _showing = false;
        }

        private void checkBoxLinear_CheckedChanged(object sender, EventArgs e)
        {
            if (!_showing)
            {
                // Unchecking linear always selects slot 1, equal percent.
                ShowSlot(checkBoxLinear.Checked ? 0 : 1);
            }
        }

        private void comboBoxCurve_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_showing)
            {
                RefreshCurve();
            }
        }

        private void dataGridCurve_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skips changes made by RefreshCurve and header rows (row index -1).
            if (_showing || e.RowIndex < 0)
            {
                return;
            }
            float value;
            // Unparsable text leaves the point unchanged; the RefreshCurve below then writes the
            // stored value back into the cell.
            if (float.TryParse(Convert.ToString(dataGridCurve.Rows[e.RowIndex].Cells[1].Value), out value))
            {
                Custom.setCurveY(e.RowIndex, value);
            }
            Custom.sanityCheck();
            RefreshCurve();
        }

        private void btnRangeability_Click(object sender, EventArgs e)
        {
            // The numeric control limits the value to 1 through 100.
            Custom.setToRangeablity((float)numericRangeability.Value);
            RefreshCurve();
        }

        private void btnFactoryDefault_Click(object sender, EventArgs e)
        {
            Custom.setToFactoryDefault();
            RefreshCurve();
        }

        /// <summary>
        /// Writes the chosen curve; a custom curve's points are written first, then the choice.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            int slot = Graph.getArrayIndex(Selected.getCBIndex);
            if (Selected == Custom)
            {
                // Point i goes to sub-index i + 1, so point 0 is written at sub-index 1.
                for (int i = 0; i <= GraphCustom.maxIndex; i++)
                {
                    // Reversed to big-endian to match the layout updatedVariable decodes.
                    byte[] value = BitConverter.GetBytes(Custom.getCurveY(i));
                    Array.Reverse(value);
                    startWriteTransaction(ciCustomCurve, (uint)(i + 1), value);
                }
            }
            // The choice is started after all point writes, then Retrieve reads back what the
            // device holds.
            startWriteTransaction(ciCharacterization, new byte[] { (byte)slot });
            Retrieve();
        }

        private void btnRetrieve_Click(object sender, EventArgs e)
        {
            Retrieve();
        }

        private void btnResetToPrevious_Click(object sender, EventArgs e)
        {
            ResetToPrevious();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Public access returns to the online configuration menu; any other access type
            // returns to the offline one.
            string menu = AccessType == enumSDKAccessType.SDKACCESS_PublicAccess ? c_sMenuConfigurationOnline : c_sMenuConfigurationOffline;
            // The short SendMessage overload names the message after the data type,
            // "GuiNavigationRequest".
            _SdkInteractionController.SendMessage(_HostingGuiSdkModuleID, new GuiNavigationRequest(menu));
        }

        bool ISDKInteractionMessageReceiver.ReceiveMessage(ISDKInteractionMessage message)
        {
            // The controller unwraps the message and calls the ISDKInteractionClient method below.
            return _SdkInteractionController.ReceiveMessage(message);
        }

        bool ISDKInteractionClient.ReceiveMessage(string senderModuleId, bool broadcastMessage, string messageName, object messageData, ISDKAsyncStatus messageStatus)
        {
            // Only a HostingGuiNotification is handled: its sender becomes the target of Back.
            // Every other message returns false.
            if (messageData is HostingGuiNotification)
            {
                _HostingGuiSdkModuleID = senderModuleId;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds the controls. The combo box lists equal percent, quick open and custom, without
        /// linear. Grid row i shows input i × 5, so row 4 reads 20, and its output column starts at
        /// 0 until RefreshCurve fills it.
        /// </summary>
        private void InitializeComponent()
        {
            panelMain = new Panel();
            checkBoxLinear = new CheckBox();
            comboBoxCurve = new ComboBox();
            axiPlotX1 = new AxiPlotLibrary.AxiPlotX();
            dataGridCurve = new DataGridView();
            numericRangeability = new NumericUpDown();
            btnRangeability = new Button();
            btnFactoryDefault = new Button();
            btnApply = new Button();
            btnRetrieve = new Button();
            btnResetToPrevious = new Button();
            btnBack = new Button();
            ((System.ComponentModel.ISupportInitialize)axiPlotX1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataGridCurve).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericRangeability).BeginInit();
            panelMain.SuspendLayout();
            SuspendLayout();

            checkBoxLinear.Name = "checkBoxLinear";
            checkBoxLinear.Text = "Linear";
            checkBoxLinear.Location = new Point(16, 16);
            checkBoxLinear.CheckedChanged += checkBoxLinear_CheckedChanged;
            comboBoxCurve.Name = "comboBoxCurve";
            comboBoxCurve.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxCurve.Items.AddRange(new object[] { new GraphEqualPercent().name, new GraphQuickOpen().name, new GraphCustom().name });
            comboBoxCurve.Location = new Point(130, 16);
            comboBoxCurve.Size = new Size(160, 21);
            comboBoxCurve.SelectedIndexChanged += comboBoxCurve_SelectedIndexChanged;
            axiPlotX1.Name = "axiPlotX1";
            axiPlotX1.Location = new Point(16, 50);
            axiPlotX1.Size = new Size(420, 330);
            dataGridCurve.Name = "dataGridCurve";
            dataGridCurve.AllowUserToAddRows = false;
            dataGridCurve.AllowUserToDeleteRows = false;
            dataGridCurve.RowHeadersVisible = false;
            dataGridCurve.Columns.Add("Input", "Input %");
            dataGridCurve.Columns.Add("Output", "Output %");
            dataGridCurve.Columns[0].ReadOnly = true;
            for (int i = 0; i <= GraphCustom.maxIndex; i++)
            {
                dataGridCurve.Rows.Add(i * 5, 0f);
            }
            dataGridCurve.Location = new Point(450, 16);
            dataGridCurve.Size = new Size(200, 364);
            dataGridCurve.CellValueChanged += dataGridCurve_CellValueChanged;
            numericRangeability.Name = "numericRangeability";
            numericRangeability.Minimum = 1;
            numericRangeability.Maximum = 100;
            numericRangeability.Value = 30;
            numericRangeability.Location = new Point(16, 392);
            numericRangeability.Size = new Size(60, 20);
            btnRangeability.Name = "btnRangeability";
            btnRangeability.Text = "Rangeability";
            btnRangeability.Location = new Point(84, 390);
            btnRangeability.Size = new Size(100, 23);
            btnRangeability.Click += btnRangeability_Click;
            btnFactoryDefault.Name = "btnFactoryDefault";
            btnFactoryDefault.Text = "Factory Default";
            btnFactoryDefault.Location = new Point(192, 390);
            btnFactoryDefault.Size = new Size(100, 23);
            btnFactoryDefault.Click += btnFactoryDefault_Click;
            panelMain.Name = "panelMain";
            panelMain.Location = new Point(0, 40);
            panelMain.Size = new Size(670, 424);
            panelMain.Controls.AddRange(new Control[] { checkBoxLinear, comboBoxCurve, axiPlotX1, dataGridCurve, numericRangeability, btnRangeability, btnFactoryDefault });
            btnApply.Name = "btnApply";
            btnApply.Text = "Apply";
            btnApply.Location = new Point(16, 472);
            btnApply.Click += btnApply_Click;
            btnRetrieve.Name = "btnRetrieve";
            btnRetrieve.Text = "Retrieve";
            btnRetrieve.Location = new Point(100, 472);
            btnRetrieve.Click += btnRetrieve_Click;
            btnResetToPrevious.Name = "btnResetToPrevious";
            btnResetToPrevious.Text = "Reset";
            btnResetToPrevious.Location = new Point(184, 472);
            btnResetToPrevious.Click += btnResetToPrevious_Click;
            btnBack.Name = "btnBack";
            btnBack.Text = "Back";
            btnBack.Location = new Point(268, 472);
            btnBack.Click += btnBack_Click;
            Controls.AddRange(new Control[] { panelMain, btnApply, btnRetrieve, btnResetToPrevious, btnBack });
            Name = "StrokeCharacterization";
            Size = new Size(680, 510);
            ((System.ComponentModel.ISupportInitialize)axiPlotX1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataGridCurve).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericRangeability).EndInit();
            panelMain.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
