/*
 * Keeps the catalogue of module templates and the set of live module instances for one DTM, and
 * drives their creation, initialization, stopping and connection status. Templates come from two
 * built-in entries, from validated configuration XML, from host function entries and from EDD menu
 * registrations. Instances are created through a COM ProgID, a class in an assembly file, or a
 * host ActiveX open request, and are then initialized by a job on the DTM job queue. FDT state
 * changes, device identity-check updates and two timers work together to request connects and
 * disconnects and to push connection states to every instance. Initialize must run before any
 * other member, because it creates the collections and subscribes to DTM events; Release drops
 * them again. The class also turns the persistent data of import/export modules into one byte
 * stream and back, and spreads GUI locks of modal modules to all other instances.
 */
namespace SydaTec.DDSDK1Manager
{
	#region Usings
	using System;
	using System.Collections;

	using System.Xml.Xsl;
	using System.IO;
	using System.Xml.Schema;
	using System.Xml.XPath;
	using System.Xml;
	using System.Runtime.InteropServices;
	using System.Threading;
	using System.Text;

	using DeviceDriverAccess;
	using Types;
	using SDKTYPELIBLib;
	using ZenbeFen.Tracer;
	using CWGenericBase;
	using CWGenericBase.Helper;
	using ZenbeFen.BaseDefinitions;
	using ZenbeFen.JobManager;
	#endregion

	/// <summary>
	/// Summary description for SDKModuleManager.
	/// </summary>
	public class SDKModuleManager : IErrorLogger
	{
		#region Types

		/// <summary>
		/// A single-instance module request that has to wait until every existing instance of its
		/// template has gone. Entries are queued by RequestModuleSingleInstance, drained by
		/// ProcessPendingModuleRequests and cancelled by ReleaseAllModules. Because this is a
		/// struct, ArrayList.Remove finds an entry by value equality of both fields.
		/// </summary>
		private struct ModuleRequest
		{
			public ModuleRequest(SDKModuleData moduleData, ISDKAsyncStatus asyncStatus)
			{
				ModuleData = moduleData;
				AsyncStatus = asyncStatus;
			}

			public SDKModuleData ModuleData;
			public ISDKAsyncStatus AsyncStatus;
		}

		#endregion

		#region Fields

		/// <summary>
		/// The two schema file names are resolved against the DTM data path. The XSLT name is
		/// looked up as an embedded resource of this assembly.
		/// </summary>
		const string c_strSDKConfSchemaName = "SDKConf.xsd";
		const string c_strSDKLibConfSchemaName = "SDKLibConf.xsd";
		const string c_strSDKLibConfTrans = "SDKLibConf2SDKConf.xslt";

		/// <summary>
		/// Layout sizes of the persistent data stream. A 3-byte prefix is followed, for each
		/// import/export module, by a 20-byte header, the name and the data. Only header bytes 0 to
		/// 8 carry values: the rest stay zero when written and are ignored when read.
		/// </summary>
		const int PERSISTENT_PREFIX_SIZE = 3;
		const int PERSISTENT_HEADER_SIZE = 20;

		/// <summary>
		/// The disconnect delay is a one-shot timer. When it elapses and no module needs an online
		/// connection, a job is queued that requests the disconnect.
		/// </summary>
		const double DISCONNECT_INTERVAL__START = 25000.0;			// 25 sec
		const double RECONNECT_INTERVAL__START = 5000;				// 5 sec
		/// <summary>
		/// The reconnect interval grows by this factor after each attempt and is capped at the
		/// maximum. For example: 5000, 7500, 11250, 16875, 25312.5, 37968.75 and 56953.125 ms, then
		/// 60000 ms from then on, because 56953.125 × 1.5 exceeds 60000.
		/// </summary>
		const double RECONNECT_RETARDATION_FACTOR = 1.5;
		const double RECONNECT_MAXIMUM_INTERVAL = 60000;			// 60 sec

		/// <summary>
		/// True while the last caller of RequestOnlineConnection, or any instance, asks for an
		/// online connection. It decides whether the disconnect delay runs and whether a drop to
		/// LOADED triggers a reconnect.
		/// </summary>
		bool	_bOnlineNeeded				= false;
		/// <summary>
		/// Set when the identity-check value is 2 or more, or when the state leaves ISS_UNHEALTHY
		/// for anything but ISS_HEALTHY. Cleared by an identity-check value of 1 and by every
		/// transition into LOADED.
		/// </summary>
		bool	_bValidationFailed			= false;
		
		//functions of this instance
		CWBaseDTM		_DTMModule;
		DDSDKManager	_SDKManager;
		IDeviceDriver	_DeviceDriver;
		
		/// <summary>
		/// Templates keyed by module name. Lookups by function id or by name scan the values
		/// linearly.
		/// </summary>
		OrderedHashtable						_ModuleTemplates	= null;	//SDKModules which can be invoked for this DTM (IList<string, SDKModuleData>)
		/// <summary>
		/// Live instances keyed by invoke id. That is a new GUID for non-GUI modules, or the host's
		/// invoke id for ActiveX modules.
		/// </summary>
		Hashtable										_ModuleInstances	= null;	//SDKModules currently invoked (IDictionary<string, SDKModuleInstanceData>)	//instances are SDKModuleInstanceData
		/// <summary>
		/// Lock level counter whose Incremented and Decremented events lock or unlock every
		/// instance except the one causing the change.
		/// </summary>
		readonly LockLevelCounter						_GlobalGuiLoclLevel	= new LockLevelCounter("SDKModuleManager-GlobalCounter");
		/// <summary>
		/// One SDKManagerProxy4Modules per instance module id. Entries are created lazily during
		/// initialization and removed when a module is stopped or closed.
		/// </summary>
		Hashtable										_SDKManagerProxies	= null;	//module specific instances of SDKManager functionality
		/// <summary>
		/// One delegate is handed to every queued job, so both job types come back through
		/// ExecuteCall.
		/// </summary>
		delAsyncJobExecute								_JobExecuter;
		/// <summary>
		/// Async status of a pending GUI open request, keyed by function id. It is stored before
		/// the host is asked to open the control and is taken out when the host calls
		/// StartActiveXModule for that id.
		/// </summary>
		Hashtable										_WaitingOpenXRequests	= null;
		private System.Timers.Timer _timerDisconnectDelay = null;
		private System.Timers.Timer _timerReconnectDelay = null;
		/// <summary>
		/// Reentrancy guard for the reconnect handler. System.Timers raises Elapsed on pool
		/// threads, so with AutoReset a new tick can arrive while a previous one is still running.
		/// </summary>
		private bool _InTimerReconnectDelayElapsed = false;
		
		/// <summary>
		/// True while the reconnect timer is retrying after a drop from ISS_HEALTHY to LOADED.
		/// </summary>
		private bool _bInRecoverConnection = false;
		/// <summary>
		/// While set, reconnect ticks stop the timer instead of requesting a connect. A transition
		/// into ISS_HEALTHY clears it.
		/// </summary>
		private bool _bForceDisconnect = false;
		/// <summary>
		/// Guards the online-needed flag together with timer starts and the reconnect step, because
		/// timer and device callbacks arrive on other threads.
		/// </summary>
		object _objSyncObject = new Object();
		int _reconnectCount	= 0;
		/// <summary>
		/// A negative value means unlimited attempts. Zero or more stops the reconnect timer on the
		/// first tick where _reconnectCount has reached this value, so zero stops it before any
		/// attempt.
		/// </summary>
		private int _maxReconnectCount = -1;
		
		/// <summary>
		/// Set maximum number of reconnect atempts
		/// </summary>
		public int MaxReconnectCount
		{
			set
			{
				_maxReconnectCount = value;
			}
			get
			{
				return _maxReconnectCount;
			}
		}

		/// <summary>
		/// Incremented for each queued InitializeSDKModule job and decremented when that job runs.
		/// The DTM license status is configured each time it returns to zero.
		/// </summary>
		int _waitCounter						= 0;	//function for counting processes that update module status without effecting their to do state (e.g parallel modules)

		/// <summary>
		/// Holds ModuleRequest entries. They are compared by value when removed.
		/// </summary>
		ArrayList _PendingSingleInstanceModuleRequests;

		/// <summary>
		/// Generated ids start just above int.MinValue and rise toward zero. This keeps them
		/// negative and apart from the positive ids found in configuration and in the standard
		/// function switch.
		/// </summary>
		int _DynamicFunctionIdCounter = int.MinValue; // <-- define the range reserved from Function IDs for so-called EDD Menu Modules

		/// <summary>
		/// Gets value indicating whether the device validation failed.
		/// </summary>
		public bool ValidationFailed
		{
			get { return _bValidationFailed; }
		}
		#endregion

		#region ErrorLog
		/// <summary>
		/// Created lazily by the ErrorLog getter and set to null by Clear, so each release or stop
		/// pass starts with an empty log.
		/// </summary>
		ArrayList _ErrorLog = null;
		#endregion

		#region Constructor, Initialize, Release

		/// <summary>
		/// Initializes a new instance of the <see cref="SDKModuleManager"/> class.
		/// </summary>
		public SDKModuleManager()
		{
			// ExecuteCall is bound here once; Release sets this to null.
			_JobExecuter = new delAsyncJobExecute(ExecuteCall);

			// Created disabled and one-shot. It is armed by Start calls in OnStateChange,
			// OnDeviceDriverUpdate and RequestOnlineConnection.
			_timerDisconnectDelay = new System.Timers.Timer(DISCONNECT_INTERVAL__START);
			_timerDisconnectDelay.Enabled = false;
			_timerDisconnectDelay.AutoReset = false;
			_timerDisconnectDelay.Elapsed += new System.Timers.ElapsedEventHandler(_timerDisconnectDelay_Elapsed);
			// AutoReset keeps the reconnect timer firing until a handler or a state change stops
			// it.
			_timerReconnectDelay = new System.Timers.Timer(RECONNECT_INTERVAL__START);
			_timerReconnectDelay.Enabled = false;
			_timerReconnectDelay.AutoReset = true;
			_timerReconnectDelay.Elapsed += new System.Timers.ElapsedEventHandler(_timerReconnectDelay_Elapsed);

			// Initialize the Global GuiLockCounter
			_GlobalGuiLoclLevel.Incremented += OnGlobalGuiLoclLevelIncremented;
			_GlobalGuiLoclLevel.Decremented += OnGlobalGuiLoclLevelDecremented;
			_GlobalGuiLoclLevel.DecrementIgnored += OnGlobalGuiLoclLevelDecrementIgnored;
		}

		/// <summary>
		/// Initializes this object.
		/// </summary>
		/// <param name="SDKManager">The SDK manager.</param>
		/// <param name="DTMModule">The DTM module.</param>
		/// <param name="pDeviceDriver">The device driver.</param>
		internal void Initialize(DDSDKManager SDKManager, CWBaseDTM DTMModule, IDeviceDriver pDeviceDriver)
		{ 
			// _DTMModule has to be assigned before AddStandardModuleTemplates, because that method
			// reads the DTM configuration for the audit trail flags.
			_SDKManager				= SDKManager;
			_DTMModule				= DTMModule;
			_DeviceDriver			= pDeviceDriver;
			_ModuleTemplates		= new OrderedHashtable();
			_ModuleInstances		= new Hashtable();
			_SDKManagerProxies		= new Hashtable();
			_PendingSingleInstanceModuleRequests = new ArrayList();

			_WaitingOpenXRequests	= new Hashtable();
			// The built-in templates go in first, so configuration files added later find the
			// DeviceDriver and SDKTestToolModule names already taken.
			AddStandardModuleTemplates();

			// The DTM events are subscribed last, so no state or language callback can reach the
			// handlers before the collections exist.
			DTMModule.Delegates.DelegateStateChanged	+= new DelegateStateChanged(OnStateChange);
			DTMModule.Delegates.DelegateLanguageChanged += new DelegateLanguageChanged(OnLanguageIdChange);
		}
		
		/// <summary>
		/// Releases all modules.
		/// </summary>
		/// <returns></returns>
		internal bool ReleaseAllModules()
		{
			bool bResult = true;

			// Clears the error log so that StopSDKModule records only the failures of this pass.
			IErrorLogger.Clear();

			//make sure no more pending modules are started
			foreach (ModuleRequest request in _PendingSingleInstanceModuleRequests)
			{
				// Every queued single-instance request is failed as cancelled before any module is
				// stopped. This way, removing instances cannot start them.
				request.AsyncStatus.ErrorInformation =  @"Cancelled due to DTM release.";
				request.AsyncStatus.Status = enumSDKAsyncStatus.SDK_CANCELLED;
			}
			_PendingSingleInstanceModuleRequests.Clear();

			//cleanup SDKModuleInstances (IEnumerator<SDKModuleInstanceData>)
			if (_ModuleInstances != null)
			{
				// A copy is enumerated because StopSDKModule removes entries through
				// RemoveInstance, and the hashtable cannot change while it is being enumerated.
				Hashtable copyOfInstances = _ModuleInstances.Clone() as Hashtable;
				foreach (DictionaryEntry entry in copyOfInstances)
				{
					SDKModuleInstanceData moduleInstanceData = entry.Value as SDKModuleInstanceData;
					//Device driver not normally disconnected, GUI modules already handled by CommModule
					if (!moduleInstanceData.ModuleData.IsGUIModule && moduleInstanceData.ModuleData.ModuleName != "DeviceDriver")
					{
						// The results are ANDed, so one refusing module makes the result false
						// while the remaining modules are still asked to stop.
						bResult &= StopSDKModule(moduleInstanceData);
					}
				}			
			}

			return bResult;
		}

