/*
 * Accepts SDK communication requests from one attached client, turns them into protocol
 * transactions and reports results through ISDKAsyncStatus objects. Exclusive-access requests,
 * asynchronous transactions and transaction responses each become a job on the DTM's job manager.
 * Each job carries the ExecuteCall delegate, so ExecuteCall does the work and dispatches on the
 * job type. Communication needs the DTM to be ONLINE and an ident check value observed from the
 * device driver to equal 1; state changes and observer callbacks keep that flag current. A key
 * from a granted exclusive request is stored and sent with later asynchronous transaction blocks
 * until a release response arrives or the DTM leaves ONLINE.
 */
using System;

using ZenbeFen.JobManager;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Communication;
using Types;

using CWGenericBase;

using SDKTYPELIBLib;

namespace SydaTec.DDSDK1Manager
{
    /// <summary>
    /// Serves as both the SDK server and the transaction callback, so the transaction manager
    /// reports responses back to this same object.
    /// </summary>
    public class SDKCommServer : ISDKCommServer, ITransactionCallback
    {
        #region constants
        private const int cWRITE_RETRIES = 0;
        #endregion

        #region Attributes

        private CWBaseDTM _DTMModule = null;

        /// <summary>
        /// Exposed so subclasses can read the DTM state, as SDKCommServer4DeviceDriver does in its
        /// own CommunicationPossible.
        /// </summary>
        protected CWBaseDTM DTMModule
        {
            get { return _DTMModule; }
        }
        private DeviceDriverAccess.IDeviceDriver _DeviceDriver = null;
        private ITransactionManager _TransactionManager = null;
        private ISDKCommClient _CommClient = null;
        /// <summary>
        /// Created once in the constructor and given to every queued job, so all three job types
        /// are handled in ExecuteCall.
        /// </summary>
        private delAsyncJobExecute _JobExecuter = null;
        /// <summary>
        /// Null means no exclusive access is held. It is set from a granted request response and
        /// cleared by a release response or by leaving ONLINE; exclusive requests are rejected
        /// while it is non-null.
        /// </summary>
        private string _strExclusiveKey = null;
        private object _objSyncObject = new object();
        /// <summary>
        /// True only while the last ident value seen was 1, and reset when the DTM leaves ONLINE.
        /// </summary>
        private bool _bIdentCheckSuccessful = false;
        #endregion

        #region Public functions
        public SDKCommServer(CWGenericBase.CWBaseDTM DTMModule, DeviceDriverAccess.IDeviceDriver pDeviceDriver, ITransactionManager pTransactionManager)
        {
            _DTMModule = DTMModule;
            _DeviceDriver = pDeviceDriver;
            _TransactionManager = pTransactionManager;
            
            // Must exist before any public call queues a job, since every job is built with this
            // delegate.
            _JobExecuter = new delAsyncJobExecute(ExecuteCall);
            DTMModule.Delegates.DelegateStateChanged +=new CWGenericBase.DelegateStateChanged(OnStateChange);

            // register ident check
            if (DTMModule.CurrentState == FDT_STATE.PARAMETERIZED ||
                DTMModule.CurrentState == FDT_STATE.MANUFACTURERPARAMETERIZED ||
                DTMModule.CurrentState == FDT_STATE.USERPARAMETERIZED ||
                DTMModule.CurrentState == FDT_STATE.VERIFIED || 
                DTMModule.CurrentState == FDT_STATE.ONLINE ||
                DTMModule.CurrentState == FDT_STATE.ONLINE_IN_LIMITMODE)
            {
                // Observation starts here only for the states listed above. If the object is built
                // in any other state, observation starts only when OnStateChange sees the
                // PROGRAMMING to PARAMETERIZED transition.
                short DdGlobalTLO = _DeviceDriver.GetTLOId("__DDC_ADDONS.0.__DDC__IDENTCHECKRESULT");
                int ulAttributeId = _DeviceDriver.GetTLOAttributeId(DdGlobalTLO, (short)eAttributeIds.ATTR_VALUE);
                IAttributeValueBase pAttribute;
                tAttributeFlags byFlags;
                tParamFlags enFlags;
                // OnDeviceDriverUpdate is registered for later changes of the online value; the
                // returned flags are not used.
                pAttribute = _DeviceDriver.StartObserve(ulAttributeId, eOnOfflineIdx.eOnline, OnDeviceDriverUpdate, out byFlags, out enFlags);

                // The returned attribute is applied at once, so the flag holds a value before any
                // update callback arrives.
                SetIdentCheckState(pAttribute);
            }

        }
        
        #endregion

