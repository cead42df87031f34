/*
 * Runs the Foundation Fieldbus H1 communication side of a device DTM. Device data goes through the
 * IDeviceDriver that GetDeviceDriver finds on the DTM module. Validation queues an SM identify
 * request for the stored node address. OnTransactionResponse takes the identify reply, settles on
 * a PD tag and device id, writes them back as offline values, and then chains an FMS initiate
 * transaction. Upload and download run on thread-pool workers: they share a lock-guarded
 * active/cancelled flag pair with the cancel handler, and report completion through the DTM's
 * events instead of queued transactions.
 */
using System;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Communication;
using ZenbeFen.Communication.FFH1;
using DeviceDriverAccess;
using Types;
using CWGenericBase;
using System.Threading;

namespace DDFDTFrameWork
{
    #region DDFDTFrameWorkChannel

    /// <summary>
    /// Channel type that only forwards its arguments to CWChannel, adding a fixed false and an
    /// empty string array.
    /// </summary>
    [ComVisible(false)]
    public class DDFDTFrameWorkChannel: CWChannel
    {
        #region Constructor_&_Destructor

        public DDFDTFrameWorkChannel (  string           ChannelName,
                                        CWBaseDTM        DTMModule,
                                        CWBaseComm       CommunicationModule,
                                        CWBaseBusinessObject BOModule 
                                     ) : base( ChannelName, DTMModule, CommunicationModule, BOModule, false, new string[0])             
        {
        }
        #endregion
    };
    #endregion

    #region DDFDTFrameWorkComm

    [ComVisible(false)]
    public class DDFDTFrameWorkComm : CWBaseDeviceComm
    {
        /// <summary>
        /// Set to an event only while OnTransactionResponse is blocked on an offline write, and
        /// reset to null afterwards, so SetValueCallback calls that arrive outside such a wait do
        /// nothing.
        /// </summary>
        AutoResetEvent _SetSignal = null;

        /// <summary>
        /// Both flags are read and written only under _UploadDownloadSyncObject. Active is set when
        /// an upload or download is queued and cleared by the worker. Cancelled is set by the
        /// cancel handler, and the worker reads it and then clears it.
        /// </summary>
        bool            _UploadDownloadCancelled = false;
        bool            _UploadDownloadActive = false;
        private Object  _UploadDownloadSyncObject = new Object();
        
        #region Constructor_&_Destructor

        public DDFDTFrameWorkComm (): base()
        {
            // The bus address starts at 0 when the module is constructed.
            BusAddress = (long) 0;
        }

        #endregion

        #region InitProgress

        /// <summary>
        /// Subscribes to DTM state changes before base initialization runs, and enables
        /// transactions during disconnect.
        /// </summary>
        protected override void OnInitialized()
        {
            DTMModule.Delegates.DelegateStateChanged += new DelegateStateChanged(OnStateChange);
            this.Configuration.PerformTransactionsOnDisconnect = true;
            base.OnInitialized ();
        }
        #endregion

        private void OnStateChange(FDT_STATE oldState, FDT_STATE newState)
        {
            // On each transition to offline, registers the ActiveX change handler and installs a
            // fresh FF H1 XML converter.
            if (newState == FDT_STATE.FDT_STATE_OFFLINE)
            {
                this.DTMModule.ActiveX.AddDelegate(new DelegateActiveXChange(OnActiveXChange));
                this.SetXMLConverter = new CWFFH1CommXmlConverter();
            }
            else 
                if ((oldState == FDT_STATE.FDT_STATE_ONLINE_WITH_ACTIVE_X) &&
                    (newState == FDT_STATE.FDT_STATE_ONLINE_WITHOUT_ACTIVE_X))
                {
                    bool bIsSomeActiveXStillOpened = DTMModule.ActiveX.IsOnlineDialogOpened;
                }
        }

        //! This method is called  if the state change of ActiveX like showing a dialog etc.
        private void OnActiveXChange(bool bOpened, int functionId, string instanceId, int nInstances)
        {
            if (DTMModule.CurrentState == FDT_STATE.FDT_STATE_ONLINE_WITHOUT_ACTIVE_X)
            {
                DATASET BOData = this.DTMModule.Functions.GetFunctionEntry(functionId).DataSet;
            }
        }

