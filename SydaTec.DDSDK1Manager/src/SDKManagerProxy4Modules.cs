/*
 * Gives one SDK module its own view of the shared DDSDKManager. Calls from the module are passed
 * on to the manager or to the manager's DD-processing object, and the proxy keeps per-module
 * state: a GUI lock counter, a cache of observer proxies and the audit trail mode chosen at
 * construction. ExecuteMenuObject is the only call that adds work of its own. When auditing
 * applies, it reads the old value through the device driver and hands the DD a nested
 * SDKManagerProxyAsyncStatus in place of the caller's status. Each later Status assignment on that
 * wrapper then reaches the caller and also writes audit trail records. Cleanup releases observers
 * and resets the lock counter, and ReleaseComponents drops every held reference.
 */
using System;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Tracer;
using SolriLix;
using DeviceDriverAccess;
using SDKTYPELIBLib;
using Types;

namespace SydaTec.DDSDK1Manager
{
    /// <summary>
    /// Every interface is served by the same manager instance. The optional ones (user interaction,
    /// online request, audit trail) are forwarded only when that manager implements them; otherwise
    /// the call does nothing or returns a default result.
    /// </summary>
    public class SDKManagerProxy4Modules : ISDKManager, ISDKUserInteraction, ISDKOnlineRequest, ISDKDDProcessing, ISDKAuditTrail,
        ISDKInteractionMessageMediator
    {
        /// <summary>
        /// Attribute selectors passed together with an element id to
        /// IDeviceDriver.GetTLOAttributeId, locating the type, value and unit attributes that
        /// ExecuteMenuObject reads when it builds audit records.
        /// </summary>
        private const short TLO_ATTR_TYPE = 6;
        private const short TLO_ATTR_VALUE = 7;
        private const short TLO_ATTR_UNIT = 10;

        /// <summary>
        /// Points at the same object as _SDKManager, but keeps the concrete type so that
        /// AuditTrailHelper and ModuleManager can be reached here. It is set to null by
        /// ReleaseComponents, after which the lock handlers skip their work.
        /// </summary>
        private DDSDKManager _DDDKManager;

        /// <summary>
        /// Receives nearly every forwarded call; the optional interfaces are tested against this
        /// reference with "is" before each cast.
        /// </summary>
        private ISDKManager _SDKManager;

        /// <summary>
        /// Filled lazily from _SDKManager.DDProcessing by internalDDProcessing. It is null until
        /// the first DD-processing call, and ReleaseComponents sets it to null again.
        /// </summary>
        private ISDKDDProcessing _DDProcessing;

        /// <summary>
        /// Used only by ExecuteMenuObject to read the value, type, unit and handling attributes
        /// that feed the audit trail.
        /// </summary>
        private IDeviceDriver _DeviceDriver;

        private string _strInstanceModuleId;
        public string InstanceModuleId
        {
            get { return _strInstanceModuleId; }
        }

        private ISDKModule _SDKModule;
        public ISDKModule Module
        {
            get { return _SDKModule; }
        }

        /// <summary>
        /// Handed to SDKMenuModuleInvokeDataProxy4Modules whenever ExecuteMenuObject wraps invoke
        /// data. It starts false, and no member of this class assigns it afterwards.
        /// </summary>
        internal bool IsModuleModal; 

        /// <summary>
        /// Assigned only in the constructor. In ExecuteMenuObject it selects whether audit records
        /// are produced for all elements, for methods only, or for none. The two AuditTrail*Event
        /// forwards are stopped only by DISABLED.
        /// </summary>
        private AUDITTRAIL_STATE _eAuditTrailState;

        private CWTracer _Tracer;

        /// <summary>
        /// Cache of observer proxies keyed by ISDKDDObjectID.ToString(), so two requests whose ids
        /// share the same string form receive the same proxy. ReleaseAllObservers empties it.
        /// </summary>
        private System.Collections.Hashtable _ObjectObservers;

        /// <summary>
        /// Counts nested LockGUI/UnlockGUI calls of this module instance. The constructor routes
        /// its Locked, Unlocked and DecrementIgnored events to the handlers at the end of the
        /// class.
        /// </summary>
        private readonly LockLevelCounter _GuiLockLevel;

        // ------------------------------------------

        public SDKManagerProxy4Modules(DDSDKManager ddkManager, IDeviceDriver deviceDriver, string strInstanceModuleId, ISDKModule pSDKModule,
            AUDITTRAIL_STATE bIsAuditTrailActive, CWTracer tracer) 
        {
            // Both manager fields receive the same object: one typed by interface for forwarding,
            // one typed concretely for the audit helper and the module manager.
            _SDKManager = ddkManager;
            _DDDKManager = ddkManager;
            _DeviceDriver = deviceDriver;
            _strInstanceModuleId = strInstanceModuleId;
            _SDKModule = pSDKModule;
            // Left null so that internalDDProcessing asks the manager for its processing object on
            // first use instead of at construction.
            _DDProcessing = null;
            _eAuditTrailState = bIsAuditTrailActive;
            _Tracer = tracer;
            _ObjectObservers = new System.Collections.Hashtable();

            IsModuleModal = false;

            // The counter is named after the instance id; for example, id "M7" gives
            // "SDKManagerProxy4Modules-M7". The same id is also passed to every Increment,
            // Decrement and Reset call.
            _GuiLockLevel = new LockLevelCounter(string.Format("SDKManagerProxy4Modules-{0}", strInstanceModuleId));
            // Handlers are subscribed once and never removed. Once ReleaseComponents has cleared
            // _DDDKManager, the lock and unlock handlers return without touching the module
            // manager.
            _GuiLockLevel.Locked += OnGuiLocked;
            _GuiLockLevel.Unlocked += OnGuiUnlocked;
            _GuiLockLevel.DecrementIgnored += OnGuiUnlockIgnored;
        }

        // ------------------------------------------

        #region ISDKManager

        public ISDKCommServer CreateCommunicationObject()
        {
            return _SDKManager.CreateCommunicationObject();
        }

        public ISDKDDInformation DDInformation
        {
            get { return _SDKManager.DDInformation; }
        }

        /// <summary>
        /// Returning the proxy itself makes DD-processing calls from the module pass through this
        /// class, so ExecuteMenuObject can add auditing. Forwarding inside the class must use
        /// internalDDProcessing, because this property only leads back to the same object.
        /// </summary>
        public ISDKDDProcessing DDProcessing
        {
            get { return this; }  // beware of endless loop! 
        }

        /// <summary>
        /// Asks the manager once for its real DD-processing object and caches it. Every
        /// ISDKDDProcessing member of this class forwards through this property.
        /// </summary>
        private ISDKDDProcessing internalDDProcessing
        {
            get
            {
                if (_DDProcessing == null)
                {
                    _DDProcessing = _SDKManager.DDProcessing;
                }
                return _DDProcessing;
            }
        }

        public enumSDKQueryDisconnectResult DestroyModule(string moduleID)
        {
            return _SDKManager.DestroyModule(moduleID);
        }

        public void FdtPrint(string xmlDocument, ISDKAsyncStatus pAsyncStatus)
        {
            _SDKManager.FdtPrint(xmlDocument, pAsyncStatus);
        }

        public string GetInstanceRelatedPath()
        {
            return _SDKManager.GetInstanceRelatedPath();
        }

        // No device-communication object (ISDKDeviceComm2/3) is offered by this SDK manager.
        object SDKTYPELIBLib.ISDKManager.DeviceComm { get { return null; } }

        public ISDKDDObjectID GetObjectID(enumSDKAccessType enAccessType, string bstrVarName)
        {
            return _SDKManager.GetObjectID(enAccessType, bstrVarName);
        }

        /// <summary>
        /// The first request for an object wraps the manager's observer in
        /// SDKObjectObserverProxy4Modules, and later requests return the cached wrapper, so
        /// ReleaseAllObservers can reach every observer this module obtained. pDDObject must not be
        /// null, since its ToString() forms the key.
        /// </summary>
        public ISDKObjectObserver GetObjectObserver(ISDKDDObjectID pDDObject)
        {
            ISDKObjectObserver pSDKObjectObserver;

            string observerKey = pDDObject.ToString();
            if (_ObjectObservers.ContainsKey(observerKey))
            {
                // Only SDKObjectObserverProxy4Modules instances are ever stored by this method, so
                // the "as" cast returns the stored wrapper.
                pSDKObjectObserver = _ObjectObservers[observerKey] as SDKObjectObserverProxy4Modules;
            }
            else
            {
                pSDKObjectObserver = new SDKObjectObserverProxy4Modules(_SDKManager.GetObjectObserver(pDDObject));
                _ObjectObservers[observerKey] = pSDKObjectObserver;
            }
            return pSDKObjectObserver;
        }

        public string GetProjectRelatedPath()
        {
            return _SDKManager.GetProjectRelatedPath();
        }

        /// <summary>
        /// Locks the whole GUI of all concerned connected SDKModules like <code>pAsyncStatus.Status = enumSDKAsyncStatus.Lock</code> but without the need to call RequestModule. 
        /// To enable the GUI again it is necessary to call UnlockGUI() the same number of times as LockGUI(). 
        /// </summary>
        public void LockGUI()
        {
            CallContext context = null;
            // Tracing wraps the increment only when a tracer is present and SDK_MANAGER tracing is
            // at MAX; otherwise context stays null and no post-work is logged.
            if (_Tracer != null && _Tracer.CheckTraceLevel(TRACE_MODULE.SDK_MANAGER, TRACE_LEVEL.MAX))
            {
                context = LogHelper.InCallPreWork(_Tracer, TRACE_MODULE.SDK_MANAGER, TRACE_LEVEL.MAX, null, typeof(ISDKManager), "LockGUI");
            }
            // Only the count for this instance changes here. Locking the other modules happens in
            // OnGuiLocked, which the counter's Locked event invokes with the same instance id.
            _GuiLockLevel.Increment(_strInstanceModuleId);
            if (_Tracer != null && _Tracer.CheckTraceLevel(TRACE_MODULE.SDK_MANAGER, TRACE_LEVEL.MAX))
            {
                LogHelper.InCallPostWork(_Tracer, TRACE_MODULE.SDK_MANAGER, TRACE_LEVEL.MAX, context);
            }
        }

        /// <summary>
        /// Unlocks the whole GUI of all concerned connected SDKModules like <code>pAsyncStatus.Status = enumSDKAsyncStatus.Unlock</code>. This method is the counter part to LockGUI()
        /// without the need to call RequestModule. 
        /// To enable the GUI again it is necessary to call UnlockGUI() the same number of times as LockGUI(). 
        /// </summary>
        public void UnlockGUI()
        {
            CallContext context = null;
            // The tracing pattern matches LockGUI: pre- and post-work run only when a tracer
            // exists and MAX level tracing is enabled for SDK_MANAGER.
            if (_Tracer != null && _Tracer.CheckTraceLevel(TRACE_MODULE.SDK_MANAGER, TRACE_LEVEL.MAX))
            {
                context = LogHelper.InCallPreWork(_Tracer, TRACE_MODULE.SDK_MANAGER, TRACE_LEVEL.MAX, null, typeof(ISDKManager), "UnlockGUI");
            }
            // Unlocking the modules happens in OnGuiUnlocked through the counter's Unlocked event.
            // The DecrementIgnored event goes to OnGuiUnlockIgnored, which only writes a trace
            // line.
            _GuiLockLevel.Decrement(_strInstanceModuleId);
            if (_Tracer != null && _Tracer.CheckTraceLevel(TRACE_MODULE.SDK_MANAGER, TRACE_LEVEL.MAX))
            {
                LogHelper.InCallPostWork(_Tracer, TRACE_MODULE.SDK_MANAGER, TRACE_LEVEL.MAX, context);
            }
        }

        public void Print(object PrintData, int lType, ISDKAsyncStatus pAsyncStatus)
        {
            // This method is not used anymore. Print is done via FdtPrint.
        }


        /// <summary>
        /// Requests the module with the specified identifier in the Project Config XML (see F_MODULES_ID in DDSDK1Manager.xml). New connections involving that module, can only be started using this method.
        /// </summary>
        public void RequestModule(string moduleID, ISDKAsyncStatus pSDKAsyncObject)
        {
            // Passed straight to the manager with the caller's own status object; no audit
            // wrapping or lock counting applies to module requests.
            _SDKManager.RequestModule(moduleID, pSDKAsyncObject);
        }

        #endregion ISDKManager

        // ------------------------------------------

        #region ISDKUserInteraction

        ///<summary>
        /// Operates like the corresponding Windows MessageBox. The DD's are prevented from calling this method before the DD itself got a MenuObject execution.<P>
        /// The DD call receives as Return value SDKMessageBoxResult.AbortNullPointerError if no parent window has been set at ISDKManager creation time.
        ///</summary>
        public enumSDKMessageBoxButton MessageBox(string moduleID, string bstrText, enumSDKMessageBoxTypes enType, enumSDKMessageBoxButtonGroup enButtons, enumSDKMessageBoxButton enDefault)
        {
            // pre-filter: will be done in ISDKUserInterface
            enumSDKMessageBoxButton messageBoxResult = default(enumSDKMessageBoxButton);

            // When the manager lacks ISDKUserInteraction, no dialog is shown and the caller gets
            // default(enumSDKMessageBoxButton), the enum's zero value.
            if (_SDKManager is ISDKUserInteraction)
            {
                messageBoxResult = ((ISDKUserInteraction)_SDKManager).MessageBox(moduleID, bstrText, enType, enButtons, enDefault);
            }
            
            return messageBoxResult;
        }

        /// <summary>
        /// Triggers SDK to display/hide a progressbar, value is in percent. The DD's are prevented from calling this method before the DD itself got a MenuObject execution.<P>
        /// The call will be ignored if this call is not already approved by another parent window e.g. DDSDKView.
        /// </summary>
        public void ProgressBar(string moduleID, string bstrTitle, short sValue, bool bShow)
        {
            // pre-filter: will be done in ISDKUserInterface
            if (_SDKManager is ISDKUserInteraction)
            {
                 ((ISDKUserInteraction)_SDKManager).ProgressBar(moduleID, bstrTitle, sValue, bShow);
            }
        }

        /// <summary>
        /// Outputs the given error information.
        /// </summary>
        public void ErrorMessage(string moduleID, string bstrErrorText)
        {
            // pre-filter: will be done in ISDKUserInterface
             if (_SDKManager is ISDKUserInteraction)
             {
                 ((ISDKUserInteraction)_SDKManager).ErrorMessage(moduleID, bstrErrorText);
             }
        }

        /// <summary>
        /// Frees the GUI for usage of private dialogs.<P>
        /// The DD's are prevented from calling this method before the DD itself got a MenuObject execution.<P>
        /// The call will be ignored if this call is not already approved by another parent window e.g. DDSDKView.
        /// </summary>
        public bool PrivateDialogEnabled()
        {
            // pre-filter: will be done in ISDKUserInterface
            bool ret = false;
            // Returns false when the manager cannot handle user interaction, so the module is not
            // given the GUI for private dialogs.
            if (_SDKManager is ISDKUserInteraction)
            {
                ret = ((ISDKUserInteraction)_SDKManager).PrivateDialogEnabled();
            }
            return ret;
        }

        /// <summary>
        /// Operates like the corresponding Windows InputBox. The DD's are prevented from calling this method before the DD itself got a MenuObject execution.
        /// The DD call receives as Return value MessageBoxResult.AbortNullPointerError if no parent window has been set at ISDKManager creation time.
        /// </summary>
        public enumSDKMessageBoxButton InputBox(string moduleID, string bstrText, enumSDKMessageBoxTypes enType, 
            enumSDKMessageBoxButtonGroup enButtons, enumSDKMessageBoxButton enDefault, object varDefault, out object varResult)
        {
            // The out parameter must be assigned on every path, so it stays null whenever the
            // manager does not implement ISDKUserInteraction.
            varResult = null;

            // pre-filter: will be done in ISDKUserInterface
            enumSDKMessageBoxButton ret = default(enumSDKMessageBoxButton);
            // The same guard is used by MessageBox, ProgressBar and ErrorMessage. Without it, the
            // call returns default(enumSDKMessageBoxButton) and a null result.
            if (_SDKManager is ISDKUserInteraction)
            {
                ret = ((ISDKUserInteraction)_SDKManager).InputBox(moduleID, bstrText, enType, enButtons, enDefault, varDefault, out varResult);
            }
            return ret;
        }

        #endregion ISDKUserInteraction

        // ------------------------------------------

        #region ISDKOnlineRequest

        public void RequestOnlineConnection(string bstrModuleId, bool bRequestsOnlineConnection, ISDKAsyncStatus pAsyncStatus)
        {
            // pre-filter: will be done in ISDKOnlineRequest
            if (_SDKManager is ISDKOnlineRequest)
            {
                ((ISDKOnlineRequest)_SDKManager).RequestOnlineConnection(bstrModuleId, bRequestsOnlineConnection, pAsyncStatus);
            }
        }

        #endregion

        // ------------------------------------------

        #region ISDKDDProcessing

        public void StartMenu(ISDKDDObjectID pMenuID, ISDKAsyncStatus pAsyncStatus)
        {
            // Plain forwarding. Among the DD-processing members, only ExecuteMenuObject replaces
            // the caller's status; the Execute*Object calls for records, edit displays and
            // write-as-one groups pass it through unchanged.
            internalDDProcessing.StartMenu(pMenuID, pAsyncStatus);
        }

        public void EnterMenuObject(ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus)
        {
            internalDDProcessing.EnterMenuObject(pMenuID, pElementID, pAsyncStatus);
        }

        // Change event
        public void ExecuteMenuObject(ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, Object NewValue, ISDKAsyncStatus pAsyncStatus)
        {
            // convert value (if necessary)
            ISDKMenuModuleInvokeData invokeData = NewValue as ISDKMenuModuleInvokeData;
            // Invoke data is wrapped so the receiving module also sees this module's IsModuleModal
            // flag together with the original data.
            if (invokeData != null)
            {
                NewValue = new SDKMenuModuleInvokeDataProxy4Modules(IsModuleModal, invokeData);
            }

            // observe: set proxy status for audit trail (if any)
            ISDKAsyncStatus proxyStatus = pAsyncStatus;
            bool writeAuditTrail = false;
            // ACTIVE audits every element, ACTIVE_FUNCTION_ONLY audits only elements accessed as
            // etMethod, and any other state audits nothing. For example, a variable written under
            // ACTIVE_FUNCTION_ONLY keeps the caller's status unchanged.
            switch(_eAuditTrailState)
            {
                case AUDITTRAIL_STATE.ACTIVE:
                    writeAuditTrail = true;
                    break;
                case AUDITTRAIL_STATE.ACTIVE_FUNCTION_ONLY:
                    writeAuditTrail = (pElementID.AccessMode == enumSDKAccessType.etMethod);
                    break;
                default:
                    writeAuditTrail = false;
                    break;
            }

            // Auditing needs the concrete SDKDDObjectID to read Name. Other id implementations,
            // and values that are ISDKMenuModuleInvokeData, reach the DD with the caller's
            // original status.
            if ((pMenuID is SDKDDObjectID) && (pElementID is SDKDDObjectID) && !(NewValue is ISDKMenuModuleInvokeData))
            {
                if (writeAuditTrail)
                {
                    SDKDDObjectID auditedObject = (SDKDDObjectID)pElementID;
                    SDKDDObjectID auditedMenu = (SDKDDObjectID)pMenuID;
                    
                    // Non-null values lead to a variable-mode proxy that carries an old and a new
                    // string. A null value goes to the else branch, which treats it as the start
                    // of a function sequence.
                    if (NewValue != null)
                    {
                        // method/variable has finished, we can determine the old value here (NewValue will be "")

                        tAttributeFlags attributeFlags;
                        tParamFlags flags;

                        // The etOnline access mode selects the online index for every attribute
                        // read below; every other access mode selects the offline index.
                        eOnOfflineIdx online = (pElementID.AccessMode == enumSDKAccessType.etOnline) 
                            ? eOnOfflineIdx.IS_ONLINE : eOnOfflineIdx.IS_OFFLINE;
                        // Convert.ToInt16 throws OverflowException for ids outside -32768..32767.
                        // Such an exception aborts the call before the DD is invoked.
                        short id = Convert.ToInt16(pElementID.ID);

                        // determine value from DD: variable value / function return value (which is last set variable value before execution).
                        int attrTloId = _DeviceDriver.GetTLOAttributeId(id, TLO_ATTR_VALUE);

                        // Elements with this exact name skip the value lookup and keep the
                        // caller's status, so no variable record is written for them.
                        if (!auditedObject.Name.Equals("__DDC__INVOKEFUNCTIONID"))
                        {
                            // generic: get variable value. 
                            string strOldValue = null;
                            string strNewValue = System.Convert.ToString(NewValue);
                            // strOldValue stays null unless the value attribute is a single-value
                            // attribute. A null old value prevents the audit proxy from being
                            // built further down.
                            IAttributeValueBase attrValueBase = _DeviceDriver.TriggerObserve(attrTloId, online, out attributeFlags, out flags);
                            if (attrValueBase is IAttrValueSingleValueBase)
                            {
                                strOldValue = ((IAttrValueSingleValueBase) attrValueBase).GetValueString();
                            }

                            // time values: replace value (seconds) with string formatted by AuditTrailData.
                            int attrTypeTloId = _DeviceDriver.GetTLOAttributeId(id, TLO_ATTR_TYPE);
                            IAttributeValueBase attrTypeValueBase = _DeviceDriver.TriggerObserve(attrTypeTloId, online, 
                                out attributeFlags, out flags);
                            if (attrTypeValueBase is IAttrVariableType)
                            {
                                IAttrVariableType attrType = (IAttrVariableType)attrTypeValueBase;
                                tParamType type = attrType.GetBaseType();

                                // Time values are reformatted only when an audit helper exists,
                                // using the DD's unit string (empty when no string-id attribute is
                                // returned) and the helper's format settings. Otherwise the plain
                                // Convert.ToString text is kept.
                                if (type == tParamType.eVT_TimeValue && _DDDKManager.AuditTrailHelper != null)
                                {
                                    string allowedUnits = string.Empty;
                                    int attrUnitsTloId = _DeviceDriver.GetTLOAttributeId(id, TLO_ATTR_UNIT);
                                    IAttributeValueBase attrUnitsValueBase = _DeviceDriver.TriggerObserve(attrUnitsTloId,
                                        online, out attributeFlags, out flags);
                                    if (attrUnitsValueBase is IAttrValueStringId)
                                    {
                                        allowedUnits = ((IAttrValueStringId) attrUnitsValueBase).GetValueString();
                                    }
                                    
                                    // EddTimeValue is built from the raw NewValue, not from
                                    // strNewValue, so the formatting starts from the original
                                    // object.
                                    ZenbeFen.EddDataTypes.EddTimeValue t = new ZenbeFen.EddDataTypes.EddTimeValue(NewValue);
                                    strNewValue = t.ToString(allowedUnits, _DDDKManager.AuditTrailHelper.FormatSettings);
                                }
                            }

                            // now check handling
                            int attrHandlingTloId = _DeviceDriver.GetTLOAttributeId(id, TLO_ATTR_TYPE);
                            IAttributeValueBase attrHandlingValueBase = _DeviceDriver.TriggerObserve(attrHandlingTloId, online, 
                                out attributeFlags, out flags);

                            if (attrTypeValueBase is IAttrValueHandling)
                            {
                                IAttrValueHandling attrHandling = (IAttrValueHandling)attrHandlingValueBase;
                                eHandling h = attrHandling.GetValue();

                                // Under eH_Edit the old value becomes an empty string instead of
                                // null, so the record is still written but shows no previous
                                // value. Display-only and combined handling leave the old value as
                                // read.
                                switch (h)
                                {
                                    case eHandling.eH_DisplayOrEdit:
                                        // normal operation
                                        break;

                                    case eHandling.eH_Edit:
                                        // handling time: from initial value to first value write
                                        strOldValue = string.Empty;
                                        break;

                                    case eHandling.eH_Display:
                                        // what about that? => don't care about!
                                        break;

                                    default:
                                        break;
                                }
                            }

                            // Both strings must be known before the wrapper is built. It writes
                            // one variable record when the DD later sets Status to OK or Refresh,
                            // unless the element key starts with "__DDC_ADDONS".
                            if ((strOldValue != null) && (strNewValue != null))
                            {
                                // writing audit trail from within SDK is exception (Audit trail SDK spec 012.12)
                                proxyStatus = new SDKManagerProxyAsyncStatus(this,
                                    pAsyncStatus, _DDDKManager.AuditTrailHelper, auditedObject.Name, auditedMenu.Name, 
                                        strOldValue, strNewValue, pElementID.AccessMode);
                            }
                        }
                    }
                    else
                    {
                        // execution of a function (or variable)
                        if (_DDDKManager.AuditTrailHelper != null)
                        {
                            // function sequence start
                            string o = auditedMenu.Name + "\\" + auditedObject.Name + " Start";
                            // The start entry text is the menu name, a backslash, the object name
                            // and " Start"; for example, menu "Setup" and object "Reset" give
                            // "Setup\Reset Start".
                            SDKAuditTrailData d = new SDKAuditTrailData(auditedObject.Name, auditedMenu.Name, o,
                                pElementID.AccessMode);
                            _DDDKManager.AuditTrailHelper.AddAndStartSequence(d);
                        }

                        // The function-mode proxy is created even when there is no audit helper.
                        // Its Status setter then only forwards, because every record branch checks
                        // the helper for null.
                        proxyStatus = new SDKManagerProxyAsyncStatus(this,
                            pAsyncStatus, _DDDKManager.AuditTrailHelper, auditedObject.Name, auditedMenu.Name,
                                pElementID.AccessMode);
                    }
                }
            }

            // proxyStatus is the caller's own status unless one of the branches above replaced it
            // with an audit wrapper.
            internalDDProcessing.ExecuteMenuObject(pMenuID, pElementID, NewValue, proxyStatus);
        }

        /// <summary>
        /// Sends a command to exit a DD MenuObject. The DD will cancel all activities executed by the corresponding DDInterface::Menu method.
        /// </summary>
        /// <param name="pMenuID"></param>
        /// <param name="pElementID"></param>
        /// <param name="pAsyncStatus"></param>
        public void ExitMenuObject(ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus)
        {
            internalDDProcessing.ExitMenuObject(pMenuID, pElementID, pAsyncStatus);
        }

        public void ExitMenu(ISDKDDObjectID pMenuID, ISDKAsyncStatus pAsyncStatus)
        {
            internalDDProcessing.ExitMenu(pMenuID, pAsyncStatus);
        }

        public void StartWriteAsOne(ISDKDDObjectID pWriteAsOneID, ISDKAsyncStatus pAsyncStatus)
        {
            internalDDProcessing.StartWriteAsOne(pWriteAsOneID, pAsyncStatus);
        }

        public void ExitWriteAsOne(ISDKDDObjectID pWriteAsOneID, ISDKAsyncStatus pAsyncStatus)
        {
            internalDDProcessing.ExitWriteAsOne(pWriteAsOneID, pAsyncStatus);
        }

        public void ExitWriteAsOneObject(ISDKDDObjectID pWriteAsOneID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus)
        {
            internalDDProcessing.ExitWriteAsOneObject(pWriteAsOneID, pElementID, pAsyncStatus);
        }

        public void ExecuteEditDisplayObject(ISDKDDObjectID pEditDisplayID, ISDKDDObjectID pElementID, object NewValue, ISDKAsyncStatus pAsyncStatus)
        {
            internalDDProcessing.ExecuteEditDisplayObject(pEditDisplayID, pElementID, NewValue, pAsyncStatus);
        }

        public ISDKDDObjectID GetDDObjectIDFromName(enumSDKAccessType AccessMode, string ObjectName)
        {
            return internalDDProcessing.GetDDObjectIDFromName(AccessMode, ObjectName);
        }

        public void EnterRecordObject(ISDKDDObjectID pRecordID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus)
        {
            internalDDProcessing.EnterRecordObject(pRecordID, pElementID, pAsyncStatus);
        }

        public void ExitRecordObject(ISDKDDObjectID pRecordID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus)
        {
            internalDDProcessing.ExitRecordObject(pRecordID, pElementID, pAsyncStatus);
        }

        public void ExecuteRecordObject(ISDKDDObjectID pRecordID, ISDKDDObjectID pElementID, object NewValue, ISDKAsyncStatus pAsyncStatus)
        {
            internalDDProcessing.ExecuteRecordObject(pRecordID, pElementID, NewValue, pAsyncStatus);
        }

        public ISDKDDObjectID GetDDObjectIDFromID(enumSDKAccessType AccessMode, int ID)
        {
            return internalDDProcessing.GetDDObjectIDFromID(AccessMode, ID);
        }

        public void ExitRecord(ISDKDDObjectID pRecordID, ISDKAsyncStatus pAsyncStatus)
        {
            internalDDProcessing.ExitRecord(pRecordID, pAsyncStatus);
        }

        public void StartRecord(ISDKDDObjectID pRecordID, ISDKAsyncStatus pAsyncStatus)
        {
            internalDDProcessing.StartRecord(pRecordID, pAsyncStatus);
        }

        public void ExitEditDisplay(ISDKDDObjectID pEditDisplayID, ISDKAsyncStatus pAsyncStatus)
        {
            internalDDProcessing.ExitEditDisplay(pEditDisplayID, pAsyncStatus);
        }

        public void ExitEditDisplayObject(ISDKDDObjectID pEditDisplayID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus)
        {
            internalDDProcessing.ExitEditDisplayObject(pEditDisplayID, pElementID, pAsyncStatus);
        }

        public void EnterEditDisplayObject(ISDKDDObjectID pEditDisplayID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus)
        {
            internalDDProcessing.EnterEditDisplayObject(pEditDisplayID, pElementID, pAsyncStatus);
        }

        public void ExecuteWriteAsOneObject(ISDKDDObjectID pWriteAsOneID, ISDKDDObjectID pElementID, object NewValue, ISDKAsyncStatus pAsyncStatus)
        {
            internalDDProcessing.ExecuteWriteAsOneObject(pWriteAsOneID, pElementID, NewValue, pAsyncStatus);
        }

        public void StartEditDisplay(ISDKDDObjectID pEditDisplayID, ISDKAsyncStatus pAsyncStatus)
        {
            internalDDProcessing.StartEditDisplay(pEditDisplayID, pAsyncStatus);
        }

        public void EnterWriteAsOneObject(ISDKDDObjectID pWriteAsOneID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus)
        {
            internalDDProcessing.EnterWriteAsOneObject(pWriteAsOneID, pElementID, pAsyncStatus);
        }

        #endregion

        // ------------------------------------------

        #region ISDKAuditTrail

        public void AuditTrailVariableEvent(ISDKModule pModule, string strVarKey, string strMenuKey, string strDisplay, string strFromValue, string strToValue)
        {
            // pre-filter: if no active auditTrail call ends here
            // non DD based calls will be redirected to SDKManager.
            if ((_eAuditTrailState != AUDITTRAIL_STATE.DISABLED) && (_SDKManager is ISDKAuditTrail))
            {
                ((ISDKAuditTrail)_SDKManager).AuditTrailVariableEvent(pModule, strVarKey, strMenuKey, strDisplay, strFromValue, strToValue);
            }
        }

        /// <summary>
        /// Only DISABLED stops this forward. Under ACTIVE_FUNCTION_ONLY, both variable and function
        /// events still reach the manager, unlike the method-only filter in ExecuteMenuObject.
        /// </summary>
        public void AuditTrailFunctionEvent(ISDKModule pModule, string strVarKey, string strMenuKey, string strDisplay)
        {
            // pre-filter: if no active auditTrail call ends here
            // non DD based calls will be redirected to SDKManager.
            if ((_eAuditTrailState != AUDITTRAIL_STATE.DISABLED) && (_SDKManager is ISDKAuditTrail))
            {
                ((ISDKAuditTrail)_SDKManager).AuditTrailFunctionEvent(pModule, strVarKey, strMenuKey, strDisplay);
            }
        }

        #endregion

        // ------------------------------------------

        #region ISDKInteractionMessageMediator

        void ISDKInteractionMessageMediator.SendMessage(ISDKInteractionMessage message)
        {
            (_SDKManager as ISDKInteractionMessageMediator).SendMessage(message);
        }

        /// <summary>
        /// Receiver registration is keyed by module id and kept entirely by the manager; the proxy
        /// holds no receiver state of its own.
        /// </summary>
        void ISDKInteractionMessageMediator.RegisterReceiver(string moduleID, ISDKInteractionMessageReceiver receiver)
        {
            (_SDKManager as ISDKInteractionMessageMediator).RegisterReceiver(moduleID, receiver);
        }

        void ISDKInteractionMessageMediator.UnregisterReceiver(string moduleID)
        {
            (_SDKManager as ISDKInteractionMessageMediator).UnregisterReceiver(moduleID);
        }

        #endregion

        // ------------------------------------------

        /// <summary>
        /// Performs the object release only necessary by SDKModules before scheduled release of the SDKManager.
        /// </summary>
        internal void Cleanup()
        {
            // Every cached observer proxy is released and the cache emptied before the GUI lock
            // counter for this instance is reset.
            ReleaseAllObservers();
            _GuiLockLevel.Reset(_strInstanceModuleId);
        }

        /// <summary>
        /// Releases all objects hold by the instance.
        /// </summary>
        internal void ReleaseComponents()
        {
            // Drops references only. The observer cache and the lock counter are handled by
            // Cleanup, and the event handlers test _DDDKManager and _Tracer for null, so later
            // counter events have no effect.
            _DDDKManager = null;
            _SDKManager = null;
            _DDProcessing = null;
            _DeviceDriver = null;
            _SDKModule = null;
            _Tracer = null;
        }

        private void ReleaseAllObservers()
        {
            // Every cached value was stored by GetObjectObserver as
            // SDKObjectObserverProxy4Modules, so the foreach cast holds. Clearing afterwards makes
            // a later GetObjectObserver call build fresh wrappers.
            foreach (SDKObjectObserverProxy4Modules observer in _ObjectObservers.Values)
            {
                observer.ReleaseAll();
            }
            _ObjectObservers.Clear();
        }

        private void OnGuiLocked(LockLevelCounter sender, string instanceId)
        {
            if (_DDDKManager != null)
            {
                // Passes the id of the module instance whose counter raised the event, so the
                // module manager knows which instance holds the lock.
                _DDDKManager.ModuleManager.LockAllModules(instanceId);
            }
        }

        private void OnGuiUnlocked(LockLevelCounter sender, string instanceId)
        {
            if (_DDDKManager != null)
            {
                // Counterpart of OnGuiLocked, with the same null guard and the same instance id.
                _DDDKManager.ModuleManager.UnlockAllModules(instanceId);
            }
        }

        private void OnGuiUnlockIgnored(LockLevelCounter sender, string instanceId)
        {
            // Only traced, at HIGH level, and only while a tracer is still held; the module gets
            // no error back.
            string text = string.Format("The ISDKManager.UnlockGUI() method call by SDKModule (InstanceId={0}) is ignored as the ISDKManager.LockGUI() wasn't called before.",
                instanceId);
            if (_Tracer != null)
            {
                _Tracer.Trace(TRACE_MODULE.SDK_MANAGER, TRACE_LEVEL.HIGH, text);
            }
        }

        #region Help classes

        /// <summary>
        /// Encapsulated class to observe results before AOW case will be masked.
        /// </summary>
        private class SDKManagerProxyAsyncStatus : ISDKAsyncStatus
        {
            /// <summary>
            /// Variable-mode constructor: it stores the old and new value strings for the single
            /// record that a later OK or Refresh status writes.
            /// </summary>
            public SDKManagerProxyAsyncStatus(SDKManagerProxy4Modules parent, ISDKAsyncStatus orig, SDKAuditTrailEventHelper auditTrail, 
                string strKey, string strMenuKey, string strOldValue, string strNewValue, enumSDKAccessType accessType)
            {
                _Parent = parent;
                _OrigAsyncStatus = orig;
                _AuditTrailHelper = auditTrail;
                _strKey = strKey;
                _strMenuKey = strMenuKey;
                _strOldValue = strOldValue;
                _strNewValue = strNewValue;
                _bIsVaraible = true;
                _eAccessType = accessType;
            }

            /// <summary>
            /// Function-mode constructor: no values are stored, so the old and new strings remain
            /// null. Status writes the End entry that closes the sequence opened by
            /// ExecuteMenuObject's Start entry.
            /// </summary>
            public SDKManagerProxyAsyncStatus(SDKManagerProxy4Modules parent, ISDKAsyncStatus orig, SDKAuditTrailEventHelper auditTrail,
                string strKey, string strMenuKey, enumSDKAccessType accessType)
            {
                _Parent = parent;
                _OrigAsyncStatus = orig;
                _AuditTrailHelper = auditTrail;
                _strKey = strKey;
                _strMenuKey = strMenuKey;
                _bIsVaraible = false;
                _eAccessType = accessType;
            }

            #region Private data
            
            private ISDKAsyncStatus _OrigAsyncStatus;
            private SDKAuditTrailEventHelper _AuditTrailHelper;
            private SDKManagerProxy4Modules _Parent;
            private string _strKey;
            private string _strMenuKey;
            private string _strOldValue;
            private string _strNewValue;
            /// <summary>
            /// Fixed per instance. Exactly one of IsVariable and IsFunction is true, so each Status
            /// assignment runs at most one audit branch.
            /// </summary>
            private readonly bool _bIsVaraible;
            private enumSDKAccessType _eAccessType;

            private bool IsVariable
            {
                get { return _bIsVaraible; }
            }

            private bool IsFunction
            {
                get { return !_bIsVaraible; }
            }

            #endregion
            
            // [IN,OUT]  any value that the module wants to store (AsyncStatus)
            public object WorkerData
            {
                get
                {
                    // Each pass-through property tolerates a missing original status: getters
                    // return null and setters are dropped.
                    if (_OrigAsyncStatus == null)
                    {
                        return null;
                    }
                    return _OrigAsyncStatus.WorkerData;
                }
                set
                {
                    if (_OrigAsyncStatus != null)
                    {
                        _OrigAsyncStatus.WorkerData = value;
                    }
                }
            }

            // [IN,OUT]  any value that the init module returns to the synchron caller
            public object Result
            {
                get
                {
                    if (_OrigAsyncStatus == null)
                    {
                        return null;
                    }
                    return _OrigAsyncStatus.Result;
                }
                set
                {
                    if (_OrigAsyncStatus != null)
                    {
                        _OrigAsyncStatus.Result = value;
                    }
                }
            }

            // [IN,OUT]  any value that the init module returns to the asynchron caller
            public object OwnerData
            {
                get
                {
                    if (_OrigAsyncStatus == null)
                    {
                        return null;
                    }
                    return _OrigAsyncStatus.OwnerData;
                }
                set
                {
                    if (_OrigAsyncStatus != null)
                    {
                        _OrigAsyncStatus.OwnerData = value;
                    }
                }
            }

            // [IN,OUT]   Any error information that can be supplied by the DD, user or module (e.g. user confirmation!)
            public string ErrorInformation
            {
                get
                {
                    if (_OrigAsyncStatus == null)
                    {
                        return null;
                    }
                    return _OrigAsyncStatus.ErrorInformation;
                }
                set
                {
                    if (_OrigAsyncStatus != null)
                    {
                        _OrigAsyncStatus.ErrorInformation = value;
                    }
                }
            }

            // [IN, OUT] module status e.g. OK or ERROR
            public enumSDKAsyncStatus Status
            {
                get
                {
                    if (_OrigAsyncStatus == null)
                    {
                        // Without an original status the getter reports ModuleError instead of
                        // throwing.
                        return enumSDKAsyncStatus.ModuleError;
                    }
                    return _OrigAsyncStatus.Status;
                }
                set
                {
                    // The value reaches the caller's status first, and the audit record is added
                    // afterwards. The record is still added when there is no original status.
                    if (_OrigAsyncStatus != null)
                    {
                        _OrigAsyncStatus.Status = value;
                    }

                    // observe
                    string key = string.Empty;

                    // Lock, Unlock, NoError, NoData and ModuleNoError never write records, and
                    // values not listed in the switch write nothing either.
                    switch (value)
                    {
                        case enumSDKAsyncStatus.ModuleNoError:
                        case enumSDKAsyncStatus.Lock:
                        case enumSDKAsyncStatus.Unlock:
                        case enumSDKAsyncStatus.NoError:
                        case enumSDKAsyncStatus.NoData:
                            break;

                        case enumSDKAsyncStatus.ModuleError:
                            // A function sequence ends with text such as "Setup\Reset End
                            // (error)". Variable-mode wrappers write nothing on an error, so a
                            // failed write leaves no variable record.
                            if (IsFunction && (_AuditTrailHelper != null))
                            {
                                key = _strMenuKey + "\\" + _strKey + " End (error)";
                                SDKAuditTrailData end = new SDKAuditTrailData(_strKey, _strMenuKey, key, _eAccessType);
                                _AuditTrailHelper.AddAndEndSequence(end);
                            }
                            break;

                        case enumSDKAsyncStatus.CommunicationError:
                        case enumSDKAsyncStatus.AbortMenu:
                            // Communication errors and menu aborts both close the function
                            // sequence with the abort suffix.
                            if (IsFunction && (_AuditTrailHelper != null))
                            {
                                key = _strMenuKey + "\\" + _strKey + " End (abort)";
                                SDKAuditTrailData end = new SDKAuditTrailData(_strKey, _strMenuKey, key, _eAccessType);
                                _AuditTrailHelper.AddAndEndSequence(end);
                            }
                            break;

                        case enumSDKAsyncStatus.Refresh:
                        case enumSDKAsyncStatus.OK:
                            // Keys starting with "__DDC_ADDONS" are excluded from variable
                            // records. For example, menu "Setup" with variable "Gain" gives key
                            // "Setup\Gain", stored together with the old and new strings.
                            if (IsVariable && (_AuditTrailHelper != null) && !_strKey.StartsWith("__DDC_ADDONS"))
                            {
                                key = _strMenuKey + "\\" + _strKey;
                                SDKAuditTrailData tmp = new SDKAuditTrailData(_strKey, _strMenuKey, key, _strOldValue, _strNewValue, _eAccessType);
                                _AuditTrailHelper.Add(tmp);
                            }

                            if (IsFunction && (_AuditTrailHelper != null))
                            {
                                // Success closes the function sequence that ExecuteMenuObject
                                // opened with its Start entry, giving text such as "Setup\Reset
                                // End (success)".
                                key = _strMenuKey + "\\" + _strKey + " End (success)";
                                SDKAuditTrailData end = new SDKAuditTrailData(_strKey, _strMenuKey, key, _eAccessType);
                                _AuditTrailHelper.AddAndEndSequence(end);
                            }
                            break;

                        default:
                            break;
                    }
                }
            }
        }

        #endregion
    }
}
