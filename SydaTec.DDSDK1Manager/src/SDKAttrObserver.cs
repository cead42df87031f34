/*
 * Connects one device driver attribute to any number of SDK callbacks. Attach, Enable, Disable,
 * Detach and the protected Update methods only queue jobs on the DTM module's job manager.
 * ExecuteCall later runs the matching Perform method, so changes to _Modules and the counters
 * happen on the job side. The first enabled callback starts device driver observation and sends
 * the first value through OnDeviceDriverUpdate. Callbacks enabled later get the cached value
 * through OnInitialUpdate, and the last one to go stops observation and clears the cache. Driver
 * reports reach the subclass's OnUpdate only when the value or the parameter flags really changed,
 * and Initialize must run before any of this.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ZenbeFen.JobManager;
using ZenbeFen.Tracer;
using SolriLix;
using CWGenericBase;
using DeviceDriverAccess;
using SDKTYPELIBLib;
using Types;

namespace SydaTec.DDSDK1Manager
{
    /// <summary>
    /// Common class for observing device driver attribute changes and perform the
    /// necessary callback on changes.
    /// </summary>
    public abstract class SDKAttrObserver : ISDKObserver, IAttrObserverValueCache
    {
        /// <summary>
        /// Describes the way who to handle the value of an observed attribute
        /// </summary>
        [FlagsAttribute]
        public enum HANDLING
        {
            READ = 0x01,
            WRITE = 0x02,
            /// <summary>
            /// Combines both bits, so READ_AND_WRITE is 0x03 and tests true against either READ or
            /// WRITE.
            /// </summary>
            READ_AND_WRITE = (READ|WRITE)
        }

        /// <summary>
        /// Attribute indexes inside a TLO, passed to GetTLOAttributeId.
        /// </summary>
        public enum TLOAttribT
        {
            DisplayItems = 3,
            /// <summary>
            /// Reuses the driver's own VALUE index, so passing Value is the same as passing
            /// eTLOAttribute.VALUE.
            /// </summary>
            Value = eTLOAttribute.VALUE
        }

        // Definition of device driver system.
        private IDeviceDriver _DDCDeviceDriver = null;

        // Internal data and states
        private CWTracer _Tracer = null;
        /// <summary>
        /// Parent observer this instance registers with in Initialize; it also supplies VarName and
        /// TLOId for the trace context strings.
        /// </summary>
        private ISDKParentObserver _ObjectObserver = null;
        private CWBaseDTM _DTMModule = null;
        private enumSDKAccessType _enAccessType;
        private enumSDKStdAttributeObserver _enSDKAttributeType;
        /// <summary>
        /// Attribute id passed to StartObserve and StopObserve and handed on to OnInitialUpdate.
        /// </summary>
        private int _iDDAttributeId;
        /// <summary>
        /// Last internal callback handle handed out; it is incremented under lock (this), so the
        /// first Attach returns 1 and the next returns 2.
        /// </summary>
        private int _iLastHandle = 0;

        /// <summary>
        /// Handle returned by the parent's Attach, used for Enable, Disable and Detach calls on the
        /// parent.
        /// </summary>
        private int _hObserver;
        /// <summary>
        /// Guards the counters and the cached value, flags and comparer; it is also held while
        /// OnUpdate runs.
        /// </summary>
        private object _lockForChangeOfDeviceDriverCallbackData = new object();
        /// <summary>
        /// Snapshot of the last forwarded value, used to tell a real value change from a repeated
        /// report.
        /// </summary>
        private AttrValueCloneCompare _pLastAttrValue = null;
        /// <summary>
        /// Last forwarded value, given to callbacks enabled later; null means nothing is cached.
        /// </summary>
        private IAttributeValueBase _pLastAttr = null;
        /// <summary>
        /// Maps the internal handle from Attach to its ModuleInfoType; the key is that handle, not
        /// the caller's hObserver.
        /// </summary>
        private Hashtable _Modules;
        private int _DeviceDriverUpdateCounter = 0;
        /// <summary>
        /// Single delegate bound to ExecuteCall and given to every queued job, so the job manager
        /// calls back into this instance.
        /// </summary>
        private delAsyncJobExecute _JobExecuter = null;
        /// <summary>
        /// Flags cached together with _pLastAttr; they are reset to NONE whenever the cache is
        /// cleared.
        /// </summary>
        private tAttributeFlags _byAttrFlags = tAttributeFlags.ATT_NONE;
        private tParamFlags _enParamFlags = tParamFlags.PARAM_NONE;

        /// <summary>
        /// Number of enabled callbacks; going from 0 to 1 starts observation, and dropping to 0
        /// stops it.
        /// </summary>
        private Int64 _lEnabledCounter = 0;
        /// <summary>
        /// Attached callback count, read only for the trace context.
        /// </summary>
        private Int64 _lAttachedCounter = 0;

        /// <summary>
        /// True while PerformFullUpdate iterates; while it is set, PerformDetach defers removal.
        /// </summary>
        private Boolean _bUpdating = false;
        /// <summary>
        /// Set when a removal was deferred; RemoveDirtyObservers clears it.
        /// </summary>
        private Boolean _bDirty = false;



        /// <summary>
        /// Protected access to DTM API
        /// </summary>
        protected IDeviceDriver DDCDeviceDriver
        { get { return _DDCDeviceDriver; } }

        /// <summary>
        /// Protected access to internal Tracer instance
        /// </summary>
        protected CWTracer Tracer
        { get { return this._Tracer; } }

        /// <summary>
        /// Protected access to the hosting object observer instance. Uses of this field shouldn't
        /// be necessary in most of the cases
        /// </summary>
        internal ISDKParentObserver ObjectObserver
        { get { return this._ObjectObserver; } }

        /// <summary>
        /// Protected access to DTM module
        /// </summary>
        protected CWBaseDTM DTMModule
        { get { return _DTMModule; } }

        /// <summary>
        /// Current access type of observer (all, online, offline)
        /// </summary>
        public enumSDKAccessType AccessType
        { get { return _enAccessType; } }

        /// <summary>
        /// Current secified SDK attribute observer type (e.g. Write Flags,...)
        /// </summary>
        protected enumSDKStdAttributeObserver SDKAttributeType
        { get { return _enSDKAttributeType; } }

        /// <summary>
        /// DeviceDriver attribute ID
        /// </summary>
        protected internal int DDAttributeId
        { get { return _iDDAttributeId; } }

        /// <summary>
        /// Delivers the cached attribute state to a newly enabled callback
        /// </summary>
        /// <param name="ModuleData">Module information of the enabled callback</param>
        /// <param name="newValue">Last known attribute value</param>
        /// <param name="byFlags">Last known reason flags</param>
        /// <param name="enFlags">Last known attribute availability flags</param>
        /// <param name="iAttributeId">Handle of parameter and internal index</param>
        /// <param name="byOnline">Indicates internal or external index</param>
        protected abstract void OnInitialUpdate(ModuleInfoType ModuleData, IAttributeValueBase newValue,
            tAttributeFlags byFlags, tParamFlags enFlags, int iAttributeId, eOnOfflineIdx byOnline);

        /// <summary>
        /// Called when the device driver reports a changed attribute
        /// </summary>
        /// <param name="newValue">New attribute value</param>
        /// <param name="byFlags">Reason flags for updating</param>
        /// <param name="enFlags">Attribute availability flags</param>
        /// <param name="iAttributeId">Handle of parameter and internal index</param>
        /// <param name="byOnline">Indicates internal or external index</param>
        public abstract void OnUpdate(IAttributeValueBase newValue, tAttributeFlags byFlags,
            tParamFlags enFlags, int iAttributeId, eOnOfflineIdx byOnline);


        /// <summary>
        /// Function converts the given DD interface item to the associated
        /// SDK interface item
        /// </summary>
        /// <param name="kind">DD item which needs to be converted</param>
        /// <returns>SDK associated item type</returns>
        [Obsolete("The 'GetItemKind' method is obsolete and will be removed from future Versions. Use the 'GetMenuItemType' instead.")]
        public static short GetItemKind(eTLOKind kind)
        {
            // Casts the SDK enumeration to its underlying number, so the result matches
            // GetMenuItemType exactly.
            return (short)GetMenuItemType(kind);
        }

        /// <summary>
        /// Method translates the given DTM MenuItemType into SDK item type
        /// </summary>
        /// <param name="kind">Menu item type to map</param>
        /// <returns>Associated SDK item type</returns>
        public static enumSDKDDMenuItemType GetMenuItemType(eTLOKind kind)
        {
            // Default for kinds without a case, such as TLO_NONE, TLO_DEVICE or TLO_ARRAY, which
            // all return SDKDD_ITEM_UNCLASSIFIED.
            enumSDKDDMenuItemType enType = enumSDKDDMenuItemType.SDKDD_ITEM_UNCLASSIFIED;

            switch (kind)
            {
                case eTLOKind.TLO_ITEM: enType = enumSDKDDMenuItemType.SDKDD_ITEM_ITEM; break;
                case eTLOKind.TLO_GROUP: enType = enumSDKDDMenuItemType.SDKDD_ITEM_GROUP; break;
                case eTLOKind.TLO_MENU: enType = enumSDKDDMenuItemType.SDKDD_ITEM_MENU; break;
                case eTLOKind.TLO_TABLE: enType = enumSDKDDMenuItemType.SDKDD_ITEM_TABLE; break;
                case eTLOKind.TLO_METHOD: enType = enumSDKDDMenuItemType.SDKDD_ITEM_METHOD; break;
                case eTLOKind.TLO_COMMAND: enType = enumSDKDDMenuItemType.SDKDD_ITEM_COMMAND; break;
                case eTLOKind.TLO_CMDREQUEST: enType = enumSDKDDMenuItemType.SDKDD_ITEM_CMDREQUEST; break;
                case eTLOKind.TLO_CMDRESPONCE: enType = enumSDKDDMenuItemType.SDKDD_ITEM_CMDRESPONCE; break;
                case eTLOKind.TLO_TASK: enType = enumSDKDDMenuItemType.SDKDD_ITEM_TASK; break;
                case eTLOKind.TLO_DOMAIN: enType = enumSDKDDMenuItemType.SDKDD_ITEM_DOMAIN; break;
                case eTLOKind.TLO_LINE: enType = enumSDKDDMenuItemType.SDKDD_ITEM_LINE; break;
                case eTLOKind.TLO_BLOCK: enType = enumSDKDDMenuItemType.SDKDD_ITEM_BLOCK; break;
            }

            return enType;
        }

        /// <summary>
        /// Method translates the given DTM ObjectType into SDK item type
        /// </summary>
        /// <param name="kind">Menu item type to map</param>
        /// <returns>Associated SDK item type</returns>
        public static enumSDKDDObjectType GetDDObjectType(eTLOKind kind)
        {
            // Any kind without a case keeps SDKDD_OT_UNDEFINED; TLO_NONE also maps there
            // explicitly.
            enumSDKDDObjectType enType = enumSDKDDObjectType.SDKDD_OT_UNDEFINED;

            switch (kind)
            {
                case eTLOKind.TLO_NONE: enType = enumSDKDDObjectType.SDKDD_OT_UNDEFINED; break;
                case eTLOKind.TLO_ITEM: enType = enumSDKDDObjectType.SDKDD_OT_ITEM_PARAMETER; break;
                case eTLOKind.TLO_GROUP: enType = enumSDKDDObjectType.SDKDD_OT_ITEM_GROUP; break;
                case eTLOKind.TLO_MENU: enType = enumSDKDDObjectType.SDKDD_OT_ITEM_MENU; break;
                case eTLOKind.TLO_TABLE: enType = enumSDKDDObjectType.SDKDD_OT_PARAM_TABLE; break;
                case eTLOKind.TLO_METHOD: enType = enumSDKDDObjectType.SDKDD_OT_ITEM_METHOD_INVERTER; break;
                case eTLOKind.TLO_COMMAND: enType = enumSDKDDObjectType.SDKDD_OT_COMMAND; break;
                case eTLOKind.TLO_DOMAIN: enType = enumSDKDDObjectType.SDKDD_OT_DOMAIN; break;
                case eTLOKind.TLO_TASK: enType = enumSDKDDObjectType.SDKDD_OT_TASK; break;
                case eTLOKind.TLO_DEVICE: enType = enumSDKDDObjectType.SDKDD_OT_DEVICE; break;
                case eTLOKind.TLO_CMDREQUEST: enType = enumSDKDDObjectType.SDKDD_OT_CMD_REQUEST; break;
                case eTLOKind.TLO_CMDRESPONCE: enType = enumSDKDDObjectType.SDKDD_OT_CMD_RESPONCE; break;
                case eTLOKind.TLO_TRADEMARK: enType = enumSDKDDObjectType.SDKDD_OT_TRADEMARK; break;
                case eTLOKind.TLO_LINE: enType = enumSDKDDObjectType.SDKDD_OT_LINE; break;
                case eTLOKind.TLO_BLOCK: enType = enumSDKDDObjectType.SDKDD_OT_BLOCK; break;
                case eTLOKind.TLO_DICTIONARY: enType = enumSDKDDObjectType.SDKDD_OT_DICTIONARY_ENTRY; break;
                case eTLOKind.TLO_COLLECTION: enType = enumSDKDDObjectType.SDKDD_OT_COLLECTION; break;
                case eTLOKind.TLO_ARRAY: enType = enumSDKDDObjectType.SDKDD_OT_ITEM_ARRAY; break;
                case eTLOKind.TLO_FILE: enType = enumSDKDDObjectType.SDKDD_OT_FILE; break;
                case eTLOKind.TLO_CHART: enType = enumSDKDDObjectType.SDKDD_OT_CHART; break;
                case eTLOKind.TLO_GRAPH: enType = enumSDKDDObjectType.SDKDD_OT_GRAPH; break;
            }

            return enType;
        }

        /// <summary>
        /// Creates the module table and the job delegate before Initialize, so every job queued
        /// later has a target method.
        /// </summary>
        public SDKAttrObserver()
        {
            _Modules = new Hashtable();
            _JobExecuter = new delAsyncJobExecute(this.ExecuteCall);
        }

        /// <summary>
        /// Initialization protocol, needs to be called directly after instantiation
        /// of object
        /// </summary>
        /// <param name="dtmModule">Root object to initialize</param>
        /// <param name="pObjectObserver">Root of the observer data system</param>
        /// <param name="pDeviceDriver">Associated device driver instance</param>
        /// <param name="enAccessType">Access mode for attribute observation</param>
        /// <param name="idSDKAttributeType">Type of observer, SDK knows about</param>
        /// <param name="iInitialAttrId">Related device driver observation id</param>
        internal virtual void Initialize(CWBaseDTM dtmModule,
            ISDKParentObserver pObjectObserver,
            IDeviceDriver pDeviceDriver,
            enumSDKAccessType enAccessType,
            enumSDKStdAttributeObserver idSDKAttributeType,
            int iInitialAttrId)
        {
            // Stores the context first. Every later call reads these fields, so Initialize has to
            // run before Attach, Enable or any Update.
            _enAccessType = enAccessType;
            _DTMModule = dtmModule;
            _ObjectObserver = pObjectObserver;
            _iDDAttributeId = iInitialAttrId;
            _enSDKAttributeType = idSDKAttributeType;

            // Taken from the DTM module; the Tracer property returns this instance.
            this._Tracer = dtmModule.Tracer;

            // A null driver leaves the field as it was, which is null on a fresh instance.
            if (null != pDeviceDriver)
                _DDCDeviceDriver = pDeviceDriver;

            // Registers with the parent under the SDK observer type; the returned handle is kept
            // for the parent's Enable, Disable and Detach.
            _hObserver = _ObjectObserver.Attach((int)idSDKAttributeType, this);

        }

        /// <summary>
        /// Release actions for the object
        /// </summary>
        internal virtual void Release()
        {
            CallContext cCtx = null;
            // Traces only when a tracer exists and TL_TRACE is on; otherwise cCtx stays null.
            if (this.Tracer != null && this.Tracer.CheckTraceLevel(TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE))
            {
                string sCtxInfo = string.Format("Context(VarName={0},TLOId={1},SDKAOType={2})",
                    _ObjectObserver.VarName,
                    _ObjectObserver.TLOId,
                    _enSDKAttributeType);

                cCtx = LogHelper.InCallPreWork(this.Tracer, TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE, sCtxInfo,
                    typeof(ISDKObjectObserver), "SDKAttrObserver.Release");
            }

            // Detaches from the parent first, while _ObjectObserver is still set.
            _ObjectObserver.Detach(_hObserver);

            _DDCDeviceDriver = null;
            _ObjectObserver = null;

            if (null != _Modules)
            {
                _Modules.Clear();
                _Modules = null;
            }

            _pLastAttr = null;

            // With _DTMModule null, ExecuteCall ignores any job still queued for this instance.
            _DTMModule = null;
            _JobExecuter = null;

            if (this.Tracer != null && this.Tracer.CheckTraceLevel(TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE))
            {
                // The post trace logs _iLastHandle, the last handle ever handed out.
                LogHelper.InCallPostWork(this.Tracer, TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE, cCtx, _iLastHandle);
            }
            // The tracer is dropped last so that the post trace above can still use it.
            this._Tracer = null;
        }

        #region ISDKObserver Member

        /// <summary>
        /// Gives internal callers access to the explicit interface implementation.
        /// </summary>
        internal ISDKObserver ISDKObserver
        {
            get { return this; }
        }

        /// <summary>
        /// Hands out a new internal handle at once and queues the real registration. The callback
        /// is not in _Modules until PerformAttach runs, so Enable, Disable and Detach for this
        /// handle expect the attach job to have run first.
        /// </summary>
        int ISDKObserver.Attach(int hObserver, ISDKObserverCallback pSDKObserverCallback)
        {
            CallContext cCtx=null;
            if (this.Tracer != null && this.Tracer.CheckTraceLevel(TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE))
            {
                string sCtxInfo = string.Format("Context(VarName={0},TLOId={1},SDKAOType={2},AttachedCouner={3})",
                    _ObjectObserver.VarName,
                    _ObjectObserver.TLOId,
                    _enSDKAttributeType,
                    _lAttachedCounter);


                cCtx = LogHelper.InCallPreWork(this.Tracer, TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE, sCtxInfo,
                    typeof(ISDKObjectObserver), "SDKAttrObserver.Attach",
                    hObserver, pSDKObserverCallback);
            }

            int iHandle;
            // lock (this) makes the increment and the queueing one step, so handles are unique and
            // attach jobs are queued in handle order.
            lock (this)
            {
                iHandle = ++_iLastHandle;
                _DTMModule.JobManager.QueueJob(new SDKJobObserverAttach(
                pSDKObserverCallback, hObserver, _iLastHandle, 0, "ObserverAttach", _JobExecuter));
            }
            if (this.Tracer != null && this.Tracer.CheckTraceLevel(TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE))
            {
                LogHelper.InCallPostWork(this.Tracer, TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE, cCtx, iHandle);
            }
            // Returns the handle taken under the lock for this call.
            return iHandle;
        }

        /// <summary>
        /// Runs on the job side; a new callback starts disabled and gets no value until it is
        /// enabled.
        /// </summary>
        public void PerformAttach(int hObserver, ISDKObserverCallback pSDKObserverCallback, int hInternal)
        {
            ModuleInfoType pModuleData = new ModuleInfoType();

            pModuleData.hCallback = hObserver;
            pModuleData.pModuleCB = pSDKObserverCallback;
            pModuleData.bEnabled = false;
            pModuleData.bToRemove = false;

            // Hashtable.Add throws on a duplicate key; keys stay unique because they come from
            // ++_iLastHandle.
            _Modules.Add(hInternal, pModuleData);

            lock (_lockForChangeOfDeviceDriverCallbackData)
            {
                _lAttachedCounter++;
            }
        }

        /// <summary>
        /// Only queues the job; the enabled flag, the counter and any start of observation change
        /// later, in PerformEnable.
        /// </summary>
        void ISDKObserver.Enable(int hCallback)
        {
            CallContext cCtx = null;
            if (this.Tracer != null && this.Tracer.CheckTraceLevel(TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE))
            {
                string sCtxInfo = string.Format("Context(VarName={0},TLOId={1},SDKAOType={2},EnableCounter={3})",
                    _ObjectObserver.VarName,
                    _ObjectObserver.TLOId,
                    _enSDKAttributeType,
                    _lEnabledCounter);

                cCtx = LogHelper.InCallPreWork(this.Tracer, TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE, sCtxInfo,
                    typeof(ISDKObjectObserver), "SDKAttrObserver.Enable", hCallback);
            }

            _DTMModule.JobManager.QueueJob(new SDKJobObserverEnable(hCallback, 0, "ObserverEnable", _JobExecuter));

            if (this.Tracer != null && this.Tracer.CheckTraceLevel(TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE))
            {
                LogHelper.InCallPostWork(this.Tracer, TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE, cCtx);
            }
        }

        private void PerformEnable(int hCallback)
        {
            // Unknown handles and callbacks that are already enabled are ignored, so a double
            // Enable is counted once.
            if (_Modules.Contains(hCallback))
            {
                ModuleInfoType pModuleData = (ModuleInfoType)_Modules[hCallback];

                if (pModuleData.bEnabled == false)
                {
                    pModuleData.bEnabled = true;

                    lock (_lockForChangeOfDeviceDriverCallbackData)
                    {
                        _lEnabledCounter++;
                    }

                    // Uses the counter after the increment. With 1 (the first enabled callback)
                    // this gives 0 and starts observation; with 2 it gives 1, and the cached value
                    // is delivered instead.
                    if ((_lEnabledCounter - 1) <= 0)
                    {
                        try
                        {
                            // A failure in the subclass hook is traced and ignored, so observation
                            // still starts.
                            try
                            {
                                OnEnabling();
                            }
                            catch
                            {
                                if (this.Tracer.IsEnabled && this.Tracer.CheckTraceLevel(TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE))
                                {
                                    this.Tracer.Error(TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE, "SDKAttributeObserve: Ignored Exception in OnEnabling!");
                                }
                            }
                            // Clears the cache under the lock before starting, so the first driver
                            // value is treated as new.
                            lock (_lockForChangeOfDeviceDriverCallbackData)
                            {
                                _pLastAttr = null;
                                _enParamFlags = tParamFlags.PARAM_NONE;
                                _byAttrFlags = tAttributeFlags.ATT_NONE;

                                IAttributeValueBase pAttr;
                                tAttributeFlags byAttrFlags;
                                tParamFlags enParamFlags;

                                // SDKDD_OFFLINE selects the offline index; every other access type
                                // observes online.
                                eOnOfflineIdx enOnline = (_enAccessType == enumSDKAccessType.SDKDD_OFFLINE) ? eOnOfflineIdx.OFFLINE : eOnOfflineIdx.ONLINE;
                                // Registers OnDeviceDriverUpdate for later reports and returns a
                                // value with its flags, which are then pushed through the normal
                                // callback path.
                                pAttr = _DDCDeviceDriver.StartObserve(_iDDAttributeId,
                                    enOnline,
                                    OnDeviceDriverUpdate,
                                    out byAttrFlags,
                                    out enParamFlags);

                                // Goes through the same change test as later reports.
                                // _lEnabledCounter is already 1 and the lock is reentrant for this
                                // thread, so a value that passes is cached and OnUpdate runs.
                                OnDeviceDriverUpdate(pAttr, byAttrFlags, enParamFlags, _iDDAttributeId, enOnline);
                            }
                        }
                        catch (Exception e)
                        {
                            // A failed start leaves nothing cached, and the parent is still
                            // enabled below.
                            Tracer.Exception(TRACE_MODULE.TM_DDSDKMGR, e);
                            _pLastAttr = null;
                        }

                        // The parent is enabled on the first-callback path even when starting
                        // observation failed.
                        _ObjectObserver.Enable(_hObserver);
                    }
                    else if (null != _pLastAttr)
                    {
                        // Update the observer to refresh proper the value and
                        // state to the new callback
                        eOnOfflineIdx enOnline = (_enAccessType == enumSDKAccessType.SDKDD_OFFLINE) ? eOnOfflineIdx.OFFLINE : eOnOfflineIdx.ONLINE;
                        // A callback enabled later gets the cached state directly; if nothing is
                        // cached yet, it waits for the next change.
                        this.OnInitialUpdate(pModuleData, _pLastAttr, _byAttrFlags, _enParamFlags, _iDDAttributeId, enOnline);
                    }
                }
            }
        }

        /// <summary>
        /// Clears bEnabled right away under the module lock, so a Detach that follows sees the
        /// callback disabled and does not decrement the counter a second time. Only an enabled
        /// callback queues a disable job.
        /// </summary>
        void ISDKObserver.Disable(int hCallback)
        {
            CallContext cCtx = null;
            if (this.Tracer != null && this.Tracer.CheckTraceLevel(TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE))
            {
                string sCtxInfo = string.Format("Context(VarName={0},TLOId={1},SDKAOType={2},EnableCounter={3})",
                    _ObjectObserver.VarName,
                    _ObjectObserver.TLOId,
                    _enSDKAttributeType,
                    _lEnabledCounter);

                cCtx = LogHelper.InCallPreWork(this.Tracer, TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE, sCtxInfo,
                    typeof(ISDKObjectObserver), "SDKAttrObserver.Disable", hCallback);
            }

            // _Modules is null after Release, so Disable then only traces.
            if (null != _Modules && _Modules.Contains(hCallback))
            {
                ModuleInfoType pModuleData = (ModuleInfoType)_Modules[hCallback];
                // PerformSingleUpdate takes the same lock to read the flags, so it sees a
                // consistent pair.
                lock (pModuleData)
                {
                    if (pModuleData.bEnabled == true)
                    {
                        pModuleData.bEnabled = false;
                        _DTMModule.JobManager.QueueJob(new SDKJobObserverDisable(hCallback, 0, "ObserverDisable", _JobExecuter));
                    }
                }
            }

            if (this.Tracer != null && this.Tracer.CheckTraceLevel(TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE))
            {
                LogHelper.InCallPostWork(this.Tracer, TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE, cCtx);
            }
        }

        /// <summary>
        /// Does not look at hCallback. Disable already checked and cleared the flag, so each queued
        /// job stands for one enabled callback.
        /// </summary>
        private void PerformDisable(int hCallback)
        {
            lock (_lockForChangeOfDeviceDriverCallbackData)
            {
                _lEnabledCounter--;
            }

            // The last enabled callback is gone, so this stops driver observation, disables the
            // parent and clears the cache. The counter is forced back to 0 so it cannot stay
            // negative.
            if (_lEnabledCounter <= 0)
            {
                try
                {
                    OnDisabling();
                }
                catch
                {
                    if (this.Tracer.IsEnabled && this.Tracer.CheckTraceLevel(TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE))
                    {
                        this.Tracer.Error(TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE, "SDKAttributeObserve: Ignored Exception in OnDisabling!");
                    }
                }

                // Uses the same attribute id, index and delegate as StartObserve, so that same
                // registration is removed.
                _DDCDeviceDriver.StopObserve(_iDDAttributeId,
                    ((_enAccessType == enumSDKAccessType.SDKDD_OFFLINE) ?
                      eOnOfflineIdx.OFFLINE : eOnOfflineIdx.ONLINE),
                    OnDeviceDriverUpdate);

                _ObjectObserver.Disable(_hObserver);
                lock (_lockForChangeOfDeviceDriverCallbackData)
                {
                    _pLastAttr = null;
                    _enParamFlags = tParamFlags.PARAM_NONE;
                    _byAttrFlags = tAttributeFlags.ATT_NONE;
                    _lEnabledCounter = 0;
                }
            }
        }

        /// <summary>
        /// Only queues the job; removal and any stop of observation happen in PerformDetach.
        /// </summary>
        void ISDKObserver.Detach(int hCallback)
        {
            CallContext cCtx = null;
            if (this.Tracer != null && this.Tracer.CheckTraceLevel(TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE))
            {
                string sCtxInfo = string.Format("Context(VarName={0},TLOId={1},SDKAOType={2},AttachedCouner={3})",
                    _ObjectObserver.VarName,
                    _ObjectObserver.TLOId,
                    _enSDKAttributeType,
                    _lAttachedCounter);


                cCtx = LogHelper.InCallPreWork(this.Tracer, TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE, sCtxInfo,
                    typeof(ISDKObjectObserver), "SDKAttrObserver.Detach", hCallback);
            }

            _DTMModule.JobManager.QueueJob(new SDKJobObserverDetach(hCallback, 0, "ObserverDetach", _JobExecuter));

            if (this.Tracer != null && this.Tracer.CheckTraceLevel(TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE))
            {
                LogHelper.InCallPostWork(this.Tracer, TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE, cCtx);
            }
        }

        /// <summary>
        /// A callback that is still enabled is first treated as a disable, with the same stop
        /// sequence as PerformDisable when it was the last one.
        /// </summary>
        public void PerformDetach(int hCallback)
        {
            if (_Modules.Contains(hCallback))
            {
                ModuleInfoType pModuleData = (ModuleInfoType)_Modules[hCallback];

                if (pModuleData.bEnabled == true)
                {
                    pModuleData.bEnabled = false;

                    // Let's enter the counter critical
                    lock (_lockForChangeOfDeviceDriverCallbackData)
                    {
                        _lEnabledCounter--;
                    }

                    if (_lEnabledCounter <= 0)
                    {
                        try
                        {
                            OnDisabling();
                        }
                        catch
                        {
                            if (this.Tracer.IsEnabled && this.Tracer.CheckTraceLevel(TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE))
                            {
                                this.Tracer.Error(TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE, "SDKAttributeObserve: Ignored Exception in OnDisabling!");
                            }
                        }

                        _DDCDeviceDriver.StopObserve(_iDDAttributeId,
                            ((_enAccessType == enumSDKAccessType.SDKDD_OFFLINE) ?
                              eOnOfflineIdx.OFFLINE : eOnOfflineIdx.ONLINE),
                            OnDeviceDriverUpdate);

                        _ObjectObserver.Disable(_hObserver);

                        lock (_lockForChangeOfDeviceDriverCallbackData)
                        {
                            _pLastAttr = null;
                            _enParamFlags = tParamFlags.PARAM_NONE;
                            _byAttrFlags = tAttributeFlags.ATT_NONE;
                            _lEnabledCounter = 0;
                        }
                    }
                }

                // While PerformFullUpdate is iterating, the entry is only marked;
                // RemoveDirtyObservers deletes it after the loop.
                if (_bUpdating == false)
                    _Modules.Remove(hCallback);
                else
                {
                    pModuleData.bToRemove = true;
                    _bDirty = true;
                }

                lock (_lockForChangeOfDeviceDriverCallbackData)
                {
                    // Counts down only for detaches of known handles.
                    _lAttachedCounter--;
                }
            }
            else
            {
                // Detaching an unknown handle resets the attached count to 0.
                lock (_lockForChangeOfDeviceDriverCallbackData)
                {
                    _lAttachedCounter = 0;
                }
            }
        }
        #endregion

        #region IAttrObserverValueCache members

        /// <summary>
        /// Drops the cached value and flags without touching observation. The next value-changed
        /// report counts as new, and callbacks enabled before it get no initial update.
        /// </summary>
        void IAttrObserverValueCache.Invalidate()
        {
            lock (_lockForChangeOfDeviceDriverCallbackData)
            {
                _pLastAttr = null;
                _enParamFlags = tParamFlags.PARAM_NONE;
                _byAttrFlags = tAttributeFlags.ATT_NONE;
            }
        }
        #endregion

        /// <summary>
        /// Device driver call back
        /// </summary>
        /// <param name="newValue">New attribute value (PARAM_NOT_ACCESSED)</param>
        /// <param name="byFlags">Reason flags for updating (AttrChanged, PARAM_DDD_CHANGED,...)</param>
        /// <param name="enFlags">Attribute availability flags</param>
        /// <param name="iAttributeId">Handle of parameter and internal index</param>
        /// <param name="byOnline">Indicates internal or external index</param>
        private void OnDeviceDriverUpdate(
            IAttributeValueBase newValue, tAttributeFlags byFlags, tParamFlags enFlags,
            int iAttributeId, eOnOfflineIdx byOnline)
        {
            CallContext cCtx = null;
            if (this.Tracer != null && this.Tracer.CheckTraceLevel(TRACE_MODULE.TM_DDSDK, TRACE_LEVEL.TL_TRACE2))
            {
                string sCtxInfo = string.Format("Context(VarName={0},TLOId={1}, SDKAOType={2})",
                    this.ObjectObserver.VarName,
                    this.ObjectObserver.TLOId,
                    _enSDKAttributeType);

                cCtx = LogHelper.InCallPreWork(this.Tracer, TRACE_MODULE.TM_DDSDK, TRACE_LEVEL.TL_TRACE2, sCtxInfo,
                    typeof(SDKAttrObserver), "OnDeviceDriverUpdate",
                    newValue, byFlags, enFlags, iAttributeId, byOnline);
            }

            _DeviceDriverUpdateCounter++;

            lock (_lockForChangeOfDeviceDriverCallbackData)
            {
                // Reports that arrive while no callback is enabled are dropped without touching
                // the cache.
                if (_lEnabledCounter > 0)
                {
                    bool bNewValue = ((byFlags & tAttributeFlags.ATT_VALUE_CHANGED) != 0);
                    bool bParamFlagsChanged = ((byFlags & tAttributeFlags.ATT_PARAM_FLAGS_CHANGED) != 0);

                    // Check if the observers need to be updated
                    bool bUpdateOnly = false;
                    // A null value is never forwarded; it only causes a trace when a value was
                    // cached.
                    if (null != newValue)
                    {
                        // First reason to forward: the driver says the parameter flags changed,
                        // and they differ from the cached ones, for example cached PARAM_NONE
                        // after a reset and any other incoming flags.
                        bUpdateOnly = (bParamFlagsChanged && (false == (_enParamFlags == enFlags)));
                        if (bUpdateOnly == false)
                        {
                            // Second reason: a value change with nothing cached yet, as right
                            // after StartObserve or Invalidate.
                            bUpdateOnly = (bNewValue && ((null != newValue) && (null == _pLastAttr)));
                            if (bUpdateOnly == false)
                            {
                                // Third reason: a value change whose snapshot differs.
                                // _pLastAttrValue is set whenever _pLastAttr is, so it exists
                                // here. A repeat of the same value, say 10 after 10, stops here.
                                bUpdateOnly = (bNewValue && (false == _pLastAttrValue.isSameValueAs(newValue)));
                            }
                        }
                    }
                    else
                    {
                        if (this.Tracer != null)
                        {
                            if (_pLastAttr != null)
                            {
                                this.Tracer.Trace(TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE3, "SDKAttrObserver::OnDeviceDriverUpdate: The NewValue is NULL, but LastValue isn't! Must never happen.");
                            }
                        }
                    }

                    if (bUpdateOnly)
                    {
                        // The cache and the comparer are refreshed before OnUpdate, still under
                        // the lock, so the subclass sees a consistent cache and concurrent reports
                        // wait.
                        _pLastAttrValue = new AttrValueCloneCompare(newValue);

                        _pLastAttr = newValue;
                        _byAttrFlags = byFlags;
                        _enParamFlags = enFlags;

                        try
                        {
                            // Subclass failures are traced and do not undo the cache update.
                            this.OnUpdate(newValue, byFlags, enFlags, iAttributeId, byOnline);
                        }
                        catch (Exception ex)
                        {
                            this.Tracer.Exception(TRACE_MODULE.TM_DDSDKMGR,
                                "Exception in internal attribute observer update call", ex);
                        }
                    }
                }
            }

            if (this.Tracer != null && this.Tracer.CheckTraceLevel(TRACE_MODULE.TM_DDSDK, TRACE_LEVEL.TL_TRACE2))
            {
                LogHelper.InCallPostWork(this.Tracer, TRACE_MODULE.TM_DDSDK, TRACE_LEVEL.TL_TRACE2, cCtx);
            }
        }

        /// <summary>
        /// Oberserver callback, allowing the observer to perform work when
        /// attribute observe has been started
        /// </summary>
        protected virtual void OnEnabling() { }

        /// <summary>
        /// Oberserver callback, allowing the observer to perform work when
        /// attribute observe has been stopped
        /// </summary>
        protected virtual void OnDisabling() { }

        /// <summary>
        /// Protected update to deliver a new value to all observer instances.
        /// Performs multi threaded access pattern protection and value cache
        /// consecutively.
        /// </summary>
        /// <param name="newValue">New value just for client, NULL to fetch from DD</param>
        protected void Update(object newValue)
        {
            // Queues delivery; the job reaches every enabled callback through PerformFullUpdate.
            _DTMModule.JobManager.QueueJob(new SDKJobObserverFullUpdate(newValue, 0, "ObserverFullUpdate", _JobExecuter));
        }

        private void PerformFullUpdate(object oNewValue)
        {
            ModuleInfoType moduleData;
            // Iterates a shallow copy so removals during the loop do not break the enumeration.
            Hashtable pModulesCopy = (Hashtable)_Modules.Clone();

            // PerformDetach defers removal while this flag is set.
            _bUpdating = true;
            foreach (DictionaryEntry entry in pModulesCopy)
            {
                moduleData = (ModuleInfoType)entry.Value;

                try
                {
                    // A callback that fails is traced, and the rest still get the value.
                    PerformSingleUpdate(moduleData, oNewValue);
                }
                catch (Exception x)
                {
                    this.Tracer.Exception(TRACE_MODULE.TM_DDSDKMGR, "Exception within update of attribute", x);
                }
            }
            _bUpdating = false;

            // Deletes the entries that were marked during the loop.
            RemoveDirtyObservers();
        }

        /// <summary>
        /// Convenience method for observers, which need to callback
        /// a specified method. E.g. Setting Attribute DYN mode.
        /// </summary>
        /// <param name="moduleData">Module information to be used for callback</param>
        /// <param name="newValue">New value to be deliverd to observer</param>
        protected void Update(ModuleInfoType moduleData, object newValue)
        {
            // Queues delivery to the one given callback, not to all of them.
            _DTMModule.JobManager.QueueJob(new SDKJobObserverSingleUpdate(newValue, moduleData, 0, "ObserverSingleUpdate", _JobExecuter));
        }

        /// <summary>
        /// Skips callbacks that are disabled or marked for removal.
        /// </summary>
        private void PerformSingleUpdate(ModuleInfoType moduleData, object oNewValue)
        {
            bool isEnabled;
            bool doRemove;

            lock (moduleData)
            {
                isEnabled = moduleData.bEnabled;
                doRemove = moduleData.bToRemove;
            }

            if (isEnabled && !doRemove)
            {
                CallContext cCtx = null;
                if (this.Tracer != null && this.Tracer.CheckTraceLevel(TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE2))
                {
                    string sCtxInfo = string.Format("Context(VarName={0},TLOId={1}, SDKAOType={2})",
                        this.ObjectObserver.VarName,
                        this.ObjectObserver.TLOId,
                        _enSDKAttributeType);

                    cCtx = LogHelper.OutCallPre(this.Tracer, TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE2, sCtxInfo,
                        typeof(ISDKObserverCallback), "Update",
                        oNewValue);
                }

                // A control is an apartment-threaded object: its callback runs on the control's own thread, as COM marshals it.
                System.Windows.Forms.Control control = moduleData.pModuleCB as System.Windows.Forms.Control;
                // When the callback is a control that needs invoking, delivery is posted with
                // BeginInvoke and this method returns before Update runs; otherwise Update is
                // called directly.
                if (control != null && control.InvokeRequired)
                    control.BeginInvoke(new Action(() => moduleData.pModuleCB.Update(moduleData.hCallback, oNewValue)));
                else
                    moduleData.pModuleCB.Update(moduleData.hCallback, oNewValue);

                if (this.Tracer != null && this.Tracer.CheckTraceLevel(TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE2))
                {
                    LogHelper.OutCallPost(this.Tracer, TRACE_MODULE.TM_DDSDKMGR, TRACE_LEVEL.TL_TRACE2, cCtx);
                }
            }
        }

        /// <summary>
        /// Does nothing unless a removal was deferred. The flag is cleared first, then every entry
        /// marked bToRemove is deleted, iterating a copy because the table changes.
        /// </summary>
        internal void RemoveDirtyObservers()
        {
            if (_bDirty)
            {
                _bDirty = false;
                Hashtable pModulesCopy = (Hashtable)_Modules.Clone();
                ModuleInfoType moduleData;
                foreach (DictionaryEntry entry in pModulesCopy)
                {
                    moduleData = (ModuleInfoType)entry.Value;
                    if (moduleData.bToRemove == true)
                        _Modules.Remove(entry.Key);
                }
                pModulesCopy = null;
            }
        }

        /// <summary>
        /// Entry point for the job manager. It sends each job type to its Perform method, ignores
        /// all jobs once Release has cleared _DTMModule, and returns true in every case.
        /// </summary>
        private bool ExecuteCall(clsAsyncJob Job, bool bSynchronous)
        {
            if (null != this._DTMModule)
            {
                if (Job is SDKJobObserverFullUpdate)
                {
                    SDKJobObserverFullUpdate jobFullUpdate = Job as SDKJobObserverFullUpdate;
                    if (null != jobFullUpdate)
                    {
                        this.PerformFullUpdate(jobFullUpdate.UpdateValue);
                    }
                }
                else if (Job is SDKJobObserverSingleUpdate)
                {
                    SDKJobObserverSingleUpdate jobSingleUpdate = Job as SDKJobObserverSingleUpdate;
                    // A single update is dropped here when its target is disabled at run time, and
                    // PerformSingleUpdate checks again under the lock.
                    if (jobSingleUpdate.ModuleInfo.bEnabled)
                    {
                        this.PerformSingleUpdate(jobSingleUpdate.ModuleInfo, jobSingleUpdate.UpdateValue);
                    }
                }
                else if (Job is SDKJobObserverAttach)
                {
                    SDKJobObserverAttach jobAttach = Job as SDKJobObserverAttach;
                    if (null != jobAttach)
                    {
                        this.PerformAttach(jobAttach.CallbackHandle, jobAttach.Callback, jobAttach.InternalHandle);
                    }
                }
                else if (Job is SDKJobObserverEnable)
                {
                    SDKJobObserverEnable jobEnable = Job as SDKJobObserverEnable;
                    if (null != jobEnable)
                    {
                        this.PerformEnable(jobEnable.CallbackHandle);
                    }
                }
                else if (Job is SDKJobObserverDisable)
                {
                    SDKJobObserverDisable jobDisable = Job as SDKJobObserverDisable;
                    if (null != jobDisable)
                    {
                        this.PerformDisable(jobDisable.CallbackHandle);
                    }
                }
                else if (Job is SDKJobObserverDetach)
                {
                    SDKJobObserverDetach jobDetach = Job as SDKJobObserverDetach;
                    if (null != jobDetach)
                    {
                        this.PerformDetach(jobDetach.CallbackHandle);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Keeps a plain value taken from an attribute so that a later report can be compared with
        /// it.
        /// </summary>
        private class AttrValueCloneCompare
        {
            private readonly object _Clone = null;

            public AttrValueCloneCompare(IAttributeValueBase attr)
            {
                _Clone = this.CloneForCompare(attr);
            }

            private object CloneForCompare(IAttributeValueBase attr)
            {
                object oValue;
                // Strings are compared by their text and other single values by GetValueAnyType;
                // any other attribute gives null.
                IParamValueString strValue = attr as IParamValueString;
                if (null != strValue)
                {
                    oValue = strValue.GetValueString();
                }
                else
                {
                    IAttrValueSingleValueBase cloneValue = attr as IAttrValueSingleValueBase;
                    if (null != cloneValue)
                    {
                        oValue = cloneValue.GetValueAnyType();
                    }
                    else
                    {
                        oValue = null;
                    }
                }
                return oValue;
            }

            public bool isSameValueAs(IAttributeValueBase attr)
            {
                // Defaults to false, so a null attribute or a null snapshot on either side always
                // counts as a change.
                bool isSame = false;
                if (null != attr)
                {
                    object oValue = CloneForCompare(attr);
                    if (null != oValue && null != _Clone)
                        isSame = oValue.Equals(_Clone);
                }

                return isSame;
            }
        }

        /// <summary>
        /// Internal object used as container for module based callback
        /// and corresponding information.
        /// </summary>
        protected internal class ModuleInfoType
        {
            /// <summary>
            /// The caller's own handle, passed back in every Update call.
            /// </summary>
            public int hCallback;
            public ISDKObserverCallback pModuleCB;
            /// <summary>
            /// Set by PerformEnable and cleared by Disable or PerformDetach; PerformSingleUpdate
            /// reads it under a lock on this object.
            /// </summary>
            public bool bEnabled;
            /// <summary>
            /// Marks an entry detached during a full update, so that RemoveDirtyObservers can
            /// delete it.
            /// </summary>
            public bool bToRemove;
        }
    }
}
