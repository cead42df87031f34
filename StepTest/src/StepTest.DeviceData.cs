/*
 * Reads and writes transducer-block parameters of a fieldbus positioner through the SDK's
 * asynchronous FMS index requests, and turns the replies into form state and a plotted step-test
 * signature. startReadTransaction and startWriteTransaction send requests by object index, and
 * each read reply reaches updatedVariable, which dispatches on that index. The signature download
 * is a chain of reads: a ready flag resets the signature index and starts the data timer. Each
 * signature-index reply then either fetches the next data block or polls the index again, and
 * plotCommomData plots each block before the next read. The last block stops the timers and
 * re-enables the controls, and the shared fields _addToIndex, _sig_index, _indexOfData and
 * _bAborted tie the steps together, with _bAborted ending the chain.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

using SDKTYPELIBLib;
using SDKFFPROTOCOLLib;
using Utility;


using SDKTYPELIBLib.Extension;
using SDKTYPELIBLib.Extension.InterModuleCommunication;

using log4net;

namespace StepTest
{
    ///
    /// Summary description for StepTest.
    ///

    public partial class StepTest : ValveSightModules.AlarmTemplate, ISDKCommClient, ISDKObserverCallback, ISDKInteractionClient, ISDKInteractionMessageReceiver
    {
        // Members
        private const uint ciPressureReference = 2040;
        /// <summary>
        /// Object indices of transducer-block parameters; updatedVariable matches a reply's Index
        /// against these constants, so each must be unique among the cases of its switch.
        /// </summary>
        private const uint ciSampleTime = 2059;
        private const uint ciPressUnits = 2063;
        private const uint ciActManufacturer = 2089;
        private const uint ciFailPosition = 2090;
        private const uint ciActuatorModel = 2094;
        private const uint ciActuatorArea = 2095;

        /// <summary>
        /// The last seven signature data blocks sit at consecutive indices ending at 2269 (2263 to
        /// 2269), because the download addresses blocks as ciSigData1 plus a running offset and so
        /// relies on the block indices following one another.
        /// </summary>
        private const uint ciSigData26 = 2269 - 6;
        private const uint ciSigData27 = 2269 - 5;
        private const uint ciSigData28 = 2269 - 4;
        private const uint ciSigData29 = 2269 - 3;
        private const uint ciSigData30 = 2269 - 2;
        private const uint ciSigData31 = 2269 - 1;
        private const uint ciSigData32 = 2269;

        /// <summary>
        /// Bits tested in the signature flags after SetBitOrder has reordered the raw byte; busy
        /// makes the flags be read again, ready starts the data download.
        /// </summary>
        private const uint kMFlagBusy = 0x01;
        private const uint kMFlagReady = 0x02;
        /// <summary>
        /// Tested on the raw flag byte in updateSigFlags, without SetBitOrder.
        /// </summary>
        private const byte kMFlagTestCompleted = 0x20;
        /// <summary>
        /// Bitwise complement of kMFlagTestCompleted (0xFF minus 0x20), so ANDing with it clears
        /// only the completed bit.
        /// </summary>
        private const byte kMFlagNotCompleted = 0xDF;

        /// <summary>
        /// Device codes for the pressure unit, compared against the first byte of the
        /// pressure-units reply and against the unit stored with a signature file.
        /// </summary>
        private const byte kPressUnitPsi = 6;
        private const byte kPressUnitBar = 7;
        private const byte kPressUnitKgCm2 = 10;
        private const byte kPressUnitKpa = 12;
        private const byte kPressUnitPercent = 57;

        /// <summary>
        /// Text forms of the actuator and valve information, filled by the base-class lookups when
        /// the matching reply arrives; they stay empty until then.
        /// </summary>
        private string s_ciActManuf = "";
        private string s_ciActModel = "";
        private string s_ciActType = "";
        private string s_ciSpringType = "";
        private string s_ciActFailAction = "";
        private string s_ciValveTag = "";
        private string s_ciValveModel = "";
        private string s_ciValveSize = "";
        private string s_ciValveDirection = "";
        private string s_CalibrationDate = "";

        /// <summary>
        /// Last pressure-unit code read from the device; it holds the psi code until the first
        /// pressure-units reply.
        /// </summary>
        private byte b_updatePressUnits = kPressUnitPsi;

        private string cstrOOSModeWarning = "The collection of the signature requires the unmanaged operation of the positioner. The positioner is already in the OOS mode. If you want to collect a signature now, please press Ok, otherwise press the Cancel button.";
        private string cstrAutoModeWarning = "The collection of the signature requires the unmanaged operation of the positioner. Before a valve signature can be run, the Transducer block must be out of service. If you want to collect a signature now and to set the Transducer block out of service please press Ok, otherwise press the Cancel button.";
        private string cstrAutoCompareMismatch = "";

        public StepTest()
        {
            log.Info("Starting Page");
            logTimer.Debug(getClassName() + " Starting Page");

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Runs after InitializeComponent so that the control tree it walks has already been
            // built.
            browseControlTree(this);
           
        }

        #region Dispose

        /// <summary>
        /// Standard dispose pattern: designer components are released only on an explicit Dispose,
        /// then the base form releases its own resources.
        /// </summary>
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
            logTimer.Debug(getClassName() + " Dispose()");
        }

        #endregion

        #region WriteInt16Value

        /// <summary>
        /// Writes a 16-bit value by running the DD menu of the transducer block on the variable
        /// named by Address, not by a raw index write. Failures are logged and swallowed, so the
        /// caller gets no sign that the write did not happen.
        /// </summary>
        private void WriteInt16Value(uint index, short newValue, string Address)
        {
            AsyncStatus writeStatus = new AsyncStatus(this);
            SDKFFFmsWriteIndexRequestObject writeObject = null;
            writeObject = new SDKFFFmsWriteIndexRequestObject();
            writeObject.Index = index;
            try
            {
                ISDKDDObjectID menuRootId = null;
                ISDKDDObjectID variableId = null;

                // Both object IDs are resolved before any menu call, so an unknown name throws
                // before a menu has been started.
                menuRootId = SDKManager.GetObjectID(AccessType, c_sMenuRootTB);
                variableId = SDKManager.GetObjectID(AccessType, Address);

                // Write the value through the menu of the transducer block
                SDKManager.DDProcessing.StartMenu(menuRootId, null);
                // The calls form a bracket: the menu is started, the variable is entered, executed
                // with the value, then exited in the reverse order, so another menu call should
                // not be placed between Start and Exit.
                SDKManager.DDProcessing.EnterMenuObject(menuRootId, variableId, null);
                SDKManager.DDProcessing.ExecuteMenuObject(menuRootId, variableId, newValue, null);
                SDKManager.DDProcessing.ExitMenuObject(menuRootId, variableId, null);
                SDKManager.DDProcessing.ExitMenu(menuRootId, null);
            }
            catch (Exception e)
            {
                log.Error("Write Int 16 Value Method", e);
            }
        }

        #endregion

        #region startReadTransaction

        /// <summary>
        /// Sends a read of one object index and returns at once; the reply arrives later and is
        /// handed on to updatedVariable. Exceptions while sending are only logged, so a failed send
        /// leaves any polling chain that relied on this read stopped.
        /// </summary>
        private void startReadTransaction(uint index)
        {
            try
            {
                AsyncStatus readStatus = null;
                SDKFFFmsReadIndexRequestObject readObject = null;
                readObject = new SDKFFFmsReadIndexRequestObject();
                readObject.Index = index;
                readStatus = new AsyncStatus(this);
                // The request travels with the status object so that the completion side can
                // recover which index was read.
                readStatus.OwnerData = readObject;
                SDKCommServer.AsynchronousTransaction(readStatus, readObject);
            }
            catch (Exception e)
            {
                log.Error("startReadTransaction Method", e);
            }
        }

        /// <summary>
        /// Same as the other overload, but also carries a counter in WorkerData for the completion
        /// side to use.
        /// </summary>
        private void startReadTransaction(uint index, int counter)
        {
            try
            {
                AsyncStatus readStatus = null;
                SDKFFFmsReadIndexRequestObject readObject = null;

                // Prepare the read request
                readObject = new SDKFFFmsReadIndexRequestObject();
                readObject.Index = index;

                // Prepare the status object to be passed to the next event handler method
                readStatus = new AsyncStatus(this);
                readStatus.OwnerData = readObject;
                readStatus.WorkerData = counter;

                // Perform read operation
                SDKCommServer.AsynchronousTransaction(readStatus, readObject);
            }
            catch (Exception e)
            {
                log.Error("startReadTransaction Method Overload", e);
            }
        }

        #endregion startReadTransaction

        #region startWriteTransaction

        /// <summary>
        /// Sends an asynchronous write of a whole object index with the bytes given; the result is
        /// not waited for, and sending errors are only logged.
        /// </summary>
        private void startWriteTransaction(uint index, byte[] data)
        {
            try
            {
                AsyncStatus writeStatus = null;
                SDKFFFmsWriteIndexRequestObject writeObject = null;

                // Prepare the request
                writeObject = new SDKFFFmsWriteIndexRequestObject();
                writeObject.Index = index;
                writeObject.RequestData = data;

                // Prepare the status object to be passed to the next event handler method
                writeStatus = new AsyncStatus(this);
                writeStatus.OwnerData = writeObject;

                // Execute the write
                SDKCommServer.AsynchronousTransaction(writeStatus, writeObject);
            }
            catch (Exception e)
            {
                log.Error("startWriteTransaction Method", e);
            }
        }

        /// <summary>
        /// Sends an asynchronous write of one sub-index of an object, otherwise like the
        /// whole-index write.
        /// </summary>
        private void startWriteTransaction(uint index, uint subIndex, byte[] data)
        {
            try
            {
                AsyncStatus writeStatus = null;
                SDKFFFmsWriteSubIndexRequestObject writeObject = null;

                // Prepare the request
                writeObject = new SDKFFFmsWriteSubIndexRequestObject();
                writeObject.Index = index;
                writeObject.SubIndex = subIndex;
                writeObject.RequestData = data;

                // Prepare the status object to be passed to the next event handler method
                writeStatus = new AsyncStatus(this);
                writeStatus.OwnerData = writeObject;

                // Execute the write
                SDKCommServer.AsynchronousTransaction(writeStatus, writeObject);
            }
            catch (Exception e)
            {
                log.Error("startWriteTransaction Method Overload", e);
            }
        }

        #endregion

        #region updateVariable

        /// <summary>
        /// Handles every read reply, choosing what to do from the request's Index. Several cases
        /// issue the next read themselves, which is how the signature download keeps going without
        /// a loop. Any exception is logged and ends handling of that reply, so a chain waiting on
        /// it is not resumed from here.
        /// </summary>
        internal void updatedVariable(SDKFFFmsReadIndexRequestObject readObject, object workerData)
        {
            byte[] readValue = new byte[0];
            uint index = 0;
            float sigTime = 0;
            
            try
            {
                // ReplyData is cast to a byte array; a null or non-array reply throws and is
                // caught below.
                readValue = (byte[])readObject.ReplyData;
                index = (UInt32)readObject.Index;
                              
                switch (index)
                {
                    case ciPressureReference:
                        {
                            // The device sends floats most significant byte first; reversing a
                            // copy of the 4-byte reply lets BitConverter read it on a
                            // little-endian host without changing the reply buffer.
                            byte[] newVar = (byte[])readValue.Clone();
                            System.Array.Reverse(newVar);
                            _pressureReference = BitConverter.ToSingle(newVar, 0);
                        }
                        break;

                    case ciActuatorArea:
                        {
                            byte[] newVar = (byte[])readValue.Clone();
                            System.Array.Reverse(newVar);
                            _actuatorArea = BitConverter.ToSingle(newVar, 0);
                        }
                        break;

                    // This case reverses the reply buffer itself rather than a copy, then shows
                    // the value with two decimals and keeps it for later use.
                    case ciSigStart:
                        System.Array.Reverse(readValue);
                        sigTime = BitConverter.ToSingle(readValue, 0);
                        SigStartTextBox.Text = sigTime.ToString("0.00");
                        _sigStart = sigTime;
                        break;                    

                    case ciSigStop:
                        System.Array.Reverse(readValue);
                        sigTime = BitConverter.ToSingle(readValue, 0);
                        SigStopTextBox.Text = sigTime.ToString("0.00");
                        _sigStop = sigTime;
                        break;

                    case ciSampleTime:

                        System.Array.Reverse(readValue);
                        sigTime = BitConverter.ToSingle(readValue, 0);
                        SampleTimeTextBox.Text = sigTime.ToString("0.00");
                        _sampleTime = sigTime;
                        // The sample count needs both ramp rate and sample time, so whichever
                        // reply arrives second computes it, and a zero in either leaves the old
                        // count. For example a ramp rate of 10 and a sample time of 0.5 give
                        // ceiling(100 / 10 * 60 / 0.5) = 1200 samples.
                        if (_rampRate != 0 && _sampleTime != 0)
                            _numberOfSamples = (int)(System.Math.Ceiling(100f/(_rampRate)*60f/_sampleTime));
                        break;

                    // Same computation as for the sample time, so the order in which the two
                    // replies arrive does not matter.
                    case ciRampRate:
                        System.Array.Reverse(readValue);
                        sigTime = BitConverter.ToSingle(readValue, 0);                        
                        _rampRate = sigTime; 
                        if (_rampRate != 0 && _sampleTime != 0)
                            _numberOfSamples = (int)(System.Math.Ceiling(100f / (_rampRate) * 60f / _sampleTime));
                        break;

                    case ciSigFlags:
                        byte readVal = readValue[0];
                        // The flag byte is put into the bit order that the busy and ready masks
                        // expect; busy is checked first, so a byte with both bits set keeps
                        // polling.
                        UInt32 op = ValveSightModules.AlarmTemplate.SetBitOrder(readValue[0]);
                        if ((op & kMFlagBusy) != 0)
                            startReadTransaction(ciSigFlags);

                         else if ((op & kMFlagReady) != 0)
                        {
                            // Before the download starts, the device's signature index is written
                            // back to zero through the menu, and the data timer is started with a
                            // 2000 ms delay and period.
                            WriteInt16Value(ciSig_Index, 0, "XDTB_MAIN[0].PARAM.SIG_INDEX");
                            timerReadSigData.Change(2000, 2000);
                        
                        }
                        break;


                    case ciSig_Index:
                        {
                            byte[] newVar = (byte[])readValue.Clone();
                            System.Array.Reverse(newVar);
                            // Big-endian 16-bit signature index. Each data block holds 8 samples,
                            // so _addToIndex * 8 is the number of samples already fetched. For
                            // example, with 3 blocks read (24 samples) and an index of 30, block
                            // ciSigData1 + 3 is requested; with an index of 24 the index is polled
                            // again.
                            _sig_index = ((Int16)(BitConverter.ToUInt16(newVar, 0)));
                            // Once _bAborted is set, neither branch issues a read, so the chain
                            // stops here.
                            if (_sig_index > _addToIndex * 8 && !_bAborted)
                            {
                                startReadTransaction((uint)(ciSigData1 + _addToIndex)); // + the increment base
                               
                            }
                            else if (!_bAborted)
                                startReadTransaction(ciSig_Index);
                        }
                        break;

                    // Axes are rescaled from the new unit first; the raw code is then kept in
                    // b_updatePressUnits.
                    case ciPressUnits:
                        updatePressUnits(readValue[0]);
                        b_updatePressUnits = (byte)readValue[0];
                        break;

                    // Big-endian unsigned 16-bit counter; replies that arrive after an abort are
                    // ignored.
                    case ciSigCounter:
                        if (!_bAborted)
                        {
                            System.Array.Reverse(readValue);
                            _sigCounter = BitConverter.ToUInt16(readValue, 0);
                        }
                        break;

                    // Data blocks 1 to 31 are all plotted the same way by updateDataField, which
                    // also asks for the next read.
                    case ciSigData1:
                        updateDataField(readValue);                       
                        break;

                    case ciSigData2:
                        updateDataField(readValue);
                        break;

                    case ciSigData3:
                        updateDataField(readValue);
                        break;
                    case ciSigData4:
                        updateDataField(readValue);
                        break;
                    case ciSigData5:
                        updateDataField(readValue);
                        break;
                    case ciSigData6:
                        updateDataField(readValue);
                        break;
                    case ciSigData7:
                        updateDataField(readValue);
                        break;
                    case ciSigData8:
                        updateDataField(readValue);
                        break;
                    case ciSigData9:
                        updateDataField(readValue);
                        break;
                    case ciSigData10:
                        updateDataField(readValue);
                        break;
                    case ciSigData11:
                        updateDataField(readValue);
                        break;
                    case ciSigData12:
                        updateDataField(readValue);
                        break;
                    case ciSigData13:
                        updateDataField(readValue);
                        break;
                    case ciSigData14:
                        updateDataField(readValue);
                        break;
                    case ciSigData15:
                        updateDataField(readValue);
                        break;
                    case ciSigData16:
                        updateDataField(readValue);
                        break;
                    case ciSigData17:
                        updateDataField(readValue);
                        break;
                    case ciSigData18:
                        updateDataField(readValue);
                        break;
                    case ciSigData19:
                        updateDataField(readValue);
                        break;
                    case ciSigData20:
                        updateDataField(readValue);
                        break;
                    case ciSigData21:
                        updateDataField(readValue);
                        break;
                    case ciSigData22:
                        updateDataField(readValue);
                        break;
                    case ciSigData23:
                        updateDataField(readValue);
                        break;
                    case ciSigData24:
                        updateDataField(readValue);
                        break;
                    case ciSigData25:
                        updateDataField(readValue);
                        break;
                    case ciSigData26:
                        updateDataField(readValue);
                        break;
                    case ciSigData27:
                        updateDataField(readValue);
                        break;
                    case ciSigData28:
                        updateDataField(readValue);
                        break;
                    case ciSigData29:
                        updateDataField(readValue);
                        break;
                    case ciSigData30:
                        updateDataField(readValue);
                        break;
                    case ciSigData31:
                        updateDataField(readValue);
                        break;
                    case ciSigData32:
                        // The last block ends the download: it is plotted but _addToIndex is not
                        // advanced and no further read is sent.
                        if (_bAborted)
                            break;

                        System.Array.Reverse(readValue);
                        plotCommomData(readValue);

                        progressBar1.Value = 0;
                        progressBar1.Maximum = 0;
                        progressBar1.Enabled = false;
                        // Save and retrieve stay disabled while private dialogs are disabled;
                        // otherwise both become available once a full signature is in memory.
                        if (IsPrivateDialogDisabled == true)
                        {
                            SaveButton.Enabled = false;
                            retrieveButton.Enabled = false;
                        }

                        else 
                        {
                            SaveButton.Enabled = true;
                            retrieveButton.Enabled = true;
                        }

                        // Whether Start is enabled again comes from the configuration entry, not
                        // from the test result.
                        StartButton.Enabled = Utility.Config.isEnabled("DiagnosticStepTest", "StartButton");

                        _signatureFromFile = false;
                        AbortButton.Enabled = false;

                        buttonBack.Enabled = true;

                        // Clearing the abort flag here lets the next test start its chain.
                        _bAborted = false;
                        progressBar1.Value = 0;
                        // Change(-1, -1) stops each of the three timers so that no further flag,
                        // elapsed-time or data reads are triggered.
                        timerReadSigFlags.Change(-1, -1);
                        timerElapsedTime.Change(-1, -1);
                        timerReadSigData.Change(-1, -1);

                        // The finished signature is saved to a temporary file before the status
                        // reports the test as complete.
                        SaveTempFile();

                        lblTestStatus.Text = GetLanguageVersion("3400TEST_COMPLETE");
                        buttonPrint.Enabled = true;
                        break;

                    #region ValveInfo ReplyCases

                    // Each valve-information reply carries a one-byte code in its first byte,
                    // which the base class turns into display text.
                    case ciActuatorModel:
                        byte rmAct_Model = (byte)readValue[0];
                        s_ciActModel = base.getActuatorModel(rmAct_Model);
                        break;

                    case ciActManufacturer:
                        byte rmAct_Manufacturer = (byte)readValue[0];
                        s_ciActManuf = base.GetActManufacturer(rmAct_Manufacturer);
                        break;

                    case ciSpringType:
                        byte rmAct_SpringType = (byte)readValue[0];
                        s_ciSpringType = base.GetSpringType(rmAct_SpringType);
                        break;

                    case ciActType:
                        byte rmAct_Type = (byte)readValue[0];
                        s_ciActType = base.GetActType(rmAct_Type);
                        break;

                    case ciFailPosition:
                        byte rmAct_Failure = (byte)readValue[0];
                        s_ciActFailAction = base.GetFailPosition(rmAct_Failure);
                        break;

                    case ciValveModel:
                        byte rmAct_ValveModel = (byte)readValue[0];
                        s_ciValveModel = base.GetValveModel(rmAct_ValveModel);
                        break;

                    case ciValveSize:
                        byte rmAct_ValveSize = (byte)readValue[0];
                        s_ciValveSize = base.GetValveSize(rmAct_ValveSize);
                        break;

                    case ciValveDirection:
                        byte rmAct_ValveDirection = (byte)readValue[0];
                        s_ciValveDirection = base.GetValveDirection(rmAct_ValveDirection);
                        break;

                    #endregion
                }
            }
            catch (Exception e)
            {
                log.Error("UpdateVariable Method", e);
            }
        }

        #endregion updateVariable

        #region updateDataField
        /// <summary>
        /// Plots one signature data block, then picks the next read. Above a signature index of
        /// 16480 the next block is read directly without polling the index again; otherwise the
        /// index is polled and its reply decides. Nothing is read after an abort.
        /// </summary>
        private void updateDataField(byte[] newVar)
        {
            try
            {
                if (!_bAborted)
                {
                    // Reverses the reply buffer in place, which plotCommomData relies on for its
                    // offsets.
                    Array.Reverse(newVar);
                    plotCommomData(newVar);
                    // Counts blocks consumed; both the next block index and the comparison against
                    // _sig_index use it.
                    _addToIndex++;
                    if (16480 < _sig_index)
                        startReadTransaction((ciSigData1 + _addToIndex));// + the increment base
                    else
                    {
                      startReadTransaction(ciSig_Index);

                    }
                }
            }
            catch (Exception e)
            {
                log.Error("UpdateDataField Method", e);
            }
        }
        #endregion

        #region plotCommomData
        /// <summary>
        /// Unpacks 8 samples of seven 16-bit words each from a reversed 112-byte block. Because the
        /// whole buffer was reversed, a little-endian read at offset 110 gives the first big-endian
        /// word of the original block, 108 the second, and so on down to 0. Each value is scaled by
        /// 0.01, and the pressure words are further scaled as a percentage of _pressureReference.
        /// </summary>
        private void plotCommomData(byte[] newVar)
        {
            float pos = 0;
            try
            {
                // The offset runs 110, 96, 82, 68, 54, 40, 26, 12, i.e. 8 samples of 14 bytes; at
                // the last step i - 12 is 0, so the block needs at least 112 bytes.
                for (int i = 110; i >= 0; i = i - 14)
                {
                    // ProgressBar throws if Value exceeds Maximum, so the bar is only moved while
                    // the count is in range, though the count in the status text keeps growing.
                    _indexOfProgressBar++;
                    if (_indexOfProgressBar <= progressBar1.Maximum)
                        progressBar1.Value = _indexOfProgressBar;

                    lblTestStatus.Text = GetLanguageVersion("3400ACQUIRINGDATAPOINT") + " (" + _indexOfProgressBar.ToString() + ")...";

                    ((iPlotLibrary.IiPlotChannelX)this.axiPlotX1.get_Channel(1)).AddXY((_indexOfData * _signatureTimeDuration / _numberOfSamples), (float)(BitConverter.ToInt16(newVar, i) * 0.01));

                    // The X value of each sample is its sample number times the duration over the
                    // sample count; for example, sample 30 of 60 over a 120 duration lands at 60.
                    // The second word is kept in pos because channels 6 and 7 plot pressures
                    // against it instead of against time. Pressure words are read at i - 8, i - 10
                    // and i - 12; for a raw value of 5000 and a reference of 80 the plotted value
                    // is 5000 * 0.01 * 80 * 0.01 = 40.
                    pos = (float)(BitConverter.ToInt16(newVar, (i - 2)) * 0.01);
                    ((iPlotLibrary.IiPlotChannelX)this.axiPlotX1.get_Channel(0)).AddXY((_indexOfData * _signatureTimeDuration / _numberOfSamples), pos);

                    ((iPlotLibrary.IiPlotChannelX)this.axiPlotX1.get_Channel(4)).AddXY((_indexOfData * _signatureTimeDuration / _numberOfSamples), (float)(BitConverter.ToInt16(newVar, (i - 4)) * 0.01));

                    ((iPlotLibrary.IiPlotChannelX)this.axiPlotX1.get_Channel(5)).AddXY((_indexOfData * _signatureTimeDuration / _numberOfSamples), (float)(BitConverter.ToInt16(newVar, (i - 6)) * 0.01));

                    ((iPlotLibrary.IiPlotChannelX)this.axiPlotX1.get_Channel(2)).AddXY((_indexOfData * (_signatureTimeDuration) / _numberOfSamples), (float)(BitConverter.ToInt16(newVar, (i - 8)) * 0.01 * _pressureReference * 0.01));
                    ((iPlotLibrary.IiPlotChannelX)this.axiPlotX1.get_Channel(3)).AddXY((_indexOfData * (_signatureTimeDuration) / _numberOfSamples), (float)(BitConverter.ToInt16(newVar, (i - 10)) * 0.01 * _pressureReference * 0.01));
                    ((iPlotLibrary.IiPlotChannelX)this.axiPlotX1.get_Channel(8)).AddXY((_indexOfData * (_signatureTimeDuration) / _numberOfSamples), (float)(BitConverter.ToInt16(newVar, (i - 12)) * 0.01 * _pressureReference * 0.01));
                    
                    ((iPlotLibrary.IiPlotChannelX)this.axiPlotX1.get_Channel(6)).AddXY(pos, (float)(BitConverter.ToInt16(newVar, (i - 8)) * 0.01 * _pressureReference * 0.01));
                    ((iPlotLibrary.IiPlotChannelX)this.axiPlotX1.get_Channel(7)).AddXY(pos, (float)(BitConverter.ToInt16(newVar, (i - 10)) * 0.01 * _pressureReference * 0.01));

                    // The sample counter is shared across calls, so X keeps increasing from block
                    // to block.
                    _indexOfData++;
                }
                ((iPlotLibrary.IiPlotAxisX)(axiPlotX1.get_XAxis(0))).Span = _signatureTimeDuration;
                ((iPlotLibrary.IiPlotAxisX)(axiPlotX1.get_XAxis(0))).ScrollMax = _signatureTimeDuration;
            }
            catch (Exception e)
            {
                log.Error("plotCommonData Method", e);
            }
        }
        #endregion 

        #region updateSigFlags
        /// <summary>
        /// Stores the latest flag byte for resetSigComplete and starts the final counter read when
        /// the completed bit is set. _readSigOnFinish is cleared right away, so repeated completed
        /// flags trigger only one counter read per test, and never after an abort.
        /// </summary>
        internal void updateSigFlags(byte sigFlags)
        {
            try
            {
                int isComplete = 0;
                _sigFlag = sigFlags;
                isComplete = (sigFlags & kMFlagTestCompleted);
                if (isComplete != 0 && _readSigOnFinish && !_bAborted)
                {
                    startReadTransaction(ciSigCounter);
                    _readSigOnFinish = false;
                }
            }
            catch (Exception e)
            {
                log.Error("updateSigFlags Method", e);
            }
        }
        #endregion updateSigFlags

        #region updatePressUnits
        /// <summary>
        /// Rescales the pressure axes and relabels the pressure and friction axes of both plots.
        /// The device unit is always stored, but a signature loaded from a file is drawn in the
        /// unit saved with it. An unknown unit code leaves the axes as they were.
        /// </summary>
        internal void updatePressUnits(byte PressUnit)
        {
            try
            {
                _pressUnit = PressUnit;
                byte Unit;
                if (!_signatureFromFile)
                    Unit = PressUnit;
                else
                    Unit = _pressUnitFromFile;
                switch (Unit)
                {
                    case kPressUnitPsi:

                        ((iPlotLibrary.IiPlotAxisX)(axiPlotX1.GetYAxisByName("Pressures"))).Span = 120;
                        ((iPlotLibrary.IiPlotAxisX)(axiXYPlotXCompare.GetYAxisByName("Pressures"))).Span = 120;

                        ((iPlotLibrary.IiPlotAxisX)(axiPlotX1.get_YAxis(1))).Title = GetLanguageVersion("IPLOTYAXPRESS") + " (psi)";
                        ((iPlotLibrary.IiPlotAxisX)(axiXYPlotXCompare.get_YAxis(1))).Title = GetLanguageVersion("IPLOTYAXPRESS") + " (psi)";

                        ((iPlotLibrary.IiPlotAxisX)(axiPlotX1.get_YAxis(2))).Title = GetLanguageVersion("FRICCHAN") + " (lbs)";
                        ((iPlotLibrary.IiPlotAxisX)(axiXYPlotXCompare.get_YAxis(2))).Title = GetLanguageVersion("FRICCHAN") + " (lbs)";
                        break;

                    case kPressUnitBar:

                        ((iPlotLibrary.IiPlotAxisX)(axiPlotX1.GetYAxisByName("Pressures"))).Span = 10;
                        ((iPlotLibrary.IiPlotAxisX)(axiXYPlotXCompare.GetYAxisByName("Pressures"))).Span = 10;

                        ((iPlotLibrary.IiPlotAxisX)(axiPlotX1.get_YAxis(1))).Title = GetLanguageVersion("IPLOTYAXPRESS") + " (bar)";
                        ((iPlotLibrary.IiPlotAxisX)(axiXYPlotXCompare.get_YAxis(1))).Title = GetLanguageVersion("IPLOTYAXPRESS") + " (bar)";

                        ((iPlotLibrary.IiPlotAxisX)(axiPlotX1.get_YAxis(2))).Title = GetLanguageVersion("FRICCHAN") + " (newtons)";
                        ((iPlotLibrary.IiPlotAxisX)(axiXYPlotXCompare.get_YAxis(2))).Title = GetLanguageVersion("FRICCHAN") + " (newtons)";
                        break;

                    case kPressUnitKgCm2:

                        ((iPlotLibrary.IiPlotAxisX)(axiPlotX1.GetYAxisByName("Pressures"))).Span = 10;
                        ((iPlotLibrary.IiPlotAxisX)(axiXYPlotXCompare.GetYAxisByName("Pressures"))).Span = 10;

                        ((iPlotLibrary.IiPlotAxisX)(axiPlotX1.get_YAxis(1))).Title = GetLanguageVersion("IPLOTYAXPRESS") + " (kg/cm²)";
                        ((iPlotLibrary.IiPlotAxisX)(axiXYPlotXCompare.get_YAxis(1))).Title = GetLanguageVersion("IPLOTYAXPRESS") + " (kg/cm²)";

                        ((iPlotLibrary.IiPlotAxisX)(axiPlotX1.get_YAxis(2))).Title = GetLanguageVersion("FRICCHAN") + " (newtons)";
                        ((iPlotLibrary.IiPlotAxisX)(axiXYPlotXCompare.get_YAxis(2))).Title = GetLanguageVersion("FRICCHAN") + " (newtons)";

                        break;

                    case kPressUnitKpa:

                        ((iPlotLibrary.IiPlotAxisX)(axiPlotX1.GetYAxisByName("Pressures"))).Span = 825;
                        ((iPlotLibrary.IiPlotAxisX)(axiXYPlotXCompare.GetYAxisByName("Pressures"))).Span = 825;

                        ((iPlotLibrary.IiPlotAxisX)(axiPlotX1.get_YAxis(1))).Title = GetLanguageVersion("IPLOTYAXPRESS") + " (Kpa)";
                        ((iPlotLibrary.IiPlotAxisX)(axiXYPlotXCompare.get_YAxis(1))).Title = GetLanguageVersion("IPLOTYAXPRESS") + " (Kpa)";

                        ((iPlotLibrary.IiPlotAxisX)(axiPlotX1.get_YAxis(2))).Title = GetLanguageVersion("FRICCHAN") + " (newtons)";
                        ((iPlotLibrary.IiPlotAxisX)(axiXYPlotXCompare.get_YAxis(2))).Title = GetLanguageVersion("FRICCHAN") + " (newtons)";
                        break;

                    // In percent mode only the live plot's pressure span is set.
                    case kPressUnitPercent:

                        ((iPlotLibrary.IiPlotAxisX)(axiPlotX1.GetYAxisByName("Pressures"))).Span = 100;
                        ((iPlotLibrary.IiPlotAxisX)(axiPlotX1.get_YAxis(1))).Title = GetLanguageVersion("IPLOTYAXPRESS") + " (%)";
                        ((iPlotLibrary.IiPlotAxisX)(axiXYPlotXCompare.get_YAxis(1))).Title = GetLanguageVersion("IPLOTYAXPRESS") + " (%)";

                        ((iPlotLibrary.IiPlotAxisX)(axiPlotX1.get_YAxis(2))).Title = GetLanguageVersion("FRICCHAN") + " (newtons)";
                        ((iPlotLibrary.IiPlotAxisX)(axiXYPlotXCompare.get_YAxis(2))).Title = GetLanguageVersion("FRICCHAN") + " (newtons)";
                        break;

                }
            }
            catch (Exception e)
            {
                log.Error("updatePressUnits Method", e);
            }
        }
        #endregion updatePressUnits

        /// <summary>
        /// Roles above 1 may edit the signature times and use Start and Abort as the configuration
        /// allows; any lower role gets all five controls disabled. Invalidate makes each control
        /// repaint with its new state.
        /// </summary>
        internal void updateUserRole(int userRole)
        {
            try
            {
                if (userRole > 1)
                {
                    SigStartTextBox.Enabled = true;
                    SigStopTextBox.Enabled = true;
                    SampleTimeTextBox.Enabled = true;



                    StartButton.Enabled = Utility.Config.isEnabled("DiagnosticStepTest", "StartButton");
                    AbortButton.Enabled = Utility.Config.isEnabled("DiagnosticStepTest", "StopButton");

                }
                else
                {
                    SigStartTextBox.Enabled = false;
                    SigStopTextBox.Enabled = false;
                    SampleTimeTextBox.Enabled = false;
                    StartButton.Enabled = false;
                    AbortButton.Enabled = false;

                }
                StartButton.Invalidate();
                AbortButton.Invalidate();
                SigStartTextBox.Invalidate();
                SigStopTextBox.Invalidate();
                SampleTimeTextBox.Invalidate();

            }
            catch (Exception e)
            {
                log.Error("updateUserRole Method", e);
            }
        }

        #region paintByType
        /// <summary>
        /// Sets the time-based view: title and X axis for the step test, the pressure axis shown
        /// only when one of the two pressure graphs is enabled in the configuration, and channels 0
        /// to 5 emptied before new data is plotted.
        /// </summary>
        private void paintStepTest()
        {
            try
            {
                axiPlotX1.TitleText = GetLanguageVersion("IDD_DIAGNOSTIC_STEP_TEST");
                ((iPlotLibrary.IiPlotAxisX)(axiPlotX1.get_XAxis(0))).Title = GetLanguageVersion("RAMPXTITLE");
                ((iPlotLibrary.IiPlotAxisX)(axiPlotX1.get_YAxis(1))).Visible = (Config.isEnabled("DiagnosticStepTest", "P1StepTestGraph") || Config.isEnabled("DiagnosticStepTest", "P2StepTestGraph") );
                ((iPlotLibrary.IiPlotAxisX)(axiPlotX1.get_YAxis(0))).Visible = true;

                ((iPlotLibrary.IiPlotChannelX)(axiPlotX1.get_Channel(0))).Clear();
                ((iPlotLibrary.IiPlotChannelX)(axiPlotX1.get_Channel(1))).Clear();
                ((iPlotLibrary.IiPlotChannelX)(axiPlotX1.get_Channel(2))).Clear();
                ((iPlotLibrary.IiPlotChannelX)(axiPlotX1.get_Channel(3))).Clear();
                ((iPlotLibrary.IiPlotChannelX)(axiPlotX1.get_Channel(4))).Clear();
                ((iPlotLibrary.IiPlotChannelX)(axiPlotX1.get_Channel(5))).Clear();

            }
            catch (Exception e)
            {
                log.Error("paintStepTest Method", e);
            }
        }
        /// <summary>
        /// Sets the view where pressure is plotted against position: the pressure axis is shown and
        /// Y axis 0 is hidden; no channel data is cleared.
        /// </summary>
        private void paintPressureVsPosition()
        {
            try
            {
                axiPlotX1.TitleText = GetLanguageVersion("3400PRESSURE_VS_POSITION");
                ((iPlotLibrary.IiPlotAxisX)(axiPlotX1.get_XAxis(0))).Title = GetLanguageVersion("IDC_STATICPOSNLBL");
                ((iPlotLibrary.IiPlotAxisX)(axiPlotX1.get_YAxis(1))).Visible = true;
                ((iPlotLibrary.IiPlotAxisX)(axiPlotX1.get_YAxis(0))).Visible = false;                
            }
            catch (Exception e)
            {
                log.Error("paintPressureVsPosition Method", e);
            }
        }

        #endregion

        #region resetSigComplete
        /// <summary>
        /// Clears the test-completed bit in the last flag byte read and writes the result back. For
        /// example a stored flag of 0x23 becomes 0x03 before the bit reordering.
        /// </summary>
        private void resetSigComplete()
        {
            try
            {
                byte[] readVar;
                byte writeData = _sigFlag;
                readVar = new byte[1];
                writeData &= kMFlagNotCompleted;
                // The byte is reordered with SetBitOrder before writing, in line with the
                // reordering done on read replies.
                writeData = ValveSightModules.AlarmTemplate.SetBitOrder(writeData);
                readVar[0] = writeData;
                startWriteTransaction(ciSigFlags, readVar);
            }
            catch (Exception e)
            {
                log.Error("resetSigComplete Method", e);
            }
        }
        #endregion
    }
}