		/// <summary>
		/// Releases this object.
		/// Overload of Release()
		/// </summary>
		/// <returns></returns>
		internal bool Release()
		{
			// Unlike ReleaseAllModules, this also stops the DeviceDriver instance, and it leaves
			// the pending request list untouched.
			bool bResult = true;

			//cleanup SDKModuleInstances (IEnumerator<SDKModuleInstanceData>)
			if (_ModuleInstances != null)
			{
				Hashtable copyOfInstances = _ModuleInstances.Clone() as Hashtable;
				IErrorLogger.Clear();
				foreach (DictionaryEntry entry in copyOfInstances)
				{
					SDKModuleInstanceData moduleInstanceData = entry.Value as SDKModuleInstanceData;

					//GUI modules already handled by CommModule
					if (!moduleInstanceData.ModuleData.IsGUIModule)
					{
						// GUI instances are excluded because StopSDKModule reports false for them.
						bResult &= StopSDKModule(moduleInstanceData);
					}
				}			
			}

			// The collections, references and timers are dropped only when every stop succeeded.
			// Otherwise all state stays in place and the instances that refused stay registered.
			if(bResult)
			{
				_ModuleInstances.Clear();
				_ModuleInstances = null;

				_ModuleTemplates.Clear();
				_ModuleTemplates = null;

				//If managers exist for single module instances cleanup those
				foreach (SDKManagerProxy4Modules managerProxy in _SDKManagerProxies.Values)
				{
					// Every remaining proxy releases its components before the table is dropped.
					managerProxy.ReleaseComponents();
				}
				_SDKManagerProxies.Clear();
				_SDKManagerProxies = null;

				_WaitingOpenXRequests.Clear();
				_WaitingOpenXRequests	= null;

				_DeviceDriver			= null;
				_DTMModule				= null;
				_SDKManager				= null;

				_JobExecuter			= null;
				// Closing the timers stops further Elapsed callbacks that would reach the now-null
				// DTM references.
				if (_timerDisconnectDelay != null)
				{
					_timerDisconnectDelay.Close();
					_timerDisconnectDelay = null;
				}

				if (_timerReconnectDelay != null)
				{
					_timerReconnectDelay.Close();
					_timerReconnectDelay = null;
				}
			
			}

			// Log success or failure
			if ( _DTMModule != null )
				_DTMModule.Tracer.Trace(
					TRACE_MODULE.TRC_SDK_JOB, TRACE_LEVEL.TRACE_LEVEL__ERROR,
					string.Format("Release SDKModuleManager: finished with {0}", bResult)
				);

			return bResult;
		}
		#endregion
		
		#region Event handlers for FDT StateChange, LanguageChange

		/// <summary>
		/// Reacts to each FDT state transition. Several independent checks run in sequence, and
		/// more than one of them can apply to the same transition.
		/// </summary>
		void OnStateChange(FDT_STATE oldState, FDT_STATE newState)
		{
			//Setup validation if device is connected and ProcessImage is initialized
			if (oldState == FDT_STATE.CONDITIONS_REACHED && newState == FDT_STATE.CONNECTED)
			{
				//start observation here
				short deviceValidId = _DeviceDriver.GetTLOId("__DDC_ADDONS.0.__DDC__IDENTCHECKRESULT");
				// Resolves the value attribute of the identity-check result object, so that
				// OnDeviceDriverUpdate receives its changes.
				int attributeID = _DeviceDriver.GetTLOAttributeId(deviceValidId, (byte)eaAttribIds.value);
				tAttributeFlags attributeFlag;
				tParamFlags paramFlag;
				// From here on, every change of the identity-check value arrives in
				// OnDeviceDriverUpdate. That method sets connection states or forces a disconnect.
				_DeviceDriver.StartObserve(attributeID, eOnOfflineIdx.OIDX_DONT_CARE, new tObserverCallBack(OnDeviceDriverUpdate), out attributeFlag, out paramFlag);					

				//immediately start modules which are started directly
				foreach (DictionaryEntry entry in _ModuleTemplates)
				{
					SDKModuleData moduleData = entry.Value as SDKModuleData;
					if (moduleData != null && moduleData.IsStartedDirectly)
					{
						// Templates flagged to start directly are created without an async status,
						// so any failure shows up only in the trace.
						GetSDKModuleInstance(moduleData.ModuleName, true, null);					
					}
				}
			}

			//Setup observation for attempts of starting online functions
			if (newState == FDT_STATE.ISS_UNHEALTHY || newState == FDT_STATE.ISS_HEALTHY)
			{
				// Entering either ISS state arms the disconnect delay unless some module needs the
				// online connection.
				if (!_bOnlineNeeded)
				{
					_timerDisconnectDelay.Start();
				}

				if (newState == FDT_STATE.ISS_HEALTHY)
				{
					// A healthy connection resets the back-off: the interval goes back to 5000 ms,
					// the attempt count to zero, and both recovery flags are cleared.
					_timerReconnectDelay.Interval = RECONNECT_INTERVAL__START;
					_timerReconnectDelay.Stop();
					_reconnectCount = 0;
					_bForceDisconnect = false;
					_bInRecoverConnection = false;
				}
			}

			// Leaving ISS_UNHEALTHY for any state other than ISS_HEALTHY counts as a failed
			// validation. That blocks the reconnect decision on the next transition into LOADED
			// unless a recovery is already running.
			if((oldState == FDT_STATE.ISS_UNHEALTHY) && (newState != FDT_STATE.ISS_HEALTHY))
			{
				_bValidationFailed = true;
			}

			// Any transition out of CONNECTING other than to ISS_UNHEALTHY sets the force flag,
			// which suppresses reconnect ticks until ISS_HEALTHY is reached.
			if((oldState == FDT_STATE.CONNECTING) && (newState != FDT_STATE.ISS_UNHEALTHY))
			{
				_bForceDisconnect = true;
			}

			if(newState == FDT_STATE.ISS_HEALTHY)
			{
				// The lookup first tries "DeviceDriver" as an invoke id, then as an instance
				// module id. For non-GUI modules the instance module id equals the module name.
				SDKModuleInstanceData deviceDriverData = GetInstanceData("DeviceDriver");
				deviceDriverData.UpdateConnectionStatus(_DTMModule.CommModule.XMLConverter.SDKProtocolName, enumSDKConnectionState.SDKCS_CONNECTED);
				_bForceDisconnect = false;
			}
			else if(oldState == FDT_STATE.ISS_HEALTHY && newState == FDT_STATE.DISCONNECTING)
			{
				SDKModuleInstanceData deviceDriverData = null;
				// On healthy → disconnecting, every other instance is marked disconnected first
				// and the device driver instance last. A copy is enumerated because status updates
				// can reach module code.
				Hashtable copyOfInstances = _ModuleInstances.Clone() as Hashtable;
				foreach (DictionaryEntry entry in copyOfInstances)
				{
					SDKModuleInstanceData moduleInstanceData = (SDKModuleInstanceData)entry.Value;
					if (moduleInstanceData.ModuleData.ModuleName != "DeviceDriver")
					{
						moduleInstanceData.UpdateConnectionStatus(_DTMModule.CommModule.XMLConverter.SDKProtocolName, enumSDKConnectionState.SDKCS_DISCONNECTED);
					}
					else
					{
						deviceDriverData = moduleInstanceData;
					}
				}

				// The device driver's own status change is sent after all other instances have
				// been updated.
				if (deviceDriverData != null)
				{
					deviceDriverData.UpdateConnectionStatus(_DTMModule.CommModule.XMLConverter.SDKProtocolName, enumSDKConnectionState.SDKCS_DISCONNECTED);
				
				}
				_bForceDisconnect = true;
			}
			else if (newState == FDT_STATE.LOADED)
			{
				// Dropping to LOADED from a connected-side state marks every instance as pending,
				// again with the device driver last.
				if (oldState == FDT_STATE.DISCONNECTING || oldState == FDT_STATE.ISS_HEALTHY || oldState == FDT_STATE.ISS_UNHEALTHY)
				{
					SDKModuleInstanceData moduleInstanceData = null;
					SDKModuleInstanceData deviceDriverData = null;
					foreach (DictionaryEntry entry in _ModuleInstances)
					{
						moduleInstanceData = (SDKModuleInstanceData)entry.Value;
						if (moduleInstanceData.ModuleData.ModuleName != "DeviceDriver")
						{
							moduleInstanceData.UpdateConnectionStatus(_DTMModule.CommModule.XMLConverter.SDKProtocolName, enumSDKConnectionState.SDKCS_PENDING);
						}
						else
						{
							deviceDriverData = moduleInstanceData;
						}
					}
					if (deviceDriverData != null)
					{
						deviceDriverData.UpdateConnectionStatus(_DTMModule.CommModule.XMLConverter.SDKProtocolName, enumSDKConnectionState.SDKCS_PENDING);
					}
				}
				
				// The reconnect decision runs under the lock because RequestOnlineConnection
				// changes _bOnlineNeeded concurrently. A failed validation blocks it unless a
				// recovery is already in progress.
				lock (_objSyncObject)
				{
					if (_bOnlineNeeded &&
						(!_bValidationFailed || _bInRecoverConnection))
					{
						// CONNECTED → LOADED means the connection never reached ISS_HEALTHY.
						// Exactly one immediate connect request is made, and the attempt count is
						// reset.
						if (oldState == FDT_STATE.CONNECTED)
						{
							_reconnectCount = 0;
							_DTMModule.CommModule.ConnectRequest();
						}
						else if (oldState == FDT_STATE.ISS_HEALTHY)
						{
							// ISS_HEALTHY → LOADED starts the back-off retries. The ticks in
							// _timerReconnectDelay_Elapsed issue the connect requests.
							_timerReconnectDelay.Start();
							_bInRecoverConnection = true;
						}
					}
				}
				// The validation flag is cleared on every transition into LOADED, after the
				// decision above has read it.
				_bValidationFailed = false;
			}
		}

		/// <summary>
		/// Sends the language string for the new id to every live instance, GUI instances included.
		/// </summary>
		private void OnLanguageIdChange(int iNewLang)
		{
			string strNewLangString;
			strNewLangString = this._DTMModule.GetLangStringFromLangId(iNewLang);
			SDKModuleInstanceData moduleInstanceData;
			foreach (DictionaryEntry entry in _ModuleInstances)
			{
				moduleInstanceData = (SDKModuleInstanceData)entry.Value;
				moduleInstanceData.Module.OnLanguageIDChange(strNewLangString);
			}
		}

		/// <summary>
		/// Callback for identity-check changes. An enumerated value of 1 marks every non-driver
		/// instance as connected. A value of 2 or more marks the validation as failed and forces a
		/// disconnect. Any other value changes only the disconnect delay.
		/// </summary>
		private void OnDeviceDriverUpdate(IAttributeValueBase newValue, tAttributeFlags byFlags, tParamFlags enFlags, int iAttributeId, eOnOfflineIdx byOnline)
		{
			lock (_objSyncObject)
			{
				// Each update arms the disconnect delay again when no module needs the online
				// connection.
				if (!_bOnlineNeeded)
				{
					_timerDisconnectDelay.Start();
				}
			}
			IAttrValueEnum1 dataValid = newValue as IAttrValueEnum1;
			if (dataValid != null)
			{
				// The device driver instance is skipped here. Its status was already set when the
				// state moved to ISS_HEALTHY.
				if (dataValid.GetValue() == 1)
				{
					_bValidationFailed = false;
					SDKModuleInstanceData moduleInstanceData;
					foreach (DictionaryEntry entry in _ModuleInstances)
					{
						moduleInstanceData = (SDKModuleInstanceData)entry.Value;
						if (moduleInstanceData.ModuleData.ModuleName != "DeviceDriver")
						{
							moduleInstanceData.UpdateConnectionStatus(_DTMModule.CommModule.XMLConverter.SDKProtocolName, enumSDKConnectionState.SDKCS_CONNECTED);
						}
					}
				}
				else if (dataValid.GetValue() >= 2)
				{
					// The force flag stops the reconnect timer from undoing this disconnect.
					_bValidationFailed = true;
					_bForceDisconnect = true;
					_DTMModule.CommModule.DisconnectRequest();
				}
			}
		}
		#endregion

		#region FDT Methods mostly invoked by SDKManager

		/// <summary>
		/// Requests the online connection.
		/// </summary>
		/// <param name="bstrModuleId">The BSTR module id.</param>
		/// <param name="bRequestsOnlineConnection">if set to <c>true</c> [b request online connection].</param>
		/// <param name="pAsyncStatus">The pointer to async status.</param>
		internal void RequestOnlineConnection(string bstrModuleId, bool bRequestsOnlineConnection, ISDKAsyncStatus pAsyncStatus)
		{
			// Sets _bOnlineNeeded to the caller's request, then ORs in every instance's flag after
			// updating the instance whose id matches. For example, if module A asks for false
			// while module B still requests online, the result stays true. If no instance id
			// matches, the caller's value alone still counts.
			lock (_objSyncObject)
			{
				_bOnlineNeeded = bRequestsOnlineConnection;

				foreach (DictionaryEntry entry in _ModuleInstances)
				{
					SDKModuleInstanceData moduleInstanceData = entry.Value as SDKModuleInstanceData;
					if (moduleInstanceData.InstanceModuleId == bstrModuleId && moduleInstanceData.RequestsOnlineConnection != bRequestsOnlineConnection)
					{
						moduleInstanceData.RequestsOnlineConnection = bRequestsOnlineConnection;
					}
					_bOnlineNeeded |= moduleInstanceData.RequestsOnlineConnection;
				}

				// Under the same lock, the disconnect delay is stopped while online is needed and
				// armed otherwise.
				if(_bOnlineNeeded)
				{
					_timerDisconnectDelay.Stop();
				}
				else
				{
					_timerDisconnectDelay.Start();
				}
			}

			if (_bOnlineNeeded)
			{
				// The connect is requested only from LOADED. In any other state, the current
				// connection or a pending reconnect is relied on.
				if (_DTMModule.CurrentState == FDT_STATE.LOADED)
				{
					_DTMModule.CommModule.ConnectRequest();
				}
			}
		}