        /// <summary>
        /// Reads the node address from the offline value, cast to an unsigned-integer attribute,
        /// and queues exactly one SM identify for it; returns true in every case. Example: node
        /// address 20 gives CWFFH1SmIdentifyTransaction(0, 20, 0).
        /// </summary>
        public override bool GetValidationTransactions( ref TransactionQueue TValidation, ref ITransactionCallback TCallback)
        {
            IDeviceDriver devDriver = GetDeviceDriver();
            short OTId = devDriver.GetTLOId("__DDC_ADDONS.0.NODE_ADDRESS");
            int nOriginalAttrId = devDriver.GetTLOAttributeId(OTId, (short)eAttributeType.eAT_Value);
            tAttributeFlags flags;
            tParamFlags paramflags;
            IAttributeValueBase val = devDriver.TriggerObserve(nOriginalAttrId,
                    eOnOfflineIdx.OFFLINE_VALUE_INDEX, out flags, out paramflags);

            IAttrValueUnsignedInteger2 unsignedIntegerVal =  (IAttrValueUnsignedInteger2)val;

            ushort usNodeId = (ushort)unsignedIntegerVal.GetValue();

            TValidation.Enqueue(new CWFFH1SmIdentifyTransaction((ushort)0, usNodeId, (ushort)0));
            return true;
        }

        /// <summary>
        /// Queues no transactions: the upload runs asynchronously on the thread pool and its result
        /// arrives through OnUploadFinished. The active flag is set before queueing, so a cancel
        /// that comes before the worker starts still finds work to cancel.
        /// </summary>
        public override void GetUploadTransactions(string invokeID,
                                                   ref TransactionQueue TUpload,
                                                   ref ITransactionCallback TCallback) 
        {
            lock (_UploadDownloadSyncObject)
            {
                _UploadDownloadActive = true;
            }
            CallUpDownloadContainer container = new CallUpDownloadContainer(this, invokeID);
            ThreadPool.QueueUserWorkItem(execPerformUpload, container);
        }

        /// <summary>
        /// Blocks on PerformUploadFromDevice, then, under the lock, raises the finished event only
        /// if no cancel was requested, and resets both flags so the next job starts clean.
        /// </summary>
        private static void execPerformUpload(Object o)
        {
            CallUpDownloadContainer container = (CallUpDownloadContainer)o;
            bool success = container.GetDeviceDriver().PerformUploadFromDevice();
            lock (container.CommModule._UploadDownloadSyncObject)
            {
                if (!container.CommModule._UploadDownloadCancelled)
                {
                    container.DtmModule.Events.OnUploadFinished(container.InvokeID, success);
                }
                container.CommModule._UploadDownloadCancelled = false;
                container.CommModule._UploadDownloadActive = false;
            }
        }

        /// <summary>
        /// Mirror of GetUploadTransactions for download; the result arrives through
        /// OnDownloadFinished from execPerformDownload.
        /// </summary>
        public override void GetDownloadTransactions(string invokeID,
                                                     ref TransactionQueue TDownload,
                                                     ref ITransactionCallback TCallback) 
        {
            lock (_UploadDownloadSyncObject)
            {
                _UploadDownloadActive = true;
            }
            CallUpDownloadContainer container = new CallUpDownloadContainer(this, invokeID);
            ThreadPool.QueueUserWorkItem(execPerformDownload, container);
        }

        private static void execPerformDownload(Object o)
        {
            CallUpDownloadContainer container = (CallUpDownloadContainer)o;
            bool success = container.GetDeviceDriver().PerformDownloadToDevice();
            lock (container.CommModule._UploadDownloadSyncObject)
            {
                if (!container.CommModule._UploadDownloadCancelled)
                {
                    container.DtmModule.Events.OnDownloadFinished(container.InvokeID, success);
                }
                container.CommModule._UploadDownloadCancelled = false;
                container.CommModule._UploadDownloadActive = false;
            }
        }

