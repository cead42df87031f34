/*
 * Drives a diagnostic ramp test against a field device: it reads and writes indexed device
 * parameters, decodes each reply and plots the recorded signature. Every transaction is sent
 * asynchronously with updatedVariable as its callback, and that callback switches on the reply's
 * index. Numeric replies are byte-reversed before decoding and then copied into text boxes and
 * fields. The signature-flag, signature-index and data-block replies form a polling chain that
 * requests one block at a time. The final block goes to finishSignatureData, which either starts
 * the reverse pass of a bi-directional test or computes the friction curve and resets the page.
 * Fields such as _addToIndex, _sig_index, _bAborted and the open/close cursors carry state between
 * these callbacks.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Reflection;

using SDKTYPELIBLib;
using ValveSightModules;
using ZenbeFen.JobManager;
using Utility;

using log4net;

namespace RampTest
{
    public partial class RampTest : AlarmTemplate, ISDKCommClient, ISDKObserverCallback,
        SDKTYPELIBLib.Extension.InterModuleCommunication.ISDKInteractionClient, SDKTYPELIBLib.ISDKInteractionMessageReceiver
    {
        /// <summary>
        /// The job manager is created before InitializeComponent and _bEnableJobManager is set, so
        /// both exist before any control is built or walked by browseControlTree.
        /// </summary>
        public RampTest()
        {
            log.Info( "Starting Page" );
            string assemblyName = GetType().Assembly.FullName;
            _JobManager = new clsJobManager( false, -1, GetType(), assemblyName );
            _bEnableJobManager = true;
            InitializeComponent();
            browseControlTree( this );
        }

        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then always lets the base
        /// class release its own resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Variable declaration
        /// <summary>
        /// Writes a 16-bit value to the parameter named by Address through the device-description
        /// menu interface. Failures are logged and swallowed, so the caller gets no sign that the
        /// write did not happen.
        /// </summary>
        private void WriteInt16Value( uint index, short newValue, string Address )
        {
            // Create a wrapper for the Asynchronous callback
            SDKModuleAsyncStatusWrapper AsyncStatus = new SDKModuleAsyncStatusWrapper( this );

            // Set the job manager
            AsyncStatus.JobManager = this._JobManager;

            // Set the event that will be called in the wrapper
            AsyncStatus.OnGotDirectCommunication += new delOnGotDirectCommunication( this.updatedVariable );

            SDKFFFmsWriteIndexRequestObject newobj = null;
            newobj = new SDKFFFmsWriteIndexRequestObject();
            newobj.Index = index;
            try
            {
                ISDKDDObjectID menuID = null;
                ISDKDDObjectID dataItemID = null;
                // Both IDs are resolved with the same AccessType: the menu from the root constant
                // and the data item from the caller's address string.
                menuID = SDKManager.GetObjectID( AccessType, c_sMenuRootTB );
                dataItemID = SDKManager.GetObjectID( AccessType, Address );
                // The five calls must run in this order: open the menu, enter the item, execute it
                // with newValue, leave the item, close the menu.
                SDKManager.DDProcessing.StartMenu( menuID, null );
                SDKManager.DDProcessing.EnterMenuObject( menuID, dataItemID, null );
                SDKManager.DDProcessing.ExecuteMenuObject( menuID, dataItemID, newValue, null );
                SDKManager.DDProcessing.ExitMenuObject( menuID, dataItemID, null );
                SDKManager.DDProcessing.ExitMenu( menuID, null );
            }
            catch ( Exception ex )
            {
                log.Error( "Write Int 16 Value Method", ex );
            }
        }

        /// <summary>
        /// Generic read index data from signature characterizer based on the index passed.
        /// </summary>
        /// <param name="index">index</param>
        private void startReadTransaction( uint index )
        {
            // The reply is delivered later to updatedVariable, which picks its handling from
            // pData.Index. This method returns as soon as the transaction is queued.
            try
            {
                SDKFFFmsReadIndexRequestObject pData = null;
                pData = new SDKFFFmsReadIndexRequestObject();
                pData.Index = index;

                SDKModuleAsyncStatusWrapper AsyncStatus = new SDKModuleAsyncStatusWrapper( this );

                AsyncStatus.JobManager = this._JobManager;

                AsyncStatus.OnGotDirectCommunication += new delOnGotDirectCommunication( this.updatedVariable );
                // The request object is attached as OwnerData so the wrapper carries it with the
                // transaction.
                AsyncStatus.OwnerData = pData;

                this.SDKCommServer.AsynchronousTransaction( AsyncStatus, pData );
            }
            catch ( Exception ex )
            {
                log.Error( "startReadTransaction Method", ex );
            }
        }

        /// <summary>
        /// Generic read index data from signature characterizer based on the index, counter passed.
        /// </summary>
        /// <param name="index">index</param>
        private void startReadTransaction( uint index, int counter )
        {
            // Same as the single-argument overload, except that counter travels with the
            // transaction as WorkerData. updatedVariable does not read its workerData argument.
            try
            {
                SDKFFFmsReadIndexRequestObject pData = null;
                pData = new SDKFFFmsReadIndexRequestObject();
                pData.Index = index;

                SDKModuleAsyncStatusWrapper AsyncStatus = new SDKModuleAsyncStatusWrapper( this );

                AsyncStatus.JobManager = this._JobManager;

                AsyncStatus.OnGotDirectCommunication += new delOnGotDirectCommunication( this.updatedVariable );
                AsyncStatus.OwnerData = pData;
                AsyncStatus.WorkerData = counter;

                this.SDKCommServer.AsynchronousTransaction( AsyncStatus, pData );
            }
            catch ( Exception ex )
            {
                log.Error( "startReadTransaction Method Overload", ex );
            }
        }

        /// <summary>
        /// startWriteTransaction  writes the data to the index
        /// with the common method updatedVariable as callback
        /// </summary>
        /// <param name="index">index</param>
        /// <param name="data">data</param>
        private void startWriteTransaction( uint index, byte[] data )
        {
            try
            {
                // data is sent as given, so callers must put it in device byte order first;
                // finishSignatureData, for example, reverses BitConverter output before calling.
                SDKFFFmsWriteIndexRequestObject pData = null;
                pData = new SDKFFFmsWriteIndexRequestObject();
                pData.Index = index;
                pData.RequestData = data;
                SDKModuleAsyncStatusWrapper AsyncStatus = new SDKModuleAsyncStatusWrapper( this );
                AsyncStatus.JobManager = this._JobManager;
                AsyncStatus.OnGotDirectCommunication += new delOnGotDirectCommunication( this.updatedVariable );

                AsyncStatus.OwnerData = pData;

                this.SDKCommServer.AsynchronousTransaction( AsyncStatus, pData );
            }
            catch ( Exception ex )
            {
                log.Error( "startWriteTransaction Method", ex );
            }
        }

        /// <summary>
        /// startWriteTransaction  writes the data to the index and sub index
        /// with the common method updatedVariable as callback
        /// </summary>
        /// <param name="index">index</param>
        /// <param name="subIndex">sub index</param>
        /// <param name="data">data</param>
        private void startWriteTransaction( uint index, uint subIndex, byte[] data )
        {
            try
            {
                // Same as the index-only write, but it targets one sub-index of the parameter.
                SDKFFFmsWriteSubIndexRequestObject pData = null;
                pData = new SDKFFFmsWriteSubIndexRequestObject();
                pData.Index = index;
                pData.SubIndex = subIndex;
                pData.RequestData = data;
                SDKModuleAsyncStatusWrapper AsyncStatus = new SDKModuleAsyncStatusWrapper( this );
                AsyncStatus.JobManager = this._JobManager;
                AsyncStatus.OnGotDirectCommunication += new delOnGotDirectCommunication( this.updatedVariable );

                AsyncStatus.OwnerData = pData;
                                this.SDKCommServer.AsynchronousTransaction( AsyncStatus, pData );
            }
            catch ( Exception ex )
            {
                log.Error( "startWriteTransaction Method Overload", ex );
            }
        }


        /// <summary>
        /// String to check for which position/thrust array is being populated
        /// </summary>

        // Strings
        private string cPort1Opening = "";
        /// <summary>
        /// These text fields start empty. The s_ci fields are filled from single-byte enumeration
        /// replies in updatedVariable.
        /// </summary>
        private string cPort2Opening = "";
        private string cPort1Closing = "";
        private string cPort2Closing = "";
        private string cPositionOpening = "";
        private string cPositionClosing = "";

        private string cILPositionOpening = "";
        private string cILPositionClosing = "";
        private string cILCommandOpening = "";
        private string cILCommandClosing = "";

        private string cThrustOpening = "";
        private string cThrustClosing = "";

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
        /// Starts true, and finishSignatureData tests it: when bi-directional is checked and this
        /// is false, the finished pass is treated as the first direction and a reverse pass is
        /// started.
        /// </summary>
        private bool _biDirectionalDone = true;
        #endregion

        /// <summary>
        /// Starts true until changed elsewhere in the class.
        /// </summary>
        private bool b_IsAirActionATO = true;

        private string cstrOOSModeWarning = "";
        private string cstrAutoModeWarning = "";
        private string cstrAutoCompareMismatch = "";

        /// <summary>
        /// Common callback for the data read from and written to the device.
        /// </summary>
        internal void updatedVariable( SDKFFFmsReadIndexRequestObject readObject, object workerData )
        {
            // The defaults let the catch block run safely if the ReplyData cast or the index
            // lookup throws.
            byte[] newVar = new byte[0];
            uint index = 0;
            float value = 0f;
            try
            {
                // Any decoding failure below, such as a reply shorter than the four bytes ToSingle
                // needs, is caught and logged, so that reply is simply dropped.
                newVar = (byte[])readObject.ReplyData;
                index = readObject.Index;
                switch ( index )
                {
                    case ciPRESSURE_SUPPLY_CAL_REF:
                        {
                            // BitConverter reads in host byte order, so reversing first turns the
                            // device's big-endian bytes into the correct value on a little-endian
                            // host. A cloned copy is reversed here, leaving newVar as received.
                            byte[] data = (byte[])newVar.Clone();
                            Array.Reverse( data );
                            _pressureReference = BitConverter.ToSingle( data, 0 );
                            break;
                        }
                    case ciStrokeLength:
                        {
                            byte[] data = (byte[])newVar.Clone();
                            Array.Reverse( data );
                            _StrokeLength = BitConverter.ToSingle( data, 0 );
                            txtStrokeLength.Text = _StrokeLength.ToString( "0.00" );
                            break;
                        }
                    case ciSigStart:
                        // Here newVar itself is reversed, with no copy.
                        Array.Reverse( newVar );
                        value = BitConverter.ToSingle( newVar, 0 );
                        SigStartTextBox.Text = value.ToString( "0.00" );
                        _sigStart = value;
                        // Only the start value forces a tab control refresh.
                        tabControl1.Refresh();
                        break;
                    case ciSigStop:
                        Array.Reverse( newVar );
                        value = BitConverter.ToSingle( newVar, 0 );
                        SigStopTextBox.Text = value.ToString( "0.00" );
                        _sigStop = value;
                        break;
                    case ciRampRate:
                        Array.Reverse( newVar );
                        value = BitConverter.ToSingle( newVar, 0 );
                        TextBoxDuration.Text = value.ToString( "0.00" );
                        _durationRamp = value;
                        if ( _durationRamp != 0f && _holdTime != 0f )
                        {
                            // The sample count is recomputed only when both ramp duration and hold
                            // time are nonzero, so whichever reply comes second sets it. Example:
                            // duration 10 and hold 0.5 give ceiling(100 / 10 * 60 / 0.5) = 1200.
                            _numberOfSamples = (int)Math.Ceiling( 100f / _durationRamp * 60f / _holdTime );
                        }
                        break;
                    case ciSIG_HOLD:
                        Array.Reverse( newVar );
                        value = BitConverter.ToSingle( newVar, 0 );
                        TextBoxHoldTime.Text = value.ToString( "0.00" );
                        _holdTime = value;
                        if ( _durationRamp != 0f && _holdTime != 0f )
                        {
                            _numberOfSamples = (int)Math.Ceiling( 100f / _durationRamp * 60f / _holdTime );
                        }
                        break;
                    case ciSig_Index:
                        {
                            byte[] data = (byte[])newVar.Clone();
                            Array.Reverse( data );
                            // The unsigned 16-bit index is stored as a short, so values above
                            // 32767 become negative.
                            _sig_index = (short)BitConverter.ToUInt16( data, 0 );
                            // Each data block holds 8 samples. Block _addToIndex is requested only
                            // once the device index passes _addToIndex * 8; otherwise the index is
                            // read again, which polls until enough samples exist. Example: with
                            // _addToIndex 3, the next block is requested once the index exceeds
                            // 24. An abort breaks the chain.
                            if ( _sig_index > _addToIndex * 8 && !_bAborted )
                            {
                                startReadTransaction( ciSigData1 + _addToIndex );
                            }
                            else if ( !_bAborted )
                            {
                                startReadTransaction( ciSig_Index );
                            }
                            break;
                        }
                    case ciSigFlags:
                        {
                            // SetBitOrder converts the raw flag byte before any bit test.
                            uint flags = SetBitOrder( newVar[0] );
                            if ( IsReverseSignature )
                            {
                                // 25 is the mask with bits 0, 3 and 4 set; all three must be
                                // present for the valve to count as initialized.
                                if ( ( flags & 25 ) == 25 )
                                {
                                    isValveInitialized = true;
                                }
                                else if ( !isValveInitialized )
                                {
                                    byte[] flagData = new byte[1];
                                    // When not yet initialized, flag value 9 (bits 0 and 3) is
                                    // written back after the same SetBitOrder conversion. The
                                    // flag-read timer is re-armed to fire after 2000 ms and then
                                    // every 500 ms, and the write is counted.
                                    _sigFlag = 9;
                                    byte sigFlag = _sigFlag;
                                    timerReadSigFlags.Change( 2000, 500 );
                                    nWriteSigCount++;
                                    sigFlag = SetBitOrder( sigFlag );
                                    flagData[0] = sigFlag;
                                    startWriteTransaction( ciSigFlags, flagData );
                                }
                                // After two such writes the valve is treated as initialized even
                                // if the flags never showed all three bits, so this loop runs at
                                // most twice.
                                if ( nWriteSigCount >= 2 )
                                {
                                    isValveInitialized = true;
                                }
                                if ( isValveInitialized )
                                {
                                    // Once initialized, bit 1 resets SIG_INDEX to 0 and starts the
                                    // data-read timer (first tick after 3000 ms, then every 2000
                                    // ms); otherwise the flags are read again.
                                    if ( ( flags & 2 ) == 2 )
                                    {
                                        WriteInt16Value( ciSig_Index, 0, "XDTB_MAIN[0].PARAM.SIG_INDEX" );
                                        timerReadSigData.Change( 3000, 2000 );
                                    }
                                    else
                                    {
                                        startReadTransaction( ciSigFlags );
                                    }
                                }
                            }
                            else if ( ( flags & 1 ) != 0 )
                            {
                                startReadTransaction( ciSigFlags );
                            }
                            else if ( ( flags & 2 ) == 2 )
                            {
                                WriteInt16Value( ciSig_Index, 0, "XDTB_MAIN[0].PARAM.SIG_INDEX" );
                                timerReadSigData.Change( 3000, 2000 );
                            }
                            break;
                        }
                    case ciPressureUnits:
                        // The raw unit byte is passed to updatePressUnits and also kept in
                        // b_ciPressureUnits.
                        updatePressUnits( newVar[0] );
                        b_ciPressureUnits = newVar[0];
                        break;
                    case ciValveModel:
                        // These enumeration replies use only the first byte, mapped to display
                        // text by the matching Get helper.
                        s_ciValveModel = GetValveModel( newVar[0] );
                        break;
                    case ciValveSize:
                        s_ciValveSize = GetValveSize( newVar[0] );
                        break;
                    case ciValveDirection:
                        s_ciValveDirection = GetValveDirection( newVar[0] );
                        break;
                    case ciActManuf:
                        s_ciActManuf = GetActManufacturer( newVar[0] );
                        break;
                    case ciActFailAction:
                        s_ciActFailAction = GetFailPosition( newVar[0] );
                        break;
                    case ciActType:
                        s_ciActType = GetActType( newVar[0] );
                        break;
                    case ciActModel:
                        s_ciActModel = getActuatorModel( newVar[0] );
                        break;
                    case ciActArea:
                        {
                            // A cloned copy is reversed, as for the stroke length, and the area is
                            // shown with two decimals.
                            byte[] data = (byte[])newVar.Clone();
                            Array.Reverse( data );
                            _actuatorArea = BitConverter.ToSingle( data, 0 );
                            txtActuatorSize.Text = _actuatorArea.ToString( "0.00" );
                            break;
                        }
                    case ciSpringType:
                        s_ciSpringType = GetSpringType( newVar[0] );
                        break;
                    case ciSigCounter:
                        // After an abort, late counter replies are ignored.
                        if ( !_bAborted )
                        {
                            Array.Reverse( newVar );
                            _sigCounter = BitConverter.ToUInt16( newVar, 0 );
                        }
                        break;
                    case ciSigData1:
                    case ciSigData2:
                    case ciSigData3:
                    case ciSigData4:
                    case ciSigData5:
                    case ciSigData6:
                    case ciSigData7:
                    case ciSigData8:
                    case ciSigData9:
                    case ciSigData10:
                    case ciSigData11:
                    case ciSigData12:
                    case ciSigData13:
                    case ciSigData14:
                    case ciSigData15:
                    case ciSigData16:
                    case ciSigData17:
                    case ciSigData18:
                    case ciSigData19:
                    case ciSigData20:
                    case ciSigData21:
                    case ciSigData22:
                    case ciSigData23:
                    case ciSigData24:
                    case ciSigData25:
                        // Every data block except the last goes through updateDataField, which
                        // plots the block and requests the next one.
                        updateDataField( newVar );
                        break;
                    case ciSigData26:
                        if ( !_bAborted )
                        {
                            // The last block ends the acquisition. An abort suppresses it, so no
                            // completion runs.
                            finishSignatureData( newVar );
                        }
                        break;
                    default:
                        break;
                }
            }
            catch ( Exception ex )
            {
                log.Error( "UpdateVariable Method", ex );
            }
        }

        /// <summary>
        /// Plots the last block of signature data and completes the test.
        /// </summary>
        /// <param name="newVar">last block of signature data</param>
        private void finishSignatureData( byte[] newVar )
        {
            // Reversing the whole block flips each 16-bit value into host order, and also reverses
            // the order of the samples and fields. That is why the plot loops walk offsets from
            // 110 downward and subtract field offsets.
            Array.Reverse( newVar );
            plotCommomData( newVar );
            // When the bi-directional box is checked and the first pass is done, this block
            // belongs to the second direction; every other case plots it as the first direction.
            if ( cbBiDirectional.Checked && _biDirectionalDone )
            {
                plotSecondData( newVar );
            }
            else
            {
                plotFirstData( newVar );
            }

            // End of a first bi-directional pass: mark it done, start the reverse signature and
            // return. Resetting the page and computing friction wait for the second pass to finish
            // here.
            if ( cbBiDirectional.Checked && !_biDirectionalDone )
            {
                _biDirectionalDone = true;
                startReverseSignature();
                return;
            }

            if ( cbBiDirectional.Checked && _biDirectionalDone )
            {
                // The cursors must be zeroed before the first GetAdjustedClosingData call, which
                // scans forward from OpenIndex.
                OpenIndex = 0;
                CloseIndex = 0;
                calculateFrictionThrust();
                float sigStart = Convert.ToSingle( SigStartTextBox.Text );
                float sigStop = Convert.ToSingle( SigStopTextBox.Text );
                // The plotted window is the signature range trimmed at each end. The second trim
                // uses the already raised minimum. Example: start 0 and stop 100 give a minimum of
                // 10, then a maximum of 100 - (100 - 10) * 0.1 = 91.
                double minPosition = sigStart < sigStop ? sigStart : sigStop;
                double maxPosition = sigStart < sigStop ? sigStop : sigStart;
                minPosition = ( maxPosition - minPosition ) * 0.1 + minPosition;
                maxPosition -= ( maxPosition - minPosition ) * 0.1;
                // The first call's return value is ignored; the do body always plots the pair it
                // found, if that pair lies inside the window.
                GetAdjustedClosingData( true );
                do
                {
                    if ( OpenPosition > minPosition && OpenPosition < maxPosition )
                    {
                        axiXYPlotX1.get_Channel( ciThrustOpen ).AddXY( OpenPosition, OpenThrust );
                        axiXYPlotX1.get_Channel( ciThrustClosing ).AddXY( ClosePosition, CloseThrust );
                        // Channel 20 gets the midpoint of the two positions and half the thrust
                        // gap. Example: open thrust 30 and close thrust 20 at position 50 give the
                        // point (50, 5).
                        axiXYPlotX1.get_Channel( 20 ).AddXY( ( OpenPosition + ClosePosition ) * 0.5, Math.Abs( OpenThrust - CloseThrust ) * 0.5 );
                    }
                } while ( GetAdjustedClosingData( false ) );
                setFrictionMaxMin();
            }

            // Resets the progress bar, re-enables controls and stops the three timers. Passing -1
            // as due time and period disables each timer.
            progressBar1.Value = 0;
            progressBar1.Maximum = 0;
            progressBar1.Enabled = false;

            // The save, retrieve, file and print buttons follow IsPrivateDialogDisabled, while the
            // start button follows the DiagnosticRampTest configuration entry.
            bool dialogsEnabled = !IsPrivateDialogDisabled;
            SaveButton.Enabled = dialogsEnabled;
            retrieveButton.Enabled = dialogsEnabled;
            btnFile1.Enabled = dialogsEnabled;
            btnFile2.Enabled = dialogsEnabled;

            StartButton.Enabled = Utility.Config.isEnabled( "DiagnosticRampTest", "StartButton" );
            _signatureFromFile = false;
            AbortButton.Enabled = false;
            _bAborted = false;
            handleRampTestButtonClick();
            // The y axis runs from -5 with a span of 105, i.e. up to 100.
            axiXYPlotX1.get_YAxis( 0 ).Span = 105d;
            axiXYPlotX1.get_YAxis( 0 ).Min = -5d;
            progressBar1.Value = 0;
            timerReadSigFlags.Change( -1, -1 );
            timerElapsedTime.Change( -1, -1 );
            timerReadSigData.Change( -1, -1 );

            lblTestStatus.Text = GetLanguageVersion( "3400TEST_COMPLETE" );
            if ( cbBiDirectional.Checked )
            {
                // For bi-directional tests, the start and stop values from the text boxes are
                // stored and written back to the device. Each float is byte-reversed into device
                // order before being sent.
                float sigStart = Convert.ToSingle( SigStartTextBox.Text );
                _sigStart = sigStart;
                byte[] data = BitConverter.GetBytes( sigStart );
                Array.Reverse( data );
                startWriteTransaction( ciSigStart, data );

                float sigStop = Convert.ToSingle( SigStopTextBox.Text );
                _sigStop = sigStop;
                data = BitConverter.GetBytes( sigStop );
                Array.Reverse( data );
                startWriteTransaction( ciSigStop, data );
            }
            buttonPrint.Enabled = dialogsEnabled;
            buttonBack.Enabled = true;
            if ( cbBiDirectional.Checked )
            {
                // The spring set step runs only for bi-directional tests; the temporary file is
                // saved in every case that reaches the end.
                DoSpringSet();
            }
            SaveTempFile();
        }

        /// <summary>
        /// Gets the next pair of opening and closing thrust points at the same position.
        /// </summary>
        /// <param name="FirstPoint">true to search the first opening point</param>
        /// <returns>false when no more points are available</returns>
        private bool GetAdjustedClosingData( bool FirstPoint )
        {
            // The first-point search compares against the last closing entry. A later scan starts
            // at index 0, which implies the closing list goes from high to low position while the
            // opening list is walked upward.
            CloseIndex = LstThrustClose.Count - 1;
            try
            {
                if ( FirstPoint )
                {
                    // Skips opening samples below the last closing position. Running off the end
                    // of either list throws, and the catch turns that into false.
                    while ( LstThrustOpen[OpenIndex].PosnX < LstThrustClose[CloseIndex].PosnX )
                    {
                        OpenIndex++;
                    }
                }

                CloseIndex = 0;
                // If the opening position is above every closing position, no closing partner
                // exists and the search ends.
                if ( LstThrustOpen[OpenIndex].PosnX > LstThrustClose[CloseIndex].PosnX )
                {
                    return false;
                }

                // Finds the first closing point at or below the opening position. A stop at index
                // 0 means the positions are equal, so the interpolation branch always has a valid
                // CloseIndex - 1.
                while ( LstThrustClose[CloseIndex].PosnX > LstThrustOpen[OpenIndex].PosnX )
                {
                    CloseIndex++;
                }

                double difference = LstThrustOpen[OpenIndex].PosnX - LstThrustClose[CloseIndex].PosnX;
                if ( difference > 0.001 )
                {
                    double step = Math.Abs( LstThrustClose[CloseIndex - 1].PosnX - LstThrustClose[CloseIndex].PosnX );
                    double ratio = difference / step;
                    // Example: open 50.0, close[i] 49.5 and close[i-1] 50.5 give a difference of
                    // 0.5, a step of 1.0 and a ratio of 0.5. With thrusts 200 and 220 the result
                    // is 200 + 0.01 * |0.5 * -20| = 200.1. ClosePosition stays at the closing
                    // sample's own position.
                    double thrust = LstThrustClose[CloseIndex].ThrustY + 0.01 * Math.Abs( ratio * ( LstThrustClose[CloseIndex].ThrustY - LstThrustClose[CloseIndex - 1].ThrustY ) );
                    ClosePosition = LstThrustClose[CloseIndex].PosnX;
                    CloseThrust = thrust;
                }
                else
                {
                    ClosePosition = LstThrustClose[CloseIndex].PosnX;
                    CloseThrust = LstThrustClose[CloseIndex].ThrustY;
                }

                OpenPosition = LstThrustOpen[OpenIndex].PosnX;
                OpenThrust = LstThrustOpen[OpenIndex].ThrustY;
                // Advancing OpenIndex makes the next call continue from the following opening
                // sample.
                OpenIndex++;
            }
            catch ( Exception )
            {
                return false;
            }

            // The pairing stops when OpenIndex reaches SAMPLES_PER_SIGNATURE or when any list
            // access above throws.
            return OpenIndex != SAMPLES_PER_SIGNATURE;
        }

        /// <summary>
        /// Plots a block of signature data and requests the next one.
        /// </summary>
        /// <param name="newVar">block of signature data</param>
        private void updateDataField( byte[] newVar )
        {
            // Once aborted, replies are ignored and no further read is requested, which ends the
            // chain.
            try
            {
                if ( !_bAborted )
                {
                    Array.Reverse( newVar );
                    plotCommomData( newVar );
                    // The direction is chosen with the same rule as in finishSignatureData.
                    if ( cbBiDirectional.Checked && _biDirectionalDone )
                    {
                        plotSecondData( newVar );
                    }
                    else
                    {
                        plotFirstData( newVar );
                    }
                    _addToIndex++;
                    // Once the stored device index exceeds 16480, the next block is requested
                    // straight away; below that, the index is polled again so the device can
                    // record more samples.
                    if ( 16480L < _sig_index )
                    {
                        startReadTransaction( ciSigData1 + _addToIndex );
                    }
                    else
                    {
                        startReadTransaction( ciSig_Index );
                    }
                }
            }
            catch ( Exception ex )
            {
                log.Error( "UpdateDataField Method", ex );
            }
        }

        /// <summary>
        /// Plots the time based channels of a block of signature data.
        /// </summary>
        /// <param name="newVar">block of signature data</param>
        private void plotCommomData( byte[] newVar )
        {
            // Each block holds eight 14-byte samples at offsets 110, 96, …, 12. Within a sample,
            // the fields sit at offset, offset-2, … down to offset-12.
            float time = 0f;
            try
            {
                for ( int offset = 110; offset >= 0; offset -= 14 )
                {
                    // The progress counter always advances, but the bar is only set while the
                    // counter stays within its Maximum, so the value never goes above it.
                    _indexOfProgressBar++;
                    if ( _indexOfProgressBar <= progressBar1.Maximum )
                    {
                        progressBar1.Value = _indexOfProgressBar;
                    }
                    lblTestStatus.Text = GetLanguageVersion( "3400ACQUIRINGDATAPOINT" ) + " (" + _indexOfProgressBar.ToString() + ")...";
                    // Each sample's time is its running position scaled to the whole test.
                    // Example: total time 120 and 1200 samples place sample 30 at 3.0.
                    time = (float)_indexOfData * _totalTestTime / _numberOfSamples;
                    axiXYPlotX1.get_Channel( 1 ).AddXY( time, (float)( BitConverter.ToInt16( newVar, offset ) * 0.01 ) );
                    axiXYPlotX1.get_Channel( 0 ).AddXY( time, (float)( BitConverter.ToInt16( newVar, offset - 2 ) * 0.01 ) );
                    axiXYPlotX1.get_Channel( 4 ).AddXY( time, (float)( BitConverter.ToInt16( newVar, offset - 4 ) * 0.01 ) );
                    axiXYPlotX1.get_Channel( 5 ).AddXY( time, (float)( BitConverter.ToInt16( newVar, offset - 6 ) * 0.01 ) );
                    // The two pressure fields are scaled by 0.0001 times the pressure reference.
                    // Example: raw 5000 with reference 100 gives 50. The other fields use 0.01.
                    axiXYPlotX1.get_Channel( 2 ).AddXY( time, (float)( BitConverter.ToInt16( newVar, offset - 8 ) * 0.0001 * _pressureReference ) );
                    axiXYPlotX1.get_Channel( 3 ).AddXY( time, (float)( BitConverter.ToInt16( newVar, offset - 10 ) * 0.0001 * _pressureReference ) );
                    axiXYPlotX1.get_Channel( 23 ).AddXY( time, (float)( BitConverter.ToInt16( newVar, offset - 12 ) * 0.01 ) );
                    _indexOfData++;
                }
            }
            catch ( Exception ex )
            {
                log.Error( "plotCommonData Method", ex );
            }
        }

        /// <summary>
        /// Plots the channels of the first signature direction.
        /// </summary>
        /// <param name="newVar">block of signature data</param>
        private void plotFirstData( byte[] newVar )
        {
            try
            {
                // Uses the same sample layout as plotCommomData. Offset is the field the code
                // calls command, offset-2 is position, and offset-8 and offset-10 are pressures.
                // Each pressure is scaled by 0.01 and then by reference / 100, the same scaling as
                // the common plot.
                float pressure = 0f;
                float position = 0f;
                float command = 0f;
                for ( int offset = 110; offset >= 0; offset -= 14 )
                {
                    pressure = (float)( BitConverter.ToInt16( newVar, offset - 10 ) * 0.01 );
                    position = (float)( BitConverter.ToInt16( newVar, offset - 2 ) * 0.01 );
                    // Pressures are plotted against position on channels 6 and 7, and the five
                    // fields are plotted against command on channels 10 to 14.
                    axiXYPlotX1.get_Channel( 7 ).AddXY( position, pressure * _pressureReference / 100f );
                    pressure = (float)( BitConverter.ToInt16( newVar, offset - 8 ) * 0.01 );
                    axiXYPlotX1.get_Channel( 6 ).AddXY( position, pressure * _pressureReference / 100f );
                    command = (float)( BitConverter.ToInt16( newVar, offset ) * 0.01 );
                    axiXYPlotX1.get_Channel( 10 ).AddXY( command, (float)( BitConverter.ToInt16( newVar, offset - 2 ) * 0.01 ) );
                    axiXYPlotX1.get_Channel( 11 ).AddXY( command, (float)( BitConverter.ToInt16( newVar, offset - 8 ) * 0.01 * _pressureReference / 100d ) );
                    axiXYPlotX1.get_Channel( 12 ).AddXY( command, (float)( BitConverter.ToInt16( newVar, offset - 10 ) * 0.01 * _pressureReference / 100d ) );
                    axiXYPlotX1.get_Channel( 13 ).AddXY( command, (float)( BitConverter.ToInt16( newVar, offset - 4 ) * 0.01 ) );
                    axiXYPlotX1.get_Channel( 14 ).AddXY( command, (float)( BitConverter.ToInt16( newVar, offset - 6 ) * 0.01 ) );
                }
            }
            catch ( Exception ex )
            {
                log.Error( "plotFirstData Method", ex );
            }
        }

        /// <summary>
        /// Plots the channels of the second signature direction.
        /// </summary>
        /// <param name="newVar">block of signature data</param>
        private void plotSecondData( byte[] newVar )
        {
            try
            {
                // Same decoding as plotFirstData, but written to channels 8, 9 and 15 to 19, so
                // the two directions of a bi-directional test stay on separate traces.
                float pressure = 0f;
                float position = 0f;
                float command = 0f;
                for ( int offset = 110; offset >= 0; offset -= 14 )
                {
                    pressure = (float)( BitConverter.ToInt16( newVar, offset - 10 ) * 0.01 );
                    position = (float)( BitConverter.ToInt16( newVar, offset - 2 ) * 0.01 );
                    axiXYPlotX1.get_Channel( 9 ).AddXY( position, pressure * _pressureReference / 100f );
                    pressure = (float)( BitConverter.ToInt16( newVar, offset - 8 ) * 0.01 );
                    axiXYPlotX1.get_Channel( 8 ).AddXY( position, pressure * _pressureReference / 100f );
                    command = (float)( BitConverter.ToInt16( newVar, offset ) * 0.01 );
                    axiXYPlotX1.get_Channel( 15 ).AddXY( command, (float)( BitConverter.ToInt16( newVar, offset - 2 ) * 0.01 ) );
                    axiXYPlotX1.get_Channel( 16 ).AddXY( command, (float)( BitConverter.ToInt16( newVar, offset - 8 ) * 0.01 * _pressureReference / 100d ) );
                    axiXYPlotX1.get_Channel( 17 ).AddXY( command, (float)( BitConverter.ToInt16( newVar, offset - 10 ) * 0.01 * _pressureReference / 100d ) );
                    axiXYPlotX1.get_Channel( 18 ).AddXY( command, (float)( BitConverter.ToInt16( newVar, offset - 4 ) * 0.01 ) );
                    axiXYPlotX1.get_Channel( 19 ).AddXY( command, (float)( BitConverter.ToInt16( newVar, offset - 6 ) * 0.01 ) );
                }
            }
            catch ( Exception ex )
            {
                log.Error( "plotSecondData Method", ex );
            }
        }

        /// <summary>
        /// Stores the signature flags and reads the signature counter when the signature is finished.
        /// </summary>
        /// <param name="sigFlags">signature flags</param>
        internal void updateSigFlags( byte sigFlags )
        {
            // Bit 5 (value 32) triggers a single counter read. Clearing _readSigOnFinish stops
            // later flag updates from reading it again until that field is set once more.
            try
            {
                _sigFlag = sigFlags;
                if ( ( sigFlags & 32 ) != 0 && _readSigOnFinish && !_bAborted )
                {
                    startReadTransaction( ciSigCounter );
                    _readSigOnFinish = false;
                }
            }
            catch ( Exception ex )
            {
                log.Error( "updateSigFlags Method", ex );
            }
        }
    }
}