		/// <summary>
		/// Gets an existing SDKModule instance or creates a new one
		/// </summary>
		/// <param name="strModuleId">The BSTR module id.</param>
		/// <param name="bCreate">if set to <c>true</c> [b create].</param>
		/// <param name="pAsyncStatus">The pointer to async status.</param>
		internal void GetSDKModuleInstance(string strModuleId, bool bCreate, ICWAsyncStatus pAsyncStatus)
		{
			// Looks up a live instance by module name, not by instance id, so for a GUI template
			// with several instances the first one met in the enumeration is returned. When
			// nothing is found and bCreate is false, the async status is left untouched.
			bool bModuleInstanceFound = false;

			if (_DTMModule.Tracer.IsEnabled)
			{
				_DTMModule.Tracer.Trace(
					TRACE_MODULE.TRC_SDKCONTROL,
					TRACE_LEVEL.TRACE_LEVEL__DATA, 
					"Starting SDKModule " + strModuleId);
			}

			SDKModuleInstanceData existingModuleinstanceData;
			foreach (DictionaryEntry entry in _ModuleInstances)
			{
				existingModuleinstanceData = entry.Value as SDKModuleInstanceData;
				// A found instance is reported through the async status only when one was given.
				if (existingModuleinstanceData != null && existingModuleinstanceData.ModuleData.ModuleName == strModuleId)
				{
					if (pAsyncStatus != null)
					{
						pAsyncStatus.Result = existingModuleinstanceData.Module;
						pAsyncStatus.Status = CWSTATUS.CWS_SUCCESS;
					}
					bModuleInstanceFound = true;
					break;
				}
			}

			if (!bModuleInstanceFound)
			{
				// Creation needs a template registered under exactly this name. Otherwise the
				// failure is traced and reported as an internal server failure.
				if (bCreate)
				{
					if (_ModuleTemplates.Contains(strModuleId))
					{
						CreateSDKModuleInstance(_ModuleTemplates[strModuleId] as SDKModuleData, pAsyncStatus);
					}
					else
					{
						string strDescription = "The SDK Module with name " + strModuleId + " couldn't be found by module manager";
						_DTMModule.Tracer.Error(
                            TRACE_MODULE.TRC_SDKCONTROL,
							TRACE_LEVEL.TRACE_LEVEL__ERROR,
                            strDescription);
						if (pAsyncStatus != null)
						{
							pAsyncStatus.ErrorInformation = strDescription;
							pAsyncStatus.Status = CWSTATUS.CWS_FAILURE_SERVER_INTERNAL;
						}
					}

				}
			}
		}

		/// <summary>
		/// Stops a module by module ID and returns true or false.
		/// </summary>
		/// <param name="strModuleId">The BSTR module id.</param>
		internal bool RequestStopSDKModule(string strModuleId)
		{
			// First looks for an instance whose instance module id matches. If none does, it falls
			// back to the first instance whose template name matches, and returns true when
			// neither exists.
			bool bFound = false;
			SDKModuleInstanceData moduleInstanceDataToStop = null;
			foreach (DictionaryEntry entry in _ModuleInstances)
			{
				moduleInstanceDataToStop = entry.Value as SDKModuleInstanceData;
				if (moduleInstanceDataToStop != null && moduleInstanceDataToStop.InstanceModuleId == strModuleId)
				{
					bFound = true;
					break;
				}
			}

			if (bFound)
			{
				// When the id matched, true is returned whatever the stop request's outcome.
				RequestStopSDKModule(moduleInstanceDataToStop);
			}
			else
			{
				//return not instance, but also no error
				bFound = true;

				// In the fallback, the result is the stop request's outcome for the first module
				// with this name. Only one instance is stopped even if several share the template.
				foreach (DictionaryEntry entry in _ModuleInstances)
				{
					moduleInstanceDataToStop = entry.Value as SDKModuleInstanceData;
					if (moduleInstanceDataToStop != null && moduleInstanceDataToStop.ModuleData.ModuleName == strModuleId)
					{
						bFound &= RequestStopSDKModule(moduleInstanceDataToStop);
						break;
					}
				}
			}
			return bFound;
		}

		/// <summary>
		/// Stops the specified SDK module.
		/// </summary>
		/// <param name="instance">The instance.</param>
		internal bool RequestStopSDKModule(SDKModuleInstanceData instance)
		{
			// Every other instance is asked whether it agrees to the target being destroyed. A
			// single SDK_QD_DISCONNECT_NOT_PREPARED vetoes the stop, yet all instances are still
			// asked.
			bool bAbort = false;
			IErrorLogger.Clear();

			enumSDKQueryDisconnectResult result = enumSDKQueryDisconnectResult.SDK_QD_DISCONNECT_PREPARED;
			foreach (DictionaryEntry entry in _ModuleInstances)
			{
				SDKModuleInstanceData dependingInstance = entry.Value as SDKModuleInstanceData;
				if (dependingInstance != instance)
				{
					try
					{
						result = dependingInstance.Module.QueryDestroyModule(instance.InstanceModuleId);
					}
					catch (Exception e)
					{
						_DTMModule.Tracer.Exception(TRACE_MODULE.TRC_SDKCONTROL, e );
					}
					if (result == enumSDKQueryDisconnectResult.SDK_QD_DISCONNECT_NOT_PREPARED)
					{
						bAbort = true;
					}
				}
			}

			// Without a veto the instance is stopped. StopSDKModule's own result is not passed
			// back, so true means only that no instance vetoed.
			if (!bAbort)
			{
				StopSDKModule(instance);
			}

			return !bAbort;
		}

		/// <summary>
		/// Starts the active X module.
		/// </summary>
		/// <param name="strModuleProgId">The BSTR module prog id.</param>
		/// <param name="functionId"></param>
		/// <param name="invokeId">The BSTR invoke id.</param>
		/// <param name="ctrlInner"></param>
		internal bool StartActiveXModule(string strModuleProgId, int functionId, string invokeId, object ctrlInner)
		{		
			// Host callback after an ActiveX control was created. It links the control to a
			// template by function id, registers an instance under the host's invoke id and queues
			// its initialization. Returns true only for a control without any template, which
			// counts as a plain function call; it returns false when a module instance is
			// registered or the control is not an ISDKModule.
			bool result = false;

			//in case we do not find regiatered module use the generic (templete for module instance)
			ICWAsyncStatus request = null;
			
			// Controls that do not implement ISDKModule are ignored and yield false.
			if (ctrlInner is ISDKModule)
			{
				ISDKModule module = null;
				SDKModuleInstanceData instanceData = null;
				string initString = "";
				string moduleName;
				SDKModuleData data = GetModuleData(functionId);
				module = ctrlInner as ISDKModule;

				// When no GUI template has this function id, a template is built from the host
				// function entry, but only if the entry exists and its name is not yet a template
				// key.
				if (data == null)
				{
					// If new FDT Function, create immediate the appropriate FDT Structures
					FunctionInfo.FunctionEntry entry = _DTMModule.Functions.GetFunctionEntry(functionId);
					if (entry != null && !_ModuleTemplates.Contains(entry.FdtName))
					{
						// Printable if the general printable feature is set, or if the entry's
						// data set is online with the online-printable feature, or offline with
						// the offline-printable feature.
						bool IsPrintable	= (entry.Feature & FEATURE.FCT_FEATURE_PRINTALBLE) > 0;
						AUDITTRAIL_STATE eATS				= 0;
						eATS |= _DTMModule.Configuration.AuditTrailEnabled == true ? AUDITTRAIL_STATE.ATS_SET : 0;
						eATS |= _DTMModule.Configuration.IsInterpreterDTM == true ? AUDITTRAIL_STATE.ATS_INTERPRETER_DTM : 0;

						IsPrintable |= ((entry.DataSet == DATASET.DST_ONLINE) && ((entry.Feature & FEATURE.FCT_FEATURE_ONLINEPRINTALBLE) > 0));
						IsPrintable |= ((entry.DataSet == DATASET.DST_OFFLINE) && ((entry.Feature & FEATURE.FCT_FEATURE_OFFLINEPRINTALBLE) > 0));

						data = new SDKModuleData(true,
							functionId,
							entry.FdtName,
							entry.FdtLabelKey,
							entry.ProgID,
							entry.InitString,
							entry.IconPath,
							false,
							IsPrintable,false,
							(entry.DataSet == DATASET.DST_ONLINE),
							((entry.Status & STATUS.FST_ONLINE) > 0),
							eATS);

						// Registered under the function name, so later GetModuleData(functionId)
						// calls find this template without rebuilding it.
						_ModuleTemplates.Add(entry.FdtName, data);
					}
				}

				if (data != null)
				{
					//Let module start with data of module instance
					initString = data.InitString;
					moduleName = data.ModuleName;
					// AddInstance returns null when the invoke id is already registered. In that
					// case no initialization job is queued.
					instanceData = AddInstance(invokeId, module, data);

				}
				else
				{
					// No template exists: the control is traced under its ProgID and no instance
					// or job is created.
					moduleName = strModuleProgId;

					//indicates normal function call no module call
					result = true;
				}
				_DTMModule.Tracer.Trace(
					TRACE_MODULE.TRC_SDKCONTROL,
					TRACE_LEVEL.TRACE_LEVEL__DATA,
					"StartActiveXModule: [ModuleId:" + moduleName + "]  [InitString:" + initString + "]");

				// The async status stored by CreateSDKModuleInstance under this function id is
				// taken over here, so the initialization job can report success to the original
				// requester.
				if(_WaitingOpenXRequests.Contains(functionId))
				{
					request = _WaitingOpenXRequests[functionId] as ICWAsyncStatus;
					_WaitingOpenXRequests.Remove(functionId);
				}
			

				if (instanceData != null)
				{
					// Matched by DecrementWaitCounter when the job runs.
					_waitCounter++;
					_DTMModule.JobManager.QueueJob(new SDKJobInitializeModule(instanceData, request, 0, "InitializeSDKModule", _JobExecuter));
				}
			}

			return result;
		}

