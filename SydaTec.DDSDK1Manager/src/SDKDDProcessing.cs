/*
 * Turns menu and edit-display navigation requests (start, enter, execute, exit) into jobs on
 * per-object queues, and runs those jobs later by calling the device driver's scope, set-value and
 * method-execute functions. Each request looks up a DDObjectState by menu ID alone or by a
 * menu/element pair. It then enqueues a job carrying the status returned by that queue's Signal
 * and one of two executor delegates. Driver results come back through ProcessingObjectScope,
 * ProcessingObjectValue and ProcessingObjectMethod, which convert implicitly to the driver's
 * callback delegates and settle the caller's async status only once. Write-as-one calls skip the
 * queues and call the driver directly with no callback. Initialize must run before any request or
 * job, because it supplies the driver, manager, job manager and tracer used throughout.
 */
using System;
using DeviceDriverAccess;
using SDKTYPELIBLib;
using Types;
using ZenbeFen.Tracer;
using ZenbeFen.JobManager;
using System.Collections;
using ZenbeFen.BaseDefinitions;
using SolriLix;
using SydaTec.DDSDK1Manager.SDKDDProcessingSubs;

namespace SydaTec.DDSDK1Manager
{
	public class SDKDDProcessing : ISDKDDProcessing
	{
		/// <summary>
		/// Online variable that Initialize pairs with the method GUI menu below to fetch the state
		/// kept in _MethodStatus.
		/// </summary>
		public const string _MethodGUIStatusVariable = "__DDC_ADDONS.0.__DDC__METHODGUI_GUISTATUS_ENUM";
		public const string _MethodGUIMenu = "__DDC_ADDONS.0.__DDC__METHODGUI_MENU";
		public const string _MethodGUIprefix = "__DDC_ADDONS.0.__DDC__METHODGUI_";
		/// <summary>
		/// Element name that marks a function-id invocation instead of a value write;
		/// ExecuteMenuNavigationCall then treats the job's Value as a CWFUNCTIONIDS and routes it
		/// to InvokeFunctionId.
		/// </summary>
		public const string _InvokeFunctionIdentifier = "__DDC__INVOKEFUNCTIONID";

		/// <summary>
		/// Bound once in the constructor, so every menu job shares this executor and every
		/// edit-display job shares the one below.
		/// </summary>
		private readonly delAsyncJobExecute _JobExecuterMenu;
		private readonly delAsyncJobExecute _JobExecuterEditDisplay;

		/// <summary>
		/// Holds one DDObjectState per menu ID or per menu/element pair; each state owns the
		/// AsyncJobQueue its jobs are put on, and the executors look the same state up again from a
		/// job's IDs.
		/// </summary>
		private readonly DDObjectStateHashtable _DDObjectStates;

		/// <summary>
		/// State of the method GUI menu/status pair, resolved in Initialize and handed to the table
		/// through Initialize2.
		/// </summary>
		private DDObjectState _MethodStatus;

		/// <summary>
		/// Adds up the queue lengths of every state in the table; with no states it returns 0.
		/// </summary>
		internal int CurrentJobCount()
		{
			int count = 0;
			foreach (DictionaryEntry entry in _DDObjectStates)
			{
				DDObjectState objState = entry.Value as DDObjectState;
				count += objState.AsyncJobQueue.Count;
			}
			return count;
		}

		/// <summary>
		/// Flattens the summary strings of every state's queue into one list, so a caller sees all
		/// pending jobs in one place.
		/// </summary>
		internal ArrayList CurrentJobList()
		{
			ArrayList result = new ArrayList();
			foreach (DictionaryEntry entry in _DDObjectStates)
			{
				DDObjectState objState = entry.Value as DDObjectState;
				foreach (string summary in objState.AsyncJobQueue.GetJobListSummary())
					result.Add(summary);
			}
			return result;
		}

		#region ISDKDDProcessing Members

		/// <summary>
		/// Returns the instance itself, which exposes the explicitly implemented interface members
		/// without a cast.
		/// </summary>
		public ISDKDDProcessing ISDKDDProcessing
		{
			get { return this; }
		}

		#endregion

		// ReSharper disable once RedundantDefaultMemberInitializer : we really need those fields initialized to null
		private CWTracer _Tracer = null;
		/// <summary>
		/// These stay null until Initialize, and Release nulls them again; the executors use
		/// _DDCDeviceDriver and _SDKManager directly, so queued jobs must run between those two
		/// calls.
		/// </summary>
		private DDSDKManager _SDKManager = null;
		private IDeviceDriver _DDCDeviceDriver = null;
		private clsJobManager _JobManager = null;

		/// <summary>
		/// Only builds the state table and binds the executors; no request can be served until
		/// Initialize supplies the collaborators.
		/// </summary>
		public SDKDDProcessing()
		{
			_DDObjectStates = new DDObjectStateHashtable();
			_JobExecuterMenu = ExecuteMenuNavigationCall;
			_JobExecuterEditDisplay = ExecuteEditDisplayNavigationCall;
		}

		/// <summary>
		/// Stores the collaborators, then initializes the state table before any indexer lookup,
		/// since the lookups below already go through the table.
		/// </summary>
		internal void Initialize(IDeviceDriver pDeviceDriver, DDSDKManager SDKManager, clsJobManager jobManager, CWTracer tracer)
		{
			_Tracer = tracer;
			_DDCDeviceDriver = pDeviceDriver;
			_SDKManager = SDKManager;
			_JobManager = jobManager;

			_DDObjectStates.Initialize(_JobManager, _Tracer);

			// get method gui status variable - needed for method execution
			ISDKDDObjectID ddoid;

			// Both IDs are resolved with online access, so the method GUI state is keyed by the
			// online menu/status pair.
			ddoid = _SDKManager.ISDKManager.GetObjectID(enumSDKAccessType.Online, _MethodGUIStatusVariable);
			ISDKDDObjectID ddmid = _SDKManager.ISDKManager.GetObjectID(enumSDKAccessType.Online, _MethodGUIMenu);
			_MethodStatus = _DDObjectStates[ddmid, ddoid];

			_DDObjectStates.Initialize2(_MethodStatus);
		}

		/// <summary>
		/// Clears the driver, manager and job manager; the tracer and the state table with its
		/// queues are kept.
		/// </summary>
		internal void Release()
		{
			_JobManager = null;
			_DDCDeviceDriver = null;
			_SDKManager = null;
		}

		#region menu methods