        /// <summary>
        /// The base handler gets the first chance. Only if it declines does this report success,
        /// and only when an upload or download is active. Cancelled is set before CancelUpDownload,
        /// so the worker's finished event is suppressed. Because the lock is held during the call,
        /// the worker's final block waits until the cancel returns.
        /// </summary>
        protected override bool HandleIDtmOnlineParameter_CancelAction(string invokeId)
        {
            bool success = base.HandleIDtmOnlineParameter_CancelAction(invokeId);
            if (!success)
            {
                lock (_UploadDownloadSyncObject)
                {
                    success = _UploadDownloadActive;
                    if (_UploadDownloadActive)
                    {
                        _UploadDownloadCancelled = true;
                        GetDeviceDriver().CancelUpDownload();
                    }
                }
            }
            return success;
        }
        // DTM method eventhandler to process the Transaction Response
        public override void OnTransactionResponse(BaseTransactionInfo TInfo)
        {
            // Only communication transactions are handled; every other type is ignored.
            if (TInfo.TBlock.Type == TRANSACTION_TYPE.TTYPE_COMMUNICATION)
            {
                if (TInfo is CWFFH1SmIdentifyTransaction)
                {
                    string      strDevId = string.Empty;
                    CWFFH1SmIdentifyTransaction Trans = (CWFFH1SmIdentifyTransaction) TInfo;
                    IDeviceDriver devDriver = GetDeviceDriver();
                    short       OTId = 0;
                    int         nOriginalAttrId = 0;
                    tAttributeFlags flags;
                    tParamFlags paramflags;
                    string strPDTag = String.Empty;

                    // Success needs both a clean communication result and the SM identify no-error
                    // reason code. Otherwise the block is marked not OK and no initiate
                    // transaction follows.
                    if ((TInfo.CommError == Error.CE_ERROR_OK) && (Trans.ReasonCode == FF_REASON_CODE.SM_IDENTIFY_NO_ERROR))
                    {
                        // The configured PD tag comes from the offline value and is the default
                        // tag for the later initiate transaction.
                        OTId = devDriver.GetTLOId("__DDC_ADDONS.0.PD_TAG");
                        nOriginalAttrId = devDriver.GetTLOAttributeId(OTId, (short)eAttributeType.eAT_Value);
                        IAttributeValueBase val = devDriver.TriggerObserve(nOriginalAttrId,
                                eOnOfflineIdx.OFFLINE_VALUE_INDEX, out flags, out paramflags);

                        IParamValueString strVal = (IParamValueString)val;
                        strPDTag = strVal.GetValueString();

                        // With no response entries, nothing is written and the initiate goes out
                        // with the configured tag. Otherwise, pass 1 takes the DevId of the first
                        // entry whose PD tag matches exactly.
                        if (Trans.ResponseEntries.Count > 0)
                        {
                            bool    bIdentifyPDTagFound = false;
                            foreach (CWFFH1SmIdentifyResponseEntry item in Trans.ResponseEntries)
                            {
                                if (item.PDTag == strPDTag)
                                {
                                    strDevId = item.DevId;
                                    bIdentifyPDTagFound = true;
                                    break;
                                }
                            }
                            // Pass 2 runs only without an exact match. When the request used node
                            // id 0, the first entry with a non-empty tag is adopted, written
                            // offline, and ends the loop. Every other entry is adopted in turn, so
                            // the last one wins. Example: NodeId 0 with entries ("", A), ("TT1",
                            // B) adopts A and "", then B and "TT1", and stops.
                            if (!bIdentifyPDTagFound)
                            {
                                foreach (CWFFH1SmIdentifyResponseEntry item in Trans.ResponseEntries)
                                {
                                    if ((Trans.NodeId == 0) && (item.PDTag != String.Empty))
                                    {
                                        //PD tag found but wrong Physical Address
                                        // workaround since device can hold the wrong tag (tfs:#76719 jaltelin_me work with TEF)                                        
                                        strDevId = item.DevId;
                                        strPDTag = item.PDTag;
                                        OTId = devDriver.GetTLOId("__DDC_ADDONS.0.PD_TAG");
                                        if (OTId > 0)
                                        {
                                            nOriginalAttrId = devDriver.GetTLOAttributeId(OTId, (short)eAttributeType.eAT_Value);
                                            if (nOriginalAttrId > 0)
                                            {
                                                // The wait has no timeout; it ends when
                                                // SetValueCallback reports the offline write done.
                                                _SetSignal = new AutoResetEvent(false);
                                                // Blocks this thread until SetValueCallback reports
                                                // the offline value write for the tag.
                                                devDriver.ValueMenuItemSetValue(nOriginalAttrId, eOnOfflineIdx.OFFLINE_VALUE_INDEX, strPDTag, new tSetValueCallBack(SetValueCallback));
                                                _SetSignal.WaitOne();
                                                _SetSignal = null;
                                                // Leaves the foreach once the written tag has been
                                                // confirmed.
                                                break;
                                            }
                                        }
                                        // Also leaves the loop when the tag object or attribute is
                                        // not found, keeping the adopted DevId and tag without
                                        // writing.
                                        break;
                                    }
                                    else
                                    {
                                        // only if not available
                                        // otherwise strDevId equals the DevId identified in Pass1
                                        // at time wrapper does not keep the the expected Dev Id so that this can be used
                                        // instead.
                                        strDevId = item.DevId;
                                        strPDTag = item.PDTag;
                                        OTId = devDriver.GetTLOId("__DDC_ADDONS.0.PD_TAG");
                                        if (OTId > 0)
                                        {
                                            nOriginalAttrId = devDriver.GetTLOAttributeId(OTId, (short)eAttributeType.eAT_Value);
                                            if (nOriginalAttrId > 0)
                                            {
                                                // A separate event per write; each adopted entry's
                                                // tag overwrites the previous one before the next
                                                // entry is examined.
                                                _SetSignal = new AutoResetEvent(false);
                                                devDriver.ValueMenuItemSetValue(nOriginalAttrId, eOnOfflineIdx.OFFLINE_VALUE_INDEX, strPDTag, new tSetValueCallBack(SetValueCallback));
                                                _SetSignal.WaitOne();
                                                _SetSignal = null;
                                            }
                                        }
                                    }
                                }
                            }
                            // store DevID in ApplicationDataTable
                            // even when not found we have no chance to find the original Dev Id on this way ...
                            OTId = devDriver.GetTLOId("__DDC_ADDONS.0.DEV_ID");
                            // The DevId, possibly still empty if no entry was adopted, is stored
                            // under the reference-value index after both passes.
                            if (OTId > 0)
                            {
                                nOriginalAttrId = devDriver.GetTLOAttributeId(OTId, (short)eAttributeType.eAT_Value);
                                if (nOriginalAttrId > 0)
                                {
                                    // Not waited on. SetValueCallback releases waits only for the
                                    // OFFLINE_VALUE_INDEX status, so completion of this
                                    // reference-index write never signals.
                                    devDriver.ValueMenuItemSetValue(nOriginalAttrId, eOnOfflineIdx.OFFLINE_REFERENCE_VALUE_INDEX, strDevId, new tSetValueCallBack(SetValueCallback));
                                }
                            }
                        }
                        // depending on the PDTag 
                        TInfo.TBlock.AddTransaction(GetInitiateTransaction(strPDTag));
                    }
                    else
                        TInfo.TBlock.BlockResult = BLOCK_RESULT.BRESULT_NOT_OK;
                }
                else if (TInfo is CWFFH1FmsInitiateTransaction)
                {
                    // Any non-zero error class or code, or an unsuccessful transaction, marks the
                    // whole block not OK.
                    CWFFH1FmsInitiateTransaction Trans = (CWFFH1FmsInitiateTransaction)TInfo;
                    if ((Trans.ErrorClass != 0) || (Trans.ErrorCode != 0)|| (!Trans.TransactionSuccessful))
                        TInfo.TBlock.BlockResult = BLOCK_RESULT.BRESULT_NOT_OK;
                }
            }
        }

