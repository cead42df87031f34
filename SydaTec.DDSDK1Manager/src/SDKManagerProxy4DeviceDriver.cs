/*
 * Stands between a device driver and the DDSDK manager, giving the driver the manager's SDK
 * interfaces. Most calls are forwarded to the wrapped manager. Some first check it for null and
 * then fall back to a null result, a default enum or an error on the caller's async status; others
 * forward with no check. LockGUI and UnlockGUI do not forward. Instead they step a per-instance
 * lock counter, whose events lock or unlock all modules through the manager's module manager.
 * Release detaches the counter and clears the references, after which the guarded members use
 * their fallbacks.
 */
using CWGenericBase;
using ZenbeFen.Communication;
using ZenbeFen.BaseDefinitions;
using SolriLix;
using ZenbeFen.Tracer;

namespace SydaTec.DDSDK1Manager
{
    public class SDKManagerProxy4DeviceDriver :
        SDKTYPELIBLib.ISDKManager,
        SDKTYPELIBLib.ISDKUserInteraction,
        SDKTYPELIBLib.ISDKOnlineRequest,
        SDKTYPELIBLib.ISDKAuditTrail,
        SDKTYPELIBLib.ISDKInteractionMessageMediator
    {
        /// <summary>
        /// This is the same object as _SDKManager, typed concretely so that the lock handlers can
        /// reach ModuleManager. Release does not clear it, so it stays valid while the counter is
        /// reset.
        /// </summary>
        private DDSDKManager _DDDKManager;
        /// <summary>
        /// This is the reference that every forwarding member checks or uses. It is null after
        /// Release, which is what switches the guarded members to their fallbacks.
        /// </summary>
        private SDKTYPELIBLib.ISDKManager _SDKManager;
        private CWBaseDTM _DTMModule;
        private DeviceDriverAccess.IDeviceDriver _DDCDeviceDriver;
        private ITransactionManager _TransactionManager;
        private CWTracer _Tracer;
        private string _strInstanceModuleId;
        /// <summary>
        /// Counts LockGUI and UnlockGUI calls for this instance. Its Locked, Unlocked and
        /// DecrementIgnored events, wired in the constructor, perform the actual module locking or
        /// the warning.
        /// </summary>
        private readonly LockLevelCounter _GuiLockLevel;

        internal SDKManagerProxy4DeviceDriver(
            CWBaseDTM DTMModule,
            DDSDKManager pManager,
            DeviceDriverAccess.IDeviceDriver pDeviceDriver,
            ITransactionManager pTransactionManager,
            CWTracer tracer,
            string strInstanceModuleId)
        {
            // Both manager fields receive the same pManager: one as the SDK interface used for
            // forwarding, the other as the concrete manager used by the lock handlers.
            this._SDKManager = pManager;
            this._DDDKManager = pManager;
            this._DTMModule = DTMModule;
            this._DDCDeviceDriver = pDeviceDriver;
            this._TransactionManager = pTransactionManager;
            this._Tracer = tracer;
            this._strInstanceModuleId = strInstanceModuleId;

            // Initialize the counter of GUI lock level.
            this._GuiLockLevel = new LockLevelCounter(
                string.Format("SDKManagerProxy4DeviceDriver-{0}", strInstanceModuleId)
                );
            // The handlers are attached here and removed in Release, so each proxy must be
            // released for the counter to stop calling back into it.
            this._GuiLockLevel.Locked += new LockLevelCounterEventHandler(this.OnGuiLocked);
            this._GuiLockLevel.Unlocked += new LockLevelCounterEventHandler(this.OnGuiUnlocked);
            this._GuiLockLevel.DecrementIgnored += new LockLevelCounterEventHandler(this.OnGuiUnlockIgnored);
        }

        internal void Release()
        {
            // Deinitialize the counter of GUI lock level.
            this._GuiLockLevel.Reset(this._strInstanceModuleId);
            // The handlers are removed only after Reset, so they are still attached while Reset
            // runs. Removing with new delegate instances works because delegates compare equal by
            // target and method.
            this._GuiLockLevel.Locked -= new LockLevelCounterEventHandler(this.OnGuiLocked);
            this._GuiLockLevel.Unlocked -= new LockLevelCounterEventHandler(this.OnGuiUnlocked);
            this._GuiLockLevel.DecrementIgnored -= new LockLevelCounterEventHandler(this.OnGuiUnlockIgnored);

            // _Tracer and _DDDKManager are left set; the other references are cleared.
            this._SDKManager = null;
            this._DTMModule = null;
            this._DDCDeviceDriver = null;
            this._TransactionManager = null;
        }

        //
        // SDKTYPELIBLib.ISDKManager
        //
        public SDKTYPELIBLib.ISDKDDProcessing DDProcessing
        {
            get
            {
                // After Release this returns null instead of throwing. DDInformation and the path
                // getters behave the same way.
                SDKTYPELIBLib.ISDKDDProcessing ret = null;
                if (this._SDKManager != null)
                {
                    ret = this._SDKManager.DDProcessing;
                }
                return ret;
            }
        }

        public SDKTYPELIBLib.ISDKDDInformation DDInformation
        {
            get
            {
                SDKTYPELIBLib.ISDKDDInformation ret = null;
                if (this._SDKManager != null)
                {
                    ret = this._SDKManager.DDInformation;
                }
                return ret;
            }
        }

        /// <summary>
        /// Unlike the guarded members, this forwards without a null check and throws once the proxy
        /// is released.
        /// </summary>
        // No device-communication object (ISDKDeviceComm2/3) is offered by this SDK manager.
        object SDKTYPELIBLib.ISDKManager.DeviceComm { get { return null; } }

        /// <summary>
        /// No null check here: this must not be called after Release, because _SDKManager is null
        /// by then. GetObjectObserver below has the same precondition.
        /// </summary>
        public SDKTYPELIBLib.ISDKDDObjectID GetObjectID(SDKTYPELIBLib.enumSDKAccessType enAccessType, string bstrVarName)
        {
            return this._SDKManager.GetObjectID(enAccessType, bstrVarName);
        }

        public SDKTYPELIBLib.ISDKObjectObserver GetObjectObserver(SDKTYPELIBLib.ISDKDDObjectID pDDObject)
        {
            return this._SDKManager.GetObjectObserver(pDDObject);
        }

        /// <summary>
        /// When released, the caller learns of the failure through its async status, set to ERROR
        /// with a message. With a null status the call does nothing.
        /// </summary>
        public void RequestModule(string moduleID, SDKTYPELIBLib.ISDKAsyncStatus pSDKAsyncObject)
        {
            if (this._SDKManager != null)
            {
                this._SDKManager.RequestModule(moduleID, pSDKAsyncObject);
            }
            else if (pSDKAsyncObject != null)
            {
                pSDKAsyncObject.ErrorInformation = "SDKmanager proxy for DeviceDriver is not correctly initialized";
                pSDKAsyncObject.Status = SDKTYPELIBLib.enumSDKAsyncStatus.eSDKAsyncStatus_ERROR;
            }
        }
        public SDKTYPELIBLib.enumSDKQueryDisconnectResult DestroyModule(string moduleID)
        {
            // eSDKQUERYDISCONNECTRESULT_ISVIEWMODULE is returned only when the manager is gone;
            // otherwise the manager's own result is passed through.
            SDKTYPELIBLib.enumSDKQueryDisconnectResult ret = SDKTYPELIBLib.enumSDKQueryDisconnectResult.eSDKQUERYDISCONNECTRESULT_ISVIEWMODULE;
            if (this._SDKManager != null)
            {
                ret = this._SDKManager.DestroyModule(moduleID);
            }

            return ret;
        }

        /// <summary>
        /// A new comm server is built on every call from the DTM module, the device driver and the
        /// transaction manager, without involving the SDK manager. After Release it would receive
        /// null references.
        /// </summary>
        public SDKTYPELIBLib.ISDKCommServer CreateCommunicationObject()
        {
            return new SDKCommServer4DeviceDriver(this._DTMModule, this._DDCDeviceDriver, this._TransactionManager);
        }

        public string GetInstanceRelatedPath()
        {
            string ret = null;
            if (this._SDKManager != null)
            {
                ret = this._SDKManager.GetInstanceRelatedPath();
            }

            return ret;
        }

        public string GetProjectRelatedPath()
        {
            string ret = null;
            if (this._SDKManager != null)
            {
                ret = this._SDKManager.GetProjectRelatedPath();
            }

            return ret;
        }

        /// <summary>
        /// Lock the GUI (in DDDK)/Disable the GUI when starting a listening process in DeviceDriver.
        /// </summary>
        public void LockGUI()
        {
            // Tracing happens only when a tracer is set and SDK_MOD is enabled at INFORMATIVE
            // level. Otherwise callContext stays null and no pre-work or post-work is logged.
            CallContext callContext = null;
            if (this._Tracer != null
                && this._Tracer.CheckTraceLevel(ZenbeFen.Tracer.TRACE_MODULE.SDK_MOD,
                ZenbeFen.Tracer.TRACE_LEVEL.INFORMATIVE))
            {
                callContext = LogHelper.InCallPreWork(this._Tracer,
                    ZenbeFen.Tracer.TRACE_MODULE.SDK_MOD,
                    ZenbeFen.Tracer.TRACE_LEVEL.INFORMATIVE,
                    null,
                    typeof(SDKTYPELIBLib.ISDKManager),
                    "LockGUI");
            }

            // The counter, not this method, decides when to raise Locked, which reaches
            // OnGuiLocked and locks all modules of this instance. Each call is meant to be paired
            // with an UnlockGUI.
            this._GuiLockLevel.Increment(this._strInstanceModuleId);

            if (this._Tracer != null
                && this._Tracer.CheckTraceLevel(ZenbeFen.Tracer.TRACE_MODULE.SDK_MOD,
                ZenbeFen.Tracer.TRACE_LEVEL.INFORMATIVE))
            {
                LogHelper.InCallPostWork(this._Tracer,
                    ZenbeFen.Tracer.TRACE_MODULE.SDK_MOD,
                    ZenbeFen.Tracer.TRACE_LEVEL.INFORMATIVE,
                    callContext,
                    null);
            }
        }

        /// <summary>
        /// Unlock the GUI (in DDDK)/Enable the GUI when cancelling a listening process in DeviceDriver.
        /// </summary>
        public void UnlockGUI()
        {
            CallContext callContext = null;
            if (this._Tracer != null
                && this._Tracer.CheckTraceLevel(ZenbeFen.Tracer.TRACE_MODULE.SDK_MOD,
                ZenbeFen.Tracer.TRACE_LEVEL.INFORMATIVE))
            {
                callContext = LogHelper.InCallPreWork(this._Tracer,
                    ZenbeFen.Tracer.TRACE_MODULE.SDK_MOD,
                    ZenbeFen.Tracer.TRACE_LEVEL.INFORMATIVE,
                    null,
                    typeof(SDKTYPELIBLib.ISDKManager),
                    "UnlockGUI");
            }

            // An UnlockGUI with no earlier LockGUI makes the counter raise DecrementIgnored
            // instead of Unlocked. OnGuiUnlockIgnored then traces a warning and leaves the modules
            // as they are.
            this._GuiLockLevel.Decrement(this._strInstanceModuleId);

            if (this._Tracer != null
                && this._Tracer.CheckTraceLevel(ZenbeFen.Tracer.TRACE_MODULE.SDK_MOD,
                ZenbeFen.Tracer.TRACE_LEVEL.INFORMATIVE))
            {
                LogHelper.InCallPostWork(this._Tracer,
                    ZenbeFen.Tracer.TRACE_MODULE.SDK_MOD,
                    ZenbeFen.Tracer.TRACE_LEVEL.INFORMATIVE,
                    callContext,
                    null);
            }
        }

        /// <summary>
        /// This uses the same fallback as RequestModule: when released, the async status, if given,
        /// reports ERROR instead of the print being forwarded. Print below does the same.
        /// </summary>
        public void FdtPrint(string xmlDocument, SDKTYPELIBLib.ISDKAsyncStatus pAsyncStatus)
        {
            if (this._SDKManager != null)
            {
                this._SDKManager.FdtPrint(xmlDocument, pAsyncStatus);
            }
            else if (pAsyncStatus != null)
            {
                pAsyncStatus.ErrorInformation = "SDKmanager proxy for DeviceDriver is not correctly initialized";
                pAsyncStatus.Status = SDKTYPELIBLib.enumSDKAsyncStatus.eSDKAsyncStatus_ERROR;
            }
        }

        public void Print(object PrintData, int lType, SDKTYPELIBLib.ISDKAsyncStatus pAsyncStatus)
        {
            if (this._SDKManager != null)
            {
                this._SDKManager.Print(PrintData, lType, pAsyncStatus);
            }
            else if (pAsyncStatus != null)
            {
                pAsyncStatus.ErrorInformation = "SDKmanager proxy for DeviceDriver is not correctly initialized";
                pAsyncStatus.Status = SDKTYPELIBLib.enumSDKAsyncStatus.eSDKAsyncStatus_ERROR;
            }
        }

        //
        // SDKTYPELIBLib.ISDKUserInteraction
        //
        public SDKTYPELIBLib.enumSDKMessageBoxButton MessageBox(string moduleID, string bstrText, SDKTYPELIBLib.enumSDKMessageBoxTypes enType, SDKTYPELIBLib.enumSDKMessageBoxButtonGroup enButtons, SDKTYPELIBLib.enumSDKMessageBoxButton enDefault)
        {
            // The `as` cast and the call are unguarded. If the manager is released or does not
            // implement ISDKUserInteraction, this throws NullReferenceException. The same holds
            // for every user-interaction and online-request member.
            return (this._SDKManager as SDKTYPELIBLib.ISDKUserInteraction).MessageBox(
                moduleID, bstrText, enType, enButtons, enDefault);
        }

        public void ProgressBar(string moduleID, string bstrTitle, short sValue, bool bShow)
        {
            (this._SDKManager as SDKTYPELIBLib.ISDKUserInteraction).ProgressBar(
                moduleID, bstrTitle, sValue, bShow);
        }

        public void ErrorMessage(string moduleID, string bstrErrorText)
        {
            (this._SDKManager as SDKTYPELIBLib.ISDKUserInteraction).ErrorMessage(
                moduleID, bstrErrorText);
        }

        public bool PrivateDialogEnabled()
        {
            return (this._SDKManager as SDKTYPELIBLib.ISDKUserInteraction).PrivateDialogEnabled();
        }

        public SDKTYPELIBLib.enumSDKMessageBoxButton InputBox(string moduleID, string bstrText, SDKTYPELIBLib.enumSDKMessageBoxTypes enType, SDKTYPELIBLib.enumSDKMessageBoxButtonGroup enButtons, SDKTYPELIBLib.enumSDKMessageBoxButton enDefault, object varDefault, out object varResult)
        {
            return (this._SDKManager as SDKTYPELIBLib.ISDKUserInteraction).InputBox(
                moduleID, bstrText, enType, enButtons, enDefault, varDefault, out varResult);
        }

        //
        // SDKTYPELIBLib.ISDKOnlineRequest
        //
        public void RequestOnlineConnection(string bstrModuleId, bool bRequestsOnlineConnection, SDKTYPELIBLib.ISDKAsyncStatus pAsyncStatus)
        {
            (this._SDKManager as SDKTYPELIBLib.ISDKOnlineRequest).RequestOnlineConnection(
                bstrModuleId, bRequestsOnlineConnection, pAsyncStatus);
        }

        //
        // SDKTYPELIBLib.ISDKAuditTrail
        //
        void SDKTYPELIBLib.ISDKAuditTrail.AuditTrailVariableEvent(
            SDKTYPELIBLib.ISDKModule pModule, string strVarKey, string strMenuKey, string strDisplay, string strFromValue, string strToValue)
        {
            // An audit event is forwarded only when the DTM configuration enables audit trail and
            // the manager implements ISDKAuditTrail; otherwise it is silently dropped. _DTMModule
            // is read first, so this requires the proxy not to be released.
            if (this._DTMModule.Configuration.AuditTrailEnabled
                && (this._SDKManager is SDKTYPELIBLib.ISDKAuditTrail))
            {
                SDKTYPELIBLib.ISDKAuditTrail t = (this._SDKManager as SDKTYPELIBLib.ISDKAuditTrail);
                t.AuditTrailVariableEvent(pModule, strVarKey, strMenuKey, strDisplay, strFromValue, strToValue);
            }
        }

        void SDKTYPELIBLib.ISDKAuditTrail.AuditTrailFunctionEvent(
            SDKTYPELIBLib.ISDKModule pModule, string strFuncKey, string strMenuKey, string strDisplay)
        {
            // Function events follow the same two conditions as variable events.
            if (this._DTMModule.Configuration.AuditTrailEnabled
                && (this._SDKManager is SDKTYPELIBLib.ISDKAuditTrail))
            {
                SDKTYPELIBLib.ISDKAuditTrail t = (this._SDKManager as SDKTYPELIBLib.ISDKAuditTrail);
                t.AuditTrailFunctionEvent(pModule, strFuncKey, strMenuKey, strDisplay);
            }
        }

        //
        // Private methods
        //
        private void OnGuiLocked(LockLevelCounter sender, string instanceId)
        {
            // The instanceId is the one passed to Increment by LockGUI, supplied back by the
            // counter. The concrete manager is used because ModuleManager is not part of the SDK
            // interface.
            if (this._DDDKManager != null)
            {
                this._DDDKManager.ModuleManager.LockAllModules(instanceId);
            }
        }

        private void OnGuiUnlocked(LockLevelCounter sender, string instanceId)
        {
            // This mirrors OnGuiLocked, with the instanceId supplied by the counter's Decrement.
            if (this._DDDKManager != null)
            {
                this._DDDKManager.ModuleManager.UnlockAllModules(instanceId);
            }
        }

        private void OnGuiUnlockIgnored(LockLevelCounter sender, string instanceId)
        {
            // This handler only traces a warning; no module is locked or unlocked. Without a
            // tracer the ignored call leaves no trace.
            string warningInfo = string.Format(
                "The ISDKManager.UnlockGUI() method call by DeviceDriver (InstanceId={0}) is ignored as the ISDKManager.LockGUI() wasn't called before.",
                instanceId
                );

            // Trace warning
            if (this._Tracer != null)
            {
                this._Tracer.Trace(ZenbeFen.Tracer.TRACE_MODULE.SDK_MOD,
                    ZenbeFen.Tracer.TRACE_LEVEL.WARNING,
                    warningInfo);
            }
        }

        //
        // SDKTYPELIBLib.ISDKInteractionMessageMediator
        //
        public void RegisterReceiver(string moduleID, SDKTYPELIBLib.ISDKInteractionMessageReceiver receiver)
        {
            (this._SDKManager as SDKTYPELIBLib.ISDKInteractionMessageMediator).RegisterReceiver(moduleID, receiver);
        }

        /// <summary>
        /// The mediator members forward through an unguarded `as` cast, so they throw once the
        /// manager is released or when it lacks ISDKInteractionMessageMediator.
        /// </summary>
        public void UnregisterReceiver(string moduleID)
        {
            (this._SDKManager as SDKTYPELIBLib.ISDKInteractionMessageMediator).UnregisterReceiver(moduleID);
        }

        public void SendMessage(SDKTYPELIBLib.ISDKInteractionMessage message)
        {
            (this._SDKManager as SDKTYPELIBLib.ISDKInteractionMessageMediator).SendMessage(message);
        }
    }
}