		/// <summary>
		/// Closes an active X module.
		/// </summary>
		/// <param name="functionId"></param>
		/// <param name="strInvokeId">The BSTR string invoke id.</param>
		internal bool CloseActiveXModule(int functionId, string strInvokeId)
		{
			// Closes only when the module agrees. In that case the module is disconnected, its
			// proxy is cleaned up and removed, and the instance is removed, which can start
			// waiting single-instance requests. A modal module releases its global GUI lock.
			bool result = false;
			SDKModuleInstanceData instanceData = GetInstanceData(strInvokeId);
			if (instanceData.Module.QueryDisconnect() == enumSDKQueryDisconnectResult.SDK_QD_DISCONNECT_PREPARED)
			{
				instanceData.Module.Disconnect();
				// Proxies are keyed by instance module id, not by invoke id.
				SDKManagerProxy4Modules ctrlManagerProxy = _SDKManagerProxies[instanceData.InstanceModuleId] as SDKManagerProxy4Modules;
				if (ctrlManagerProxy != null)
				{
					ctrlManagerProxy.Cleanup();
					_SDKManagerProxies.Remove(instanceData.InstanceModuleId);
				}
				// The result of RemoveInstance is overwritten below: once the module agreed, the
				// method reports true even if the invoke id was not registered.
				result = RemoveInstance(strInvokeId);

				// This balances the LockAllModules call made when the modal module was
				// initialized.
				if (instanceData.ModuleData.IsModal)
				{
					UnlockAllModules(instanceData.InstanceModuleId);
				}
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Determines whether the currently active module can be closed.
		/// </summary>
		/// <param name="strInvokeId">The BSTR string module id.</param>
		/// <returns></returns>
		public bool CanCloseActiveXModule(string strInvokeId)
		{
			// An unknown id may always be closed. A known instance may be closed only while no
			// modal module holds a GUI lock on it.
			bool bCanClose = true;

			SDKModuleInstanceData instanceData = GetInstanceData(strInvokeId);
			if (instanceData != null)
			{
				bCanClose = !instanceData.IsGuiLockedByModalModule;
			}
			return bCanClose;
		}
		
		/// <summary>
		/// Lock all modules from being executed
		/// </summary>
		/// <param name="instanceModuleId">InstanceId of the module that causes the GuiLock</param>
		internal void LockAllModules(string instanceModuleId)
		{
			// The counter raises Incremented, which locks every other instance in
			// OnGlobalGuiLoclLevelIncremented.
			_GlobalGuiLoclLevel.Increment(instanceModuleId);
		}

		/// <summary>
		/// Unlock all modules as a result they can be executed
		/// </summary>
		/// <param name="instanceModuleId">InstanceId of the module that causes the GuiUnlock</param>
		internal void UnlockAllModules(string instanceModuleId)
		{
			// The counter raises Decremented, or DecrementIgnored when this id had no lock.
			_GlobalGuiLoclLevel.Decrement(instanceModuleId);
		}

		/// <summary>
		/// Handles 'Incremented' event of the _GlobalGuiLoclLevel field.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="instanceId">InstanceId of the module that causes the event.</param>
		private void OnGlobalGuiLoclLevelIncremented(LockLevelCounter sender, string instanceId)
		{
			// Each other instance receives the causing id, so the modal module that took the lock
			// stays usable.
			foreach (SDKModuleInstanceData moduleInstanceData in _ModuleInstances.Values)
			{
				// do not lock the one causing the event
				if (moduleInstanceData.InstanceModuleId != instanceId)
					moduleInstanceData.LockGUI(instanceId);
			}
		}

		/// <summary>
		/// Handles 'Decremented' event of the _GlobalGuiLoclLevel field.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="instanceId">InstanceId of the module that causes the event.</param>
		private void OnGlobalGuiLoclLevelDecremented(LockLevelCounter sender, string instanceId)
		{
			foreach (SDKModuleInstanceData moduleInstanceData in _ModuleInstances.Values)
			{
				// do not unlock the one causing the event
				if (moduleInstanceData.InstanceModuleId != instanceId)
					moduleInstanceData.UnlockGUI(instanceId);
			}
		}

		/// <summary>
		/// Handles 'DecrementIgnored' event of the _GlobalGuiLoclLevel field.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="instanceId">InstanceId of the module that causes the event.</param>
		private void OnGlobalGuiLoclLevelDecrementIgnored(LockLevelCounter sender, string instanceId)
		{
			// Only traced. An unbalanced unlock changes no instance.
			if (_DTMModule != null && _DTMModule.Tracer != null)
			{
				_DTMModule.Tracer.Trace(
					 TRACE_MODULE.TRC_SDKCONTROL,
					 TRACE_LEVEL.TRACE_LEVEL__DATA,
					 string.Format("The ISDKManager.UnlockGUI() method call by Module (InstanceId={0}) is ignored as the ISDKManager.LockGUI() wasn't called before.", instanceId)
				);
			}
		}

		#endregion

		#region SDKModule Instance Creation

		/// <summary>
		/// Handles three cases. With no template, the failure is reported. For GUI templates the
		/// host is asked to open the control and null is returned, because the instance arrives
		/// later through StartActiveXModule. For other templates an object is created through its
		/// ProgID or assembly class, registered under a new GUID and initialized by a queued job.
		/// </summary>
		private ISDKModule CreateSDKModuleInstance(SDKModuleData sdkModuleData, ICWAsyncStatus pAsyncStatus)
		{
			ISDKModule pModule = null;
			object createdObject = null;
			if (sdkModuleData == null)
			{
				if (_DTMModule.Tracer.IsEnabled)
				{
					_DTMModule.Tracer.Error(TRACE_MODULE.TRC_SDKCONTROL, TRACE_LEVEL.TRACE_LEVEL__ERROR, "CreateModuleInstance: Got no valid data for SDKModule ");
				}
				if (pAsyncStatus != null)
				{
					pAsyncStatus.ErrorInformation = "No template data found for module (can be added to SDKConf)";
					pAsyncStatus.Status = CWSTATUS.CWS_FAILURE_SERVER_INTERNAL;
				}
			}
			else if (sdkModuleData.IsGUIModule)
			{
				string m = "";
				// Stored before the host call so that the status is already present if the host
				// calls StartActiveXModule before OpenActiveXRequest returns. Hashtable.Add throws
				// when the same function id is already waiting.
				_WaitingOpenXRequests.Add(sdkModuleData.FunctionId, pAsyncStatus);
				// On failure the waiting entry is removed again, so a later request for the same
				// function id can be stored.
				if (!_DTMModule.ActiveX.OpenActiveXRequest(sdkModuleData.FunctionId, ref m))
				{
					_WaitingOpenXRequests.Remove(sdkModuleData.FunctionId);
					if (pAsyncStatus != null)
					{
						pAsyncStatus.ErrorInformation = "Failed to perform the IFdtActiveX.OpenActiveXControlRequest call for function id=" + sdkModuleData.FunctionId;
						pAsyncStatus.Status = CWSTATUS.CWS_FAILURE_SERVER_INTERNAL;
					}

				}
			}
			else
			{
				// A ProgID takes precedence. The assembly path and class are used only when no
				// ProgID is set.
				if (sdkModuleData.ProgID != null)
				{
					createdObject = CreateCOMInstance(sdkModuleData.ProgID);

					if (createdObject != null)
					{
						pModule = createdObject as SDKTYPELIBLib.ISDKModule;
						if (null == pModule)
						{
							if (_DTMModule.Tracer.IsEnabled)
							{
								_DTMModule.Tracer.Error(
									TRACE_MODULE.TRC_SDKCONTROL, 
									TRACE_LEVEL.TRACE_LEVEL__ERROR, 
									"CreateModuleInstance: Control " + sdkModuleData.ModuleName + " [ProgId:" + sdkModuleData.ProgID + "] was not detected to be an SDKModule");
							}
						}
					}
					if (createdObject == null)
					{
						if (_DTMModule.Tracer.IsEnabled)
						{
							_DTMModule.Tracer.Error(
								TRACE_MODULE.TRC_SDKCONTROL, 
								TRACE_LEVEL.TRACE_LEVEL__DATA, 
								"CreateModuleInstance: SDKModule " + sdkModuleData.ModuleName + " [ProgId:" + sdkModuleData.ProgID + "] could not be created");
							_DTMModule.Tracer.Trace(TRACE_MODULE.TRC_SDKCONTROL, TRACE_LEVEL.TRACE_LEVEL__DATA, "Perhaps the control is not registered");
						}
					}
				}
				else if (sdkModuleData.AssemblyRelPath != null && sdkModuleData.AssemblyClassName != null)
				{

					// The relative path from the configuration is joined to the DTM data path with
					// a backslash.
					string assemblyAbsPath = _DTMModule.DtmDataPath + @"\" + sdkModuleData.AssemblyRelPath;
					createdObject = CreateAssemblyInstance(assemblyAbsPath, sdkModuleData.AssemblyClassName, null);

					if (createdObject != null)
					{
						pModule = createdObject as ISDKModule;
					}

					if (pModule != null)
					{

						//Hack: Label module to add additional interface id sync 
						if (sdkModuleData.ModuleName == "LabelModule")
						{
							object[] args = new object[1];
							args[0] = createdObject;

							//create wrapper for XML conversion
							string wrapperClassName = sdkModuleData.AssemblyClassName.Substring(0, sdkModuleData.AssemblyClassName.LastIndexOf('.'));
							// The wrapper class is a sibling of the module class in the same
							// namespace. For example, "A.B.LabelModule" gives
							// "A.B.SynchronousLabelModuleAccess". The module object is passed as
							// its only constructor argument.
							wrapperClassName += ".SynchronousLabelModuleAccess";

							object wrapper = CreateAssemblyInstance(assemblyAbsPath, wrapperClassName, args);

							//Allow access to labels in device driver part before the process of
							//loading DeviceDriver has finished, so DeviceData is not accessed but 
							//xml conversion for the element participant must to work
							if (wrapper != null)
							{
								if (wrapper is SDKTYPELIBLib.ISDKResource)
								{
									// Registers the wrapper as the label resource, so labels can
									// be resolved before the device driver part has finished
									// loading.
									_SDKManager.SetLabelResource((wrapper as ISDKResource));
								}
								else
								{
									_DTMModule.Tracer.Trace(TRACE_MODULE.TRC_SDK_JOB, TRACE_LEVEL.TRACE_LEVEL__DATA, "LabelModule doesn#t support ISDKResource -> direct access ignored");
								}
							}
							else
							{
								_DTMModule.Tracer.Trace(TRACE_MODULE.TRC_SDK_JOB, TRACE_LEVEL.TRACE_LEVEL__DATA, "Activation of direct access failed " + assemblyAbsPath);
							}
						}
					}
				}

				if (pModule != null)
				{
					try
					{
						// Non-GUI instances are keyed by a fresh GUID. Their instance module id is
						// the plain module name from GetInstanceModuleId.
						string invokeId = System.Guid.NewGuid().ToString();
						SDKModuleInstanceData moduleInstanceData = new SDKModuleInstanceData(GetInstanceModuleId(sdkModuleData), invokeId, pModule, sdkModuleData);
						_ModuleInstances.Add(invokeId, moduleInstanceData);

						// Registering before queuing the job lets GetSDKModuleInstance find the
						// instance by name at once and not create a second one.
						_waitCounter++;
						//Use job here because the request might be a sync call,
						//then the initialization would cause a cycle due to SDKManager proxies
						_DTMModule.JobManager.QueueJob(new SDKJobInitializeModule(moduleInstanceData, pAsyncStatus, 0, "InitializeSDKModule", _JobExecuter));
						if (_DTMModule.Tracer.IsEnabled)
						{
							_DTMModule.Tracer.Trace(
								TRACE_MODULE.TRC_SDKCONTROL, 
								TRACE_LEVEL.TRACE_LEVEL__DATA, 
								"CreateModuleInstance: Control " + sdkModuleData.ModuleName + " [ProgId:" + sdkModuleData.ProgID + "] successfully initialized");
						}
					}
					catch (Exception ex)
					{
						_DTMModule.Tracer.Exception(TRACE_MODULE.TRC_SDKCONTROL, "An error occured while initializing SDKModule " + sdkModuleData.ModuleName + " [ProgId:" + sdkModuleData.ProgID + "]", ex);
					}
				}
				else if (pAsyncStatus != null)
				{
					// Creation failed or the object is not an ISDKModule. The requester is told
					// and nothing is registered.
					pAsyncStatus.ErrorInformation = "Module couldn't be created";
					pAsyncStatus.Status = CWSTATUS.CWS_FAILURE_SERVER_INTERNAL;
				}

			}

			// GUI modules always return null here, even when the open request succeeded.
			return pModule;
		}

		/// <summary>
		/// Resolves a type from the COM registration and falls back to a search of the loaded
		/// assemblies. Any failure, including no type being found, is traced and yields null.
		/// </summary>
		private object CreateCOMInstance(string strProgId)
		{
			object result = null;
			try
			{					
				Type tVbAcControlNetType = null;
				try
				{
					tVbAcControlNetType = Type.GetTypeFromProgID(strProgId);
				}
				catch (NotImplementedException)
				{
				}
				// Type.GetTypeFromProgID returns null for an unregistered ProgID, and then the
				// loaded assemblies are searched.
				if (tVbAcControlNetType == null)
				{
					tVbAcControlNetType = FindTypeByProgId(strProgId);
				}
				// When neither lookup found a type, Activator.CreateInstance throws for the null
				// type, and the catch below turns that into a null result.
				result = Activator.CreateInstance(tVbAcControlNetType);
			}
			catch (Exception ex)
			{	
				_DTMModule.Tracer.Exception(TRACE_MODULE.TRC_SDKCONTROL, ex);
				result = null;		
			}
			return result;
		}

		/// <summary>
		/// Without COM registration a ProgId names the loaded class whose ProgId attribute, or else
		/// full name, fits.
		/// </summary>
		private static Type FindTypeByProgId(string strProgId)
		{
			foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] types;
				try
				{
					types = assembly.GetTypes();
				}
				catch (System.Reflection.ReflectionTypeLoadException ex)
				{
					// When some types of an assembly fail to load, the exception still carries the
					// array with null slots for those types, so the remaining types are still
					// searched.
					types = ex.Types;
				}
				foreach (Type type in types)
				{
					if (type != null)
					{
						ProgIdAttribute progId = (ProgIdAttribute)Attribute.GetCustomAttribute(type, typeof(ProgIdAttribute), false);
						// A type that carries a ProgId attribute is matched only by that value,
						// never by its full name.
						if (progId != null ? progId.Value == strProgId : type.FullName == strProgId)
						{
							return type;
						}
					}
				}
			}
			return null;
		}

		private object CreateAssemblyInstance(string strAssemblyRelPath, string strAssemblyClassName, Object[] objArray)
		{
			object result = null;
			// A missing file gives null without any trace or message.
			if (File.Exists(strAssemblyRelPath))
			{
				_DTMModule.Tracer.Trace(TRACE_MODULE.TRC_SDK_JOB, TRACE_LEVEL.TRACE_LEVEL__DATA, "Checking dll '" + strAssemblyRelPath + "'");
				System.Reflection.Assembly loadedAssembly = null;
				try
				{
					loadedAssembly = System.Reflection.Assembly.LoadFrom(strAssemblyRelPath);
				}
				catch (BadImageFormatException badImgFormatExc)
				{
					// Flags a GUI version mismatch, which makes GetFunctions list no GUI functions
					// at all, and shows a stop message to the user.
					_DTMModule.BOModule.GuiVersionMismatch = true;
					_DTMModule.Tracer.Exception(TRACE_MODULE.TRC_SDK_JOB, badImgFormatExc);
					((ISDKUserInteraction)_SDKManager).MessageBox( string.Empty,
										_DTMModule.Dict("[wrong_DotNetFramework_message]"),
										enumSDKMessageBoxTypes.SDK_STOP,
										enumSDKMessageBoxButtonGroup.SDK_OK,
										enumSDKMessageBoxButton.SDK_OK);
				}
				catch (Exception ex)
				{
					_DTMModule.Tracer.Exception(TRACE_MODULE.TRC_SDK_JOB, ex);
				}

				if (loadedAssembly != null)
				{
					_DTMModule.Tracer.Trace(TRACE_MODULE.TRC_SDK_JOB, TRACE_LEVEL.TRACE_LEVEL__DATA, strAssemblyRelPath + " successfully loaded");

					// The type is looked up by name with case ignored in the loaded assembly, and
					// objArray supplies the constructor arguments. With null the parameterless
					// constructor is used.
					try
					{
						//create instance from this assembly
						System.Runtime.Remoting.ObjectHandle objhandle = Activator.CreateInstance(loadedAssembly.FullName, strAssemblyClassName, true, 0, null, objArray, null, null, null);

						//unwrap it
						if (objhandle != null)
						{
							result = objhandle.Unwrap();
							_DTMModule.Tracer.Trace(TRACE_MODULE.TRC_SDK_JOB, TRACE_LEVEL.TRACE_LEVEL__DATA, "Activation successful " + strAssemblyRelPath);
						}
						else
						{
							_DTMModule.Tracer.Trace(TRACE_MODULE.TRC_SDK_JOB, TRACE_LEVEL.TRACE_LEVEL__DATA, "Activation failed " + strAssemblyRelPath);
						}
					}
					catch (Exception ex)
					{
						_DTMModule.Tracer.Exception(TRACE_MODULE.TRC_SDK_JOB,ex);
					}
				}
			}

			return result;
		}