		/// <summary>
		/// Start menu and synchronize all variables with device
		/// </summary>
		/// <param name="pMenuID">ID of the menu</param>
		/// <param name="pAsyncStatus"></param>
		void ISDKDDProcessing.StartMenu(ISDKDDObjectID pMenuID, ISDKAsyncStatus pAsyncStatus)
		{
			// Menu-level requests key the state by the menu ID alone, while element requests below
			// key it by menu and element together, so each has its own queue.
			var state = _DDObjectStates[pMenuID];
			// The caller's status goes through the queue's Signal, and the job carries what Signal
			// returns; the job is only queued here and runs later in ExecuteMenuNavigationCall.
			state.AsyncJobQueue.Enqueue(new SDKJobProcessStartMenu(pMenuID, state.AsyncJobQueue.Signal(pAsyncStatus), _JobExecuterMenu));
		}

		/// <summary>
		/// Enters a variable and synchronize the variable with the device
		/// </summary>
		/// <param name="pMenuID"></param>
		/// <param name="pElementID"></param>
		/// <param name="pAsyncStatus"></param>
		void ISDKDDProcessing.EnterMenuObject(ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus)
		{
			var state = _DDObjectStates[pMenuID, pElementID];
			state.AsyncJobQueue.Enqueue(new SDKJobProcessEnterMenuObject(pMenuID, pElementID, state.AsyncJobQueue.Signal(pAsyncStatus), _JobExecuterMenu));
		}

		/// <summary>
		/// Used to set the value in the device
		/// </summary>
		/// <param name="pMenuID"></param>
		/// <param name="pElementID"></param>
		/// <param name="NewValue"></param>
		/// <param name="pAsyncStatus"></param>
		void ISDKDDProcessing.ExecuteMenuObject(ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, object NewValue, ISDKAsyncStatus pAsyncStatus)
		{
			CallContext context = null;
			// Call tracing at super-debug level is checked first, so the arguments are formatted
			// only when that level is on; the context it returns is closed again at the end of the
			// method.
			if (_Tracer != null && _Tracer.CheckTraceLevel(TRACE_MODULE.TRACE_FOUNDATION, TRACE_LEVEL.TRACE_SUPERDEBUG))
			{
				context = LogHelper.InCallPreWork(_Tracer, TRACE_MODULE.TRACE_FOUNDATION, TRACE_LEVEL.TRACE_SUPERDEBUG, null,
					typeof(ISDKDDProcessing), "ExecuteMenuObject", pMenuID, pElementID, NewValue, pAsyncStatus);
			}

			DDObjectState state = _DDObjectStates[pMenuID, pElementID];
			// Both branches enqueue the same job; the first only adds a debug trace. When NewValue
			// is null the short-circuit skips the cast, otherwise pElementID must be an
			// SDKDDObjectID or the cast throws.
			if (NewValue != null && !((SDKDDObjectID)pElementID).Name.Equals(_InvokeFunctionIdentifier))
			{
				state.AsyncJobQueue.Enqueue(new SDKJobProcessExecuteMenuObject(pMenuID, pElementID, NewValue, state.AsyncJobQueue.Signal(pAsyncStatus), _JobExecuterMenu));
			    if (_Tracer != null && _Tracer.IsEnabled)
			    {
			        // A null menu ID is written as an empty string so the format call still
			        // succeeds.
			        string log = string.Format("Call ExecuteMenuObject(pMenuID={0} , pElementID={1}, NewValue={2})", (pMenuID==null?"":pMenuID.ToString()),  pElementID, NewValue);
			        _Tracer.Trace(TRACE_MODULE.TRACE_SDKPROCESSING, TRACE_LEVEL.TRACE_DEBUG, log);
			    }
			}
			else
			{
				state.AsyncJobQueue.Enqueue(new SDKJobProcessExecuteMenuObject(pMenuID, pElementID, NewValue, state.AsyncJobQueue.Signal(pAsyncStatus), _JobExecuterMenu));
			}

			if (_Tracer != null && _Tracer.CheckTraceLevel(TRACE_MODULE.TRACE_FOUNDATION, TRACE_LEVEL.TRACE_SUPERDEBUG))
			{
				LogHelper.InCallPostWork(_Tracer, TRACE_MODULE.TRACE_FOUNDATION, TRACE_LEVEL.TRACE_SUPERDEBUG, context);
			}
		}

		/// <summary>
		/// Leaves a variable and synchronizes the variable with the device
		/// </summary>
		/// <param name="pMenuID"></param>
		/// <param name="pElementID"></param>
		/// <param name="pAsyncStatus"></param>
		void ISDKDDProcessing.ExitMenuObject(ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus)
		{
			var state = _DDObjectStates[pMenuID, pElementID];
			state.AsyncJobQueue.Enqueue(new SDKJobProcessExitMenuObject(pMenuID, pElementID, state.AsyncJobQueue.Signal(pAsyncStatus), _JobExecuterMenu));
		}

		/// <summary>
		/// Leaves the current menu and synchronizes all variable with the device
		/// </summary>
		/// <param name="pMenuID"></param>
		/// <param name="pAsyncStatus"></param>
		void ISDKDDProcessing.ExitMenu(ISDKDDObjectID pMenuID, ISDKAsyncStatus pAsyncStatus)
		{
			var state = _DDObjectStates[pMenuID];
			state.AsyncJobQueue.Enqueue(new SDKJobProcessExitMenu(pMenuID, state.AsyncJobQueue.Signal(pAsyncStatus), _JobExecuterMenu));
		}
		#endregion

		#region write as make methods

		/// <summary>
		/// Start the write as one sequence.
		/// </summary>
		/// <param name="pWriteAsOneID"></param>
		/// <param name="pAsyncStatus"></param>
		void ISDKDDProcessing.StartWriteAsOne(ISDKDDObjectID pWriteAsOneID, ISDKAsyncStatus pAsyncStatus)
		{
			// Write-as-one calls go straight to the driver with a null callback, so pAsyncStatus
			// is never updated and no DDObjectState or queue is involved.
			Types.eOnOfflineIdx enAccessMode = convert(pWriteAsOneID.AccessMode);

			// Convert.ToInt16 throws OverflowException for IDs outside -32768..32767; an ID of
			// 40000, for example, fails here before the driver is called.
			_DDCDeviceDriver.AnyMenuItemEnterScope(
						Convert.ToInt16(pWriteAsOneID.ID),
						enAccessMode,
						null);
		}