        #region event handling
        private void OnStateChange(FDT_STATE oldState, FDT_STATE newState)
        {
            // Leaving ONLINE for any state drops the exclusive key and the ident result. After a
            // return to ONLINE, a new ident value of 1 and a new exclusive request are needed
            // before exclusive traffic resumes.
            if (oldState == FDT_STATE.ONLINE)
            {
                _strExclusiveKey = null;
                _bIdentCheckSuccessful = false;
            }
            if (oldState == FDT_STATE.PROGRAMMING && 
                newState == FDT_STATE.PARAMETERIZED)
            {
                // Same observation setup as in the constructor, run when parameterization follows
                // programming.
                short DdGlobalTLO = _DeviceDriver.GetTLOId("__DDC_ADDONS.0.__DDC__IDENTCHECKRESULT");
                int ulAttributeId = _DeviceDriver.GetTLOAttributeId(DdGlobalTLO, (short)eAttributeIds.ATTR_VALUE);
                IAttributeValueBase pAttribute;
                tAttributeFlags byFlags;
                tParamFlags enFlags;
                pAttribute = _DeviceDriver.StartObserve(ulAttributeId, eOnOfflineIdx.eOnline, OnDeviceDriverUpdate, out byFlags, out enFlags);

                SetIdentCheckState(pAttribute);
            }
        }

        // callback for identcheck
        private void OnDeviceDriverUpdate(IAttributeValueBase newValue, tAttributeFlags byFlags, tParamFlags enFlags, int iAttributeId, eOnOfflineIdx byOnline)
        {
            // Each update of the observed ident attribute recalculates the flag.
            SetIdentCheckState(newValue);
        }

        /// <summary>
        /// Virtual so a subclass can drop the ident condition. ExecuteCall checks it for
        /// asynchronous transactions and exclusive requests, but not for responses.
        /// </summary>
        protected virtual bool CommunicationPossible()
        {
            return _DTMModule.CurrentState == FDT_STATE.ONLINE && _bIdentCheckSuccessful;
        }

        private void SetIdentCheckState(IAttributeValueBase pAttribute)
        {
            // A null attribute or any other attribute type leaves the previous flag unchanged. For
            // example, a value of 1 sets true, while 0 or 2 sets false.
            IAttrValueEnum1 pAttr = pAttribute as IAttrValueEnum1;
            if (pAttr != null)
            {
                if (pAttr.GetValue() == 1)
                {
                    _bIdentCheckSuccessful = true;
                }
                else
                {
                    _bIdentCheckSuccessful = false;
                }
            }
        }
        #endregion

        #region Communication Server members

        public void Attach(ISDKCommClient pSDKCommClient)
        {
            // Only one client at a time: a second Attach throws until Detach empties the slot.
            // Attaching null leaves the slot empty, so a later Attach still succeeds.
            if (_CommClient == null)
            {
                this._CommClient = pSDKCommClient;
            }
            else
            {
                throw new Exception("A CommClient is already attached to CommServer object");
            }
        }

        public void Detach()
        {
            // Does not release exclusive access or touch jobs already queued.
            _CommClient = null;
        }

        /// <summary>
        /// Exclusiv access is only possible in online mode
        /// </summary>
        /// <param name="pSDKAsyncObject"></param>
        public void RequestExclusive(ISDKAsyncStatus pSDKAsyncObject)
        {
            // The request is only queued here. The online check and the rejection of a second
            // exclusive key happen later in ExecuteCall, which reports through the given status
            // object.
            if (pSDKAsyncObject != null)
            {
                _DTMModule.JobManager.QueueJob(new SDKJobCommServerRequestExclusive(pSDKAsyncObject,0, "CommServerRequestExclusive", _JobExecuter));
                return;
            }
            throw new Exception("RequestExclusive needs AsyncStatus object");
        }

        public void ReleaseExclusive()
        {
            // Does nothing when no key is held. The key is not cleared here but when the release
            // response reaches ExecuteCall; its context has no status object, so no completion is
            // reported to any caller.
            if (_strExclusiveKey != null)
            {
                //! send request to release exclusive
                TransactionQueue queue = new TransactionQueue(new ReleaseExclusiveTransaction( 
                                                                _strExclusiveKey, 
                                                                new CommServerContextInfo(null, null, 0)
                                                              ));
    
                // The block carries the current key and this object as callback, so the response
                // returns through OnTransactionResponse.
                TransactionBlock block = new TransactionBlock(queue, this,_strExclusiveKey);

                _TransactionManager.TransactionRequest(block);
            }
        }