		private bool StopSDKModule(SDKModuleInstanceData instanceData)
		{
			bool bSuccess = false;
			// GUI instances are closed through the host only. bSuccess stays false for them, so
			// callers count a GUI module as not stopped.
			if (instanceData.ModuleData.IsGUIModule)
			{
				_DTMModule.ActiveX.CloseActiveXRequest(instanceData.InvokeId);
			}
			else
			{
				try
				{
					// A refusal or an exception leaves bSuccess false. An exception is also added
					// to the error log.
					bSuccess = instanceData.Module.QueryDisconnect() == enumSDKQueryDisconnectResult.SDK_QD_DISCONNECT_PREPARED;
				}
				catch (Exception exc)
				{
					IErrorLogger.ErrorLog.Add("Failed to disconnect SDKModule '" + instanceData.InstanceModuleId + "', Exception occured :" + exc.ToString());
					_DTMModule.Tracer.Exception(TRACE_MODULE.TRC_SDKCONTROL, exc);
				}
				if (bSuccess)
				{
					instanceData.Module.Disconnect();
				}
				// The proxy is removed only after a successful disconnect.
				SDKManagerProxy4Modules ctrlManagerProxy = _SDKManagerProxies[instanceData.InstanceModuleId] as SDKManagerProxy4Modules;
				if (bSuccess && ctrlManagerProxy != null)
				{
					ctrlManagerProxy.Cleanup();
					_SDKManagerProxies.Remove(instanceData.InstanceModuleId);
				}
				if (bSuccess)
				{
					// The instance stays registered when QueryDisconnect refuses or throws, and
					// so does its proxy.
					RemoveInstance(instanceData.InvokeId);
				}
				else
				{
					IErrorLogger.ErrorLog.Add("Failed to disconnect SDKModule '" + instanceData.InstanceModuleId + "', QueryDisconnect failed");
					_DTMModule.Tracer.Trace(TRACE_MODULE.TRC_SDKCONTROL, TRACE_LEVEL.TRACE_LEVEL__DATA, "The SDKModule " + instanceData.InstanceModuleId + " did not return DisconnectPrepared for a QueryDisconnect.");
				}
			}
			return bSuccess;
		}

		private string GetInstanceModuleId(SDKModuleData sdkModuleData)
		{
			string instanceModuleId;
			// GUI instances get the lowest free three-digit suffix among the instances of the same
			// template. For example, with "Trend-001" and "Trend-003" running, the loop rejects
			// 001, accepts 002 and gives "Trend-002".
			if (sdkModuleData.IsGUIModule)
			{
				int instanceCounter = 1;
				bool bNameExists = false;
				string strInstanceCounter = null;
				do
				{
					// PadLeft does not cut longer numbers, so counters from 1000 upward yield four
					// digits.
					strInstanceCounter = instanceCounter.ToString().PadLeft(3, '0');
					bNameExists = false;
					foreach (System.Collections.DictionaryEntry entry in _ModuleInstances)
					{
						SDKModuleInstanceData moduleInstanceData = entry.Value as SDKModuleInstanceData;
						if ((moduleInstanceData.ModuleData == sdkModuleData)
							&& moduleInstanceData.InstanceModuleId.EndsWith(strInstanceCounter))
						{ bNameExists = true; }
					}
					instanceCounter++;

				} while (bNameExists);
				instanceModuleId = sdkModuleData.ModuleName + "-" + strInstanceCounter;
			}
			else
			{
				// Non-GUI instances use the bare module name. GetSDKModuleInstance keeps to one
				// per name by checking for an existing instance before creating one.
				instanceModuleId = sdkModuleData.ModuleName;
			}
			
			return instanceModuleId;
		}

		internal void AddConfigurationFile(string strSDKConfFileName)
		{
			
			// A null or empty file name is ignored silently, and a missing file is reported
			// through OnErrorMessage. When SDKLibConf.xsd exists in the data path, the file is
			// read as a library configuration: it is validated, transformed into the SDKConf form
			// and then added. Otherwise it is validated directly against SDKConf.xsd.
			if (strSDKConfFileName != null && strSDKConfFileName.Length > 0)
			{
				if (File.Exists(strSDKConfFileName))
				{
					// The mere presence of the library schema file decides which of the two
					// formats the configuration file is read as.
					string schemaFullPath = Path.Combine( _DTMModule.DtmDataPath, c_strSDKLibConfSchemaName );
					if ( File.Exists( schemaFullPath ) )
					{
						try
						{
							//load schema
							XmlReader schemaReader = null;
							XmlValidatingReader schemaValidatingReader = null;
							XmlSchema xmlSchema = null;
							try
							{
								XmlTextReader schemaTextReader = new XmlTextReader(schemaFullPath);
								// A null resolver keeps the reader from fetching external entities
								// or DTDs.
								schemaTextReader.XmlResolver = null;
								schemaReader = schemaTextReader;
								xmlSchema = XmlSchema.Read(schemaReader, null);
							}
							finally
							{
								if (schemaReader != null)
								{ schemaReader.Close(); }
							}

							//load and validate source 
							XPathDocument xmlSrcConf = null;
							try
							{
								XmlTextReader confTextReader = new XmlTextReader(strSDKConfFileName);
								confTextReader.XmlResolver = null;
								schemaReader = confTextReader;
								// Validation errors throw while the XPathDocument is being built,
								// and the catch below reports them as a read/validate failure.
								schemaValidatingReader = new XmlValidatingReader(schemaReader);
								schemaValidatingReader.Schemas.Add(xmlSchema);
								schemaValidatingReader.ValidationType = ValidationType.Schema;
								xmlSrcConf = new XPathDocument(schemaValidatingReader);
							}
							finally
							{
								if (schemaValidatingReader != null)
								{ schemaValidatingReader.Close(); }
								if (schemaReader != null)
								{ schemaReader.Close(); }
							}

							//load transformation
							XslTransform xltSrc2Dst = null;
							try
							{
								// The overload taking a Type scopes the resource name by that
								// type's namespace, so the resource looked up is the XSLT file
								// name prefixed with this namespace.
								Stream transStream = typeof(SDKModuleManager).Assembly.GetManifestResourceStream(typeof(SDKModuleManager), c_strSDKLibConfTrans);
								schemaReader = new XmlTextReader(transStream);
								xltSrc2Dst = new XslTransform();
								xltSrc2Dst.Load(schemaReader, null, null);
							}
							finally
							{
								if (schemaReader != null)
								{ schemaReader.Close(); }
							}

							//apply it
							XsltArgumentList xsltContext = null;
							// The device identity is passed to the stylesheet as four integer
							// parameters. Without a device type, the transform runs with no
							// arguments.
							if (_DTMModule != null && _DTMModule.ThisDeviceType != null)
							{
								xsltContext = new XsltArgumentList();
								xsltContext.AddParam("manufacturer", "", Convert.ToInt32(_DTMModule.ThisDeviceType.ManufacturerId));
								xsltContext.AddParam("deviceType", "", Convert.ToInt32(_DTMModule.ThisDeviceType.DeviceTypeId));
								xsltContext.AddParam("deviceRevision", "", Convert.ToInt32(_DTMModule.ThisDeviceType.DeviceTypeRev));
								xsltContext.AddParam("ddRevision", "", Convert.ToInt32(_DTMModule.ThisDeviceType.DDRev));
							}
							using (MemoryStream destinationStream = new MemoryStream())
							{
								XmlTextWriter dstWriter = new XmlTextWriter(destinationStream, null);
								try
								{
									xltSrc2Dst.Transform(xmlSrcConf, xsltContext, dstWriter, null);

									// An empty transform output adds no templates and raises no
									// error.
									if (destinationStream.Length > 0)
									{
										destinationStream.Position = 0;
										XmlDocument transformedSDKLibConf = new XmlDocument();
										transformedSDKLibConf.Load(destinationStream);
										AddModuleInfo(transformedSDKLibConf);
									}
								}
								finally
								{
									if (dstWriter != null)
									{ dstWriter.Close(); }
								}
							}
						}
						catch (Exception ex)
						{
							// Any failure in schema loading, validation, transformation or
							// template registration ends up here as one error message.
							if (_DTMModule.Tracer != null)
							{
								_DTMModule.Tracer.Exception(TRACE_MODULE.TRC_SDKCONTROL, "Failed to transform SDKLibConf to SDKConf.", ex);
							}
							_DTMModule.Events.OnErrorMessage("Reading/Validating " + strSDKConfFileName + " against " + schemaFullPath + " failed");
						}
					}
					else
					{
						// Plain SDKConf path. BaseFunctions validates against SDKConf.xsd and
						// returns the loaded document.
						XmlDocument xmlSDKConf = null;
						string strSchemaFile = Path.Combine( _DTMModule.DtmDataPath, c_strSDKConfSchemaName );
						if (BaseFunctions.ReadAndValidateXML(strSDKConfFileName, strSchemaFile, ref xmlSDKConf, _DTMModule.Tracer))
						{
							AddModuleInfo(xmlSDKConf);
						}
						else
						{
							_DTMModule.Events.OnErrorMessage("Reading/Validating " + strSDKConfFileName + " against " + strSchemaFile + " failed");
						}
					}
				}
				else
				{
					// The caller is told about a missing file only through the DTM error event.
					_DTMModule.Events.OnErrorMessage(strSDKConfFileName + " not found!");
				}
			}
		}

		/// <summary>
		/// Registers the DeviceDriver template (empty ProgID) and SDKTestToolModule as non-GUI
		/// templates. Both carry the audit trail state of the DTM configuration.
		/// </summary>
		private void AddStandardModuleTemplates()
		{
			SDKModuleData data;
			AUDITTRAIL_STATE eATS = 0;
			eATS |= _DTMModule.Configuration.AuditTrailEnabled == true ? AUDITTRAIL_STATE.ATS_SET : 0;
			eATS |= _DTMModule.Configuration.IsInterpreterDTM == true ? AUDITTRAIL_STATE.ATS_INTERPRETER_DTM : 0;

			// The Contains checks make repeated calls harmless.
			if (!_ModuleTemplates.Contains("DeviceDriver"))
			{
				data = new SDKModuleData(false, -1, "DeviceDriver", null, "", "", null, false, false, true, false, false, eATS);
				_ModuleTemplates.Add("DeviceDriver", data);
			}

			if (!_ModuleTemplates.Contains("SDKTestToolModule"))
			{
				data = new SDKModuleData(false, -1, "SDKTestToolModule", null, "CWTESTTOOL.MODULECP", "", null, false, false, false, false, false, eATS);
				_ModuleTemplates.Add("SDKTestToolModule", data);
			}
		}

		/// <summary>
		/// Reads every GUI element and every SDKModule element anywhere in the document into
		/// templates. Elements without an id attribute are skipped.
		/// </summary>
		private void AddModuleInfo(XmlDocument xmlSDKConf)
		{	
			//sanity check
			_DTMModule.Tracer.Assert(xmlSDKConf != null, "SDKModuleManager::AddModuleInfo: Module data could not be retrieved!");

			//get functional GUI modules
			XmlNodeList xmlGUIModuleNodes = xmlSDKConf.SelectNodes(@"//GUI");
			SDKModuleData moduleData;
			foreach (XmlNode xmlGUIModuleNode in xmlGUIModuleNodes)
			{
				XmlNode xmlChildNode = null;
				// The id becomes the template's module name and key.
				if ((xmlChildNode = xmlGUIModuleNode.SelectSingleNode("@id")) != null)
				{
					string strModuleId = xmlChildNode.InnerText;
					int iFunctionId;
					string strProgId;
					string strInitString;
					string strIconPath;
					string strLabelKey;
					bool bIsOnline;
					bool bIsPrintable;
					bool bRequiresOnline;
					bool bAuditTrail;
					AUDITTRAIL_STATE eAuditTrailState;

					if ((xmlChildNode = xmlGUIModuleNode.SelectSingleNode("@functionID")) != null)
					{
						// A non-numeric functionID throws, and that stops the rest of the document
						// from being read. A missing one gives -1.
						iFunctionId = Convert.ToInt32(xmlChildNode.InnerText);
					}
					else { iFunctionId = -1; }

					if ((xmlChildNode = xmlGUIModuleNode.SelectSingleNode("ProgID/@value")) != null)
					{
						strProgId = xmlChildNode.InnerText;
					}
					else { strProgId = null; }

					if ((xmlChildNode = xmlGUIModuleNode.SelectSingleNode("Initialization/@value")) != null)
					{
						strInitString = xmlChildNode.InnerText;
					}
					else { strInitString = null; }

					if ((xmlChildNode = xmlGUIModuleNode.SelectSingleNode("Icon/@value")) != null)
					{
						// Icon paths are made absolute by joining the DTM data path with a
						// backslash.
						strIconPath = _DTMModule.DtmDataPath + @"\" + xmlChildNode.InnerText;
					}
					else { strIconPath = null; }

					if ((xmlChildNode = xmlGUIModuleNode.SelectSingleNode("Label/@value")) != null)
					{
						strLabelKey = xmlChildNode.InnerText;
					}
					else { strLabelKey = null; }

					if ((xmlChildNode = xmlGUIModuleNode.SelectSingleNode("IsOnline/@value")) != null)
					{
						// Only the literal "1" counts as true. For example, "true" or "01" gives
						// false.
						bIsOnline = xmlChildNode.InnerText == "1";
					}
					else { bIsOnline = false; }

					if ((xmlChildNode = xmlGUIModuleNode.SelectSingleNode("IsPrintable/@value")) != null)
					{
						bIsPrintable = xmlChildNode.InnerText == "1";
					}
					else { bIsPrintable = false; }
					
					if ((xmlChildNode = xmlGUIModuleNode.SelectSingleNode("RequiresOnline/@value")) != null)
					{
						bRequiresOnline = xmlChildNode.InnerText == "1";
					}
					else { bRequiresOnline = false; }

					if ((xmlChildNode = xmlGUIModuleNode.SelectSingleNode("AuditTrail/@value")) != null)
					{
						// A module can only narrow the global audit trail setting. With auditing
						// enabled in the configuration, "0" disables it for this module and a
						// missing element inherits it; with auditing disabled, "1" cannot enable
						// it.
						bAuditTrail = xmlChildNode.InnerText == "1" && _DTMModule.Configuration.AuditTrailEnabled;
					}
					else
					{
						bAuditTrail = _DTMModule.Configuration.AuditTrailEnabled;
					}

					// The flags combine: ATS_SET from the per-module result, plus
					// ATS_INTERPRETER_DTM whenever the DTM is configured as an interpreter DTM.
					eAuditTrailState = 0;
					eAuditTrailState |= bAuditTrail == true ? AUDITTRAIL_STATE.ATS_SET : 0;
					eAuditTrailState |= _DTMModule.Configuration.IsInterpreterDTM == true ? AUDITTRAIL_STATE.ATS_INTERPRETER_DTM : 0;

					moduleData = new SDKModuleData(
						true,
						iFunctionId,
						strModuleId,
						strLabelKey,
						strProgId,
						strInitString,
						strIconPath,
						false,
						bIsPrintable,
						false,
						bIsOnline,
						bRequiresOnline,
						eAuditTrailState);

					// Keyed by module name, like every other template.
					_ModuleTemplates.Add(moduleData.ModuleName, moduleData);
				}

			}

			//get functional SDK modules
			xmlGUIModuleNodes = xmlSDKConf.SelectNodes(@"//SDKModule");
			// SDKModule elements become non-GUI templates with function id -1.
			foreach (XmlNode xmlGUIModuleNode in xmlGUIModuleNodes)
			{
				XmlNode xmlChildNode = null;
				if ((xmlChildNode = xmlGUIModuleNode.SelectSingleNode("@id")) != null)
				{
					string strModuleId = xmlChildNode.InnerText;
					string strAssemblyRelPath = null;
					string strAssemblyClassName = null;
					string strProgId = null;
					SDKModuleData dllModuleData = null;

					// A ProgID element wins over an Assembly element. The class attribute is read
					// only together with a filepath.
					if ((xmlChildNode = xmlGUIModuleNode.SelectSingleNode("ProgID/@value")) != null)
					{
						strProgId = xmlChildNode.InnerText;
					}
					else if ((xmlChildNode = xmlGUIModuleNode.SelectSingleNode("Assembly/@filepath")) != null)
					{
						strAssemblyRelPath = xmlChildNode.InnerText;
						if ((xmlChildNode = xmlGUIModuleNode.SelectSingleNode("Assembly/@class")) != null)
						{
							strAssemblyClassName = xmlChildNode.InnerText;
						}
					}

					string strInitString;
					if ((xmlChildNode = xmlGUIModuleNode.SelectSingleNode("Initialization/@value")) != null)
					{
						strInitString = xmlChildNode.InnerText;
					}
					else
					{
						strInitString = null;
					}

					bool bUsesImportExport;
					if ((xmlChildNode = xmlGUIModuleNode.SelectSingleNode("UsesImportExport/@value")) != null)
					{
						bUsesImportExport = xmlChildNode.InnerText == "1";
					}
					else { bUsesImportExport = false; }


					bool bIsStartUp;
					// Only the exact attribute value "StartUp" sets the start-up flag.
					if ((xmlChildNode = xmlGUIModuleNode.SelectSingleNode("@launch")) != null && xmlChildNode.InnerText == "StartUp")
					{ bIsStartUp = true; }
					else
					{ bIsStartUp = false; }

					bool bAuditTrail;
					if ((xmlChildNode = xmlGUIModuleNode.SelectSingleNode("AuditTrail/@value")) != null)
					{
						bAuditTrail = xmlChildNode.InnerText == "1" && _DTMModule.Configuration.AuditTrailEnabled;
					}
					else
					{
						bAuditTrail = _DTMModule.Configuration.AuditTrailEnabled;
					}

					AUDITTRAIL_STATE eAuditTrailState = 0;
					eAuditTrailState |= bAuditTrail == true ? AUDITTRAIL_STATE.ATS_SET : 0;
					eAuditTrailState |= _DTMModule.Configuration.IsInterpreterDTM == true ? AUDITTRAIL_STATE.ATS_INTERPRETER_DTM : 0;

					// An element with neither a ProgID nor an assembly path yields no template and
					// is skipped silently.
					if (strProgId != null)
					{ dllModuleData = new SDKModuleData(false, -1, strModuleId, null, strProgId, strInitString, null, bIsStartUp, false, bUsesImportExport, false, false, eAuditTrailState); }
					else if (strAssemblyRelPath != null)
					{ dllModuleData = new SDKModuleData(false, -1, strModuleId, null, strAssemblyRelPath, strAssemblyClassName, strInitString, null, bIsStartUp, false, bUsesImportExport, false, false, eAuditTrailState); }

					if (dllModuleData != null)
					{ _ModuleTemplates.Add(dllModuleData.ModuleName, dllModuleData); }

				}
			}
		}