         /// <summary>
         /// Builds the FMS initiate that locates the device by PD tag, combining the caller's tag
         /// with the stored VFD tag and node address.
         /// </summary>
         private BaseTransactionInfo GetInitiateTransaction(string strPDTag)
        {
            tAttributeFlags flags;
            tParamFlags paramflags;
            short OTId = GetDeviceDriver().GetTLOId("__DDC_ADDONS.0.VFD_TAG");
            int nOriginalAttrId = GetDeviceDriver().GetTLOAttributeId(OTId, (short)eAttributeType.eAT_Value);
            IAttributeValueBase val = GetDeviceDriver().TriggerObserve(nOriginalAttrId,
                    eOnOfflineIdx.OFFLINE_VALUE_INDEX, out flags, out paramflags);

            IParamValueString strVal = (IParamValueString)val;
            string strVFD = strVal.GetValueString();
            // Whitespace is trimmed first, then NUL characters. Example: "VFD\0\0" becomes "VFD",
            // but "VFD \0" ends as "VFD " because the space was inside the NUL when Trim() ran.
            strVFD = strVFD.Trim();
            strVFD = strVFD.Trim('\0');	
            
            OTId = GetDeviceDriver().GetTLOId("__DDC_ADDONS.0.NODE_ADDRESS");
            nOriginalAttrId = GetDeviceDriver().GetTLOAttributeId(OTId, (short)eAttributeType.eAT_Value);
            IAttributeValueBase val1 = GetDeviceDriver().TriggerObserve(nOriginalAttrId,
                    eOnOfflineIdx.OFFLINE_VALUE_INDEX, out flags, out paramflags);
            IAttrValueUnsignedInteger2 unsignedIntegerVal =  (IAttrValueUnsignedInteger2)val1;	

            // The node address is cast to ushort, the same way GetValidationTransactions reads it.
            ushort usNodeAddress = (ushort)unsignedIntegerVal.GetValue();
            return new CWFFH1FmsInitiateTransaction(FF_CONNECT_OPTION.FMS_CORRECT_OPTION_LOCATE_BY_PD_TAG, strPDTag, (ushort)0, usNodeAddress, (ushort)0, strVFD); 
        }