		/// <summary>
		/// Enters a variable inside a write as one sequence.
		/// synchronizes the complete variable with the device
		/// </summary>
		/// <param name="pWriteAsOneID"></param>
		/// <param name="pElementID"></param>
		/// <param name="pAsyncStatus"></param>
		void ISDKDDProcessing.EnterWriteAsOneObject(ISDKDDObjectID pWriteAsOneID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus)
		{
			Types.eOnOfflineIdx enAccessMode = convert(pElementID.AccessMode);

			_DDCDeviceDriver.AnyMenuItemEnterScope(
						Convert.ToInt16(pElementID.ID),
						enAccessMode,
						null/* pChangeScopeCallback*/);
		}

		/// <summary>
		/// Writes a new value with write as one sequence.
		/// New value is sent to the device and synchronize with device value
		/// </summary>
		/// <param name="pWriteAsOneID"></param>
		/// <param name="pElementID"></param>
		/// <param name="NewValue"></param>
		/// <param name="pAsyncStatus"></param>
		void ISDKDDProcessing.ExecuteWriteAsOneObject(ISDKDDObjectID pWriteAsOneID, ISDKDDObjectID pElementID, object NewValue, ISDKAsyncStatus pAsyncStatus)
		{
			// A non-null value is written to the element's value attribute; a null value instead
			// runs the element's method attribute, both with no callback.
			eOnOfflineIdx enAccessMode = convert(pElementID.AccessMode);
			int internalAttributeID;
			if (NewValue != null)
			{
				internalAttributeID = _DDCDeviceDriver.GetTLOAttributeId(Convert.ToInt16(pElementID.ID), BltInAttrEDD.ATTR_VALUE);

				_DDCDeviceDriver.ValueMenuItemSetValue(internalAttributeID, enAccessMode, NewValue, null);
			}
			else
			{
				internalAttributeID = _DDCDeviceDriver.GetTLOAttributeId(Convert.ToInt16(pElementID.ID), BltInAttrEDD.ATTR_METHOD);

				_DDCDeviceDriver.MethodMenuItemExecute(
					internalAttributeID,
					enAccessMode,
					null);
			}
		}

		/// <summary>
		/// Leaves a variable inside a write as one sequence
		/// </summary>
		/// <param name="pWriteAsOneID"></param>
		/// <param name="pElementID"></param>
		/// <param name="pAsyncStatus"></param>
		void ISDKDDProcessing.ExitWriteAsOneObject(ISDKDDObjectID pWriteAsOneID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus)
		{
			Types.eOnOfflineIdx enAccessMode = convert(pElementID.AccessMode);

			_DDCDeviceDriver.AnyMenuItemExitScope(
						Convert.ToInt16(pElementID.ID),
						enAccessMode,
						null);
		}

		/// <summary>
		/// Ends a write as one sequence.
		/// </summary>
		/// <param name="pWriteAsOneID"></param>
		/// <param name="pAsyncStatus"></param>
		void ISDKDDProcessing.ExitWriteAsOne(ISDKDDObjectID pWriteAsOneID, ISDKAsyncStatus pAsyncStatus)
		{
			Types.eOnOfflineIdx enAccessMode = convert(pWriteAsOneID.AccessMode);

			_DDCDeviceDriver.AnyMenuItemExitScope(
						Convert.ToInt16(pWriteAsOneID.ID),
						enAccessMode,
						null);
		}
		#endregion

		#region edd display

		/// <summary>
		/// StartEditDisplay and synchronize all variables with device
		/// </summary>
		/// <param name="pEditDisplayID"></param>
		/// <param name="pAsyncStatus"></param>
		void ISDKDDProcessing.StartEditDisplay(ISDKDDObjectID pEditDisplayID, ISDKAsyncStatus pAsyncStatus)
		{
			// Edit-display jobs use their own executor, which enters and exits scopes without the
			// pre/post-action checks of the menu path.
			var state = _DDObjectStates[pEditDisplayID];
			state.AsyncJobQueue.Enqueue(new SDKJobProcessStartEditDisplay(pEditDisplayID, state.AsyncJobQueue.Signal(pAsyncStatus), _JobExecuterEditDisplay));
		}

		/// <summary>
		/// Enters a variable and synchronize the variable with the device
		/// </summary>
		/// <param name="pEditDisplayID"></param>
		/// <param name="pElementID"></param>
		/// <param name="pAsyncStatus"></param>
		void ISDKDDProcessing.EnterEditDisplayObject(ISDKDDObjectID pEditDisplayID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus)
		{
			var state = _DDObjectStates[pEditDisplayID, pElementID];
			state.AsyncJobQueue.Enqueue(new SDKJobProcessEnterEditDisplayObject(pEditDisplayID, pElementID, state.AsyncJobQueue.Signal(pAsyncStatus), _JobExecuterEditDisplay));
		}

		/// <summary>
		/// Used to set the value in the device
		/// </summary>
		/// <param name="pEditDisplayID"></param>
		/// <param name="pElementID"></param>
		/// <param name="NewValue"></param>
		/// <param name="pAsyncStatus"></param>
		void ISDKDDProcessing.ExecuteEditDisplayObject(ISDKDDObjectID pEditDisplayID, ISDKDDObjectID pElementID, object NewValue, ISDKAsyncStatus pAsyncStatus)
		{
			var state = _DDObjectStates[pEditDisplayID, pElementID];
			state.AsyncJobQueue.Enqueue(new SDKJobProcessExecuteEditDisplayObject(pEditDisplayID, pElementID, NewValue, state.AsyncJobQueue.Signal(pAsyncStatus), _JobExecuterEditDisplay));
		}

		/// <summary>
		/// Leaves a variable and synchronizes the variable with the device
		/// </summary>
		/// <param name="pEditDisplayID"></param>
		/// <param name="pElementID"></param>
		/// <param name="pAsyncStatus"></param>
		void ISDKDDProcessing.ExitEditDisplayObject(ISDKDDObjectID pEditDisplayID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus)
		{
			var state = _DDObjectStates[pEditDisplayID, pElementID];
			state.AsyncJobQueue.Enqueue(new SDKJobProcessExitEditDisplayObject(pEditDisplayID, pElementID, state.AsyncJobQueue.Signal(pAsyncStatus), _JobExecuterEditDisplay));
		}