		/// <summary>
		/// Lists GUI templates as FDT functions. The function ids handled below are mapped to fixed
		/// standard applications, label keys and data sets. Ids 7001 to 7004 go into two folded
		/// groups, each created on first use, and every other id becomes a user function.
		/// </summary>
		internal void GetFunctions(ref FunctionInfo FuncInfo)
		{
			// folded groups for text export and print
			FunctionInfo textExportFoldedGroupInfo = null;
			FunctionInfo printFoldedGroupInfo = null;

			SDKModuleData Entry = null;

			foreach (DictionaryEntry entry in _ModuleTemplates)
			{
				Entry = (SDKModuleData)entry.Value;
				// After a .NET image mismatch while loading an assembly, no GUI template is
				// offered at all.
				if ( Entry.IsGUIModule && (_DTMModule.BOModule.GuiVersionMismatch == false) )
				{
					// fields needed for FunctionEntry
					STATUS Status				= CalculateStatus(Entry);

					// For these ids the label key and data set are fixed by the case, and the
					// template's label and IsOnline flag are not used.
					switch (Entry.FunctionId)
					{
						case 2:
							FuncInfo.AddStandardFunction ( APPLIDS.APP_ID_DEVICE_PARALLELPARAMETRATION,
								Entry.ModuleName,
								"[Online-Parametrization]",
								Entry.FunctionId,
								Status,
								Entry.IsPrintable ? FEATURE.FCT_FEATURE_PARAMETRATION | FEATURE.FCT_FEATURE_PRINTALBLE : FEATURE.FCT_FEATURE_PARAMETRATION,
								Entry.ProgID,
								Entry.InitString,
								DATASET.DST_ONLINE,
								Entry.IconPath);
							break;
						case 3:
							FuncInfo.AddStandardFunction ( APPLIDS.APP_ID_CROSSMENU_COMPARE, 
								Entry.ModuleName,
								"[Online-Compare]",
								Entry.FunctionId,
								Status,
								Entry.IsPrintable ? FEATURE.FCT_FEATURE_PARAMETRATION | FEATURE.FCT_FEATURE_PRINTALBLE : FEATURE.FCT_FEATURE_PARAMETRATION,
								Entry.ProgID,
								Entry.InitString,
								DATASET.DST_ONLINE,
								Entry.IconPath);
							break;
						case 4:
							FuncInfo.AddStandardFunction ( APPLIDS.APP_ID_DEVICE_OFFLINEPARAMETRATION,
								Entry.ModuleName,
								"[Offline-Parametrization]",
								Entry.FunctionId,
								Status,
								Entry.IsPrintable ? FEATURE.FCT_FEATURE_PARAMETRATION | FEATURE.FCT_FEATURE_PRINTALBLE : FEATURE.FCT_FEATURE_PARAMETRATION,
								Entry.ProgID,
								Entry.InitString,
								DATASET.DST_OFFLINE,
								Entry.IconPath);
							break;
						case 5:
							FuncInfo.AddStandardFunction ( APPLIDS.APP_ID_COMP_CONFIGURATION,
								Entry.ModuleName,
								"[Configuration]",
								Entry.FunctionId,
								Status,
								Entry.IsPrintable ? FEATURE.FCT_FEATURE_PARAMETRATION | FEATURE.FCT_FEATURE_PRINTALBLE : FEATURE.FCT_FEATURE_PARAMETRATION,
								Entry.ProgID,
								Entry.InitString,
								DATASET.DST_OFFLINE,
								Entry.IconPath);
							break;
						case 6:
							FuncInfo.AddStandardFunction ( APPLIDS.APP_ID_CROSSMENU_ONLINECONDITIONS,
								Entry.ModuleName,
								"[Observe]",
								Entry.FunctionId,
								Status,
								Entry.IsPrintable ? FEATURE.FCT_FEATURE_PARAMETRATION | FEATURE.FCT_FEATURE_PRINTALBLE : FEATURE.FCT_FEATURE_PARAMETRATION,
								Entry.ProgID,
								Entry.InitString,
								DATASET.DST_ONLINE,
								Entry.IconPath);
							break;
						case 8:
							FuncInfo.AddStandardFunction ( APPLIDS.APP_ID_CROSSMENU_FORCE,
								Entry.ModuleName,
								"[Force]",
								Entry.FunctionId,
								Status,
								Entry.IsPrintable ? FEATURE.FCT_FEATURE_PARAMETRATION | FEATURE.FCT_FEATURE_PRINTALBLE : FEATURE.FCT_FEATURE_PARAMETRATION,
								Entry.ProgID,
								Entry.InitString,
								DATASET.DST_ONLINE,
								Entry.IconPath);
							break;
						case 9:
							FuncInfo.AddStandardFunction ( APPLIDS.APP_ID_CROSSMENU_DIAGNOSIS,
								Entry.ModuleName,
								"[Diagnosis]",
								Entry.FunctionId,
								Status,
								Entry.IsPrintable ? FEATURE.FCT_FEATURE_PARAMETRATION | FEATURE.FCT_FEATURE_PRINTALBLE : FEATURE.FCT_FEATURE_PARAMETRATION,
								Entry.ProgID,
								Entry.InitString,
								DATASET.DST_ONLINE,
								Entry.IconPath);
							break;
						case 13:
							FuncInfo.AddStandardFunction ( APPLIDS.APP_ID_DEVICE_COMMAND,
								Entry.ModuleName,
								"[Adjust-Set-Value]",
								Entry.FunctionId,
								Status,
								Entry.IsPrintable ? FEATURE.FCT_FEATURE_PARAMETRATION | FEATURE.FCT_FEATURE_PRINTALBLE : FEATURE.FCT_FEATURE_PARAMETRATION,
								Entry.ProgID,
								Entry.InitString,
								DATASET.DST_ONLINE,
								Entry.IconPath);
							break;

						//Create user grouped functions
						//Export

						case 7001:
							//Offline Export
							if (textExportFoldedGroupInfo == null)
								textExportFoldedGroupInfo	= FuncInfo.CreateFunctionGroup( "Text export",
															Entry.ModuleName,
															"TextExport",
															STATUS.FST_OFFLINE);
							// The group is created by the first matching template and gets that
							// template's module name. Later export templates are added to the same
							// group.
							textExportFoldedGroupInfo.AddUserFunction( Entry.LabelKey,
														Entry.ModuleName,
														"[Offline-text-export]",
														Entry.FunctionId,
														Status,
														0,
														"",
														"",
														DATASET.DST_OFFLINE,
														Entry.IconPath);
							break;

						case 7002:
							//Online Export
							if (textExportFoldedGroupInfo == null)
								textExportFoldedGroupInfo = FuncInfo.CreateFunctionGroup( "Text export",
															Entry.ModuleName,
															"TextExport",
															STATUS.FST_OFFLINE);
							textExportFoldedGroupInfo.AddUserFunction( Entry.LabelKey,
														Entry.ModuleName,
														"[Online-text-export]",
														Entry.FunctionId,
														Status,
														0,
														"",
														"",
														DATASET.DST_ONLINE,
														Entry.IconPath);
							break;

						//Print
						case 7003:
							//Offline Print
							if (printFoldedGroupInfo == null)
								printFoldedGroupInfo	= FuncInfo.CreateFunctionGroup( "Print",
															Entry.ModuleName,
															"Print",
															STATUS.FST_OFFLINE);
							printFoldedGroupInfo.AddUserFunction( Entry.LabelKey,
														Entry.ModuleName,
														"[Offline-print]",
														Entry.FunctionId,
														Status,
														0,
														"",
														"",
														DATASET.DST_OFFLINE,
														Entry.IconPath);
							break;

						case 7004:
							//Online Print
							if (printFoldedGroupInfo == null)
								printFoldedGroupInfo = FuncInfo.CreateFunctionGroup( "Print",
															Entry.ModuleName,
															"Print",
															STATUS.FST_OFFLINE);
							printFoldedGroupInfo.AddUserFunction( Entry.LabelKey,
														Entry.ModuleName,
														"[Online-print]",
														Entry.FunctionId,
														Status,
														0,
														"",
														"",
														DATASET.DST_ONLINE,
														Entry.IconPath);
							break;

						case 7:
						case 10:
						case 11:
						case 12:
						default:
							// Ids 7, 10, 11 and 12 take the same path as any unlisted id. The data
							// set follows IsOnline and the label comes from the template.
							FuncInfo.AddUserFunction ( Entry.LabelKey,
							Entry.ModuleName,
							"",
							Entry.FunctionId,
							Status,
							Entry.IsPrintable ? FEATURE.FCT_FEATURE_PARAMETRATION | FEATURE.FCT_FEATURE_PRINTALBLE : FEATURE.FCT_FEATURE_PARAMETRATION,
							Entry.ProgID,
							Entry.InitString,
							Entry.IsOnline ? DATASET.DST_ONLINE : DATASET.DST_OFFLINE,
							Entry.IconPath);
							break;
					} // Select On
				} // End of if
			} // End of for
		}

		/// <summary>
		/// Calculates the status of an module.
		/// </summary>
		/// <param name="ModuleData">The module data.</param>
		/// <returns>the status calculated from the module online-state and host based predicates</returns>
		internal STATUS CalculateStatus(SDKModuleData ModuleData)
		{
			// Modules whose ProgID equals the GUI module host's ProgID are listed only when their
			// init string names a root menu that the device driver resolves to a TLO id other than
			// 0. Otherwise the status stays FST_NONE.
			string strGuiModuleHostProgID = this._DTMModule.GetGuiModuleHostProgID();
			STATUS result = STATUS.FST_NONE;

			if(ModuleData.ProgID == strGuiModuleHostProgID)
			{
				//Run Help for Specific Structure
				//In this case InitString represents the ddElementID of the structure root node
				//We have to check whether this structure is available for this device else we do not add
				//this command

				if(	ModuleData.InitString != null 
					&& ( ModuleData.InitString != string.Empty) )
				{
					// ddsdkcontrol init string might be a filter prop, filter value pair 
					string ddHelpItem = InitStringParser.GetRootMenuFromInitString( ModuleData.InitString );		

					if ( ddHelpItem != string.Empty )
					{
						// A TLO id of 0 means the structure does not exist for this device, so the
						// help function is not offered.
						short TloID = this._DeviceDriver.GetTLOId(ddHelpItem);
						if( TloID != 0 )
						{
							result = ConvertModuleStatusToSDKStatus(ModuleData);
						}
					}
				}

			}
			else
			{
				//Nothing speciall required for every other control
				result = ConvertModuleStatusToSDKStatus(ModuleData);
			}

			return result;
		}

