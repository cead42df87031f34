/*
 * Hosts device-driver-based SDK modules as a COM object: host state changes build the SDK
 * environment, and a staged release tears it down again. The environment consists of a message
 * mediator, driver information, an observer manager, a module manager and driver processing. The
 * SDK interfaces offered to modules mostly forward to the module manager, the resource objects,
 * the DTM dialog service or the DTM job manager. Progress, error-message, module-request and
 * interaction-message calls are queued as jobs and run later through ExecuteCall or the mediator's
 * executer. Persistent data and the reconnect count that arrive before the module manager exists
 * are held in fields and handed over when it is created. Release failures are collected in a
 * lazily created error list exposed through IErrorLogger.
 */
namespace SydaTec.DDSDK1Manager {
    using ZenbeFen.JobManager;
    using ZenbeFen.Tracer;
    using ZenbeFen.BaseDefinitions;
    using CWGenericBase;
    using System.Runtime.InteropServices;
    using SDKTYPELIBLib;
    using System;
    using System.Collections;

    /// <summary>
    /// Fixed COM identity for the class. ClassInterfaceType.None means COM clients see no generated
    /// class interface and reach the object only through the interfaces it implements, so SDK entry
    /// points belong in the explicit interface members below.
    /// </summary>
    [Guid("068BA0CF-37C1-432b-B267-DF6ABAE5E93E")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DDSDKManager: BaseComponent,
    ISDKManager,
    ISDKUserInteraction,
    ISDKOnlineRequest,
    ICompModuleProvider,
    ICompPersistency,
    ICompResource, 
    ISDKAuditTrail,
    ICompModuleProvider2,
    ISDKInteractionMessageMediator,
    IErrorLogger
    {
        #region construction & internal helper

        /// <summary>
        /// The job-executer delegate is built once so every job this object queues carries the same
        /// callback into ExecuteCall. OnRelease sets it to null, so jobs created after a successful
        /// release carry no callback.
        /// </summary>
        public DDSDKManager() {
            _JobExecuter = new ZenbeFen.JobManager.delAsyncJobExecute(ExecuteCall);
        }

        /// <summary>
        /// Only subscribes to host state changes here. The SDK sub-objects are created later in
        /// OnStateChange, so until the first transition into RUN the module manager, driver,
        /// processing and observer fields are all null.
        /// </summary>
        protected override void OnInitialized() {
            base.OnInitialized();
            CWGenericBase.PacDelegates pacDelegates = base.DTMModule.Delegates;
            // OnRelease removes this handler by building a new delegate for the same method;
            // delegates compare equal by target and method, so the removal matches this
            // subscription.
            pacDelegates.DelegateStateChanged += new DelegateStateChanged(OnStateChange);
        }
        
        /// <summary>
        /// Releases in stages, each guarded by bSucceeded, so a failing stage skips all later ones
        /// and returns false, and the host can call again. The order is: release module instances,
        /// require no pending driver-processing jobs, release the audit-trail helper, stop the
        /// driver and release the module manager, then unsubscribe and drop the remaining helpers.
        /// On a repeated call, finished stages are skipped because their fields were nulled or the
        /// stopped flag was set.
        /// </summary>
        protected override bool OnRelease() {

	        // The error list is reset first so that it reflects only this release attempt; Clear
	        // drops the list and the ErrorLog getter recreates an empty one on the next Add.
	        IErrorLogger.Clear();
            bool bSucceeded = base.OnRelease ();
            if (bSucceeded && _ModuleManager != null) {
                base.Tracer.Trace (TRACE_MODULE.CWTRACE_MODULE_SDK,
                    TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, "SDKManager: ModuleManager OnRelease");
                // When releasing the modules fails, the module manager's own error entries are
                // copied below a summary line with a " |-> " prefix, so a host reading this
                // object's log also sees the underlying causes.
                bSucceeded = _ModuleManager.ReleaseAllModules();
		        if(!bSucceeded)
		        {
			        IErrorLogger.ErrorLog.Add("Failed to release 'ModuleManager'");
                    foreach (string sz in _ModuleManager.IErrorLogger.ErrorLog)
			        {
				        IErrorLogger.ErrorLog.Add(" |-> " + sz);
			        }
		        }
            }
		
            if (bSucceeded && _DDProcessing != null) {
                base.Tracer.Trace (TRACE_MODULE.CWTRACE_MODULE_SDK, 
                    TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, "SDKManager: release DDProcessing ... ;) ..");
                // Release is refused while any driver-processing job is still pending; each
                // pending job name is traced and added to the error log. The processing object
                // itself is released only in the last stage, after the module manager is gone.
                bSucceeded = (_DDProcessing.CurrentJobCount () == 0);
                if (!bSucceeded) {
                    base.Tracer.Trace (TRACE_MODULE.CWTRACE_MODULE_SDK, 
                        TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, "DDProcessing: ### cannot release !!! #### ");
                    foreach (string sz in _DDProcessing.CurrentJobList ()) {
                        base.Tracer.Trace (TRACE_MODULE.CWTRACE_MODULE_SDK, 
                            TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, "DDProcessing: +++ pending: '" + sz + "'");
						IErrorLogger.ErrorLog.Add ("DDProcessing pending job: '" + sz + "'");
                    }
                } else {
                    base.Tracer.Trace (TRACE_MODULE.CWTRACE_MODULE_SDK, 
                        TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, "SDKManager: DDProcessing destroyed . ");
                }
            }

            if (bSucceeded && this._AuditTrailHelper != null)
            {
                base.Tracer.Trace(TRACE_MODULE.CWTRACE_MODULE_SDK,
                    TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, "SDKManager: release AuditTrailHelper ...");
                // The helper reference is cleared only when its Release reports success, so a
                // repeated OnRelease calls Release on the same helper again.
                bSucceeded = this._AuditTrailHelper.Release();
                if (bSucceeded)
                {
                    this._AuditTrailHelper = null;
                }
            }

            if (bSucceeded && _ModuleManager != null) {
                // The stopped flag makes StopDeviceDriver run at most once, even when the
                // following module-manager Release fails and OnRelease is called again.
                if (_DDCDeviceDriver != null && !_bDeviceDriverStopped) {
                    base.Tracer.Trace (TRACE_MODULE.CWTRACE_MODULE_SDK, 
                        TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, 
                        "SDKManager: DDCDeviceDriver.StopDeviceDriver ...");
                    _DDCDeviceDriver.StopDeviceDriver ();
                    _bDeviceDriverStopped = true;
                    base.Tracer.Trace (TRACE_MODULE.CWTRACE_MODULE_SDK, 
                        TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, 
                        "SDKManager: DDCDeviceDriver stopped ");
                }

                // Assigns the Release result to bSucceeded and tests it in one step. On failure
                // both the module manager and the driver reference are kept, so a later call can
                // try again, and the final stage below is skipped.
                if (bSucceeded = _ModuleManager.Release ()) {
                    base.Tracer.Trace (TRACE_MODULE.CWTRACE_MODULE_SDK, 
                        TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, "SDKManager: release ModuleManager done");
                    _ModuleManager = null;
                    _DDCDeviceDriver = null;
                }
            }
            // Runs only when every earlier stage succeeded. Until then the object stays subscribed
            // to host state changes and keeps its information, processing and observer objects.
            if (bSucceeded) {
                if (base.DTMModule != null) {
                    base.Tracer.Trace (TRACE_MODULE.CWTRACE_MODULE_SDK, 
                        TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, "SDKManager: DTMModule.Delegates.DelegateState");
                    CWGenericBase.PacDelegates pacDelegates = base.DTMModule.Delegates;
                    // Matching removal of the subscription made in OnInitialized; after this, host
                    // state changes no longer reach OnStateChange.
                    pacDelegates.DelegateStateChanged -= new DelegateStateChanged(OnStateChange);
                }
                if (_DDInformation != null) {
                    base.Tracer.Trace (TRACE_MODULE.CWTRACE_MODULE_SDK, 
                        TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, "SDKManager: release DDInformation");
                    _DDInformation.ReleaseComponents();
                    _DDInformation = null;
                }
                if (_DDProcessing != null) {
                    base.Tracer.Trace (TRACE_MODULE.CWTRACE_MODULE_SDK, 
                        TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, "SDKManager: release DDProcessing");
                    _DDProcessing.Release ();
                    _DDProcessing = null;
                }
                if (_ObserverManager != null) {
                    base.Tracer.Trace (TRACE_MODULE.CWTRACE_MODULE_SDK, 
                        TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, "SDKManager: release ObserverManager");
                    _ObserverManager.Release ();
                    _ObserverManager = null;
                }				
                // Dropping the executer means any job queued from now on carries a null callback
                // instead of pointing back into this released object.
                _JobExecuter = null;
            }

            base.Tracer.Trace (TRACE_MODULE.CWTRACE_MODULE_SDK, 
                TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, 
                "SDKManager: OnRelease leave with : .. ");
            // False tells the host that some stage failed; the reasons are in the error log and
            // the trace.
            return bSucceeded;
        }

        #endregion

        #region DLL

        /// <summary>
        /// Keys of the add-ons string handed to the device driver at initialization. It has the
        /// form key=value with "|" between pairs, for example
        /// "ManufacturerId=…|DeviceTypeId=…|…|ClassificationId=…".
        /// </summary>
        public const string _cstrKeyManufacturerId = "ManufacturerId";
        public const string _cstrKeyDeviceTypeId = "DeviceTypeId";
        public const string _cstrKeyDeviceTypeVersion = "DeviceTypeVersion";
        public const string _cstrKeyDDVersion = "DDVersion";
        public const string _cstrKeyDeviceTypeName = "DeviceTypeName";
        public const string _cstrKeyDeviceTypeVendor = "DeviceTypeVendor";
        public const string _cstrKeyClassificationId = "ClassificationId";

        #endregion

        #region Fields

        #region _private fields
        /// <summary>
        /// COM identity of the outer GUI container; GetOuterGuid and GetOuterProgID return these
        /// for every function id.
        /// </summary>
        private const  string  GUICONTAINER7_GUID               = "DCC7F374-2488-4936-898F-515F7077C09F";
        private const  string  GUICONTAINER7_PROGID             = "CWGUICONTAINER.GUIContainer7";
        private const  int     c_lPersistentPrefixSize          = 3;
        private const  int     c_lPersistentHeaderSize          = 20;

        /// <summary>
        /// Holds the reconnect count until the module manager exists; -1 is what MaxReconnectCount
        /// reports when nothing was set before start. StartBasicSDKEnvironment copies this value
        /// into the new module manager.
        /// </summary>
        private int _maxReconnectCount = -1;
        /// <summary>
        /// Set by dynActivate on first module start.
        /// </summary>
        private bool _bFullyInitialized = false;
        /// <summary>
        /// Guards StopDeviceDriver against running twice across repeated OnRelease calls.
        /// </summary>
        private bool _bDeviceDriverStopped = false;
        private SDKDDProcessing _DDProcessing;
        private SDKDDInformation _DDInformation;
        private SDKModuleManager _ModuleManager;
        private SDKObserverManager _ObserverManager;
        /// <summary>
        /// Tracks the connection state from host state changes in OnStateChange; StartDeviceDriver
        /// passes the current value to the device-driver module instance when it is registered.
        /// </summary>
        private SDKTYPELIBLib.enumSDKConnectionState _enConnectionState = SDKTYPELIBLib.enumSDKConnectionState.ENUM_SDK_NOT_CONNECTED;
        /// <summary>
        /// Persistent data received through ICompPersistency before the module manager exists.
        /// StartBasicSDKEnvironment hands it over and then clears this field.
        /// </summary>
        private byte[] _baPersistentData = null;
        /// <summary>
        /// Source of label, tooltip and enum-item texts; while null, those resource methods return
        /// null.
        /// </summary>
        private SDKTYPELIBLib.ISDKResource _SDKLabelResource = null;
        /// <summary>
        /// Source of menu structure, enum items and print references; StartBasicSDKEnvironment sets
        /// it to a resource manager over the DTM data path.
        /// </summary>
        private CWGenericBase.IPacResource _SDKStructureResource = null;
        /// <summary>
        /// Driver taken from the DTM. It is null when the DTM is not one of the driver-holding
        /// kinds, or after the driver failed to start in StartDeviceDriver.
        /// </summary>
        private DeviceDriverAccess.IDeviceDriver _DDCDeviceDriver;
        private SDKAuditTrailEventHelper _AuditTrailHelper = null;
        #endregion

        #region protected field
        /// <summary>
        /// Read-only access for other classes in the assembly; null before the environment starts
        /// and after a successful release.
        /// </summary>
        internal SDKModuleManager ModuleManager {
            get {
                return _ModuleManager;
            }
        }
        internal SDKAuditTrailEventHelper AuditTrailHelper
        {
            get
            {
                return _AuditTrailHelper;
            }
        }

        /// <summary>
        /// Forwards to the module manager once it exists, otherwise reads or writes the local
        /// field. Example: setting 3 before RUN stores 3 in the field and the start copies it over.
        /// Setting 5 after start goes straight to the module manager and leaves the field at 3.
        /// </summary>
        public int MaxReconnectCount {
            get {
                if (_ModuleManager == null) {
                    return _maxReconnectCount;
                }
                return _ModuleManager.MaxReconnectCount;
            }
            set {
                if (_ModuleManager == null) {
                    _maxReconnectCount = value;
                    return;
                }
                _ModuleManager.MaxReconnectCount = value;
            }
        }

        #endregion

        #region delegates
        /// <summary>
        /// Shared callback for the jobs this object queues; see the constructor and ExecuteCall.
        /// </summary>
        private ZenbeFen.JobManager.delAsyncJobExecute _JobExecuter;
        #endregion
        #endregion

        #region Methods

        #region private methods

        #region StartBasicSDKEnvironment
        /// <summary>
        /// Created in StartBasicSDKEnvironment. SendMessage and the receiver (un)registration
        /// methods dereference it, so they need that start to have run.
        /// </summary>
        private SydaTec.DDSDK1Manager.ModuleMessaging.SDKInteractionMessageMediator _SDKInteractionMessageMediator = null;

        /// <summary>
        /// Builds the environment in dependency order. The mediator comes first, then the driver,
        /// information and observer objects, then the module manager with reconnect count,
        /// configuration file and held persistent data. The structure resource, driver start and
        /// driver processing follow. An exception stops the sequence and is traced. Objects created
        /// so far stay assigned and the later fields stay null.
        /// </summary>
        private void StartBasicSDKEnvironment() {
            try {

	
		        this._SDKInteractionMessageMediator = new SydaTec.DDSDK1Manager.ModuleMessaging.SDKInteractionMessageMediator(this, this.Tracer);
                // The DTM dictionary is registered directly, not through a queued job. This lets
                // SendMessage deliver messages addressed to "DtmDictionary" synchronously.
                this._SDKInteractionMessageMediator.RegisterReceiver ("DtmDictionary", this.DTMModule.Dictionary.MessagingClient);

                // Obtained once and passed to the information, observer, module-manager and
                // processing objects, so all of them share the same driver instance.
                _DDCDeviceDriver = GetDeviceDriver ();


                _DDInformation = new SDKDDInformation();
                _DDInformation.InitializeComponents (DTMModule, BOModule, _DDCDeviceDriver);
                _ObserverManager = new SDKObserverManager();
                _ObserverManager.Initialize (DTMModule, _DDCDeviceDriver, this);
                _ModuleManager = new SDKModuleManager();
                _ModuleManager.Initialize(this, DTMModule, _DDCDeviceDriver);
                _ModuleManager.MaxReconnectCount = _maxReconnectCount;
                // The configuration file path is resolved per device type under the DTM data path,
                // using the file name in c_strSDKConfName.
                string strSDKConf = DTMModule.ThisDeviceType.SpecificFilePath(DTMModule.DtmDataPath, c_strSDKConfName);
                _ModuleManager.AddConfigurationFile(strSDKConf);
                // Held persistent data is handed to the module manager before StartDeviceDriver.
                // That method reads the device-driver module's persistent data from the module
                // manager.
                _ModuleManager.SetPersistentData(_baPersistentData);
                SetStructureResource (new SDKResourceManager(DTMModule.DtmDataPath));
                // Once handed over, the held array is dropped; from now on
                // ICompPersistency.SetPersistentData goes straight to the module manager.
                _baPersistentData = null;
                // Needs the module manager created above, because it registers the driver as a
                // module instance there.
                StartDeviceDriver ();
                _DDProcessing = new SDKDDProcessing();
                // Driver processing is created last. It uses the DTM job manager and the tracer,
                // and OnRelease checks its pending jobs before the module manager is released.
                _DDProcessing.Initialize (_DDCDeviceDriver, this, DTMModule.JobManager, Tracer);
            } catch (System.Exception e) {
                Tracer.Exception (TRACE_MODULE.CWTRACE_MODULE_CP, e);
                _bFullyInitialized = false;
            }
        }

        /// <summary>
        /// Registers the driver as the module instance named by c_strDeviceDriverModuleName, then
        /// pushes the connection state and language and initializes it with the add-ons string and
        /// a proxy. After that it starts the driver, restores its persistent data and writes the
        /// host locale into a driver variable. A failure during the start phase nulls the driver
        /// reference; a failure before that is only traced.
        /// </summary>
        private void StartDeviceDriver() {
            try {
                ISDKModule isdkmodDD = _DDCDeviceDriver as ISDKModule;
                SDKModuleData modDataDD = _ModuleManager.GetModuleData(c_strDeviceDriverModuleName);
                SDKModuleInstanceData modInsDD = _ModuleManager.AddInstance(c_strDeviceDriverModuleName, isdkmodDD, modDataDD);
                // When the module manager returns no instance, nothing further happens: the driver
                // is neither initialized nor started, but the reference stays set.
                if (modInsDD != null) {
                    modInsDD.UpdateConnectionStatus(DTMModule.CommModule.XMLConverter.SDKProtocolName, _enConnectionState);
                    isdkmodDD.OnLanguageIDChange (this.DTMModule.GetCurrentLangIdString());

                    // Stays empty when the DTM has no device type, so the driver is then
                    // initialized with an empty add-ons string.
                    string szAdOnsString = "";
                    if (this.DTMModule.ThisDeviceType != null) {
                        // ClassificationId goes through Convert.ToInt16 so its numeric value is
                        // written, for example "ClassificationId=3", instead of a name.
                        szAdOnsString = _cstrKeyManufacturerId + "=" + DTMModule.ThisDeviceType.ManufacturerId
                            + "|" + _cstrKeyDeviceTypeId + "=" + DTMModule.ThisDeviceType.DeviceTypeId
                            + "|" + _cstrKeyDeviceTypeVersion + "=" + DTMModule.ThisDeviceType.DeviceTypeRev
                            + "|" + _cstrKeyDDVersion + "=" + DTMModule.ThisDeviceType.DDRev
                            + "|" + _cstrKeyDeviceTypeName + "=" + DTMModule.ThisDeviceType.DeviceTypeName
                            + "|" + _cstrKeyDeviceTypeVendor + "=" + DTMModule.ThisDeviceType.DeviceTypeVendor
                            + "|" + _cstrKeyClassificationId + "=" + System.Convert.ToInt16 (DTMModule.ThisDeviceType.ClassificationId).ToString();
                    }

                    // The proxy carries the DTM, this manager, the driver, the transaction manager
                    // and the module name; the driver uses it as its way back into the host.
                    isdkmodDD.Initialize(
                      c_strDeviceDriverModuleName,
                      0,
                      szAdOnsString,
                      new SDKManagerProxy4DeviceDriver(DTMModule, this, _DDCDeviceDriver, this.CommModule.TransactionManager, this.Tracer, c_strDeviceDriverModuleName)
                      ); 

                    try {
                        // The driver is started only after Initialize, and persistent data is set
                        // only after the start, so the driver receives its settings once it is
                        // running.
                        _DDCDeviceDriver.StartDeviceDriver();
                        if(modDataDD.PersistentData != null) {
                            isdkmodDD.SetPersistentData(modDataDD.PersistentData);
                        }
                        // An id of 0 means the locale variable is not defined in the driver, and a
                        // 0 attribute id means it has no value menu item; in both cases the locale
                        // write is skipped.
                        short lTLOId = this.GetDeviceDriver ().GetTLOId (c_strLocaleVarName);
                        if (lTLOId != 0) {
                            int lTLOAttrId = this.GetDeviceDriver().GetTLOAttributeId (lTLOId, (short)XDCDataAccess.eAttributeId.ATTR_ValueMenuItem);
                            if (lTLOAttrId != 0) {
                                // The locale is sent as the current thread culture's Windows LCID,
                                // for example 1033 for English (United States).
                                int iLocale = System.Threading.Thread.CurrentThread.CurrentCulture.LCID;
                                this.GetDeviceDriver ().ValueMenuItemSetValue (lTLOAttrId, Types.eOnOfflineIdx.OFFLINE_IDX,
                                    iLocale,
                                    null);
                            }
                        }
                    
                    } catch (System.Exception e) {
                        this.Tracer.Exception (TRACE_MODULE.CWTRACE_MODULE_SDK, "[StartDeviceDriver failed]", e);
                        // With the driver reference gone, StartEnhancedSDKEnvironment returns
                        // early and OnRelease skips StopDeviceDriver.
                        _DDCDeviceDriver = null;
                    }
                }

            } catch (System.Exception e) {
                Tracer.Exception (TRACE_MODULE.CWTRACE_MODULE_CP, e);
                return;
            }
        }

        #endregion

        /// <summary>
        /// File name combined with the device-type path in StartBasicSDKEnvironment to locate the
        /// SDK configuration.
        /// </summary>
        string c_strSDKConfName = "SDKConf.xml";

        /// <summary>
        /// Writes the host user level into a driver variable as a byte: guest 0x00, user 0x01,
        /// maintenance 0x02, expert 0x03. Any other level stays at 0x00. Example: a maintenance
        /// user writes 0x02. Nothing is written when no driver is available.
        /// </summary>
        private void StartEnhancedSDKEnvironment () {
            ZenbeFen.BaseDefinitions.USERLEVEL enUserLevel = DTMModule.UserInfo.UserLevel;
            byte userLevel = 0x00;
            switch (enUserLevel) {
                case USERLEVEL.USERLEVEL_GUEST: userLevel = 0x00;
                    break;
                case USERLEVEL.USERLEVEL_USER: userLevel = 0x01;
                    break;
                case USERLEVEL.USERLEVEL_MAINTENANCE: userLevel = 0x02;
                    break;
                case USERLEVEL.USERLEVEL_EXPERT: userLevel = 0x03;
                    break;
                default:
                    break;
            }
            
            if (_DDCDeviceDriver == null) {
                return;
            }
            short lTLOId = _DDCDeviceDriver.GetTLOId (c_strUserLevelVarName);
            int lTLOAttrId = _DDCDeviceDriver.GetTLOAttributeId (lTLOId, (short)XDCDataAccess.eAttributeId.ATTR_ValueMenuItem);
            this._DDCDeviceDriver.ValueMenuItemSetValue (lTLOAttrId, Types.eOnOfflineIdx.OFFLINE_IDX, userLevel, null);            
        }
        /// <summary>
        /// The first switch acts on the new state: it starts the environments and tracks the
        /// connection state. The second switch cancels a running documentation when the host leaves
        /// an online or documenting state for offline or releasing.
        /// </summary>
        private void OnStateChange(FDT_STATE oldState, FDT_STATE newState) {
            IntPtr hWnd;
            switch (newState) {
                case FDT_STATE.FDT_STATE_RUN:
                    // Each transition into RUN runs the basic start, which assigns new sub-objects
                    // to the fields.
                    StartBasicSDKEnvironment();
                    break;

                case FDT_STATE.FDT_STATE_OPEN:
                    // The enhanced start, the test-tool check and the audit-trail helper happen
                    // only on the direct step from RUN to OPEN; OPEN reached from any other state
                    // changes nothing here.
                    if (oldState == FDT_STATE.FDT_STATE_RUN) {
                        StartEnhancedSDKEnvironment();
                        // Looks up a top-level window with this caption. Win32 FindWindow returns
                        // a zero handle when none exists, so the test-tool module is started only
                        // while that window is open.
                        hWnd = ZenbeFen.BaseDefinitions.BaseFunctions.FindWindow(null, "CWTestTool");
                        if (!hWnd.Equals(new IntPtr(0))) {
                            if (Tracer.IsEnabled) {
                                Tracer.Trace(TRACE_MODULE.CWTRACE_MODULE_CP,
                                    TraceLevelOperational,
                                    "Connecting to CWTestTool...");
                            }
                            _ModuleManager.GetSDKModuleInstance(c_strTestToolModuleName, true, null);
                        }

                        // The audit-trail helper is created once and kept across later OPEN
                        // transitions; OnRelease releases it and clears the field.
                        if (_AuditTrailHelper == null) {
                            _AuditTrailHelper = new SDKAuditTrailEventHelper(this, DTMModule);
                            _AuditTrailHelper.OnInitialized();
                        }
                    }
                    break;

                case FDT_STATE.FDT_STATE_ONLINE:
                    // The new state is stored only, not pushed; driver instances registered
                    // afterwards receive it in StartDeviceDriver.
                    _enConnectionState = SDKTYPELIBLib.enumSDKConnectionState.ENUM_SDK_CONNECTED;
                    break;

                case FDT_STATE.FDT_STATE_OFFLINE:
                    // Going offline from ONLINE is recorded as CONNECTING. Offline reached from
                    // any other state keeps the previous value.
                    if(oldState == FDT_STATE.FDT_STATE_ONLINE)
                    {
                        _enConnectionState = SDKTYPELIBLib.enumSDKConnectionState.ENUM_SDK_CONNECTING;
                    }
                    break;
                case FDT_STATE.FDT_STATE_RELEASING:
                    _enConnectionState = SDKTYPELIBLib.enumSDKConnectionState.ENUM_SDK_NOT_CONNECTED;
                    break;
                default:
                    break;
            }
            // Leaving GOING_ONLINE, ONLINE or DOC_IN_PROGRESS for RELEASING or OFFLINE cancels the
            // business-object documentation. Example: ONLINE to OFFLINE first sets CONNECTING
            // above, then cancels documentation here.
            switch (oldState) {
                case FDT_STATE.FDT_STATE_GOING_ONLINE:
                case FDT_STATE.FDT_STATE_ONLINE:
                case FDT_STATE.FDT_STATE_DOC_IN_PROGRESS:
                    if(   newState == FDT_STATE.FDT_STATE_RELEASING
                        || newState == FDT_STATE.FDT_STATE_OFFLINE) {
                        DTMModule.BOModule.CancelDocumentation();
                    }
                    break;

                default:
                    break;
            }
        }
        
        /// <summary>
        /// Stores the label resource used by GetResourceLabel, GetResourceDescription and
        /// GetResourceEnumItem; null disables those lookups.
        /// </summary>
        internal void SetLabelResource(SDKTYPELIBLib.ISDKResource pSDKResource) {
            _SDKLabelResource = pSDKResource;
        }

        /// <summary>
        /// Stores the structure resource used by the menu, enum-item and print-reference lookups.
        /// </summary>
        internal void SetStructureResource(CWGenericBase.IPacResource pSDKResource) {
            _SDKStructureResource = pSDKResource;
        }

        /// <summary>
        /// Sets the fully-initialized flag on first use and returns it, so the result is true after
        /// the call. StartActiveXModule starts a module only when it gets true here.
        /// </summary>
        bool dynActivate() {
            if (_bFullyInitialized == false) {
                _bFullyInitialized = true;
            }
            return _bFullyInitialized;
        }

        /// <summary>
        /// Forwards to the business-object module, which creates the documentation asynchronously
        /// and reports completion through the given callback.
        /// </summary>
        internal void CreateDocumentation (string menu, DATASET dataset, DocumentationFinished callback) {
            this.DTMModule.BOModule.CreateDocumentationAsync (menu, dataset, callback);
        }



        #endregion

        #region internal methods
    
        #region ICompModuleProvider IF

        /// <summary>
        /// Accessor properties like this one return the object itself typed as one of its
        /// interfaces, so callers can reach the explicitly implemented members.
        /// </summary>
        public CWGenericBase.ICompModuleProvider ICompModuleProvider {
            get {
                return this as CWGenericBase.ICompModuleProvider;
            }
        }
		/// <summary>
		/// These module-provider members use the module manager without a null check, so they need
		/// the environment started by a RUN transition.
		/// </summary>
		void CWGenericBase.ICompModuleProvider.GetFunctions(ref FunctionInfo FuncInfo) {
			_ModuleManager.GetFunctions(ref FuncInfo);
		}
    
		void CWGenericBase.ICompModuleProvider.StartModule(string strModuleName, string strModuleProgID, string strInitString, long lFlags, ZenbeFen.BaseDefinitions.ICWAsyncStatus pAsyncStatus) {
			dynActivate();
			// Marks the manager initialized, then asks the module manager for the named instance
			// with the given status object. The ProgID, init string and flags arguments are not
			// used here.
			_ModuleManager.GetSDKModuleInstance(strModuleName, true, pAsyncStatus);
		}
    
		bool CWGenericBase.ICompModuleProvider.IsHandlingFunction(int functionId) {
			// A function is handled exactly when the module manager has module data registered for
			// its id.
			return (null != _ModuleManager.GetModuleData (functionId));
		}
    
		string CWGenericBase.ICompModuleProvider.GetOuterProgID(int functionId) {
			// Every function id gets the same outer container ProgID; the id is not looked at.
			return DDSDKManager.GUICONTAINER7_PROGID;
		}
    
		string CWGenericBase.ICompModuleProvider.GetOuterGuid(int functionId) {
			return DDSDKManager.GUICONTAINER7_GUID;
		}
    
		string CWGenericBase.ICompModuleProvider.GetInnerProgID(int functionId) {
			string strRet = null;
			// Returns the ProgID from the module data, or null when no module is registered for
			// the function id.
			SDKModuleData modData = _ModuleManager.GetModuleData (functionId);
			if (null != modData) {
				strRet = modData.ProgID;
			}
			return strRet;
		}
    
		bool CWGenericBase.ICompModuleProvider.IsHandlingControl(object ctrlInner) {
			// Any control implementing ISDKModule counts as handled, whatever its ProgID or
			// function.
			return (ctrlInner is ISDKModule);
		}
    
		bool CWGenericBase.ICompModuleProvider.StartActiveXModule(string strModuleProgId, int functionId, string invokeId, object ctrlInner) {
			bool bSucceeded = false;
			if (true == dynActivate()) {
				bSucceeded = _ModuleManager.StartActiveXModule(strModuleProgId, functionId, invokeId, ctrlInner);
			}
			return bSucceeded;        
		}
    
		bool CWGenericBase.ICompModuleProvider.CloseActiveXModule(int functionId, string strInvokeId) {
			return _ModuleManager.CloseActiveXModule (functionId, strInvokeId);
		}

        /// <summary>
        /// Returns true while no module manager exists, so closing is never blocked before start or
        /// after release.
        /// </summary>
        public bool CanCloseActiveXModule(string invokeId)
        {
            bool Can = true;
            if (_ModuleManager != null)
            {
                Can = _ModuleManager.CanCloseActiveXModule(invokeId);
            }
            return Can;
        }
	    #endregion

        #region ICompPersistency
        public CWGenericBase.ICompPersistency ICompPersistency {
            get {
                return this as CWGenericBase.ICompPersistency;
            }
        }
        byte[] CWGenericBase.ICompPersistency.GetPersistentData() {
            // Reads straight from the module manager, so this needs the environment to be started.
            return _ModuleManager.GetPersistentData();
        }

        void CWGenericBase.ICompPersistency.SetPersistentData(byte[] baData)
        {
            // Before the module manager exists the data is held in a field and handed over in
            // StartBasicSDKEnvironment. A second call before start replaces the held data.
            if (_ModuleManager == null)
            {
                _baPersistentData = baData;
            }
            else
            {
                _ModuleManager.SetPersistentData(baData);
            }
        }
        #endregion    

        #region ICompResource
        public CWGenericBase.ICompResource ICompResource {
            get {
                return this as CWGenericBase.ICompResource;
            }
        }
    
        string CWGenericBase.ICompResource.GetResourceLabel(string strScope, string strObjectName, DATASET dataset) {
            string strRet = null;
            // Label, tooltip and enum-item lookups return null when no label resource was set.
            if (_SDKLabelResource != null) {
                strRet =  _SDKLabelResource.GetLabelResource(0, strScope, strObjectName);
            }
            return strRet;
        }

        string CWGenericBase.ICompResource.GetResourceDescription(string strScope, string strObjectName, DATASET dataset) {
            string strRet = null;
            if (_SDKLabelResource != null) {
                strRet =  _SDKLabelResource.GetTooltipResource(0, strScope, strObjectName);
            }
            return strRet;
        }
    
        string CWGenericBase.ICompResource.GetResourceEnumItem(string strScope, string strObjectName, uint iIndex, DATASET dataset) {
            string strRet = null;
            if (_SDKLabelResource != null) {
                // The unsigned index is cast to int in the default unchecked context, so indexes
                // above int.MaxValue become negative.
                strRet =  _SDKLabelResource.GetEnumItemResource(0, strScope, strObjectName, (int)iIndex);
            }
            return strRet;
        }

		string[] CWGenericBase.ICompResource.GetRootMenus(string strScope, DATASET dataset) {
			string[] saRet = null;
			// Menu structure and enum-item lookups return null when no structure resource was set.
			if (_SDKStructureResource != null) {
				saRet = _SDKStructureResource.GetRootMenus (strScope, dataset);
			}
			return saRet;
		}
    
		string[,] CWGenericBase.ICompResource.GetMenuElements(string strScope, string strMenuName, DATASET dataset) {
			string [,] saRet = null;
			if (_SDKStructureResource != null) {
				saRet = _SDKStructureResource.GetMenuElements(strScope, strMenuName, dataset);
			}
			return saRet;
		}
    
		int[] CWGenericBase.ICompResource.GetEnumItems(string strObjectName, DATASET dataset) {
			int[] iaRet = null;
			if (_SDKStructureResource != null) {
				iaRet = _SDKStructureResource.GetEnumItems (strObjectName, dataset);
			}
			return iaRet;
		}

		string CWGenericBase.ICompResource.GetPrintModuleReference(int FunctionID, DATASET dataset) {
			// Unlike the other resource lookups, this one returns an empty string rather than null
			// when no structure resource is set.
			string szRet = String.Empty;
			
			if (_SDKStructureResource != null) {
				szRet = _SDKStructureResource.GetPrintModuleReference (FunctionID, dataset);
			}
			
			return szRet;
			
		}

        #endregion

        public SDKTYPELIBLib.ISDKManager ISDKManager {
            get {
                return this;
            }
        }
        public SDKTYPELIBLib.ISDKUserInteraction ISDKUserInteraction {
            get {
                return this;
            }
        }
        public SDKTYPELIBLib.ISDKOnlineRequest ISDKOnlineRequest {
            get {
                return this;
            }
        }
        public SDKTYPELIBLib.ISDKAuditTrail ISDKAuditTrail {
            get {
                return this;
            }
        }
        public CWGenericBase.IErrorLogger IErrorLogger {
            get {
                return this;
            }
        }

        /// <summary>
        /// Creates the list on first access. After Clear the next access starts a new empty list,
        /// so entries from earlier release attempts are gone.
        /// </summary>
        System.Collections.ArrayList CWGenericBase.IErrorLogger.ErrorLog {
		    get {
			    if (_ErrorLog == null) {
				    _ErrorLog = new ArrayList ();
			    }
			    return _ErrorLog;
		    }
	    }
	    void CWGenericBase.IErrorLogger.Clear () {
		    _ErrorLog = null;
	    }
	    #endregion

        #endregion

        #region private fields [2]
        /// <summary>
        /// Backing list for the error log; null until first access and again after Clear.
        /// </summary>
        private System.Collections.ArrayList _ErrorLog = null;
        #endregion

        #region ISDKManager
        #region PROPERTY

        SDKTYPELIBLib.ISDKDDInformation SDKTYPELIBLib.ISDKManager.DDInformation {
            get {
                SolriLix.CallContext _callCtxt = null;
                // Each SDK entry point has the same frame: when the tracer exists and
                // data-exchange tracing is on, a pre-work call records the call and arguments, and
                // a post-work call records the return value. With tracing off, only the method
                // body runs.
                if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                    _callCtxt = SolriLix.LogHelper.InCallPreWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, null, typeof(SDKTYPELIBLib.ISDKManager), "DDInformation");
                }
                if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                    SolriLix.LogHelper.InCallPostWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, _callCtxt, null);
                }
                // Null before the first RUN transition and after a successful release.
                return _DDInformation;
            }
        }
        SDKTYPELIBLib.ISDKDDProcessing SDKTYPELIBLib.ISDKManager.DDProcessing {
            get {
                SolriLix.CallContext _callCtxt = null;
                if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                    _callCtxt = SolriLix.LogHelper.InCallPreWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, null, typeof(SDKTYPELIBLib.ISDKManager), "DDProcessing");
                }
                if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                    SolriLix.LogHelper.InCallPostWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, _callCtxt, null);
                }
                // Null before the first RUN transition and after a successful release.
                return _DDProcessing;
            }
        }
        #endregion

        #region METHODS
        void SDKTYPELIBLib.ISDKManager.FdtPrint(string xmlDocument, SDKTYPELIBLib.ISDKAsyncStatus pAsyncStatus) {
        }
        SDKTYPELIBLib.ISDKCommServer SDKTYPELIBLib.ISDKManager.CreateCommunicationObject() {
            SolriLix.CallContext _callCtxt = null;
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                _callCtxt = SolriLix.LogHelper.InCallPreWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, null, typeof(SDKTYPELIBLib.ISDKManager), "CreateCommunicationObject");
            }
            // A new communication object is created on every call. It is bound to the driver held
            // at that moment, which may be null if the driver is missing or failed to start.
            SDKTYPELIBLib.ISDKCommServer _cswRetVal = new SDKCommServer(DTMModule, this._DDCDeviceDriver, CommModule.TransactionManager);
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                SolriLix.LogHelper.InCallPostWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, _callCtxt, _cswRetVal);
            }
            return _cswRetVal;
        }
        void SDKTYPELIBLib.ISDKManager.LockGUI() {
            // GUI locking is not offered; both lock and unlock throw NotSupportedException to the
            // caller.
            throw new System.NotSupportedException ("This object does not support call LockGUI");
        }
        void SDKTYPELIBLib.ISDKManager.UnlockGUI() {
            throw new System.NotSupportedException ("This object does not support call UnlockGUI");
        }
        /// <summary>
        /// Returns null when the variable is unknown. An id of 0 or an exception from the lookup
        /// both count as "unknown", and the exception is traced rather than thrown.
        /// </summary>
        // No device-communication object (ISDKDeviceComm2/3) is offered by this SDK manager.
        object SDKTYPELIBLib.ISDKManager.DeviceComm { get { return null; } }

        SDKTYPELIBLib.ISDKDDObjectID SDKTYPELIBLib.ISDKManager.GetObjectID(SDKTYPELIBLib.enumSDKAccessType enAccessType, string bstrVarName) {
            SolriLix.CallContext _callCtxt = null;
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                _callCtxt = SolriLix.LogHelper.InCallPreWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, null, typeof(SDKTYPELIBLib.ISDKManager), "GetObjectID", enAccessType, bstrVarName);
            }
            SDKDDObjectID _cswRetVal = null;
            short size = 0;
            try {
                size = this._DDCDeviceDriver.GetTLOId (bstrVarName);
            } catch (System.Exception e) {
                this.Tracer.Exception (TRACE_MODULE.CWTRACE_MODULE_CP, e);
            }
			// Example: a variable whose driver id is 42 yields an object id carrying the access
			// type, 42 and the variable name; an id of 0 leaves the result null.
			if (size != 0) {
				_cswRetVal = new SDKDDObjectID(enAccessType, size, bstrVarName);
			}
            
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                SolriLix.LogHelper.InCallPostWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, _callCtxt, _cswRetVal);
            }
            return _cswRetVal;
        }
        void SDKTYPELIBLib.ISDKManager.RequestModule(string moduleID, SDKTYPELIBLib.ISDKAsyncStatus pSDKAsyncObject) {
            SolriLix.CallContext _callCtxt = null;
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                _callCtxt = SolriLix.LogHelper.InCallPreWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, null, typeof(SDKTYPELIBLib.ISDKManager), "RequestModule", moduleID, pSDKAsyncObject);
            }
            // A null status object throws at once, because the outcome of the queued request is
            // reported through it.
            if( pSDKAsyncObject != null) {

                // The device-driver module is never handed out through this path. The refusal is
                // reported synchronously through the status object, with error text and error
                // status set before returning.
                if (moduleID != c_strDeviceDriverModuleName) {
                    // Queued, so the method returns before the module exists; ExecuteCall later
                    // asks the module manager for the instance and reports through the wrapped
                    // status object.
                    DTMModule.JobManager.QueueJob (new SDKJobRequestModule (moduleID, pSDKAsyncObject, 0, "RequestSDKModule", _JobExecuter));
                }
                else {
                    pSDKAsyncObject.ErrorInformation = "It is not allowed to access DeviceDriver";
                    pSDKAsyncObject.Status = enumSDKAsyncStatus.ENUM_SDK_ASYNG_STATUS_ERROR;
                }
            }
            else {
                throw new System.Exception("ISDKAsyncStatus parameter must not be null!");
            }

            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                SolriLix.LogHelper.InCallPostWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, _callCtxt, null);
            }
        }
        void SDKTYPELIBLib.ISDKManager.Print(object PrintData, int lType, SDKTYPELIBLib.ISDKAsyncStatus pAsyncStatus) {
        }
        string SDKTYPELIBLib.ISDKManager.GetInstanceRelatedPath() {
            SolriLix.CallContext _callCtxt = null;
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                _callCtxt = SolriLix.LogHelper.InCallPreWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, null, typeof(SDKTYPELIBLib.ISDKManager), "GetInstanceRelatedPath");
            }
            // Both path queries forward to the DTM bulk-data object unchanged; the same call frame
            // traces the returned path.
            string _strRetVal = DTMModule.BulkData.GetInstanceRelatedPath();
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                SolriLix.LogHelper.InCallPostWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, _callCtxt, _strRetVal);
            }
            return _strRetVal;
        }
        string SDKTYPELIBLib.ISDKManager.GetProjectRelatedPath() {
            SolriLix.CallContext _callCtxt = null;
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                _callCtxt = SolriLix.LogHelper.InCallPreWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, null, typeof(SDKTYPELIBLib.ISDKManager), "GetProjectRelatedPath");
            }
            string _strRetVal = DTMModule.BulkData.GetProjectRelatedPath();
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                SolriLix.LogHelper.InCallPostWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, _callCtxt, _strRetVal);
            }
            return _strRetVal;
        }
        SDKTYPELIBLib.ISDKObjectObserver SDKTYPELIBLib.ISDKManager.GetObjectObserver(SDKTYPELIBLib.ISDKDDObjectID pDDObject) {
            SolriLix.CallContext _callCtxt = null;
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                _callCtxt = SolriLix.LogHelper.InCallPreWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, null, typeof(SDKTYPELIBLib.ISDKManager), "GetObjectObserver", pDDObject);
            }
            // Delegates to the observer manager, so this needs the environment started by a RUN
            // transition.
            SDKTYPELIBLib.ISDKObjectObserver _cswRetVal = this._ObserverManager.GetObjectObserver (pDDObject);
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                SolriLix.LogHelper.InCallPostWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, _callCtxt, _cswRetVal);
            }
            return _cswRetVal;
        }
        SDKTYPELIBLib.enumSDKQueryDisconnectResult SDKTYPELIBLib.ISDKManager.DestroyModule(string moduleID) {
            SolriLix.CallContext _callCtxt = null;
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                _callCtxt = SolriLix.LogHelper.InCallPreWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, null, typeof(SDKTYPELIBLib.ISDKManager), "DestroyModule", moduleID);
            }
            // The result starts as "settings have been lost" and switches to "successfully
            // disconnected" only when the module manager accepts the stop request for the module.
            SDKTYPELIBLib.enumSDKQueryDisconnectResult _cswRetVal = enumSDKQueryDisconnectResult.ENUM_SDK_SETTINGSHAVEBEENLOST;
            if( _ModuleManager.RequestStopSDKModule (moduleID)) {
                _cswRetVal = enumSDKQueryDisconnectResult.ENUM_SDK_SUCESSFULLYDISCONNECTED;
            }
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                SolriLix.LogHelper.InCallPostWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, _callCtxt, null);
            }
            return _cswRetVal;
        }
        #endregion
        #endregion

        #region ISDKUserInteraction

        /// <summary>
        /// Translates the SDK message-box type to the host's type; values without a match map to
        /// UNDEFINED.
        /// </summary>
        private static ZenbeFen.BaseDefinitions.MSGBOXTYPE mapMessageBoxType(SDKTYPELIBLib.enumSDKMessageBoxTypes enType) {
            switch (enType) {
                case enumSDKMessageBoxTypes.ENUM_SDK_MESSAGEBOXTYPES_ERROR: return ZenbeFen.BaseDefinitions.MSGBOXTYPE.MSG_BOX_TYPE_ERROR;
                case enumSDKMessageBoxTypes.ENUM_SDK_MESSAGEBOXTYPES_QUESTION: return ZenbeFen.BaseDefinitions.MSGBOXTYPE.MSG_BOX_TYPE_QUESTION;
                case enumSDKMessageBoxTypes.ENUM_SDK_MESSAGEBOXTYPES_STOP: return ZenbeFen.BaseDefinitions.MSGBOXTYPE.MSG_BOX_TYPE_STOP;
                case enumSDKMessageBoxTypes.ENUM_SDK_MESSAGEBOXTYPES_INFORMATION: return ZenbeFen.BaseDefinitions.MSGBOXTYPE.MSG_BOX_TYPE_INFORMATION;
                default: return ZenbeFen.BaseDefinitions.MSGBOXTYPE.MSG_BOX_TYPE_UNDEFINED;
            }
        }
        /// <summary>
        /// Translates the SDK button group; values without a match map to INVALID.
        /// </summary>
        private static ZenbeFen.BaseDefinitions.MSGBOXBTNGROUP mapMessageBoxBtnGroup(SDKTYPELIBLib.enumSDKMessageBoxButtonGroup enButtons) {
            switch (enButtons) {
                case enumSDKMessageBoxButtonGroup.ENUM_SDK_MESSAGEBOXBUTTONGROUP_OK: return ZenbeFen.BaseDefinitions.MSGBOXBTNGROUP.MSG_BTN_GROUP_OK;
                case enumSDKMessageBoxButtonGroup.ENUM_SDK_MESSAGEBOXBUTTONGROUP_OKCANCEL: return ZenbeFen.BaseDefinitions.MSGBOXBTNGROUP.MSG_BTN_GROUP_OKCANCEL;
                case enumSDKMessageBoxButtonGroup.ENUM_SDK_MESSAGEBOXBUTTONGROUP_YESNO: return ZenbeFen.BaseDefinitions.MSGBOXBTNGROUP.MSG_BTN_GROUP_YESNO;
                case enumSDKMessageBoxButtonGroup.ENUM_SDK_MESSAGEBOXBUTTONGROUP_YESNOCANCEL: return ZenbeFen.BaseDefinitions.MSGBOXBTNGROUP.MSG_BTN_GROUP_YESNOCANCEL;
                case enumSDKMessageBoxButtonGroup.ENUM_SDK_MESSAGEBOXBUTTONGROUP_CONTINUEABORT: return ZenbeFen.BaseDefinitions.MSGBOXBTNGROUP.MSG_BTN_GROUP_CONTINUEABORT;
                case enumSDKMessageBoxButtonGroup.ENUM_SDK_MESSAGEBOXBUTTONGROUP_RETRYCANCEL: return ZenbeFen.BaseDefinitions.MSGBOXBTNGROUP.MSG_BTN_GROUP_RETRYCANCEL;
                default: return ZenbeFen.BaseDefinitions.MSGBOXBTNGROUP.MSG_BTN_GROUP_INVALID;
            }
        }

        /// <summary>
        /// Translates the SDK default button to the host button; values without a match map to
        /// INVALID.
        /// </summary>
        private static ZenbeFen.BaseDefinitions.MSGBOXBTN mapMessageBoxButton(SDKTYPELIBLib.enumSDKMessageBoxButton enDefault) {
            switch (enDefault) {
                case enumSDKMessageBoxButton.ENUM_SDK_MESSAGEBOXBUTTON_OK: return ZenbeFen.BaseDefinitions.MSGBOXBTN.MSG_BTN_OK;
                case enumSDKMessageBoxButton.ENUM_SDK_MESSAGEBOXBUTTON_CANCEL: return ZenbeFen.BaseDefinitions.MSGBOXBTN.MSG_BTN_CANCEL;
                case enumSDKMessageBoxButton.ENUM_SDK_MESSAGEBOXBUTTON_YES: return ZenbeFen.BaseDefinitions.MSGBOXBTN.MSG_BTN_YES;
                case enumSDKMessageBoxButton.ENUM_SDK_MESSAGEBOXBUTTON_NO: return ZenbeFen.BaseDefinitions.MSGBOXBTN.MSG_BTN_NO;
                case enumSDKMessageBoxButton.ENUM_SDK_MESSAGEBOXBUTTON_CONTINUE: return ZenbeFen.BaseDefinitions.MSGBOXBTN.MSG_BTN_CONTINUE;
                case enumSDKMessageBoxButton.ENUM_SDK_MESSAGEBOXBUTTON_ABORT: return ZenbeFen.BaseDefinitions.MSGBOXBTN.MSG_BTN_ABORT;
                case enumSDKMessageBoxButton.ENUM_SDK_MESSAGEBOXBUTTON_RETRY: return ZenbeFen.BaseDefinitions.MSGBOXBTN.MSG_BTN_RETRY;
                default: return ZenbeFen.BaseDefinitions.MSGBOXBTN.MSG_BTN_INVALID;
            }
        }
        /// <summary>
        /// Reverse mapping of the button the user pressed back to the SDK enumeration; host buttons
        /// without an SDK counterpart map to INVALID.
        /// </summary>
        private static SDKTYPELIBLib.enumSDKMessageBoxButton mapMessageBoxButton(ZenbeFen.BaseDefinitions.MSGBOXBTN btnReturn)
        {
            switch (btnReturn)
            {
                case MSGBOXBTN.MSG_BTN_OK: return SDKTYPELIBLib.enumSDKMessageBoxButton.ENUM_SDK_MESSAGEBOXBUTTON_OK;
                case MSGBOXBTN.MSG_BTN_CANCEL: return SDKTYPELIBLib.enumSDKMessageBoxButton.ENUM_SDK_MESSAGEBOXBUTTON_CANCEL;
                case MSGBOXBTN.MSG_BTN_YES: return SDKTYPELIBLib.enumSDKMessageBoxButton.ENUM_SDK_MESSAGEBOXBUTTON_YES;
                case MSGBOXBTN.MSG_BTN_NO: return SDKTYPELIBLib.enumSDKMessageBoxButton.ENUM_SDK_MESSAGEBOXBUTTON_NO;
                case MSGBOXBTN.MSG_BTN_CONTINUE: return SDKTYPELIBLib.enumSDKMessageBoxButton.ENUM_SDK_MESSAGEBOXBUTTON_CONTINUE;
                case MSGBOXBTN.MSG_BTN_ABORT: return SDKTYPELIBLib.enumSDKMessageBoxButton.ENUM_SDK_MESSAGEBOXBUTTON_ABORT;
                case MSGBOXBTN.MSG_BTN_RETRY: return SDKTYPELIBLib.enumSDKMessageBoxButton.ENUM_SDK_MESSAGEBOXBUTTON_RETRY;
                default: return SDKTYPELIBLib.enumSDKMessageBoxButton.ENUM_SDK_MESSAGEBOXBUTTON_INVALID;
            }
        }
        /// <summary>
        /// Shows the message box synchronously through the DTM dialog service, captioned with the
        /// DTM device name. The module id is only traced. Example: a QUESTION box with YESNO, where
        /// the user picks No, returns the SDK NO button.
        /// </summary>
        SDKTYPELIBLib.enumSDKMessageBoxButton SDKTYPELIBLib.ISDKUserInteraction.MessageBox(string moduleID, string bstrText, SDKTYPELIBLib.enumSDKMessageBoxTypes enType, SDKTYPELIBLib.enumSDKMessageBoxButtonGroup enButtons, SDKTYPELIBLib.enumSDKMessageBoxButton enDefault) {
            SolriLix.CallContext _callCtxt = null;
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                _callCtxt = SolriLix.LogHelper.InCallPreWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, null, typeof(SDKTYPELIBLib.ISDKUserInteraction), "MessageBox", moduleID, bstrText, enType, enButtons, enDefault);
            }

            ZenbeFen.BaseDefinitions.MSGBOXTYPE enBoxType = mapMessageBoxType(enType);
            ZenbeFen.BaseDefinitions.MSGBOXBTNGROUP enBtns = mapMessageBoxBtnGroup(enButtons);
            ZenbeFen.BaseDefinitions.MSGBOXBTN enDefBtn = mapMessageBoxButton(enDefault);

            ZenbeFen.BaseDefinitions.MSGBOXBTN btnReturn = DTMModule.Dialog.FdtMessageBox(DTMModule.DtmDeviceName, bstrText, enBoxType, enBtns, enDefBtn);
            SDKTYPELIBLib.enumSDKMessageBoxButton _enumRetVal = mapMessageBoxButton(btnReturn);
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                SolriLix.LogHelper.InCallPostWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, _callCtxt, _enumRetVal);
            }
            return _enumRetVal;
        }
        /// <summary>
        /// Queued, not shown directly: the call returns at once, and ExecuteCall later raises the
        /// DTM progress event with title, value and the show flag.
        /// </summary>
        void SDKTYPELIBLib.ISDKUserInteraction.ProgressBar(string moduleID, string bstrTitle, short sValue, bool bShow) {
            SolriLix.CallContext _callCtxt = null;
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                _callCtxt = SolriLix.LogHelper.InCallPreWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, null, typeof(SDKTYPELIBLib.ISDKUserInteraction), "ProgressBar", moduleID, bstrTitle, sValue, bShow);
            }
                        
            DTMModule.JobManager.QueueJob (new SDKJobShowProgress (moduleID, bstrTitle, sValue, bShow, 0, "ShowProgress", _JobExecuter));
            
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                SolriLix.LogHelper.InCallPostWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, _callCtxt, null);
            }
        }
        /// <summary>
        /// Queued like progress; ExecuteCall later raises the DTM error-message event with the
        /// text, and the module id is dropped there.
        /// </summary>
        void SDKTYPELIBLib.ISDKUserInteraction.ErrorMessage(string moduleID, string bstrErrorText) {
            SolriLix.CallContext _callCtxt = null;
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                _callCtxt = SolriLix.LogHelper.InCallPreWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, null, typeof(SDKTYPELIBLib.ISDKUserInteraction), "ErrorMessage", moduleID, bstrErrorText);
            }
            DTMModule.JobManager.QueueJob (new SDKJobShowErrorMessage (moduleID, bstrErrorText, 0, "ShowErrorMessage", _JobExecuter));
			
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                SolriLix.LogHelper.InCallPostWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, _callCtxt, null);
            }
        }
        /// <summary>
        /// The trace frame is closed before the flag is read, so the traced return value is null
        /// rather than the actual answer.
        /// </summary>
        bool SDKTYPELIBLib.ISDKUserInteraction.PrivateDialogEnabled() {
            SolriLix.CallContext _callCtxt = null;
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                _callCtxt = SolriLix.LogHelper.InCallPreWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, null, typeof(SDKTYPELIBLib.ISDKUserInteraction), "PrivateDialogEnabled");
            }
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                SolriLix.LogHelper.InCallPostWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, _callCtxt, null);
            }
            return DTMModule.IsPrivateDialogEnabled;
        }
        /// <summary>
        /// Same type and button mapping as MessageBox, but uses the dialog overload with a default
        /// value and an input result, and no device-name caption. varResult is whatever the dialog
        /// writes.
        /// </summary>
        SDKTYPELIBLib.enumSDKMessageBoxButton SDKTYPELIBLib.ISDKUserInteraction.InputBox(string moduleID, string bstrText, SDKTYPELIBLib.enumSDKMessageBoxTypes enType, SDKTYPELIBLib.enumSDKMessageBoxButtonGroup enButtons, SDKTYPELIBLib.enumSDKMessageBoxButton enDefault, object varDefault, out object varResult) {
            SolriLix.CallContext _callCtxt = null;
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                _callCtxt = SolriLix.LogHelper.InCallPreWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, null, typeof(SDKTYPELIBLib.ISDKUserInteraction), "InputBox", moduleID, bstrText, enType, enButtons, enDefault, varDefault);
            }

            ZenbeFen.BaseDefinitions.MSGBOXTYPE enBoxType = mapMessageBoxType(enType);
            ZenbeFen.BaseDefinitions.MSGBOXBTNGROUP enBtns = mapMessageBoxBtnGroup(enButtons);
            ZenbeFen.BaseDefinitions.MSGBOXBTN enDefBtn = mapMessageBoxButton(enDefault);

            ZenbeFen.BaseDefinitions.MSGBOXBTN btnReturn = DTMModule.Dialog.FdtMessageBox ( bstrText, enBoxType, enBtns, enDefBtn, varDefault, out varResult);
            SDKTYPELIBLib.enumSDKMessageBoxButton _enumRetVal = mapMessageBoxButton(btnReturn);

            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                SolriLix.LogHelper.InCallPostWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, _callCtxt, _enumRetVal);
            }
            return _enumRetVal;
        }
        #endregion

        #region ISDKOnlineRquest
        void SDKTYPELIBLib.ISDKOnlineRequest.RequestOnlineConnection(string bstrModuleId, bool bRequestsOnlineConnection, SDKTYPELIBLib.ISDKAsyncStatus pAsyncStatus) {
            SolriLix.CallContext _callCtxt = null;
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                _callCtxt = SolriLix.LogHelper.InCallPreWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, null, typeof(SDKTYPELIBLib.ISDKOnlineRequest), "RequestOnlineConnection", bstrModuleId, bRequestsOnlineConnection, pAsyncStatus);
            }
            // Forwarded unchanged to the module manager, which reports through the given status
            // object.
            _ModuleManager.RequestOnlineConnection(bstrModuleId, bRequestsOnlineConnection, pAsyncStatus);
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                SolriLix.LogHelper.InCallPostWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, _callCtxt, null);
            }

        }
        #endregion
        #region ISDKAuditTrail

        /// <summary>
        /// Records the change only while the audit-trail helper exists, that is, after a
        /// RUN-to-OPEN transition and before OnRelease. Events outside that window are dropped
        /// silently.
        /// </summary>
        void ISDKAuditTrail.AuditTrailVariableEvent(ISDKModule pModule, string strVarKey, string strMenuKey, string strDisplay, string strFromValue, string strToValue)
        {
            SolriLix.CallContext _callCtxt = null;
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel(ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE))
            {
                _callCtxt = SolriLix.LogHelper.InCallPreWork(this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, null, typeof(SDKTYPELIBLib.ISDKAuditTrail), "AuditTrailVariableEvent", pModule, strVarKey, strMenuKey, strDisplay, strFromValue, strToValue);
            }
            if (this._AuditTrailHelper != null)
            {
                SDKAuditTrailData termData = new SDKAuditTrailData(strVarKey, strMenuKey, strDisplay, strFromValue, strToValue, enumSDKAccessType.DDC_SDK_ACCESS_VARIABLE);
                this._AuditTrailHelper.Add(termData);
            }

            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel(ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE))
            {
                SolriLix.LogHelper.InCallPostWork(this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, _callCtxt, null);
            }
        }

        /// <summary>
        /// Works like the variable event but records no from/to values; it is likewise dropped
        /// while no audit-trail helper exists.
        /// </summary>
        void ISDKAuditTrail.AuditTrailFunctionEvent(ISDKModule pModule, string strFuncKey, string strMenuKey, string strDisplay)
        {
            SolriLix.CallContext _callCtxt = null;
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel(ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE))
            {
                _callCtxt = SolriLix.LogHelper.InCallPreWork(this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, null, typeof(SDKTYPELIBLib.ISDKAuditTrail), "AuditTrailFunctionEvent", pModule, strFuncKey, strMenuKey, strDisplay);
            }
            if (this._AuditTrailHelper != null)
            {
                SDKAuditTrailData termData = new SDKAuditTrailData(strFuncKey, strMenuKey, strDisplay, enumSDKAccessType.DDC_SDK_ACCESS_VARIABLE);
                this._AuditTrailHelper.Add(termData);
            }

            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel(ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE))
            {
                SolriLix.LogHelper.InCallPostWork(this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, _callCtxt, null);
            }
        }
        #endregion
        #region _private_asynchronous execution

        /// <summary>
        /// Runs queued jobs, dispatching on the job's runtime type to the DTM progress event, the
        /// DTM error event or a module-manager instance request. Jobs of any other type are
        /// ignored, and the result is true in every case.
        /// </summary>
        private bool ExecuteCall(ZenbeFen.JobManager.clsAsyncJob Job, bool bSynchronous) {

            if (Job is SDKJobShowProgress) {
                SDKJobShowProgress jobProgress = Job as SDKJobShowProgress;
                if (jobProgress != null) {
                    DTMModule.Events.OnProgress (jobProgress.Title, jobProgress.Value, jobProgress.Show);
                }
            }
            else if (Job is SDKJobShowErrorMessage) {
                SDKJobShowErrorMessage jobError = Job as SDKJobShowErrorMessage;
                if (jobError != null) {
                    DTMModule.Events.OnErrorMessage (jobError.ErrorText);
                }
            }
            else if (Job is SDKJobRequestModule) {
                SDKJobRequestModule jobRequest = Job as SDKJobRequestModule;
                // A module request that runs after the module manager was released is skipped, so
                // its status object gets no answer.
                if (_ModuleManager != null && jobRequest != null) {
                    // The SDK status object is wrapped so the module manager can report through
                    // the host's async-status interface.
                    _ModuleManager.GetSDKModuleInstance (jobRequest.RequestedModuleId, true, new SDKCWAsyncStatusWrapper (jobRequest.AsyncStatus));
                }
            }

            return true;
        }

        #endregion

        #region progID helper
        /// <summary>
        /// Only the three listed DTM kinds carry a device driver; for any other DTM type the result
        /// is null, and the SDK environment then runs without a driver.
        /// </summary>
        private DeviceDriverAccess.IDeviceDriver GetDeviceDriver() {
            
            DeviceDriverAccess.IDeviceDriver retObj = null;

            if(this.DTMModule is CWGenericBase.DDDeviceDTM) {
                retObj = ((DDDeviceDTM)DTMModule).DeviceDriver;
            }
            else if (this.DTMModule is CWGenericBase.DDDeviceDTMWithoutOnlineDataDTM) {
                retObj = ((DDDeviceDTMWithoutOnlineDataDTM)DTMModule).DeviceDriver;
            }
            else if (this.DTMModule is CWGenericBase.DDGatewayDTM) {
                retObj = ((DDGatewayDTM)DTMModule).DeviceDriver;
            }

            return retObj;
        }

        #endregion
    
        /// <summary>
        /// Driver variable names: the user level written in StartEnhancedSDKEnvironment and the
        /// host locale written in StartDeviceDriver.
        /// </summary>
        private const string c_strUserLevelVarName = "__DDC__FDTUserLevel";
        private const string c_strLocaleVarName = "__DDC_ADDONS.0.__DDC__HOSTLOCALE";
        internal const string c_strIdentCheckVarName = "__DDC_ADDONS.0.__DDC__IDENTCHECKRESULT";
        /// <summary>
        /// Module name under which the driver is registered; RequestModule refuses it.
        /// </summary>
        internal const string c_strDeviceDriverModuleName = "DeviceDriver";
        internal const string c_strTestToolModuleName = "SDKTestToolModule";
        internal const string c_strSDKTestObserver = "GALDAVOTestObserver";
        internal const string c_strTestToolProgId = "CWTESTTOOL.MODULECP";
        internal const string c_strTestObserverProgId = "GALDAVOModule.SDKTestObserver";

        #region ISDKInteractionMessageMediator
        /// <summary>
        /// Messages addressed to "DtmDictionary" go synchronously to the mediator, which registered
        /// the DTM dictionary client directly at start. All others, including a null message or a
        /// null target, are queued and executed by the mediator's executer.
        /// </summary>
        void SDKTYPELIBLib.ISDKInteractionMessageMediator.SendMessage(SDKTYPELIBLib.ISDKInteractionMessage message) {
            SolriLix.CallContext _callCtxt = null;
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                _callCtxt = SolriLix.LogHelper.InCallPreWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, null, typeof(SDKTYPELIBLib.ISDKInteractionMessageMediator), "SendMessage", message);
            }
			if (message != null && message.TargetModuleId != null && message.TargetModuleId.Equals("DtmDictionary")) {
				this._SDKInteractionMessageMediator.SendMessage (message);
			}
			else {
            this.DTMModule.JobManager.QueueJob (new SDKJobInteractionSendMessage (message, 0, "SDKInteractionMessageSendMessage", new ZenbeFen.JobManager.delAsyncJobExecute (this._SDKInteractionMessageMediator.ExecuteCall)));
			}
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                SolriLix.LogHelper.InCallPostWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, _callCtxt, null);
            }
        }
        void SDKTYPELIBLib.ISDKInteractionMessageMediator.RegisterReceiver(string moduleID, SDKTYPELIBLib.ISDKInteractionMessageReceiver receiver) {
            SolriLix.CallContext _callCtxt = null;
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                _callCtxt = SolriLix.LogHelper.InCallPreWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, null, typeof(SDKTYPELIBLib.ISDKInteractionMessageMediator), "RegisterReceiver", moduleID, receiver);
            }
            // Registration is queued, so a receiver becomes known to the mediator only when this
            // job runs, not when the call returns.
            this.DTMModule.JobManager.QueueJob (new SDKJobInteractionRegisterReceiver (receiver, moduleID, 0, "SDKInteractionMessageRegisterReceiver", new ZenbeFen.JobManager.delAsyncJobExecute (this._SDKInteractionMessageMediator.ExecuteCall)));
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                SolriLix.LogHelper.InCallPostWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, _callCtxt, null);
            }
        }
        void SDKTYPELIBLib.ISDKInteractionMessageMediator.UnregisterReceiver(string moduleID) {
            SolriLix.CallContext _callCtxt = null;
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                _callCtxt = SolriLix.LogHelper.InCallPreWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, null, typeof(SDKTYPELIBLib.ISDKInteractionMessageMediator), "UnregisterReceiver", moduleID);
            }
            // Unregistration is likewise queued and takes effect when the mediator's executer runs
            // the job.
            this.DTMModule.JobManager.QueueJob (new SDKJobInteractionUnregisterReceiver (moduleID, 0, "SDKInteractionMessageUnregisterReceiver", new ZenbeFen.JobManager.delAsyncJobExecute (this._SDKInteractionMessageMediator.ExecuteCall)));
            if ((this.Tracer != null) && this.Tracer.CheckTraceLevel (ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE)) {
                SolriLix.LogHelper.InCallPostWork (this.Tracer, ZenbeFen.Tracer.TRACE_MODULE.CWTRACE_MODULE_CP, ZenbeFen.Tracer.TRACE_LEVEL.CWTRACE_LEVEL_DATAEXCHANGE, _callCtxt, null);
            }
        }
        #endregion
    }
}