        public void AsynchronousTransaction(ISDKAsyncStatus pAsyncStatus, object Data)
        {
            // Both arguments are checked before queuing, so null input throws to the caller
            // instead of failing inside the job.
            if (pAsyncStatus == null)
            {
                throw new Exception("AsyncStatus object must not be NULL!");
            }
            if (Data == null)
            {
                throw new Exception("Data object must not be NULL!");
            }
            _DTMModule.JobManager.QueueJob(new SDKJobCommServerAsynchronousTransaction(pAsyncStatus, Data, 0, "CommServerAsynchronousTransaction", _JobExecuter));
        }

        public void SynchronousTransaction(ISDKAsyncStatus pAsyncStatus, object Data)
        {
            // Always throws; only the asynchronous path is implemented.
            throw new Exception("Not supported");
        }
        #endregion

        #region Gateway for protocol driver
        /// <summary>
        /// These two ITransactionCallback members take no action.
        /// </summary>
        public void OnPreparedToReleaseCommServer()
        {
        }

        public void OnTransactionBlockStateChange(TransactionBlock TBlock, TBLOCK_STATE blockState)
        {
        }
        
        public void OnTransactionResponse(BaseTransactionInfo TInfo)
        {
            // Responses are queued as jobs rather than handled here, so they are processed in
            // ExecuteCall like requests.
            _DTMModule.JobManager.QueueJob(new SDKJobCommServerTransactionResponse(TInfo, 0, "CommServerAsynchronousTransaction", _JobExecuter));
        }
        #endregion

        #region helper classes
        /// <summary>
        /// Attached to each transaction so the response branch can find the caller's status object
        /// and the original request data.
        /// </summary>
        public class CommServerContextInfo : SDKAsyncStatusContextInfo
        {

            public object ProtocolData
            {
                get { return _ProtocolData; }
            }

            public CommServerContextInfo(ISDKAsyncStatus pStatus, object protocolData, uint nRetries)
                : base(pStatus, nRetries)
            {
                _ProtocolData = protocolData;
            }
            private object _ProtocolData;
        };