		private STATUS ConvertModuleStatusToSDKStatus(SDKModuleData ModuleData)
		{
			// Hidden templates, such as EDD menu modules, get FST_INTERNAL on top of the online or
			// offline flag.
			STATUS ReturnStatus = ModuleData.IsOnline ? STATUS.FST_ONLINE : STATUS.FST_OFFLINE;
			if (ModuleData.IsHidden) ReturnStatus |= STATUS.FST_INTERNAL;

			return ReturnStatus;
		}
		
		internal SDKModuleData GetModuleData(int iFunctionId)
		{
			// Only GUI templates are matched by function id. The first match in the enumeration is
			// returned.
			SDKModuleData data = null;
			foreach (DictionaryEntry entry in _ModuleTemplates)
			{
				data = (SDKModuleData)entry.Value;
				if (data.IsGUIModule && data.FunctionId == iFunctionId)
				{
					return data;
				}
			}

			return null;
		}

		internal SDKModuleData GetModuleData(string strModuleName)
		{
			// Matches any template by its module name.
			SDKModuleData data = null;
			foreach (DictionaryEntry entry in _ModuleTemplates)
			{
				data = (SDKModuleData)entry.Value;
				if (data.ModuleName == strModuleName)
				{
					return data;
				}
			}

			return null;
		}

		#endregion
		
		#region Special Methods to support EDD based Menu Items mostly used by SDKManager
		
		/// <summary>
		/// Registers a module to be used as an EDD Menu Module.
		/// </summary>
		/// <param name="ddMenuId">ID of the EDD Menu to be invoked</param>
		/// <param name="invokeData">EDD Menu Module Invocation parameter</param>
		/// <returns>The registered <see cref="SDKModuleData"/> or null.</returns>
		internal SDKModuleData RegisterModule(ISDKDDObjectID ddMenuId, ISDKMenuModuleInvokeData invokeData)
		{   SDKModuleData ret = null;
			// Nothing is registered without invocation data or a device driver, and null is
			// returned in that case.
			if ( invokeData != null 
				 && _DeviceDriver != null ) // On Test there is no EDD Info
			{
				// 1. Get the original T-LO/Menu Name
				short ddMenuIdNo = Convert.ToInt16(ddMenuId.ID);
				string ddMenuName = _DeviceDriver.GetTLOName(ddMenuIdNo);

				if ( ddMenuName != null && ddMenuName.Length > 0 ) // Tranlation of ID to name must work otherwise there is no way to find the proper EDD Menu
				{
					// The function name combines menu, access mode and parent. For example, menu
					// "Setup" opened with SDK_ACCESS_ONLINE from parent "Mod-001" gives
					// "Setup_SDK_ACCESS_ONLINE_Mod-001", so the same menu opened from another
					// parent is registered separately.
					string fdtFuncName = string.Format("{0}_{1}_{2}", ddMenuName, ddMenuId.AccessMode.ToString(), invokeData.ParentModuleId);
					
					// 2. Check if the module is already registered.
					ret = GetModuleData( fdtFuncName );

					if ( ret == null )
					{
						// 3. Register the module; get ModuleData
						bool success;
						// The id comes from the negative range kept for generated ids.
						int fdtFunctionID = GenerateFunctionId(out success);
						if ( success ) 
						{
							bool bIsOnline = ddMenuId.AccessMode == enumSDKAccessType.SDK_ACCESS_ONLINE;
							AUDITTRAIL_STATE eATS = 0;
							eATS |= _DTMModule.Configuration.AuditTrailEnabled == true ? AUDITTRAIL_STATE.ATS_SET : 0;
							eATS |= _DTMModule.Configuration.IsInterpreterDTM == true ? AUDITTRAIL_STATE.ATS_INTERPRETER_DTM : 0;

							ret =  new SDKModuleData(
								true,
								fdtFunctionID,
								fdtFuncName,
								invokeData.Label,
								invokeData.ProgId,
								invokeData.InitString,
								null,
								false,
								false,
								false,
								bIsOnline,
								bIsOnline,
								eATS );
							// Hidden templates are reported as FST_INTERNAL by CalculateStatus.
							// The modal flag later decides whether initialization locks all other
							// modules.
							ret.IsHidden = true;
							ret.IsModal = invokeData.IsModal;

							// After adding the template, the DTM function list is recalculated so
							// the host can open the new function.
							_ModuleTemplates.Add(fdtFuncName, ret);

							// 4. Cause reevaluation of Function List
							_DTMModule.RecalculateFunctions(true);
						}
						else
						{
							_DTMModule.Tracer.Error(
									TRACE_MODULE.TRC_SDKCONTROL, 
									TRACE_LEVEL.TRACE_LEVEL__ERROR, 
									string.Format("Failed to register an EDD Menu Module: {0}. Unique FDT FunctionID couldn't be generated.", fdtFuncName));
						}
					}
				}
			}

			return ret;
		}

		/// <summary>
		/// Generates a function id from the range reserved for EDD Menu Modules.
		/// </summary>
		/// <param name="success">true if an id from the reserved range could be generated</param>
		/// <returns>The generated function id.</returns>
		internal int GenerateFunctionId(out bool success)
		{
			// Interlocked.Increment makes concurrent callers receive distinct ids. The first id is
			// int.MinValue + 1.
			int functionId = Interlocked.Increment(ref _DynamicFunctionIdCounter);
			success = false;
			// Success only while the generated id is still negative. Once the counter reaches 0,
			// no more ids come from the reserved range.
			if (functionId < 0)
			{
				// skip an id which is already used by a registered module
				foreach (DictionaryEntry entry in _ModuleTemplates)
				{
					SDKModuleData moduleData = (SDKModuleData)entry.Value;
					if (moduleData.FunctionId == functionId)
					{
						functionId = Interlocked.Increment(ref _DynamicFunctionIdCounter);
					}
				}
				// An id that matches a registered template's function id is replaced by the next
				// counter value.
				success = true;
			}
			return functionId;
		}

		/// <summary>
		/// Request a single module. If already present GUI is brought to front
		/// </summary>
		/// <param name="moduleData"></param>
		/// <param name="asyncStatus"></param>
		internal void RequestModuleSingleInstance(SDKModuleData moduleData, ISDKAsyncStatus asyncStatus)
		{
			// Both arguments are required. A null throws before any state changes.
			if (asyncStatus == null)
			{
				throw new ArgumentNullException("asyncStatus");
			}

			if (moduleData == null)
			{
				throw new ArgumentNullException("moduleData");
			}

			// The device driver module may not be requested this way. The request fails at once.
			if (moduleData.ModuleName == "DeviceDriver")
			{
				asyncStatus.ErrorInformation =  @"It is not allowed to access DeviceDriver";
				asyncStatus.Status = enumSDKAsyncStatus.SDK_FAILURE;
				return;
			}

			// With no live instance of the template, the request goes straight to the SDK manager.
			SDKModuleInstanceData[] instances = GetInstances(moduleData);
			if (instances.Length <= 0)
			{
				((ISDKManager)_SDKManager).RequestModule(moduleData.ModuleName, asyncStatus);
			}
			else
			{
				// Otherwise the request waits, and every instance is asked to stop. Each
				// successful removal runs ProcessPendingModuleRequests, which issues the request
				// once no instance remains. If an instance refuses, the request stays queued until
				// ReleaseAllModules cancels it.
				_PendingSingleInstanceModuleRequests.Add(new ModuleRequest(moduleData, asyncStatus));
				foreach (SDKModuleInstanceData data in instances) 
				{
					RequestStopSDKModule(data);
				}
			}
		}

		private void ProcessPendingModuleRequests()
		{
			// A copy is enumerated because entries are removed, and RequestModule can add new ones
			// while the loop runs.
			ArrayList oldList = new ArrayList(_PendingSingleInstanceModuleRequests);

			foreach (ModuleRequest request in oldList)
			{
				// A request is issued only when no live instance of its template remains.
				if (!HasInstances(request.ModuleData))
				{
					_PendingSingleInstanceModuleRequests.Remove(request);
					((ISDKManager)_SDKManager).RequestModule(request.ModuleData.ModuleName, request.AsyncStatus);					
				}
			}
		}

		private SDKModuleInstanceData[] GetInstances(SDKModuleData moduleData)
		{
			// Templates are compared by reference, so only instances created from this same
			// template object count.
			ArrayList foundModules = new ArrayList();

			foreach (SDKModuleInstanceData instanceData in _ModuleInstances.Values)
			{
				if (instanceData.ModuleData == moduleData)
				{
					foundModules.Add(instanceData);
				}
				
			}
			return (SDKModuleInstanceData[])foundModules.ToArray(typeof(SDKModuleInstanceData));
		}

		private bool HasInstances(SDKModuleData moduleData)
		{
			foreach (SDKModuleInstanceData instanceData in _ModuleInstances.Values)
			{
				if (instanceData.ModuleData == moduleData)
				{
					return true;
				}
			}
			return false;
		}

		#endregion

		#region module instance data administration helpers

		internal SDKModuleInstanceData AddInstance(string invokeId, ISDKModule pModule, SDKModuleData data)
		{
			SDKModuleInstanceData instanceData = null;
			if (!_ModuleInstances.Contains(invokeId))
			{
				instanceData = new SDKModuleInstanceData(GetInstanceModuleId(data), invokeId, pModule, data);

				if (instanceData != null)
				{
					_ModuleInstances.Add(invokeId, instanceData);
				}
			}

			return instanceData;
		}

		internal bool RemoveInstance(string invokeId)
		{
			bool result = false;
			// Removing an instance is what lets waiting single-instance requests go ahead.
			if (_ModuleInstances.Contains(invokeId))
			{
				_ModuleInstances.Remove(invokeId);
				ProcessPendingModuleRequests();				
				result = true;
			}

			return result;
		}

		internal SDKModuleInstanceData GetInstanceData(string strInvokeOrModuleId)
		{
			SDKModuleInstanceData result = null;
			// Accepts either key. An invoke id hits the table directly. Otherwise all instances
			// are scanned by instance module id, and the last match wins.
			if (_ModuleInstances.Contains(strInvokeOrModuleId))
			{
				result = _ModuleInstances[strInvokeOrModuleId] as SDKModuleInstanceData;
			}
			else
			{
				foreach (DictionaryEntry entry in _ModuleInstances)
				{
					SDKModuleInstanceData moduleInstanceData = entry.Value as SDKModuleInstanceData;
					if (moduleInstanceData != null
						&& moduleInstanceData.InstanceModuleId == strInvokeOrModuleId)
					{
						result = moduleInstanceData;
					}
				}
			}

			return result;
		}
		#endregion

		#region Job Execution

		private bool ExecuteCall(clsAsyncJob Job, bool bSynchronous)
		{
			// Runs queued jobs. An initialization job sets the connection state, attaches a
			// manager proxy, initializes the module on its own UI thread, restores cached
			// persistent data and applies the GUI lock. A check job disconnects if online is still
			// not needed. Always returns true.
			if (Job is SDKJobInitializeModule)
			{
				SDKJobInitializeModule InitializeModuleJob = Job as SDKJobInitializeModule;

				if (InitializeModuleJob.ModuleInstanceData.Module != null)
				{
					// The connection state is chosen from the DTM state at the moment the job
					// runs, not when it was queued.
					if (_DTMModule.CurrentState == FDT_STATE.ISS_HEALTHY)
					{
						InitializeModuleJob.ModuleInstanceData.UpdateConnectionStatus(_DTMModule.CommModule.XMLConverter.SDKProtocolName, enumSDKConnectionState.SDKCS_CONNECTED);
					}
					else
					{
						InitializeModuleJob.ModuleInstanceData.UpdateConnectionStatus(_DTMModule.CommModule.XMLConverter.SDKProtocolName, enumSDKConnectionState.SDKCS_PENDING);
					}
				
					// The proxy is created on first use and shared by later initializations that
					// use the same instance module id.
					SDKManagerProxy4Modules managerProxy = GetSDKManagerProxy(InitializeModuleJob.ModuleInstanceData);
					managerProxy.IsModuleModal = InitializeModuleJob.ModuleInstanceData.ModuleData.IsModal;
					// A control is an apartment-threaded object: it is started on its own thread, as COM hands it the calls.
					Action initialize = delegate
					{
					InitializeModuleJob.ModuleInstanceData.Module.OnLanguageIDChange(_DTMModule.GetCurrentLangIdString());
					InitializeModuleJob.ModuleInstanceData.Module.Initialize(InitializeModuleJob.ModuleInstanceData.InstanceModuleId, 
						InitializeModuleJob.ModuleInstanceData.ModuleData.FunctionId,
						InitializeModuleJob.ModuleInstanceData.ModuleData.InitString, 
						managerProxy);
					};
					// When the module is a Windows Forms control created on another thread, Invoke
					// runs the language change and Initialize on that thread. Otherwise they run
					// on the job thread.
					System.Windows.Forms.Control control = InitializeModuleJob.ModuleInstanceData.Module as System.Windows.Forms.Control;
					if (control != null && control.InvokeRequired)
						control.Invoke(initialize);
					else
						initialize();
				
					// Data cached on the template by SetPersistentData, or by an earlier
					// GetPersistentData, is handed to the new instance.
					if (InitializeModuleJob.ModuleInstanceData.ModuleData.IsInvolvedInImportExport)
					{
						InitializeModuleJob.ModuleInstanceData.Module.SetPersistentData(InitializeModuleJob.ModuleInstanceData.ModuleData.PersistentData);
					}

					InitializeModuleJob.ModuleInstanceData.IsInitialized = true;

					// A modal module locks every other instance. A non-modal one adopts the
					// current global lock level, so it starts locked while a modal module is open.
					if(InitializeModuleJob.ModuleInstanceData.ModuleData.IsModal)
						LockAllModules(InitializeModuleJob.ModuleInstanceData.InstanceModuleId);
					else
						InitializeModuleJob.ModuleInstanceData.SyncGuiLock(_GlobalGuiLoclLevel);

					if (InitializeModuleJob.AsyncStatus != null)
					{
						InitializeModuleJob.AsyncStatus.Result = InitializeModuleJob.ModuleInstanceData.Module;
						InitializeModuleJob.AsyncStatus.Status = CWSTATUS.CWS_SUCCESS;
					}
				
				}

				// Decremented even when the module is null, to balance the increment made when the
				// job was queued.
				DecrementWaitCounter();
			}
			else if (Job is SDKJobObserverCheckOnlineConditions)
			{
				// The decision is checked again when the job runs, because a module may have
				// requested online after the disconnect timer elapsed.
				if (!_bOnlineNeeded && _DTMModule != null)
				{
					_DTMModule.CommModule.DisconnectRequest();
				}
			}
			return true;
		}
		#endregion