		/// <summary>
		/// Leaves the current EDD display and synchronizes all variable with the device
		/// </summary>
		/// <param name="pEditDisplayID"></param>
		/// <param name="pAsyncStatus"></param>
		void ISDKDDProcessing.ExitEditDisplay(ISDKDDObjectID pEditDisplayID, ISDKAsyncStatus pAsyncStatus)
		{
			var state = _DDObjectStates[pEditDisplayID];
			state.AsyncJobQueue.Enqueue(new SDKJobProcessExitEditDisplay(pEditDisplayID, state.AsyncJobQueue.Signal(pAsyncStatus), _JobExecuterEditDisplay));
		}
		#endregion

		#region collection methodes

		void ISDKDDProcessing.EnterRecordObject(ISDKDDObjectID pRecordID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus)
		{
		}

		void ISDKDDProcessing.ExitRecordObject(ISDKDDObjectID pRecordID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus)
		{
		}

		void ISDKDDProcessing.ExecuteRecordObject(ISDKDDObjectID pRecordID, ISDKDDObjectID pElementID, object NewValue, ISDKAsyncStatus pAsyncStatus)
		{
		}

		ISDKDDObjectID ISDKDDProcessing.GetDDObjectIDFromID(enumSDKAccessType AccessMode, int ID)
		{
			return null;
		}

		void ISDKDDProcessing.ExitRecord(ISDKDDObjectID pRecordID, ISDKAsyncStatus pAsyncStatus)
		{
		}

		void ISDKDDProcessing.StartRecord(ISDKDDObjectID pRecordID, ISDKAsyncStatus pAsyncStatus)
		{
		}

		#endregion
		[Obsolete("not supported", true)]
		ISDKDDObjectID ISDKDDProcessing.GetDDObjectIDFromName(enumSDKAccessType AccessMode, string ObjectName)
		{
			return null;
		}

		/// <summary>
		/// Maps Online to online data and every other access type to offline data.
		/// </summary>
		private static Types.eOnOfflineIdx convert(enumSDKAccessType sdkAcces)
		{
			var enAccessMode = sdkAcces == enumSDKAccessType.Online
				? eOnOfflineIdx.ATTR_ONLINE_DATA
				: eOnOfflineIdx.ATTR_OFFLINE_DATA;
			return enAccessMode;
		}