        #endregion 
        #region Job execution
        /// <summary>
        /// simple form of delAsyncJobExecute callback to call the DD
        /// </summary>
        /// <param name="Job"></param>
        /// <param name="bSynchronous"></param>
        /// <returns></returns>
        private bool ExecuteCall(clsAsyncJob Job, bool bSynchronous)
        {
            // Dispatches on the job's runtime type; any other job type does nothing. The result is
            // true in every case, so failures are reported only through the status objects.
            if (Job is SDKJobCommServerAsynchronousTransaction)
            {
                SDKJobCommServerAsynchronousTransaction AsynJob = Job as SDKJobCommServerAsynchronousTransaction;
                if (CommunicationPossible())
                {

                    // create transaction
                    BaseTransactionInfo TInfo = null;
                    // A false return is a general conversion failure. A true return with a null
                    // TInfo means the data's interface is not supported; that case is handled
                    // below.
                    if (_TransactionManager.XMLConverter.ConvertSDKTransactionRequest(AsynJob.ProtocolData, out TInfo) == true)
                    {
                        if (TInfo != null)
                        {

                            // The context keeps the original request data because the response
                            // branch passes it to ConvertSDKTransactionResponse; the retry count
                            // is 0.
                            TInfo.ContextInfo = new CommServerContextInfo(AsynJob.AsyncStatus, AsynJob.ProtocolData, 0);
                            // The current exclusive key goes with the block and may be null.
                            TransactionBlock block = new TransactionBlock(new TransactionQueue(TInfo), this, _strExclusiveKey);
                            //! Request Transaction, send response in case of immidiate execution
                            TransactionRequestErrorCode vReturnValue;
                            if (_TransactionManager.TransactionRequest(block, out vReturnValue) == false)
                            {
                                // Only NO_COMM_CHANNEL is reported as NoResponse; every other
                                // error code becomes a generic Error.
                                switch (vReturnValue)
                                {
                                    case TransactionRequestErrorCode.NO_COMM_CHANNEL:
                                        AsynJob.AsyncStatus.ErrorInformation = "Communication not yet possible (Connection not established)";
                                        AsynJob.AsyncStatus.Status = enumSDKAsyncStatus.eSDKSts_NoResponse;
                                        break;
                                    default:
                                        AsynJob.AsyncStatus.ErrorInformation = "TransactionRequest was rejected!";
                                        AsynJob.AsyncStatus.Status = enumSDKAsyncStatus.eSDKSts_Error;
                                        break;
                                }
                            }
                            else
                            {
                                // sucessfully cyclic check
                                if (AsynJob.AsyncStatus.Status == enumSDKAsyncStatus.eSDKSts_StillRunning)
                                {
                                    // An accepted request moves the status from StillRunning to
                                    // Processing; any other current status is left as it is.
                                    AsynJob.AsyncStatus.Status = enumSDKAsyncStatus.eSDKSts_Processing;
                                }
                            }

                        }
                        else
                        {
                            // interface not supported
                            AsynJob.AsyncStatus.ErrorInformation = "Given data could not be converted (interface not supported)!";
                            AsynJob.AsyncStatus.Status = enumSDKAsyncStatus.eSDKSts_Error;
                        }
                    }
                    else
                    {
                        // general problem
                        AsynJob.AsyncStatus.ErrorInformation = "Given data could not be converted (general problem)!";
                        AsynJob.AsyncStatus.Status = enumSDKAsyncStatus.eSDKSts_Error;
                    }
                }
                else
                {
                    AsynJob.AsyncStatus.ErrorInformation = "Communication not yet possible (Connection not established)";
                    AsynJob.AsyncStatus.Status = enumSDKAsyncStatus.eSDKSts_NoResponse;
                }
            }
            else
            {
                // response call for asynchronous transaction
                if (Job is SDKJobCommServerTransactionResponse)
                {                
                    SDKJobCommServerTransactionResponse InfoJob = Job as SDKJobCommServerTransactionResponse;
                    // This is the context set when the request was sent, so its status object
                    // belongs to the original caller.
                    CommServerContextInfo vContext = InfoJob.TInfo.ContextInfo as CommServerContextInfo;

                    if (InfoJob.TInfo is RequestExclusiveTransaction)
                    {
                        RequestExclusiveTransaction vRequestExclTrans = InfoJob.TInfo as RequestExclusiveTransaction;
                        // The key is stored only on success. The status completes either way with
                        // AccessGained as its result, so a denied request ends as Completed with
                        // false.
                        if (vRequestExclTrans.AccessGained == true)
                        {
                            _strExclusiveKey = vRequestExclTrans.ExclusiveKey;
                        }

                        vContext.AsyncStatus.Result = vRequestExclTrans.AccessGained;
                        vContext.AsyncStatus.Status = enumSDKAsyncStatus.eSDKSts_Completed;
                    }
                    else
                    {
                        if (InfoJob.TInfo is ReleaseExclusiveTransaction)
                        {
                            // Release responses only clear the key; no status object is touched.
                            _strExclusiveKey = null;
                        }
                        else
                        {
                            // Other responses are converted against the request's data object; if
                            // conversion fails, the request ends as Error.
                            if (_TransactionManager.XMLConverter.ConvertSDKTransactionResponse(InfoJob.TInfo, vContext.ProtocolData) == true)
                            {
                                vContext.AsyncStatus.Status = enumSDKAsyncStatus.eSDKSts_Completed;
                            }
                            else
                            {
                                vContext.AsyncStatus.Status = enumSDKAsyncStatus.eSDKSts_Error;
                            }
                        }
                    }
                    
                }
                else
                {
                    // request exclusiv

                    if (Job is SDKJobCommServerRequestExclusive)
                    {
                        SDKJobCommServerRequestExclusive InfoJob = Job as SDKJobCommServerRequestExclusive;

                        if (CommunicationPossible())
                        {
                            // Only one exclusive key at a time: a second request while one is held
                            // ends as Rejected with Result false.
                            if (_strExclusiveKey == null)
                            {
                                // This overload sends no exclusive key and its return value is
                                // ignored; the outcome arrives later through
                                // OnTransactionResponse.
                                _TransactionManager.TransactionRequest(new RequestExclusiveTransaction(
                                                                                    new CommServerContextInfo(
                                                                                            InfoJob.AsyncStatus, null, 0)), this);
                                InfoJob.AsyncStatus.Status = enumSDKAsyncStatus.eSDKSts_Processing;
                            }
                            else
                            {
                                InfoJob.AsyncStatus.ErrorInformation = "Exclusive communication already gained";
                                InfoJob.AsyncStatus.Result = false;
                                InfoJob.AsyncStatus.Status = enumSDKAsyncStatus.eSDKSts_Rejected;
                            }
                        }
                        else
                        {
                            InfoJob.AsyncStatus.ErrorInformation = "SDKModule must be online, to perform this action";
                            InfoJob.AsyncStatus.Status = enumSDKAsyncStatus.eSDKSts_NoResponse;
                        }
                    }
                }

            }

            return true;
        }
        #endregion
    }

    
}