		#region Persistent Data Handling
		/// <summary>
		/// Gets the persistent data.
		/// </summary>
		internal byte[] GetPersistentData()
		{
			//
			// management of privat persistent data
			//

			SDKModuleInstanceData moduleInstanceData;
			// First refreshes the cached data on each import/export template from its running
			// instances. If an instance throws, the template keeps its previous data.
			foreach ( System.Collections.DictionaryEntry entry in this._ModuleInstances )
			{
				moduleInstanceData = (SDKModuleInstanceData)entry.Value;
				if ( moduleInstanceData.ModuleData.IsInvolvedInImportExport )
				{
					try 
					{
						moduleInstanceData.ModuleData.PersistentData = (byte[])moduleInstanceData.Module.GetPersistentData();
					}
					catch (Exception exc)
					{
						this._DTMModule.Tracer.Exception( TRACE_MODULE.TRC_SDKCONTROL, exc );
					}
				}
			} 
					
			//
			// data for import export is
			// version pattern -> 3 bytes
			// Each SDKModule involved in import/export is represented by
			// 
			// HEADER -> 20 bytes (1st byte: length of ModuleName, 2nd-9th byte: length of data)
			//+ ModuleName -> length of ModuleName
			//+ Data -> length of data
			//
			long lDataStreamSize = PERSISTENT_PREFIX_SIZE;
			// The size is computed from the templates, not from the instances. For example, one
			// module "Trend" with 10 bytes of data gives 3 + 20 + 5 + 10 = 38 bytes.
			foreach (DictionaryEntry entry in _ModuleTemplates)
			{
				SDKModuleData moduleData = (SDKModuleData)entry.Value;
				if (moduleData.IsInvolvedInImportExport)
				{
					lDataStreamSize += PERSISTENT_HEADER_SIZE;
					lDataStreamSize += moduleData.ModuleName.Length;
					if (moduleData.PersistentData != null)
					{
						lDataStreamSize += moduleData.PersistentData.GetLength(0);
					}
				}
			}

			// Templates with no cached data still get a header and a name, with a data length of
			// 0.
			byte[] abData = new byte[lDataStreamSize];

			//insert a version pattern
			abData[0]= 0x01;
			abData[1]= 0x00;
			abData[2]= 0x00;
			// Entries are written right after the prefix, in the same enumeration order the size
			// was computed with.
			int iIndex = PERSISTENT_PREFIX_SIZE;

			foreach (DictionaryEntry entry in _ModuleTemplates)
			{
				SDKModuleData moduleData = (SDKModuleData)entry.Value;
				if (moduleData.IsInvolvedInImportExport)
				{
					//header of the module entry
					byte[] aHeaderInfo = new byte[PERSISTENT_HEADER_SIZE];

					//1st byte 
					aHeaderInfo[0] = Convert.ToByte(moduleData.ModuleName.Length);

					// Get the size of the Persistent Data

					byte[] abLength = null;
					if (moduleData.PersistentData != null)
					{
						// BitConverter writes the 8-byte length in machine byte order, and
						// SetPersistentData reads it back the same way.
						abLength = BitConverter.GetBytes(moduleData.PersistentData.LongLength);
					}
					else
					{
						abLength = BitConverter.GetBytes(Convert.ToInt64(0));
					}

					//2nd-9th byte, lenght of persistent data, prepare int (8 bytes to hold an int
					Buffer.BlockCopy(abLength, 0, aHeaderInfo, 1, 8);

					// Encode the ModuleName
					byte[] bytesEncoded = new byte[moduleData.ModuleName.Length];
					// Each character becomes one byte through Convert.ToByte, so characters above
					// 255 throw. The name length is also held in a single byte, so names longer
					// than 255 characters throw.
					for (int i = 0; i < moduleData.ModuleName.Length ; i++)
					{
						bytesEncoded[i] = Convert.ToByte(moduleData.ModuleName[i]);
					}

					//copy the info into the buffer
					Buffer.BlockCopy(aHeaderInfo, 0, abData, iIndex, PERSISTENT_HEADER_SIZE);
					// The header, the name and then the data are copied in sequence. The index
					// moves past each part.
					iIndex += PERSISTENT_HEADER_SIZE;
					Buffer.BlockCopy(bytesEncoded, 0, abData, iIndex, bytesEncoded.Length);
					iIndex += bytesEncoded.Length;
					if (moduleData.PersistentData != null)
					{
						// Copy over the data
						Buffer.BlockCopy(moduleData.PersistentData, 0, abData, iIndex, moduleData.PersistentData.GetLength(0));
						iIndex += moduleData.PersistentData.GetLength(0);
					}
				}
			}

			return abData;
		}

		/// <summary>
		/// Sets the persistent data.
		/// </summary>
		/// <param name="data">Array containing the persistent data.</param>
		internal void SetPersistentData(byte[] data)
		{
			// Input that is null, shorter than 3 bytes or has a different prefix is ignored
			// entirely. Otherwise the entries are parsed in sequence until the data is used up or
			// an entry would run past its end.
			long lDataIndex = PERSISTENT_PREFIX_SIZE;

			// A version pattern might be here
			if (data != null && data.Length > 2)
				if (data[0] == 0x01 && data[1] == 0x00 && data[2] == 0x00)
				{
					// Each pass reads one header, one name and then the data.
					while (lDataIndex < data.Length)
					{
						// Stop if the remaining data cannot hold a complete header
						if (data.Length - lDataIndex < PERSISTENT_HEADER_SIZE)
						{
							break;
						}

						// Get the header information into a temporary buffer space
						byte[] abTemp = new byte[PERSISTENT_HEADER_SIZE];
						Buffer.BlockCopy(data, Convert.ToInt32(lDataIndex), abTemp, 0, PERSISTENT_HEADER_SIZE);

						// Get the length of the InstanceModuleId
						lDataIndex += PERSISTENT_HEADER_SIZE;
						// The name length comes from header byte 0, and the data length from bytes
						// 1 to 8.
						byte byteSize = abTemp[0];

						// Get rest of persistent data size
						long lDataSize = BitConverter.ToInt64(abTemp, 1);

						// Stop if the announced name or data exceeds the remaining data
						if (byteSize > data.Length - lDataIndex
							|| lDataSize > data.Length - lDataIndex - byteSize)
						{
							// A truncated entry ends parsing. Entries parsed before it have
							// already been applied.
							break;
						}

						// Get the Name of the Module
						byte[] abyModuleName = new byte[byteSize];
						// Each byte maps back to one character, mirroring the encoding in
						// GetPersistentData.
						Buffer.BlockCopy(data, Convert.ToInt32(lDataIndex), abyModuleName, 0, byteSize);
						lDataIndex += byteSize;
						String strModuleName = "";

						for(int i=0; i < byteSize ; i++) 
						{ 
							strModuleName += Convert.ToChar(abyModuleName[i]);
						}

						// Decode the data
						byte[] abData = null;
						// A zero data length leaves abData null. That null is then stored on the
						// template and passed to running instances.
						if (lDataSize > 0)
						{
							abData = new byte[lDataSize];
							Buffer.BlockCopy(data, Convert.ToInt32(lDataIndex), abData, 0, Convert.ToInt32(lDataSize));
							lDataIndex += lDataSize;
						}

						// Pass the persistent data to the appropriate module
						SDKModuleData sdkPersModuleData = GetModuleData(strModuleName);
						// Entries for unknown names or for templates not involved in import/export
						// are skipped, but their bytes have already been consumed.
						if ( (sdkPersModuleData != null) && sdkPersModuleData.IsInvolvedInImportExport)
						{
							//cache current configuration to be to be returned on module creation
							sdkPersModuleData.PersistentData = abData;

							 //Propagate it to currently running modules of this type
							foreach (DictionaryEntry entry in _ModuleInstances)
							{
								SDKModuleInstanceData moduleInstanceData = entry.Value as SDKModuleInstanceData;
								if (moduleInstanceData != null
									&& moduleInstanceData.ModuleData.ModuleName == strModuleName
									&& moduleInstanceData.ModuleData.IsInvolvedInImportExport)
								{
									// Running instances of that module receive the data at once.
									// New instances get it from the template when they are
									// initialized.
									moduleInstanceData.Module.SetPersistentData(abData);
								}
							}
						}
					}

				}
		}
		#endregion

		#region Util

		/// <summary>
		/// Queues the disconnect check instead of disconnecting directly, so the decision runs on
		/// the job queue. ExecuteCall checks the online flag once more.
		/// </summary>
		private void _timerDisconnectDelay_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			lock (_objSyncObject)
			{
				if (_DTMModule != null && !_bOnlineNeeded)
				{
					_DTMModule.JobManager.QueueJob(new SDKJobObserverCheckOnlineConditions(0, "CheckOnlineCondition", _JobExecuter));
				}
			}
		}

		private void _timerReconnectDelay_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			// Overlapping ticks are dropped while a previous tick is still running.
			if (!_InTimerReconnectDelayElapsed)
			{
				_InTimerReconnectDelayElapsed = true;

				// With a limit set, reaching it ends the recovery. For example, with a limit of 3,
				// the fourth tick stops the timer after three connect requests.
				if (_maxReconnectCount >= 0 && _reconnectCount >= _maxReconnectCount)
				{
					_timerReconnectDelay.Stop();
					_bInRecoverConnection = false;
				}
				else if (_bInRecoverConnection && !_bForceDisconnect)
				{
					// Ticks outside LOADED do nothing and the timer keeps firing. A transition
					// into ISS_HEALTHY stops it.
					if (_DTMModule != null && _DTMModule.CurrentState == FDT_STATE.LOADED)
					{
						lock (_objSyncObject)
						{
							// Setting Interval while the timer runs restarts its countdown, so the
							// next tick comes after the longer interval.
							if (_timerReconnectDelay.Interval < RECONNECT_MAXIMUM_INTERVAL)
							{
								if (_timerReconnectDelay.Interval * RECONNECT_RETARDATION_FACTOR > RECONNECT_MAXIMUM_INTERVAL)
								{
									_timerReconnectDelay.Interval = RECONNECT_MAXIMUM_INTERVAL;
								}
								else
								{
									_timerReconnectDelay.Interval *= RECONNECT_RETARDATION_FACTOR;
								}
							}

							_DTMModule.CommModule.ConnectRequest();
							_reconnectCount++;
						}
					}
				}
				else
				{
					// Recovery was not active or a disconnect was forced, so the timer stops.
					_timerReconnectDelay.Stop();
					_bInRecoverConnection = false;
				}

				_InTimerReconnectDelayElapsed = false;
			}
		}

		private void DecrementWaitCounter()
		{
			// The license status is set up only when every queued InitializeSDKModule job has
			// finished.
			_waitCounter--;
			// For example, two modules queued back to back raise the counter to 2. The license
			// status is configured only when the second job brings it back to 0.
			if (_waitCounter == 0)
			{
				_DTMModule.ConfigureLicenseStatus();			
			}
		}

		private SDKManagerProxy4Modules GetSDKManagerProxy(SDKModuleInstanceData moduleInstanceData)
		{
			SDKManagerProxy4Modules result = null;
			// A proxy is reused per instance module id while it is registered; stopping or
			// closing a module drops its proxy, so a reused id gets a new one.
			if (_SDKManagerProxies.Contains(moduleInstanceData.InstanceModuleId))
			{
				result = _SDKManagerProxies[moduleInstanceData.InstanceModuleId] as SDKManagerProxy4Modules;
			}
			else
			{
				// The new proxy carries the template's audit trail state and the instance's
				// module, and is stored under the instance module id.
				result = new SDKManagerProxy4Modules(
									_SDKManager, 
									_DeviceDriver, 
									moduleInstanceData.InstanceModuleId, 
									moduleInstanceData.Module,
									moduleInstanceData.ModuleData.AuditTrailState,
									_DTMModule.Tracer);
				_SDKManagerProxies.Add(moduleInstanceData.InstanceModuleId, result);
			}
			return result;
		}

		#endregion

		#region IErrorLogger Member

		/// <summary>
		/// Part of IErrorLogger implementation
		/// </summary>
		public IErrorLogger IErrorLogger
		{
			// Returns this object typed as the interface, so calls such as IErrorLogger.Clear()
			// inside this class reach the explicit interface members.
			get { return this; }
		}

		/// <summary>
		/// Part of IErrorLogger implementation
		/// </summary>
		ArrayList IErrorLogger.ErrorLog
		{
			get
			{
				// Created on first access after construction or after Clear.
				if (_ErrorLog == null)
				{
					_ErrorLog = new ArrayList();
				}
				return _ErrorLog;
			}
		}

		/// <summary>
		/// Part of IErrorLogger implementation
		/// </summary>
		void IErrorLogger.Clear()
		{
			// Setting the log to null rather than emptying it means the next access starts a new
			// list.
			_ErrorLog = null;
		}

		#endregion
	}
}