		/// <summary>
		/// Dispatches a queued menu job by its runtime type and looks up its state again from the
		/// job's IDs. It always returns true; success or failure is reported only through the job's
		/// AsyncStatus, and a job of another type passes through with no effect.
		/// </summary>
		bool ExecuteMenuNavigationCall(clsAsyncJob Job, bool bSynchronous)
		{
			if (Job is SDKJobProcessStartMenu)
			{
				SDKJobProcessStartMenu sdkJob = (SDKJobProcessStartMenu) Job;
				DDObjectState state = _DDObjectStates[sdkJob.MenuObjectID];
				_Tracer.Trace(TRACE_MODULE.TRACE_ACTIVEX, TRACE_LEVEL.TRACE_DEBUG, "process: " + sdkJob + " " + state);

				// When the state needs no pre-action, the job succeeds at once without a driver
				// call; otherwise the driver enters the scope and the status is settled later by
				// the scope callback.
				if (state.PreActionRequired)
				{
					_Tracer.Trace(TRACE_MODULE.TRACE_ACTIVEX, TRACE_LEVEL.TRACE_DEBUG, "process: " + sdkJob + " " + state);
					eOnOfflineIdx enAccessMode = convert(sdkJob.MenuObjectID.AccessMode);

					// The scope object is built before the driver call because its constructor
					// sets the status to Executing and marks the state Entered and ActionActive,
					// which must hold before the driver can call back.
					ProcessingObjectScope processingScope = new ProcessingObjectScope(sdkJob.AsyncStatus, state, true);
					_DDCDeviceDriver.AnyMenuItemEnterScope(Convert.ToInt16(sdkJob.MenuObjectID.ID), enAccessMode, processingScope);
				}
				else
				{
					_Tracer.Trace(TRACE_MODULE.TRACE_ACTIVEX, TRACE_LEVEL.TRACE_DEBUG, "not process: " + sdkJob + " " + state);
					sdkJob.AsyncStatus.Status = enumSDKAsyncStatus.Success;
				}
			}
			else if (Job is SDKJobProcessEnterMenuObject)
			{
				SDKJobProcessEnterMenuObject sdkJob = (SDKJobProcessEnterMenuObject) Job;
				DDObjectState state = _DDObjectStates[sdkJob.MenuObjectID, sdkJob.ParamObjectID];

				if (state.PreActionRequired)
				{
					_Tracer.Trace(TRACE_MODULE.TRACE_ACTIVEX, TRACE_LEVEL.TRACE_DEBUG, "process: " + sdkJob + " " + state);
					eOnOfflineIdx enAccessMode = convert(sdkJob.ParamObjectID.AccessMode);

					ProcessingObjectScope processingScope = new ProcessingObjectScope(sdkJob.AsyncStatus, state, true);
					_DDCDeviceDriver.AnyMenuItemEnterScope(Convert.ToInt16(sdkJob.ParamObjectID.ID), enAccessMode, processingScope);
				}
				else
				{
					_Tracer.Trace(TRACE_MODULE.TRACE_ACTIVEX, TRACE_LEVEL.TRACE_DEBUG, "not process: " + sdkJob + " " + state);
					sdkJob.AsyncStatus.Status = enumSDKAsyncStatus.Success;
				}
			}
			else
			{
				if (Job is SDKJobProcessExecuteMenuObject)
				{
					SDKJobProcessExecuteMenuObject sdkJob = (SDKJobProcessExecuteMenuObject) Job;
					DDObjectState state = _DDObjectStates[sdkJob.MenuObjectID, sdkJob.ParamObjectID];
					_Tracer.Trace(TRACE_MODULE.TRACE_ACTIVEX, TRACE_LEVEL.TRACE_DEBUG, "process: " + sdkJob + " " + state);

					eOnOfflineIdx enAccessMode = convert(sdkJob.ParamObjectID.AccessMode);

					// The element's kind picks the action: a menu opens a module, a method runs on
					// the driver, and a variable is either a function invocation or a value write.
					eTLOKind nType = _DDCDeviceDriver.GetTLOKind(Convert.ToInt16(sdkJob.ParamObjectID.ID));

					switch (nType)
					{
						// For a submenu the job's Value must be an ISDKMenuModuleInvokeData or the
						// cast throws; if registration returns null, the job fails with the menu
						// label in the error text.
						case eTLOKind.Menu:
							// start submenu
							SDKModuleData module = this._SDKManager.ModuleManager.RegisterModule(sdkJob.ParamObjectID, (ISDKMenuModuleInvokeData)sdkJob.Value);
							if (module != null)
							{
								_SDKManager.ModuleManager.RequestModuleSingleInstance(module, sdkJob.AsyncStatus);
							}
							else
							{
								sdkJob.AsyncStatus.ErrorInformation = string.Format("Failed to execute EDD Menu: {0}.", ((ISDKMenuModuleInvokeData)sdkJob.Value).Label);
								sdkJob.AsyncStatus.Status = enumSDKAsyncStatus.Failed;
							}
							break;
						case eTLOKind.Method:
							// Building the callback first locks all modules and sets Executing;
							// the locks are released only when the driver reports a completed,
							// cancelled or failed run.
							ProcessingObjectMethod cb = new ProcessingObjectMethod(sdkJob.ParamObjectID, sdkJob.AsyncStatus, _SDKManager.ModuleManager);

							int internalMethodAttributeID = _DDCDeviceDriver.GetTLOAttributeId(Convert.ToInt16(sdkJob.ParamObjectID.ID), BltInAttrEDD.ATTR_METHOD);

							_DDCDeviceDriver.MethodMenuItemExecute(
							   internalMethodAttributeID,
							   enAccessMode,
							   cb);
							break;
						case eTLOKind.Variable:
							// This check comes before Modified is set, so a function invocation
							// never marks the variable as changed.
							if (((SDKDDObjectID) sdkJob.ParamObjectID).Name.Equals(_InvokeFunctionIdentifier))
							{
								InvokeFunctionId(sdkJob);
								break;
							}

							// Marks the variable changed; the exit-scope callback of
							// ProcessingObjectScope resets it to false.
							state.Modified = true;

							// The error-info attribute is what ProcessingObjectValue observes, so
							// a NAK from the device can be reported with the device's error
							// message.
							int internalErrorInfoAttributeId = _DDCDeviceDriver.GetTLOAttributeId(Convert.ToInt16(sdkJob.ParamObjectID.ID), BltInAttrEDD.ATTR_ERROR_INFO);

							// just return after set value returned
							eOnOfflineIdx enAttrAccessMode = sdkJob.ParamObjectID.AccessMode == enumSDKAccessType.Online ?
								Types.eOnOfflineIdx.ATTR_ONLINE_DATA : Types.eOnOfflineIdx.ATTR_OFFLINE_DATA;

							// Must be created before ValueMenuItemSetValue, because its
							// constructor starts observing the error attribute and sets the status
							// to Executing.
							ProcessingObjectValue processingObject = new ProcessingObjectValue(sdkJob.AsyncStatus, _DDCDeviceDriver, internalErrorInfoAttributeId, enAttrAccessMode);

							int internalAttributeID = _DDCDeviceDriver.GetTLOAttributeId(Convert.ToInt16(sdkJob.ParamObjectID.ID), BltInAttrEDD.ATTR_VALUE);

							{
								// Logging
								CallContext context = null;
								// The context records the call with its menu/variable category and
								// is closed after the driver call, only when the super-debug level
								// is active.
								if (_Tracer != null && _Tracer.CheckTraceLevel(TRACE_MODULE.TRACE_SDKMANAGER, TRACE_LEVEL.TRACE_SUPERDEBUG))
								{
									string category = string.Format("Context(Menu={0},Variable={1})", sdkJob.MenuObjectID, sdkJob.ParamObjectID);
									context = LogHelper.InCallPreWork(_Tracer, TRACE_MODULE.TRACE_FOUNDATION, TRACE_LEVEL.TRACE_SUPERDEBUG,
										category, typeof(IControlManagement), "ValueMenuItemSetValue", internalAttributeID, enAccessMode,
										sdkJob.Value, processingObject);
								}

								//invalidate cached value and flags
								ISDKObjectObserver oOO = this._SDKManager.ISDKManager.GetObjectObserver(sdkJob.ParamObjectID);
								if (oOO != null)
								{
									// Either observer may not be an IAttrObserverValueCache; the
									// as-cast then yields null and that cache is left alone.
									ISDKObserver oO = oOO.GetStdAttributeObserver(enumSDKStdAttributeObserver.Value);
									IAttrObserverValueCache aoVC0 = oO as IAttrObserverValueCache;
									if (aoVC0 != null)
									{
										aoVC0.Invalidate();
									}

									oO = oOO.GetStdAttributeObserver(enumSDKStdAttributeObserver.ObjectState);
									IAttrObserverValueCache aoVC1 = oO as IAttrObserverValueCache;
									if (aoVC1 != null)
									{
										aoVC1.Invalidate();
									}
								}

								// The driver reports the result through processingObject,
								// converted implicitly to tSetValueCallBack, which then settles
								// the job's status.
								_DDCDeviceDriver.ValueMenuItemSetValue(
									internalAttributeID,
									enAccessMode,
									sdkJob.Value,
									processingObject);
								if (_Tracer != null && _Tracer.CheckTraceLevel(TRACE_MODULE.TRACE_SDKMANAGER, TRACE_LEVEL.TRACE_SUPERDEBUG))
								{
									LogHelper.InCallPostWork(_Tracer, TRACE_MODULE.TRACE_FOUNDATION, TRACE_LEVEL.TRACE_SUPERDEBUG, context);
								}
							}
							break;
					}
				}
				else
				{
					if (Job is SDKJobProcessExitMenuObject)
					{
						SDKJobProcessExitMenuObject sdkJob = (SDKJobProcessExitMenuObject) Job;
						DDObjectState state = _DDObjectStates[sdkJob.MenuObjectID, sdkJob.ParamObjectID];
						// Exits mirror enters: they depend on PostActionRequired and build the
						// scope object with isEnter false, so its callback clears Entered and
						// Modified.
						if (state.PostActionRequired)
						{
							_Tracer.Trace(TRACE_MODULE.TRACE_ACTIVEX, TRACE_LEVEL.TRACE_DEBUG, "process: " + sdkJob + " " + state);
							eOnOfflineIdx enAccessMode = convert(sdkJob.ParamObjectID.AccessMode);

							ProcessingObjectScope processingScope = new ProcessingObjectScope(sdkJob.AsyncStatus, state, false);
							_DDCDeviceDriver.AnyMenuItemExitScope(Convert.ToInt16(sdkJob.ParamObjectID.ID), enAccessMode, processingScope);
						}
						else
						{
							_Tracer.Trace(TRACE_MODULE.TRACE_ACTIVEX, TRACE_LEVEL.TRACE_DEBUG, "not process: " + sdkJob + " " + state);
							sdkJob.AsyncStatus.Status = enumSDKAsyncStatus.Success;
						}
					}
					else if (Job is SDKJobProcessExitMenu)
					{
						SDKJobProcessExitMenu sdkJob = (SDKJobProcessExitMenu) Job;
						DDObjectState state = _DDObjectStates[sdkJob.MenuObjectID];
						if (state.PostActionRequired)
						{
							_Tracer.Trace(TRACE_MODULE.TRACE_ACTIVEX, TRACE_LEVEL.TRACE_DEBUG, "process: " + sdkJob + " " + state);
							eOnOfflineIdx enAccessMode = convert(sdkJob.MenuObjectID.AccessMode);

							ProcessingObjectScope processingScope = new ProcessingObjectScope(sdkJob.AsyncStatus, state, false);
							_DDCDeviceDriver.AnyMenuItemExitScope(Convert.ToInt16(sdkJob.MenuObjectID.ID), enAccessMode, processingScope);
						}
						else
						{
							_Tracer.Trace(TRACE_MODULE.TRACE_ACTIVEX, TRACE_LEVEL.TRACE_DEBUG, "not process: " + sdkJob + " " + state);
							sdkJob.AsyncStatus.Status = enumSDKAsyncStatus.Success;
						}
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Builds the key used for module locking; for example "EditDisplay" with ID 12 and online
		/// access gives "EditDisplay-TLO-12-Access-Online". Lock and unlock match only if both get
		/// the same type, ID and access mode.
		/// </summary>
		internal static string FormatDDObjectInstanceId(string objectType, ISDKDDObjectID ddObjectId)
		{
			return String.Format("{0}-TLO-{1}-Access-{2}", objectType, ddObjectId.ID, ddObjectId.AccessMode);
		}

		/// <summary>
		/// Runs queued edit-display jobs. Unlike the menu executor, it enters or exits the scope
		/// for every job without checking pre/post-action flags, and it always returns true.
		/// </summary>
		bool ExecuteEditDisplayNavigationCall(clsAsyncJob Job, bool bSynchronous)
		{
			if (Job is SDKJobProcessStartEditDisplay)
			{
				SDKJobProcessStartEditDisplay sdkJob = (SDKJobProcessStartEditDisplay)Job;

				// All modules are locked under this display's key before its scope is entered;
				// ExitEditDisplay unlocks them with the same key.
				this._SDKManager.ModuleManager.LockAllModules(FormatDDObjectInstanceId("EditDisplay", sdkJob.MenuObjectID));

				DDObjectState state = _DDObjectStates[sdkJob.MenuObjectID];
				eOnOfflineIdx enAccessMode = convert(sdkJob.MenuObjectID.AccessMode);

				ProcessingObjectScope processingScope = new ProcessingObjectScope(sdkJob.AsyncStatus, state, true);
				_DDCDeviceDriver.AnyMenuItemEnterScope(Convert.ToInt16(sdkJob.MenuObjectID.ID), enAccessMode, processingScope);
			}
			else if (Job is SDKJobProcessEnterEditDisplayObject)
			{
				SDKJobProcessEnterEditDisplayObject sdkJob = (SDKJobProcessEnterEditDisplayObject)Job;

				DDObjectState state = _DDObjectStates[sdkJob.MenuObjectID, sdkJob.ParamObjectID];
				eOnOfflineIdx enAccessMode = convert(sdkJob.ParamObjectID.AccessMode);

				ProcessingObjectScope processingScope = new ProcessingObjectScope(sdkJob.AsyncStatus, state, true);
				_DDCDeviceDriver.AnyMenuItemEnterScope(Convert.ToInt16(sdkJob.ParamObjectID.ID), enAccessMode, processingScope);
			}
			else if (Job is SDKJobProcessExecuteEditDisplayObject)
			{
				SDKJobProcessExecuteEditDisplayObject sdkJob = (SDKJobProcessExecuteEditDisplayObject) Job;

				eOnOfflineIdx enAccessMode = convert(sdkJob.ParamObjectID.AccessMode);

				// A null value completes the job at once with Completed, without a driver call.
				if (sdkJob.Value != null)
				{
					int internalAttributeID = _DDCDeviceDriver.GetTLOAttributeId(Convert.ToInt16(sdkJob.ParamObjectID.ID), BltInAttrEDD.ATTR_VALUE);
					eOnOfflineIdx enAttrAccessMode = sdkJob.ParamObjectID.AccessMode == enumSDKAccessType.Online ? eOnOfflineIdx.ATTR_ONLINE_DATA : eOnOfflineIdx.ATTR_OFFLINE_DATA;

					// Here the attribute passed for observation is the value attribute itself, so
					// an error message is captured only if that attribute reports an
					// IAttrValueErrorInfo.
					ProcessingObjectValue processingObject = new ProcessingObjectValue(
						sdkJob.AsyncStatus,
						_DDCDeviceDriver,
						internalAttributeID,
						enAttrAccessMode);

					_DDCDeviceDriver.ValueMenuItemSetValue(
						internalAttributeID,
						enAccessMode,
						sdkJob.Value,
						processingObject);
				}
				else
				{
					sdkJob.AsyncStatus.Status = enumSDKAsyncStatus.Completed;
				}
			}
			else if (Job is SDKJobProcessExitEditDisplayObject)
			{
				SDKJobProcessExitEditDisplayObject sdkJob = (SDKJobProcessExitEditDisplayObject)Job;

				DDObjectState state = _DDObjectStates[sdkJob.MenuObjectID, sdkJob.ParamObjectID];
				eOnOfflineIdx enAccessMode = convert(sdkJob.ParamObjectID.AccessMode);

				ProcessingObjectScope processingScope = new ProcessingObjectScope(sdkJob.AsyncStatus, state, false);
				_DDCDeviceDriver.AnyMenuItemExitScope(Convert.ToInt16(sdkJob.ParamObjectID.ID), enAccessMode, processingScope);
			}
			else if (Job is SDKJobProcessExitEditDisplay)
			{
				SDKJobProcessExitEditDisplay sdkJob = (SDKJobProcessExitEditDisplay)Job;
				DDObjectState state = _DDObjectStates[sdkJob.MenuObjectID];
				eOnOfflineIdx enAccessMode = convert(sdkJob.MenuObjectID.AccessMode);

				ProcessingObjectScope processingScope = new ProcessingObjectScope(sdkJob.AsyncStatus, state, false);
				_DDCDeviceDriver.AnyMenuItemExitScope(Convert.ToInt16(sdkJob.MenuObjectID.ID), enAccessMode, processingScope);

				// Unlocking happens right after the exit call returns, without waiting for the
				// scope callback.
				this._SDKManager.ModuleManager.UnlockAllModules(FormatDDObjectInstanceId("EditDisplay", sdkJob.MenuObjectID));
			}
			return true;
		}

		/// <summary>
		/// The job's Value must unbox to CWFUNCTIONIDS; only documentation creation is handled, and
		/// any other id fails the job with the id in the error text.
		/// </summary>
		private void InvokeFunctionId(SDKJobProcessExecuteMenuObject sdkJob)
		{
			CWFUNCTIONIDS eFunctionId = (CWFUNCTIONIDS)sdkJob.Value;

			switch (eFunctionId)
			{
				case CWFUNCTIONIDS.Menu_CreateDocumentation:
					var createDocumentationScope = new SDKCreateDocumentationScope(sdkJob, this._SDKManager);
					createDocumentationScope.Run();
					break;
				default:
					sdkJob.AsyncStatus.ErrorInformation = "FunctionId unknown (" + eFunctionId + ")";
					sdkJob.AsyncStatus.Status = enumSDKAsyncStatus.Failed;
					break;
			}
		}

		/// <summary>
		/// Tracks one set-value request. The constructor sets Executing and starts observing an
		/// error attribute. The driver's set-value callback then stops observing and settles the
		/// status once, guarded by _bIsFinished. With a null status nothing is observed and the
		/// callback does nothing.
		/// </summary>
		protected class ProcessingObjectValue
		{
			#region Membervars
			private ISDKAsyncStatus _AsyncStatus;
			private bool _bIsFinished = false;
			private string _errorInformation;
			private int _errorInfoAttrID;
			private eOnOfflineIdx _accessMode;
			private IDeviceDriver _deviceDriver;
			private tAttributeFlags _attrFlags = tAttributeFlags.ATTR_ATTRIBUTE_UNKNOWN;
			private tParamFlags _paramFlags = tParamFlags.ATTR_FLG_NO_FLAG;
			#endregion

			public ProcessingObjectValue(ISDKAsyncStatus pAsyncAction, IDeviceDriver deviceDriver, int attrID, eOnOfflineIdx accessType)
			{
				_AsyncStatus = pAsyncAction;
				if (_AsyncStatus != null)
				{
					_AsyncStatus.Status = enumSDKAsyncStatus.Executing;
					_errorInfoAttrID = attrID;
					_accessMode = accessType;
					_deviceDriver = deviceDriver;
					_deviceDriver.StartObserve(_errorInfoAttrID, _accessMode, new tObserverCallBack(OnErrorInformationChanged), out _attrFlags, out _paramFlags);
				}
			}

			/// <summary>
			/// A NAK flag fails the request with the last captured error message, which is null if
			/// none arrived; any other result succeeds, whether or not the offline data carries
			/// either bad-value flag.
			/// </summary>
			private void SetValueCallback(IAttributeValueBase value, tParamFlags flags, int Attr, eOnOfflineIdx Status)
			{
				if (_AsyncStatus != null && _bIsFinished == false)
				{
					_deviceDriver.StopObserve(_errorInfoAttrID , _accessMode, new tObserverCallBack(OnErrorInformationChanged));

					if (((flags & tParamFlags.MTHRQU_VALUE_NAK)) != 0)
					{
						_bIsFinished = true;
						_AsyncStatus.Result = false;
						_AsyncStatus.ErrorInformation = _errorInformation;
						_AsyncStatus.Status = enumSDKAsyncStatus.Failed;
						return;
					}
					else if (Status == Types.eOnOfflineIdx.ATTR_OFFLINE_DATA)
					{
						if ((flags & tParamFlags.BAD_VALUE) != 0)
						{
							_bIsFinished = true;
							_AsyncStatus.Result = true;
							_AsyncStatus.Status = enumSDKAsyncStatus.Success;
							return;
						}
						else if ((flags & tParamFlags.BAD_VALUE_WITH_ALLOWED_VALUES) != 0)
						{
							_bIsFinished = true;
							_AsyncStatus.Result = true;
							_AsyncStatus.Status = enumSDKAsyncStatus.Success;
							return;
						}
						_bIsFinished = true;
						_AsyncStatus.Result = true;
						_AsyncStatus.Status = enumSDKAsyncStatus.Success;
					}
					else
					{
						_bIsFinished = true;
						_AsyncStatus.Result = true;
						_AsyncStatus.Status = enumSDKAsyncStatus.Success;
					}
				}
			}

			/// <summary>
			/// Keeps only the latest error message; values of any other type are ignored.
			/// </summary>
			private void OnErrorInformationChanged(IAttributeValueBase newValue, tAttributeFlags byFlags, tParamFlags enFlags, int iAttributeId, eOnOfflineIdx byOnline)
			{
				if (newValue is IAttrValueErrorInfo)
				{
					IAttrValueErrorInfo errInfo = (IAttrValueErrorInfo)newValue;
					_errorInformation = errInfo.GetErrorMessage();
				}
			}

			/// <summary>
			/// Lets the instance be passed where the driver expects a tSetValueCallBack; the
			/// delegate keeps this object alive until the driver calls it.
			/// </summary>
			public static implicit operator tSetValueCallBack(ProcessingObjectValue me)
			{
				return me.SetValueCallback;
			}
		}

		/// <summary>
		/// Tracks one method run: the constructor locks all modules under a per-instance key and
		/// sets Executing, and the callback unlocks and settles the status on the first terminal
		/// result.
		/// </summary>
		protected sealed class ProcessingObjectMethod
		{
			#region Membervars

			private readonly ISDKAsyncStatus _AsyncStatus;
			private readonly SDKModuleManager _ModuleManager;
			private readonly String _InstanceId = "";
			/// <summary>
			/// Volatile so a finish written by the callback thread is seen by later callbacks.
			/// </summary>
			private volatile bool _bIsFinished = false;
			#endregion

			public ProcessingObjectMethod(ISDKDDObjectID ddObjectId, ISDKAsyncStatus pAsyncAction, SDKModuleManager pModuleManager)
			{
				// The hash code makes the lock key distinct per instance, for example
				// "Method-TLO-5-Access-Online-ProcessingObjectMethod-HashCode-123456", so
				// overlapping runs on the same method do not share a lock key.
				_InstanceId = string.Format("{0}-ProcessingObjectMethod-HashCode-{1}",
					FormatDDObjectInstanceId("Method", ddObjectId), this.GetHashCode());

				_AsyncStatus = pAsyncAction;
				if (pModuleManager != null)
				{
					_ModuleManager = pModuleManager;

					_ModuleManager.LockAllModules(_InstanceId);
				}

				if (_AsyncStatus != null)
				{
					_AsyncStatus.Status = enumSDKAsyncStatus.Executing;
				}
			}

			/// <summary>
			/// Only completed, cancelled and error end the run; any other status leaves the modules
			/// locked and the status at Executing.
			/// </summary>
			private void MethodCallback(eMethodExecStatus enStatus)
			{
				if (!_bIsFinished)
				{
					if (enStatus == eMethodExecStatus.MTHRET_COMPLETED)
					{
						_bIsFinished = true;
						if (_AsyncStatus != null)
						{
							_AsyncStatus.Status = enumSDKAsyncStatus.Success;
						}

						if (_ModuleManager != null)
						{
							_ModuleManager.UnlockAllModules(_InstanceId);
						}
					}
					else if (enStatus == eMethodExecStatus.MTHRET_CANCELED)
					{
						_bIsFinished = true;
						if (_AsyncStatus != null)
						{
							_AsyncStatus.Status = enumSDKAsyncStatus.Cancelled;
						}

						if (_ModuleManager != null)
						{
							_ModuleManager.UnlockAllModules(_InstanceId);
						}
					}
					else if (enStatus == eMethodExecStatus.MTHRET_ERROR)
					{
						_bIsFinished = true;
						if (_AsyncStatus != null)
						{
							_AsyncStatus.Status = enumSDKAsyncStatus.Failed;
						}

						if (_ModuleManager != null)
						{
							_ModuleManager.UnlockAllModules(_InstanceId);
						}
					}
				}
			}

			public static implicit operator tMethodExecCallBack (ProcessingObjectMethod me)
			{
				return me.MethodCallback;
			}
		}

		/// <summary>
		/// Tracks one enter or exit of a scope. The constructor sets Executing, marks the state
		/// ActionActive, and marks it Entered on enter. The callback resets these flags through a
		/// queued SetStateJob and maps the driver result onto the caller's status.
		/// </summary>
		protected class ProcessingObjectScope
		{
			private ISDKAsyncStatus _AsyncStatus;
			private bool _bIsFinished = false;
			private readonly DDObjectState _DDObjState;
			private readonly bool _isEnter = false;

			internal ProcessingObjectScope(ISDKAsyncStatus pAsyncAction, DDObjectState objState, bool isEnter)
			{
				_DDObjState = objState;
				_isEnter = isEnter;
				_AsyncStatus = pAsyncAction;
				if (_AsyncStatus != null)
				{
					_AsyncStatus.Status = enumSDKAsyncStatus.Executing;
				}

			    if (isEnter)
			    {
			        _DDObjState.Entered = true;
			    }
                _DDObjState.ActionActive = true;
			}

			/// <summary>
			/// Acts only on the first call; later calls for the same scope are ignored.
			/// </summary>
			private void ChangeScopeCallback(eChangeScopeStatus enStatus)
			{
				if (!_bIsFinished)
				{
					_bIsFinished = true;

				    // On exit, both flags are cleared through the queue and Modified is cleared at
				    // once; on enter, Entered stays true and only ActionActive is cleared.
				    if (!_isEnter)
				    {
				    	_DDObjState.AsyncJobQueue.Enqueue(new SetStateJob(_DDObjState, false, false, _DDObjState.AsyncJobQueue.Signal(null)));
                        _DDObjState.Modified = false;
				    }
				    else
				    {
				    	_DDObjState.AsyncJobQueue.Enqueue(new SetStateJob(_DDObjState, true, false, _DDObjState.AsyncJobQueue.Signal(null)));   
				    }

					if (_AsyncStatus != null)
					{
						// Only completed and error are mapped; any other scope status leaves the
						// caller's status at Executing.
						switch (enStatus)
						{
							case eChangeScopeStatus.SCOPE_COMPLETED:	_AsyncStatus.Status = enumSDKAsyncStatus.Success;		break;
							case eChangeScopeStatus.SCOPE_ERROR:		_AsyncStatus.Status = enumSDKAsyncStatus.Failed;			break;
						}
					}
				}
			}

			public static implicit operator tChangeScopeCallback(ProcessingObjectScope me)
			{
				return me.ChangeScopeCallback;
			}
		}
		#region jobs


		/// <summary>
		/// A job whose executor only marks its status successful; its status must not be null.
		/// </summary>
		private class DummyJob : clsAsyncJob
		{
			private readonly ISDKAsyncStatus _asyncStatus;
			public DummyJob(ISDKAsyncStatus asyncstatus) : base(0, "dummy job", dummyExecutor)
			{
				_asyncStatus = asyncstatus;
			}

			public static bool dummyExecutor(clsAsyncJob Job, bool bSynchronous)
			{
				DummyJob sJob = Job as DummyJob;
				sJob._asyncStatus.Status = enumSDKAsyncStatus.Success;
				return true;
			}
		}

		/// <summary>
		/// Applies the Entered and ActionActive flags when the queue runs it, so the change takes
		/// its turn behind jobs already queued for that object.
		/// </summary>
		private class SetStateJob : clsAsyncJob
		{
			private readonly DDObjectState _ddObjectState;
			private readonly bool _setEntered;
			private readonly bool _setActionActive;
			private readonly ISDKAsyncStatus _asyncStatus;
			public SetStateJob(DDObjectState ddObjectState, bool setEntered, bool setActionActive, ISDKAsyncStatus asyncStatus) : base(0, "SetStateJob", Executor)
			{
				this._ddObjectState = ddObjectState;
				this._setEntered = setEntered;
				this._setActionActive = setActionActive;
				this._asyncStatus = asyncStatus;
			}

			/// <summary>
			/// Sets both flags and reports success on the status that Signal returned when the job
			/// was queued.
			/// </summary>
			private static bool Executor(clsAsyncJob Job, bool bSynchronous)
			{
				SetStateJob sJob = Job as SetStateJob;
				sJob._ddObjectState.Entered = sJob._setEntered;
				sJob._ddObjectState.ActionActive = sJob._setActionActive;
				sJob._asyncStatus.Status = enumSDKAsyncStatus.Success;
				return true;
			}
		}
		#endregion
	}
}