        /// <summary>
        /// Releases the waiting thread when an offline value write ends, whatever its flags, while
        /// a wait is in progress.
        /// </summary>
        private void SetValueCallback(IAttributeValueBase value, tParamFlags flags, int Attr, eOnOfflineIdx Status )
        {
            // Only completions reported with the offline value index release the waiting thread;
            // reference-index writes pass through.
            if (Status == eOnOfflineIdx.OFFLINE_VALUE_INDEX)
                if (_SetSignal != null)
                    _SetSignal.Set();
        }

        /// <summary>
        /// Instance shortcut that resolves the driver from this module's own DTM.
        /// </summary>
        private DeviceDriverAccess.IDeviceDriver GetDeviceDriver()
        {
            return GetDeviceDriver(DTMModule);
        }

        /// <summary>
        /// Resolves the driver by the runtime type of the DTM module. Only DDDeviceDTM and
        /// DDDeviceDTMWithoutOnlineDataDTM are recognised; any other object, or null, yields null.
        /// </summary>
        internal static DeviceDriverAccess.IDeviceDriver GetDeviceDriver(Object dtmModule)
        {
            DeviceDriverAccess.IDeviceDriver devDriver = null;
            if (dtmModule is DDDeviceDTM)
            {
                devDriver = ((DDDeviceDTM)dtmModule).DeviceDriver;
            }
            else if (dtmModule is DDDeviceDTMWithoutOnlineDataDTM)
            {
                devDriver = ((DDDeviceDTMWithoutOnlineDataDTM)dtmModule).DeviceDriver;
            }
            return devDriver;
        }
    };
    #endregion

    #region CallUpDownloadContainer for use in GetUploadTransactions/GetDownloadTransactions
    /// <summary>
    /// Read-only bundle handed to thread-pool workers as their single state object. Each
    /// constructor fills one source, comm module, job or DTM, and derives DtmModule from it. The
    /// upload and download workers lock on CommModule, so they need the comm-module constructor.
    /// </summary>
    [ComVisible(false)]
    internal class CallUpDownloadContainer
    {
        public readonly DDFDTFrameWorkComm CommModule;
        public readonly JobOnlineDocumentation Job;
        public readonly CWBaseDTM DtmModule;
        public readonly string InvokeID;

        public CallUpDownloadContainer(CWBaseDTM dtmModule, string invokeID)
        {
            DtmModule = dtmModule;
            InvokeID = invokeID;
            CommModule = null;
            Job = null;
        }
        public CallUpDownloadContainer(DDFDTFrameWorkComm commModule, string invokeID)
        {
            CommModule = commModule;
            DtmModule = commModule.DTMModule;
            InvokeID = invokeID;
            Job = null;
        }
        public CallUpDownloadContainer(JobOnlineDocumentation job, string invokeID)
        {
            Job = job;
            DtmModule = job.DTMModule;
            InvokeID = invokeID;
            CommModule = null;
        }
        public DeviceDriverAccess.IDeviceDriver GetDeviceDriver()
        {
            return DDFDTFrameWorkComm.GetDeviceDriver(DtmModule);
        }
    };
    #endregion

    #region CallExportContainer for use in ExportToFile
    /// <summary>
    /// Mutable bundle of DTM module, invoke id and target file name, kept in public fields for
    /// passing as one object.
    /// </summary>
    [ComVisible(false)]
    public class CallExportContainer
    {
        public CWBaseDTM m_DTMModule;
        public string m_invokeID;
        public string m_strFileName;
        public CallExportContainer(CWBaseDTM DTMModule, string invokeID, string strFileName)
        {
            m_DTMModule = DTMModule;
            m_invokeID = invokeID;
            m_strFileName = strFileName;
        }
    };
    #endregion
}
