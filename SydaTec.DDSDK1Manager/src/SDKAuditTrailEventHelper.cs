/*
 * Collects display details for audit trail entries and hands the entries to the DTM's audit trail
 * in the order they were added. Each SDKAuditTrailData is queued, and jobs run through ExecuteJob
 * start SDK attribute observers or label module observations that fill in its label, menu label,
 * handling, type and formatted from/to values. A reply can queue a follow-up job: handling leads
 * to type, and type leads to enum labels or display format. The label module is requested once in
 * OnInitialized, and no entry gets a job until that request has answered, whether it succeeded or
 * not. FireAllComplete then emits entries from the front of the queue while they report complete,
 * wrapping sequence starts and ends in transactions.
 */
using System;
using SDKTYPELIBLib;
using CWGenericBase;
using ZenbeFen.JobManager;
using ZenbeFen.Tracer;
using ZenbeFen.EddDataTypes;

namespace SydaTec.DDSDK1Manager
{
    #region SDKAuditTrailEventHelper class

	/// <summary>
	/// Owns two lists: entries waiting to be written, and the live observation objects
	/// (SDKCallbackData or LabelCallbackData) working on them. Items are removed from or checked in
	/// these lists under their SyncRoot. The label module state is kept under
	/// _oSyncLabelModuleResponse.
	/// </summary>
	internal class SDKAuditTrailEventHelper : ISDKLabelModuleCB
	{
		private SDKTYPELIBLib.ISDKManager _SDKManager;
		private CWBaseDTM _DTMModule;
		/// <summary>
		/// Entries in arrival order. The head must be complete before anything behind it is
		/// emitted, so one slow entry holds back every later one.
		/// </summary>
		private System.Collections.ArrayList _alAuditTrailDatas;
		/// <summary>
		/// Observations currently running. Each one removes itself through StopObservation once it
		/// has written its result.
		/// </summary>
		private System.Collections.ArrayList _alCallbackDatas;
		private SDKTYPELIBLib.ISDKLabelModule _LabelModule;
		/// <summary>
		/// Handle from attaching this helper to the label module; it is -1 while no module is
		/// attached.
		/// </summary>
		private int _iLabelModuleHandle;
		/// <summary>
		/// Lock shared by Add, LabelModuleResponse and ReleaseLabelModule, so that an entry added
		/// while the label module reply arrives gets exactly one job.
		/// </summary>
		private object _oSyncLabelModuleResponse;
		/// <summary>
		/// Set once the label module request has reached a final status. Until then Add only stores
		/// entries and starts no jobs.
		/// </summary>
		private bool _bLabelModuleResponse;
		/// <summary>
		/// Built once from the DTM configuration and passed to the date-time and time-value
		/// conversions.
		/// </summary>
		public readonly EddVariableValueFormatSettings FormatSettings;

		private SDKTYPELIBLib.ISDKManager SDKManager
		{
			get
			{
				return _SDKManager;
			}
		}

		internal CWBaseDTM DTMModule
		{
			get
			{
				return _DTMModule;
			}
		}

		private SDKTYPELIBLib.ISDKLabelModule LabelModule
		{
			get
			{
				return _LabelModule;
			}
		}

		/// <summary>
		/// dtmModule must already have its Configuration set, because the format settings read it
		/// here. The label module is not requested until OnInitialized.
		/// </summary>
		internal SDKAuditTrailEventHelper(SDKTYPELIBLib.ISDKManager sdkManager, CWBaseDTM dtmModule)
		{
			_SDKManager = sdkManager;
			_DTMModule = dtmModule;
			_alAuditTrailDatas = new System.Collections.ArrayList();
			_alCallbackDatas = new System.Collections.ArrayList();
			_LabelModule = null;
			_iLabelModuleHandle = -1;
			_bLabelModuleResponse = false;
			_oSyncLabelModuleResponse = new object();
			FormatSettings = new EddVariableValueFormatSettings(
				DTMModule.Configuration.UseUtcTimeForDevice,
				DTMModule.Configuration.UseCurrentCenturyForDevice,
				DTMModule.Configuration.UseIEC64BitTimeValue);
		}

		/// <summary>
		/// Starts the asynchronous label module request. LabelModuleAsyncStatus calls back into
		/// LabelModuleResponse when the SDK sets a final status, and until then added entries wait
		/// without jobs.
		/// </summary>
		internal void OnInitialized()
		{
			_SDKManager.RequestModule("LabelModule", new LabelModuleAsyncStatus(this));
		}

		/// <summary>
		/// Returns false and changes nothing while any entry or observation is still pending, so a
		/// caller can retry later. On success both lists are dropped and the label module is
		/// detached, so Add must not be called afterwards.
		/// </summary>
		internal bool Release()
		{
			bool bReleased = true;
			if(_alCallbackDatas != null)
			{
				lock(_alCallbackDatas.SyncRoot)
				{
					if(_alCallbackDatas.Count > 0)
					{
						bReleased = false;
					}
				}
			}
			if(_alAuditTrailDatas != null)
			{
				lock(_alAuditTrailDatas.SyncRoot)
				{
					if(_alAuditTrailDatas.Count > 0)
					{
						bReleased = false;
					}
				}
			}
			if(bReleased)
			{
				_alCallbackDatas = null;
				_alAuditTrailDatas = null;
				ReleaseLabelModule();
			}
			return bReleased;
		}

		/// <summary>
		/// Appends the entry and makes this helper its Parent. A job is queued only if the label
		/// module reply has come and the entry is not already complete; entries added before the
		/// reply get their jobs from LabelModuleResponse instead. Complete entries are not emitted
		/// here but wait for the next FireAllComplete.
		/// </summary>
		internal void Add(SDKAuditTrailData data)
		{
			lock(_oSyncLabelModuleResponse)
			{
				lock(_alAuditTrailDatas.SyncRoot)
				{
					if(_alAuditTrailDatas != null)
					{
						_alAuditTrailDatas.Add(data);
						data.Parent = this;
					}
				}
				// This check runs under the same lock that LabelModuleResponse holds. An
				// incomplete entry is therefore either picked up by that method's loop or queued
				// here, never both.
				if(_bLabelModuleResponse && !data.IsComplete)
				{
					_DTMModule.JobManager.QueueJob(
						new SDKJobAuditTrailHelper(
							0,
							data,
							new delAsyncJobExecute(this.ExecuteJob)
							)
						);
				}
			}
		}

		/// <summary>
		/// Marks the entry so that FireAllComplete opens an audit trail transaction before emitting
		/// it.
		/// </summary>
		internal void AddAndStartSequence(SDKAuditTrailData data)
		{
			data.IsSequenceStart = true;
			Add(data);
		}

		/// <summary>
		/// Marks the entry so that FireAllComplete closes the transaction after emitting it.
		/// </summary>
		internal void AddAndEndSequence(SDKAuditTrailData data)
		{
			data.IsSequenceEnd = true;
			Add(data);
		}

		/// <summary>
		/// Returns false when the queue is empty, so the emit loop ends there as well as at the
		/// first incomplete entry.
		/// </summary>
		private bool IsFirstComplete()
		{
			bool bComplete = false;
			lock(_alAuditTrailDatas.SyncRoot)
			{
				if(_alAuditTrailDatas != null && _alAuditTrailDatas.Count > 0)
				{
					bComplete = ((SDKAuditTrailData)_alAuditTrailDatas[0]).IsComplete;
				}
			}
			return bComplete;
		}

		/// <summary>
		/// Removes and returns the head entry, or null if there is none. FireAllComplete calls it
		/// only after IsFirstComplete has seen a complete head.
		/// </summary>
		private SDKAuditTrailData DequeueData()
		{
			SDKAuditTrailData data = null;
			lock(_alAuditTrailDatas.SyncRoot)
			{
				if(_alAuditTrailDatas != null && _alAuditTrailDatas.Count > 0)
				{
					data = (SDKAuditTrailData)_alAuditTrailDatas[0];
					_alAuditTrailDatas.Remove(data);
				}
			}
			return data;
		}

		/// <summary>
		/// Single callback for every job type queued in this file. A helper job starts the main
		/// label observation and, for variable events, the handling observation; it also starts the
		/// menu label observation when MenuKey is set. Type, display format and enum jobs arrive
		/// later, queued from observation replies. Returns whether the job type was recognised.
		/// </summary>
		internal bool ExecuteJob(clsAsyncJob job, bool state)
		{
			bool bHandled = false;
			// The type and display format checks come before the general SDKJobAuditTrailHelper
			// branch. A SDKJobAuditTrailVariableType is passed to a method taking
			// SDKJobAuditTrailHelper, so the general branch would otherwise treat it as a label
			// job.
			if(job is SDKJobAuditTrailVariableType)
			{
				StartTypeObservation((SDKJobAuditTrailVariableType)job);
				bHandled = true;
			}
			else if(job is SDKJobAuditTrailDisplayFormat)
			{
				StartDisplayFormatObservation((SDKJobAuditTrailDisplayFormat)job);
				bHandled = true;
			}
			else if(job is SDKJobAuditTrailHelper)
			{
				SDKJobAuditTrailHelper helperJob = (SDKJobAuditTrailHelper)job;
				bHandled = true;
				// An empty Key means no variable is looked up, so no label or handling observation
				// starts, and therefore no type chain follows.
				if(helperJob.Data.Key != string.Empty)
				{
					StartLabelObservation(helperJob);
					if(helperJob.Data.IsVariableEvent)
					{
						StartHandlingObservation(helperJob);
					}
				}
				if(helperJob.Data.MenuKey != string.Empty)
				{
					StartMenuLabelObservation(helperJob);
				}
			}

			// These are separate ifs rather than else-if, so they are tested even after a branch
			// above has matched.
			if(job is SDKJobAuditTrailEnum)
			{
				StartEnumLabelObservation((SDKJobAuditTrailEnum)job);
				bHandled = true;
			}

			if(job is SDKJobAuditTrailComplete)
			{
				bHandled = true;
				FireAllComplete();
			}

			// Published after every job so the audit trail can see how many entries are still
			// queued.
			_DTMModule.AuditTrail.AuditTrailHelperPendingCount = _alAuditTrailDatas.Count;
			return bHandled;
		}

		/// <summary>
		/// Enum values become labels in one of three ways. Interpreter DTMs read the enum list
		/// attribute through an SDK observer; other DTMs use the label module if one was attached;
		/// with neither, the raw values are copied unchanged as display values.
		/// </summary>
		private void StartEnumLabelObservation(SDKJobAuditTrailEnum enumJob)
		{
			if(DTMModule.Configuration.IsInterpreterDTM)
			{
				UpdateType enUpdateType = enumJob.IsBitEnum ? UpdateType.BitEnumLabels : UpdateType.EnumLabels;
				SDKCallbackData cbData = new SDKCallbackData(this, SDKTYPELIBLib.enumSDKStdAttributeObserver.SDK_STD_ATTRIB_ENUMLIST, enumJob.Data, enumJob.Data.Key, enUpdateType);
				_alCallbackDatas.Add(cbData);
				cbData.Initialized(enumJob.Data.AccessType);
				return;
			}

			if(_LabelModule != null)
			{
				LabelCallbackData labelData = new LabelCallbackData(this, enumJob.Data.Key, enumJob.IsBitEnum, enumJob.Data);
				_alCallbackDatas.Add(labelData);
				labelData.Initialized(enumSDKAccessType.ACCESS_READ);
				return;
			}

			enumJob.Data.SetToValue = enumJob.Data.ToValue;
			enumJob.Data.SetFromValue = enumJob.Data.FromValue;
		}

		/// <summary>
		/// Each observation is added to the list before Initialized runs. Initialized can reply
		/// synchronously, and StopObservation then removes the observation from that list.
		/// </summary>
		private void StartLabelObservation(SDKJobAuditTrailHelper job)
		{
			SDKCallbackData cbData = new SDKCallbackData(this, SDKTYPELIBLib.enumSDKStdAttributeObserver.SDK_STD_ATTRIB_LABEL, job.Data, job.Data.Key, UpdateType.MainLabel);
			_alCallbackDatas.Add(cbData);
			cbData.Initialized(job.Data.AccessType);
		}

		/// <summary>
		/// Reached from the VariableType job queued after the handling reply. The type reply
		/// decides which conversion follows.
		/// </summary>
		private void StartTypeObservation(SDKJobAuditTrailHelper job)
		{
			SDKCallbackData cbData = new SDKCallbackData(this, SDKTYPELIBLib.enumSDKStdAttributeObserver.SDK_STD_ATTRIB_TYPE, job.Data, job.Data.Key, UpdateType.VariableType);
			_alCallbackDatas.Add(cbData);
			cbData.Initialized(job.Data.AccessType);
		}

		/// <summary>
		/// Started only for variable events. Its reply queues the type job, so function events
		/// never get type-based value formatting.
		/// </summary>
		private void StartHandlingObservation(SDKJobAuditTrailHelper job)
		{
			SDKCallbackData cbData = new SDKCallbackData(this, SDKTYPELIBLib.enumSDKStdAttributeObserver.SDK_STD_ATTRIB_HANDLING, job.Data, job.Data.Key, UpdateType.VariableHandling);
			_alCallbackDatas.Add(cbData);
			cbData.Initialized(job.Data.AccessType);
		}

		/// <summary>
		/// Queued for VT_TIME_VALUE entries. The reply carries the format string used by
		/// ApplyVariableDisplayFormat.
		/// </summary>
		private void StartDisplayFormatObservation(SDKJobAuditTrailDisplayFormat job)
		{
			SDKCallbackData cbData = new SDKCallbackData(this, SDKTYPELIBLib.enumSDKStdAttributeObserver.SDK_STD_ATTRIB_DISPLAY_FORMAT, job.Data, job.Data.Key, UpdateType.VariableDisplayFormat);
			_alCallbackDatas.Add(cbData);
			cbData.Initialized(job.Data.AccessType);
		}

		private void StartMenuLabelObservation(SDKJobAuditTrailHelper job)
		{
			// Reads the same label attribute as StartLabelObservation, but for MenuKey, and writes
			// the result to MenuLabel.
			SDKCallbackData cbData = new SDKCallbackData(this, SDKTYPELIBLib.enumSDKStdAttributeObserver.SDK_STD_ATTRIB_LABEL, job.Data, job.Data.MenuKey, UpdateType.MenuLabel);
			_alCallbackDatas.Add(cbData);
			cbData.Initialized(job.Data.AccessType);
		}

		/// <summary>
		/// Called by an observation after it has written its result. The observation is taken off
		/// the list first and then released; release detaches its SDK observer and clears its data
		/// and parent references, so later updates on it do nothing.
		/// </summary>
		private void StopObservation(object pCBData)
		{
			lock(_alCallbackDatas.SyncRoot)
			{
				_alCallbackDatas.Remove(pCBData);
			}
			if(pCBData is CallbackData)
			{
				((CallbackData)pCBData).Release();
			}
		}

		/// <summary>
		/// Emits entries strictly in arrival order: the loop stops at the first incomplete entry
		/// even if later ones are complete. For one entry the order is start transaction, variable
		/// event, function event, end transaction. An entry flagged as both kinds of event gets
		/// both.
		/// </summary>
		private void FireAllComplete()
		{
			while(IsFirstComplete())
			{
				SDKAuditTrailData data = DequeueData();
				if(data.IsSequenceStart)
				{
					_DTMModule.AuditTrail.AuditTrailStartTransaction();
				}
				if(data.IsVariableEvent)
				{
					_DTMModule.AuditTrail.AuditTrailVariableEvent(data);
				}
				if(data.IsFunctionEvent)
				{
					_DTMModule.AuditTrail.AuditTrailFunctionEvent(data);
				}
				if(data.IsSequenceEnd)
				{
					_DTMModule.AuditTrail.AuditTrailEndTransaction();
				}
			}
		}

		/// <summary>
		/// Runs when the label module request ends. Only an OK or WARNING status with a returned
		/// module attaches the helper to it. On ERROR, CANCELED or no module, jobs still start, and
		/// enum labels use the other paths in StartEnumLabelObservation. Every incomplete waiting
		/// entry then gets its job.
		/// </summary>
		private void LabelModuleResponse(LabelModuleAsyncStatus asyncStat)
		{
			if(asyncStat.Status == enumSDKAsyncStatus.ASYNC_STATUS_OK || asyncStat.Status == enumSDKAsyncStatus.ASYNC_STATUS_WARNING)
			{
				if(asyncStat.LabelModule != null)
				{
					_LabelModule = asyncStat.LabelModule;
					// The handle is kept so that ReleaseLabelModule can detach later.
					_iLabelModuleHandle = _LabelModule.Attach(this, "AuditTrailModule");
				}
			}

			lock(_oSyncLabelModuleResponse)
			{
				_bLabelModuleResponse = true;
				foreach(SDKAuditTrailData data in _alAuditTrailDatas)
				{
					if(!data.IsComplete)
					{
						_DTMModule.JobManager.QueueJob(
							new SDKJobAuditTrailHelper(
								0,
								data,
								new delAsyncJobExecute(this.ExecuteJob)
								)
							);
					}
				}
				// Emits entries that were already complete before any job ran, for example one
				// added complete while the reply was pending.
				if(_alAuditTrailDatas.Count > 0)
				{
					FireAllComplete();
					_DTMModule.AuditTrail.AuditTrailHelperPendingCount = _alAuditTrailDatas.Count;
				}
			}
		}

		/// <summary>
		/// Detaches only if a module is attached. A second call finds the field null and does
		/// nothing.
		/// </summary>
		public void ReleaseLabelModule()
		{
			lock(_oSyncLabelModuleResponse)
			{
				if(_LabelModule != null)
				{
					_LabelModule.Detach(_iLabelModuleHandle);
					_LabelModule = null;
					_iLabelModuleHandle = -1;
				}
			}
		}

		/// <summary>
		/// The helper's own attachment receives no work here. Enum label lists are delivered to
		/// each LabelCallbackData through its own attachment.
		/// </summary>
		void ISDKLabelModuleCB.Update(int hHandle, string bstrCurrentLabel)
		{
		}

		#region LabelModuleAsyncStatus class
		/// <summary>
		/// Status object handed to RequestModule. The SDK fills Result and sets Status; setting
		/// Status to a final value forwards this object to the owning helper.
		/// </summary>
		private class LabelModuleAsyncStatus : ISDKAsyncStatus
		{
            /// <summary>
            /// Returns null unless Result holds a label module, so LabelModuleResponse treats any
            /// other result as no module.
            /// </summary>
            internal SDKTYPELIBLib.ISDKLabelModule LabelModule 
            {
                get
                {
                    SDKTYPELIBLib.ISDKLabelModule theLabelModule=null;
                    if(this._oResult is SDKTYPELIBLib.ISDKLabelModule)
                    {
                        theLabelModule = (SDKTYPELIBLib.ISDKLabelModule)this._oResult;
                    }
                    return theLabelModule;
                }
            }

			private object _oResult;
			private string _strErrorInformation;

            #region ISDKAsyncStatus
            public object WorkerData
            {
                get
                {
                    return this._oWorkerData;
                }
                set
                {
                    this._oWorkerData = value;
                }
            }
            public object Result
            {
                get
                {
                    return this._oResult;
                }
                set
                {
                    this._oResult = value;
                }
            }
            public object OwnerData
            {
                get
                {
                    return this._oOwnerData;
                }
                set
                {
                    this._oOwnerData = value;
                }
            }
            public string ErrorInformation
            {
                get
                {
                    return this._strErrorInformation;
                }
                set
                {
                    this._strErrorInformation = value;
                }
            }

            private SDKTYPELIBLib.enumSDKAsyncStatus _enStatus;
            /// <summary>
            /// Setting Status is what drives the callback; any other status value is stored without
            /// notifying the parent. Result must be set before a final status arrives, because
            /// LabelModuleResponse reads it through LabelModule.
            /// </summary>
            public SDKTYPELIBLib.enumSDKAsyncStatus Status
            {
                get
                {
                    return _enStatus;
                }
                set
                {
                    _enStatus = value;
                    switch(_enStatus)
                    {
                        case enumSDKAsyncStatus.ASYNC_STATUS_ERROR:
                        case enumSDKAsyncStatus.ASYNC_STATUS_CANCELED:
                        case enumSDKAsyncStatus.ASYNC_STATUS_OK:
                        case enumSDKAsyncStatus.ASYNC_STATUS_WARNING:
                        _oParent.LabelModuleResponse(this);
                        break;
                    }
                }
            }
            #endregion

			private SDKAuditTrailEventHelper _oParent;

			private object _oWorkerData,_oOwnerData;
			public LabelModuleAsyncStatus(SDKAuditTrailEventHelper Parent)
			{
				_oParent = Parent;        
			}
		}

		#endregion

		#region CallbackData classes

		/// <summary>
		/// Common base so that StopObservation can release either kind of observation. Initialized
		/// starts the observation; Release detaches it and drops the references to the entry and
		/// the helper.
		/// </summary>
		private abstract class CallbackData
		{
			protected SDKAuditTrailEventHelper _pParent;
			protected SDKAuditTrailData _pData;

			internal abstract void Release();
			internal abstract void Initialized(SDKTYPELIBLib.enumSDKAccessType accessType);
		}

		/// <summary>
		/// Reads one standard attribute of one SDK object for one entry and writes the result back
		/// into that entry. Each instance serves one reply and is released after it.
		/// </summary>
		private class SDKCallbackData : CallbackData, ISDKObserverCallback
		{

			private SDKTYPELIBLib.ISDKManager _SDKManager;
			private SDKTYPELIBLib.ISDKObserver _Observer;
			private int _iObserverHandle;
            private SDKTYPELIBLib.enumSDKStdAttributeObserver _eObserverType;
			private string _strKey;
			/// <summary>
			/// Passed as the observer handle on Attach and switched on in Update, so it decides
			/// what a reply means.
			/// </summary>
			private UpdateType _enUpdateType;

			internal SDKCallbackData(SDKAuditTrailEventHelper pParent, SDKTYPELIBLib.enumSDKStdAttributeObserver observerType, SDKAuditTrailData data, string strKey, UpdateType enUpdateType)
			{
				this._pParent = pParent;
				this._SDKManager = pParent.SDKManager;
				this._eObserverType = observerType;				
                this._pData = data;
				this._strKey = strKey;
				this._Observer = null;
				this._iObserverHandle = -1;
				this._enUpdateType = enUpdateType;
			}

			/// <summary>
			/// Looks up the object by key and access type and attaches to the requested attribute.
			/// If the object or its observer cannot be found, it calls Update itself with fallback
			/// values, so the observation still stops and leaves the list.
			/// </summary>
			internal override void Initialized(SDKTYPELIBLib.enumSDKAccessType accessType)
			{
				ISDKDDObjectID oObjectID = this._SDKManager.GetObjectID(accessType, _strKey);
				ISDKObjectObserver oObjObserver = oObjectID != null ? this._SDKManager.GetObjectObserver(oObjectID) : null;

				if(oObjObserver != null)
				{
					this._Observer = oObjObserver.GetStdAttributeObserver(this._eObserverType);
					// Attach receives the update type, and Update later gets that value as
					// hObserver.
					this._iObserverHandle = this._Observer.Attach((int)_enUpdateType,this);
					this._Observer.Enable(this._iObserverHandle);
				}
				else
				{
					// Fallback replies: labels fall back to the key, and handling falls back to
					// read plus write.
					switch(_enUpdateType)
					{
						case UpdateType.MainLabel:
						case UpdateType.MenuLabel:
							Update((int)_enUpdateType, this._pData.Key);
							break;
						case UpdateType.VariableType:
						case UpdateType.EnumLabels:
						case UpdateType.BitEnumLabels:
						case UpdateType.VariableDisplayFormat:
							// Update for ToValue only stops the observation, which releases this
							// object. The FromValue call that follows then finds _pData null and
							// does nothing.
							Update((int)UpdateType.ToValue, this._pData.ToValue);
							Update((int)UpdateType.FromValue, this._pData.FromValue);
							break;
						case UpdateType.ToValue:
							Update((int)UpdateType.ToValue, this._pData.ToValue);
							break;
						case UpdateType.VariableHandling:
							SDKTYPELIBLib.enumSDKHandlingFlags behavior = SDKTYPELIBLib.enumSDKHandlingFlags.SDK_HANDLING_READ | SDKTYPELIBLib.enumSDKHandlingFlags.SDK_HANDLING_WRITE;
							Update((int)this._enUpdateType, behavior);
							break;
						case UpdateType.FromValue:
							Update((int)UpdateType.FromValue, this._pData.FromValue);
							break;
					}
				}
			}

			/// <summary>
			/// Disables the observer before detaching it. Clearing _pData and _pParent turns any
			/// late Update call into a no-op.
			/// </summary>
			internal override void Release()
			{
				if(this._Observer != null)
				{
					this._Observer.Disable(this._iObserverHandle);
					this._Observer.Detach(this._iObserverHandle);
					this._Observer = null;
				}

                this._pData = null;
				this._pParent = null;
			}

			#region ISDKObserverCallback
			/// <summary>
			/// Each branch stores its result in the entry and then stops the observation. A reply
			/// of unexpected type leaves the type or handling field unchanged, while labels fall
			/// back to the key or menu key.
			/// </summary>
			public void Update(int hObserver, object varNewValue)
			{
				if(this._pData != null && this._pParent != null)
				{
					switch((UpdateType)hObserver)
					{
						case UpdateType.MainLabel:
							if(varNewValue is string)
							{
								this._pData.Label = (string)varNewValue;
							}
							else
							{
								this._pData.Label = this._pData.Key;
							}
							
							_pParent.StopObservation(this);
							break;
						case UpdateType.MenuLabel:
							if(varNewValue is string)
							{
								this._pData.MenuLabel = (string)varNewValue;
							}
							else
							{
								this._pData.MenuLabel = this._pData.MenuKey;
							}
							_pParent.StopObservation(this);
							break;
						case UpdateType.ToValue:
						case UpdateType.FromValue:
							_pParent.StopObservation(this);
							break;
						case UpdateType.VariableType:
							if(varNewValue is SDKTYPELIBLib.enumSDKVariableType)
							{
								HandleSDKType((SDKTYPELIBLib.enumSDKVariableType)varNewValue);
							}

							_pParent.StopObservation(this);
							break;
						case UpdateType.VariableHandling:
							if(varNewValue is SDKTYPELIBLib.enumSDKHandlingFlags)
							{
								HandleSDKHandling((SDKTYPELIBLib.enumSDKHandlingFlags)varNewValue);
							}
							// Queued even when the reply was not a handling flag, so the type
							// lookup always follows the handling lookup.
							StartVariableTypeJob();

							_pParent.StopObservation(this);
							break;
						case UpdateType.VariableDisplayFormat:
							// A reply that is not a string becomes a null format.
							HandleVariableDisplayFormat(varNewValue as string);
							_pParent.StopObservation(this);
							break;
						// The reply is a two-column array of value and label. The labels are
						// matched against each set bit of the raw from and to values.
						case UpdateType.BitEnumLabels:
						{
							// The tracer may be null; the conversions then skip tracing.
							CWTracer tracer = _pParent.DTMModule == null ? null : _pParent.DTMModule.Tracer;

							// convert input enum item label from array to hashtable
							System.Collections.Hashtable hsEnumItems = ConvertValueToHashtable(varNewValue);

							// convert values to display strings
							_pData.SetFromValue = DataTypeHelper.ConvertBitEnumValueToText(_pData.FromValue, hsEnumItems, tracer);
							_pData.SetToValue = DataTypeHelper.ConvertBitEnumValueToText(_pData.ToValue, hsEnumItems, tracer);

							_pParent.StopObservation(this);
							break;
						}
						case UpdateType.EnumLabels:
						{
							CWTracer tracer = _pParent.DTMModule == null ? null : _pParent.DTMModule.Tracer;

							// convert input enum item label from array to hashtable
							System.Collections.Hashtable hsEnumItems = ConvertValueToHashtable(varNewValue);

							// convert values to display strings
							_pData.SetFromValue = DataTypeHelper.ConvertEnumValueToText(_pData.FromValue, hsEnumItems, tracer);
							_pData.SetToValue = DataTypeHelper.ConvertEnumValueToText(_pData.ToValue, hsEnumItems, tracer);

							_pParent.StopObservation(this);
							break;
						}
						default:
							break;
					}
				}
			}
			#endregion
			
			/// <summary>
			/// Expects a two-dimensional array whose rows hold a value and a label; the value's
			/// string form becomes the key. A repeated value makes Hashtable.Add throw, and a reply
			/// of any other shape fails at the cast.
			/// </summary>
			private System.Collections.Hashtable ConvertValueToHashtable(object value)
			{
				object[,] objValue = (object[,]) value;
				System.Collections.Hashtable hsEnumItems = new System.Collections.Hashtable();
				for(int i=0; i<objValue.GetLength(0); i++)
				{
					hsEnumItems.Add(objValue[i,0].ToString(),objValue[i,1]);
				}
				return hsEnumItems;
			}

			private void HandleSDKHandling(SDKTYPELIBLib.enumSDKHandlingFlags eSDKVarHandling)
			{
				_pData.VariableHandling = eSDKVarHandling;
			}

			/// <summary>
			/// Records the type, then decides how the from and to values are shown. Enumerations go
			/// through an enum label job, time values through a display format job, and the rest
			/// are converted here. Dates and times are decoded from raw numbers only for
			/// interpreter DTMs; otherwise the text is kept. In the date, time and grid branches a
			/// null or empty raw value becomes empty.
			/// </summary>
			private void HandleSDKType(SDKTYPELIBLib.enumSDKVariableType eSDKVarType)
			{
				_pData.VariableType = eSDKVarType;

				switch(eSDKVarType)
				{
					case SDKTYPELIBLib.enumSDKVariableType.VT_BINARY:
					case SDKTYPELIBLib.enumSDKVariableType.VT_BIT_ENUMERATED:
						StartEnumLabelJob(true);	// true = use bit enum labels
						break;
					// Index and boolean values are looked up whole, like enumerated ones.
					case SDKTYPELIBLib.enumSDKVariableType.VT_INDEX:
					case SDKTYPELIBLib.enumSDKVariableType.VT_BOOLEAN:
					case SDKTYPELIBLib.enumSDKVariableType.VT_ENUMERATED:
					case SDKTYPELIBLib.enumSDKVariableType.VT_INTEGER: 
					case SDKTYPELIBLib.enumSDKVariableType.VT_UNSIGNED_INTEGER:
					case SDKTYPELIBLib.enumSDKVariableType.VT_FLOAT:
						StartEnumLabelJob(false);	// false = use regular enum labels
						break;
					// VT_OTHER values are masked instead of shown.
					case SDKTYPELIBLib.enumSDKVariableType.VT_OTHER:
						_pData.SetFromValue = "******";
						_pData.SetToValue = "******";
						break;
					case SDKTYPELIBLib.enumSDKVariableType.VT_DATE:
						if((_pData.FromValue!=null) && (_pData.FromValue!=string.Empty))
						{

							string strFormattedValue = _pData.FromValue;
							if(_pParent.DTMModule.Configuration.IsInterpreterDTM)
							{
								// Dates are decoded from a 32-bit number. Date-time, duration and
								// time below use 64-bit numbers, and date-time also uses
								// FormatSettings.
								UInt32 sourceValue = Convert.ToUInt32(_pData.FromValue);
								EddDate dt = new EddDate(sourceValue);
								strFormattedValue = dt.ToString();							
							}
							_pData.SetFromValue=strFormattedValue;

						}
						else
						{
							_pData.SetFromValue=String.Empty;
						}
					
						if((_pData.ToValue!=null) && (_pData.ToValue!=string.Empty))
						{

							string strFormattedValue = _pData.ToValue;
							if(_pParent.DTMModule.Configuration.IsInterpreterDTM)
							{
								UInt32 sourceValue = Convert.ToUInt32(_pData.ToValue);
								EddDate dt = new EddDate(sourceValue);
								strFormattedValue = dt.ToString();							
							}
							_pData.SetToValue=strFormattedValue;
						}
						else
						{
							_pData.SetToValue=String.Empty;
						}
						break;
					case SDKTYPELIBLib.enumSDKVariableType.VT_DATE_TIME:
						if((_pData.FromValue!=null) && (_pData.FromValue!=string.Empty))
						{
							string strFormattedValue = _pData.FromValue;
							if(_pParent.DTMModule.Configuration.IsInterpreterDTM)
							{
								UInt64 sourceValue = Convert.ToUInt64(_pData.FromValue);
								EddDateTime dt = new EddDateTime(sourceValue,_pParent.FormatSettings);
								strFormattedValue = dt.ToString();							
							}
							_pData.SetFromValue=strFormattedValue;					
						}
						else
						{
							_pData.SetFromValue=String.Empty;
						}

						if((_pData.ToValue!=null) && (_pData.ToValue!=string.Empty))
						{
							string strFormattedValue = _pData.ToValue;
							if(_pParent.DTMModule.Configuration.IsInterpreterDTM)
							{
								UInt64 sourceValue = Convert.ToUInt64(_pData.ToValue);
								EddDateTime dt = new EddDateTime(sourceValue,_pParent.FormatSettings);
								strFormattedValue = dt.ToString();							
							}
							_pData.SetToValue=strFormattedValue;
						}
						else
						{
							_pData.SetToValue=String.Empty;
						}
						break;
					case SDKTYPELIBLib.enumSDKVariableType.VT_DURATION:
						if((_pData.FromValue!=null) && (_pData.FromValue!=string.Empty))
						{
							string strFormattedValue = _pData.FromValue;
							if(_pParent.DTMModule.Configuration.IsInterpreterDTM)
							{
								UInt64 sourceValue = Convert.ToUInt64(_pData.FromValue);
								EddDuration dt = new EddDuration(sourceValue);
								strFormattedValue = dt.ToString();							
							}
							_pData.SetFromValue=strFormattedValue;
						}
						else
						{
							_pData.SetFromValue=String.Empty;
						}

						if((_pData.ToValue!=null) && (_pData.ToValue!=string.Empty))
						{
							string strFormattedValue = _pData.ToValue;
							if(_pParent.DTMModule.Configuration.IsInterpreterDTM)
							{
								UInt64 sourceValue = Convert.ToUInt64(_pData.ToValue);
								EddDuration dt = new EddDuration(sourceValue);
								strFormattedValue = dt.ToString();							
							}
							_pData.SetToValue=strFormattedValue;
						}
						else
						{
							_pData.SetToValue=String.Empty;
						}
						break;
					case SDKTYPELIBLib.enumSDKVariableType.VT_TIME:
						if((_pData.FromValue!=null) && (_pData.FromValue!=string.Empty))
						{
							string strFormattedValue = _pData.FromValue;
							if(_pParent.DTMModule.Configuration.IsInterpreterDTM)
							{
								UInt64 sourceValue = Convert.ToUInt64(_pData.FromValue);
								EddTime dt = new EddTime(sourceValue);
								strFormattedValue = dt.ToString();							
							}
							_pData.SetFromValue=strFormattedValue;
						}
						else
						{
							_pData.SetFromValue=String.Empty;
						}

						if((_pData.ToValue!=null) && (_pData.ToValue!=string.Empty))
						{
							string strFormattedValue = _pData.ToValue;
							if(_pParent.DTMModule.Configuration.IsInterpreterDTM)
							{
								UInt64 sourceValue = Convert.ToUInt64(_pData.ToValue);
								EddTime dt = new EddTime(sourceValue);
								strFormattedValue = dt.ToString();
							}
							_pData.SetToValue=strFormattedValue;
						}
						else
						{
							_pData.SetToValue=String.Empty;
						}
						break;
					case SDKTYPELIBLib.enumSDKVariableType.VT_TIME_VALUE:
						// Trigger user assigned VarDisplayFormat to be available for conversion later on
						_pData.VariableType = enumSDKVariableType.VT_TIME_VALUE;
						StartVariableDisplayFormatJob();
						break;
					case SDKTYPELIBLib.enumSDKVariableType.VT_GRID:
						// Grid values are shown upper-cased; a null or empty value stays empty.
						_pData.SetFromValue = IsNullOrEmpty(this._pData.FromValue) ? String.Empty : this._pData.FromValue.ToUpper();
						_pData.SetToValue = IsNullOrEmpty(this._pData.ToValue) ? String.Empty : this._pData.ToValue.ToUpper();
						break;
					default:
						_pData.SetFromValue=this._pData.FromValue;
						_pData.SetToValue=this._pData.ToValue;
						break;
				}
			}

			private bool IsNullOrEmpty(string stringValue)
			{
				return stringValue==string.Empty || stringValue==null;
			}

			/// <summary>
			/// Both values use the same format string from the display format reply.
			/// </summary>
			private void HandleVariableDisplayFormat(string displayFormat)
			{
				this._pData.SetFromValue = ApplyVariableDisplayFormat(displayFormat, this._pData.FromValue);
				this._pData.SetToValue = ApplyVariableDisplayFormat(displayFormat, this._pData.ToValue);
			}

			/// <summary>
			/// Only VT_TIME_VALUE entries are reformatted; any other type returns the value as
			/// given. For time values, empty input gives empty output. If no parse attempt
			/// succeeds, the raw value is returned.
			/// </summary>
			private string ApplyVariableDisplayFormat(string displayFormat, string value)
			{
				string result = value;
				if (this._pData.VariableType == enumSDKVariableType.VT_TIME_VALUE)
				{
					if (value != null && value != string.Empty)
					{
						EddTimeValue timeValue = null;

						// try to covert as plain number without formatting first
						// if failed, use DF from EDD and default format
						// if last format fails, use empty DF ("n"), that always will succeed
						for (int i = 0; timeValue == null && i < 4; i++)
						{
							// An attempt that throws is ignored and the loop moves on; the loop
							// ends at the first attempt that yields a value. Attempt 1 runs only
							// when no format is given, so with a format the order is 0, 2, 3.
							try
							{
								switch (i)
								{
									case 0: // try to recognize as plain number value
										timeValue = new EddTimeValue(value);
										break;
									case 1: // try to recognize with no format hint
										if (displayFormat == null || displayFormat == string.Empty)
											timeValue = EddTimeValue.Parse(value, EddTimeValue.TimeValueSubType.Unknown, string.Empty, _pParent.FormatSettings);
										break;
									case 2: // try to convert using variable's O-scale format
										timeValue = EddTimeValue.Parse(value, EddTimeValue.TimeValueSubType.Fixed, displayFormat, _pParent.FormatSettings);
										break;
									case 3: // try to convert using "n" o-scale
										timeValue = EddTimeValue.Parse(value, EddTimeValue.TimeValueSubType.Fixed, string.Empty, _pParent.FormatSettings);
										break;
								}
							}
							catch { /* try next conversion */ }
						}

						// The parsed value is written out with the variable's own format,
						// whichever attempt parsed it.
						if (timeValue != null)
							result = timeValue.ToString(displayFormat, _pParent.FormatSettings);
					}
					else
					{
						result = string.Empty;
					}
				}
				return result;
			}

			/// <summary>
			/// Queued as a new job on the same entry, which ExecuteJob routes to
			/// StartEnumLabelObservation.
			/// </summary>
			private void StartEnumLabelJob(bool bIsBitEnum)
			{
				_pParent.DTMModule.JobManager.QueueJob(
					new SDKJobAuditTrailEnum(
						0,
						this._pData,
						bIsBitEnum,
						new delAsyncJobExecute(this._pParent.ExecuteJob)
						)
					);
			}
			/// <summary>
			/// ExecuteJob routes this job to StartDisplayFormatObservation.
			/// </summary>
			private void StartVariableDisplayFormatJob()
			{
				_pParent.DTMModule.JobManager.QueueJob(
					new SDKJobAuditTrailDisplayFormat(
						0,
						this._pData,
						new delAsyncJobExecute(this._pParent.ExecuteJob)
						)
					);
			}
			/// <summary>
			/// ExecuteJob routes this job to StartTypeObservation, for the same entry.
			/// </summary>
			private void StartVariableTypeJob()
			{
				_pParent.DTMModule.JobManager.QueueJob(
					new SDKJobAuditTrailVariableType(
						0,
						this._pData,
						new delAsyncJobExecute(this._pParent.ExecuteJob)
						)
					);
			}
		}

		/// <summary>
		/// Reads an enum label list through the label module when the SDK enum list observer is not
		/// used. Unlike SDKCallbackData, it attaches its own handle to the module and starts an
		/// enum list observation; the list arrives as one text in Update.
		/// </summary>
		private class LabelCallbackData : CallbackData, ISDKLabelModuleCB
		{
			private SDKTYPELIBLib.ISDKLabelModule m_pLabelModule;
			private string m_strKey;
			private int m_iObserverHandle;
			private bool m_bIsBitEnum;
			private int m_iLabelModuleHandle;

			internal LabelCallbackData(SDKAuditTrailEventHelper pParent, string strKey, bool bIsBitEnum, SDKAuditTrailData pData)
			{
				m_pLabelModule = pParent.LabelModule;
				m_strKey = strKey;
				m_bIsBitEnum = bIsBitEnum;
				_pData = pData;
				_pParent = pParent;
				m_iObserverHandle = -1;
				m_iLabelModuleHandle = -1;
			}

			#region CallbackData:

			/// <summary>
			/// Always reads with ACCESS_READ, whatever access type is passed in. The observation
			/// handle comes back through the out parameter and is needed to stop the observation.
			/// </summary>
			internal override void Initialized(SDKTYPELIBLib.enumSDKAccessType accessType)
			{
				this.m_iLabelModuleHandle = m_pLabelModule.Attach(this,"AuditTrailModule - LabelCallbackData");
				m_pLabelModule.StartEnumListObservation(
					this.m_iLabelModuleHandle, 
					enumSDKAccessType.ACCESS_READ, 
					this.m_strKey, 
					string.Empty, 
					string.Empty, 
					0, 
					out m_iObserverHandle);
			}

			/// <summary>
			/// Stops the observation and detaches this object's own handle, leaving the helper's
			/// attachment in place.
			/// </summary>
			internal override void Release()
			{
				if(this.m_pLabelModule != null)
				{
					this.m_pLabelModule.StopObservation(this.m_iObserverHandle);
					this.m_pLabelModule.Detach(this.m_iLabelModuleHandle);
				}
				this.m_pLabelModule = null;
				
				_pData = null;
				_pParent = null;
			}
			#endregion

			/// <summary>
			/// Does the same stop and detach as Release, but keeps the entry and helper references.
			/// </summary>
			public void ReleaseLabelModule()
			{
				if(this.m_pLabelModule != null)
				{
					this.m_pLabelModule.StopObservation(this.m_iObserverHandle);
					this.m_pLabelModule.Detach(this.m_iLabelModuleHandle);
				}
				this.m_pLabelModule = null;
			}
		
			#region ISDKLabelModuleCB

			/// <summary>
			/// Called when a label has been loaded
			/// </summary>
			/// <param name="hHandle"></param>
			/// <param name="bstrCurrentLabel"></param>
			public void Update(int hHandle, string bstrCurrentLabel)
			{
				// Acts only once: StopObservation calls Release, which clears _pData and _pParent,
				// so later updates are ignored.
				if(_pData!=null && this._pParent!=null)
				{
					if(m_bIsBitEnum)
					{
						HandleBitEnumUpdate(_pData, bstrCurrentLabel);
					}
					else
					{
						HandleEnumUpdate(_pData, bstrCurrentLabel);
					}

					_pParent.StopObservation(this);
				}
			}
			#endregion
			/// <summary>
			/// Parses the label text into value-to-label pairs, then renders each raw value as the
			/// labels of its set bits.
			/// </summary>
			private void HandleBitEnumUpdate(SDKAuditTrailData data, string strToParse)
			{
				CWTracer tracer = _pParent.DTMModule == null ? null : _pParent.DTMModule.Tracer;

				// convert input enum item label from string to hashtable
				System.Collections.Hashtable hsEnumItems;
				this.ParseInitString(strToParse, out hsEnumItems);

				// convert values to display strings
				data.SetToValue = DataTypeHelper.ConvertBitEnumValueToText(data.ToValue, hsEnumItems, tracer);
				data.SetFromValue = DataTypeHelper.ConvertBitEnumValueToText(data.FromValue, hsEnumItems, tracer);

			}

			/// <summary>
			/// Same as HandleBitEnumUpdate, but each whole value is looked up.
			/// </summary>
			private void HandleEnumUpdate(SDKAuditTrailData data, string strToParse)
			{
				CWTracer tracer = _pParent.DTMModule == null ? null : _pParent.DTMModule.Tracer;

				// convert input enum item label from string to hashtable
				System.Collections.Hashtable hsEnumItems;
				ParseInitString(strToParse, out hsEnumItems);

				// convert values to display strings
				data.SetToValue = DataTypeHelper.ConvertEnumValueToText(data.ToValue, hsEnumItems, tracer);
				data.SetFromValue = DataTypeHelper.ConvertEnumValueToText(data.FromValue, hsEnumItems, tracer);

			}
			
			/// <summary>
			/// Overload for callers that do not need the key order.
			/// </summary>
			public void ParseInitString(string strParse,out System.Collections.Hashtable enumItems)
			{
				System.Collections.ArrayList itemList = null;
				ParseInitString(strParse,out enumItems,ref itemList);
			}

			/// <summary>
			/// 
			/// </summary>
			/// <param name="strParse"></param>
			/// <param name="arItems">List of Enum Keys as they are added to the HashTable.
			/// enumItems are not(!) always exactly in the same order as the alist string.</param>
			public void ParseInitString(string strParse,out System.Collections.Hashtable enumItems, ref System.Collections.ArrayList arItems)
			{
				// Parses 'value=label' pairs split by '|', where '||' stands for a literal bar
				// inside a label. For example, '1=A||B|2=C' maps 1 to 'A|B' and 2 to 'C'.
				enumItems = null;
				try
				{
					enumItems = new System.Collections.Hashtable();
					int startOfValue;
					int startOfNextPair;
					do
					{
						// find the boundaries of 'Label=Enum Value Meaning'
						int pivotIndex = strParse.IndexOf('=');
						// A missing '=', or one at position 0, discards the rest of the text and
						// ends the loop.
						if (pivotIndex > 0)
						{
							string key = strParse.Substring(0, pivotIndex);
							string value;
							bool     breakLoop = false;
							startOfValue = pivotIndex;
							do 
							{
								startOfNextPair = strParse.IndexOf('|', startOfValue);

								// Account for double bar as escape sequence for bar
								if(strParse.Length >= startOfNextPair + 2 && strParse[startOfNextPair+1] == '|')
								{
									// Remove the double bar 
									strParse = strParse.Remove(startOfNextPair+1,1);
									// re-calc the new start ofvalue.
									startOfValue = startOfNextPair + 1;
								}
								else
								{
									// SINGLE BAR that is what we need to break off at.
									breakLoop = true; 
								}
							} while(!breakLoop);
							// Trace for '1=On|0=Off': the first bar is at 4, so the value is the 2
							// characters from index 2, 'On', and the text becomes '0=Off'. There
							// no bar is found, so the value is everything after '=', 'Off', and
							// the text empties.
							if(startOfNextPair > 0)
							{	// handle Neither StartOfValue or StartOfNext < 0
								value = strParse.Substring(pivotIndex + 1, startOfNextPair - pivotIndex - 1);
								strParse = strParse.Substring(startOfNextPair + 1);
							}
							else
							{
								value = strParse.Substring(pivotIndex + 1);
								strParse = String.Empty;
							}

							// Keys are stored upper-cased, so text keys match only upper-cased
							// lookups; numeric keys are unaffected.
							key = key.ToUpper();

							// A repeated key throws here. The catch traces it, and the items
							// parsed so far stay in enumItems.
							enumItems.Add(key, value);

							if (arItems != null)
							{
								arItems.Add(key);
							}
						}
						else
						{
							strParse = String.Empty;
						}
					} while (strParse.Length > 0);
				}
				catch (Exception ex)
				{
					// Needs _pParent, so parsing must happen before Release clears it.
					_pParent.DTMModule.Tracer.Exception(TRACE_MODULE.UIM_MODULE,ex);
				}
			}
		}
		#endregion

		#region UpdateType
		/// <summary>
		/// These values are cast to int and used as observer handles, which is how Update in
		/// SDKCallbackData tells replies apart, so they must stay distinct.
		/// </summary>
		internal enum UpdateType
		{
			/// <summary>
			/// SDK_STD_ATTRIB_LABEL
			/// </summary>
			MainLabel = 0,
			/// <summary>
			/// SDK_STD_ATTRIB_LABEL on menu keys
			/// </summary>
			MenuLabel = 1,
			/// <summary>
			/// SDK_STD_ATTRIB_TYPE
			/// </summary>
			VariableType = 2,
			/// <summary>
			/// ToValue and FromValue are never attached as observers; they are passed to Update
			/// only by the fallback in SDKCallbackData.Initialized.
			/// </summary>
			ToValue = 3,
			FromValue = 4,
			EnumLabels = 5,
			BitEnumLabels = 6,
			/// <summary>
			/// SDK_STD_ATTRIB_DISPLAY_FORMAT
			/// </summary>
			VariableDisplayFormat = 7,
			/// <summary>
			/// SDK_STD_ATTRIB_HANDLING
			/// </summary>
			VariableHandling = 8
		}
		#endregion

		#region DataTypeHelper
		/// <summary>
		/// Static conversions from raw enum values to display text. On bad input the raw value is
		/// returned, and the problem is traced when a tracer is given.
		/// </summary>
		private abstract class DataTypeHelper
		{
			/// <summary>
			/// Labels are looked up for each set bit by its decimal string, so mask 4 uses key '4'.
			/// Null or empty input is returned unchanged, and 0 becomes '(0)'.
			/// </summary>
			internal static string ConvertBitEnumValueToText(string value, System.Collections.Hashtable mapping, CWTracer tracer)
			{
				string result = value;
				if (value != null && value != string.Empty)
				{
					UInt64 bits;
					try
					{
						// Non-numeric or negative text fails here, and the raw value is returned.
						bits = Convert.ToUInt64(value);
					}
					catch (Exception ex)
					{
						if (tracer != null) 
						{
							tracer.Error(TRACE_MODULE.UIM_MODULE, TRACE_LEVEL.TRACE_ERROR, 
								string.Format("Failed to convert bit enum '{0}' to text representation. Failed to cast parameter value to UInt64, received {0} - {1}", value, ex));
						}
						return result;
					}

					if (bits == 0)
					{
						result = "(0)";
					}
					else
					{
						System.Text.StringBuilder bitsText = new System.Text.StringBuilder();
						bool firstValue = false;

						// Walks every set bit from the lowest up, joining labels with "|".
						// Example: bits 5 with labels "1"=A and "4"=C gives "A|C"; if bit 4 has no
						// label the result is "A|(0x4)". The loop also ends when the mask has been
						// shifted out past the highest bit.
						for(UInt64 mask = 1; mask != 0 && mask <= bits; mask <<= 1)
						{
							if ((mask & bits) != 0)
							{
								if (firstValue) { bitsText.Append("|"); }
								// The mask's decimal text is the key, matching the value strings
								// stored by ConvertValueToHashtable or ParseInitString.
								string label = mapping[mask.ToString()] as string;
								if (label == null || label == string.Empty)
								{
									bitsText.AppendFormat("(0x{0:X})", mask);
								}
								else
								{
									bitsText.Append(label);
								}
								firstValue = true;
							}
						}
						result = firstValue ? bitsText.ToString() : string.Format("(0x{0:X})", bits);
					}
				}
				return result;
			}
			/// <summary>
			/// Looks the raw text up unchanged. An unlabeled integer is shown in parentheses, so
			/// '7' becomes '(7)'. Text that is not an integer, such as '1.5', is traced and
			/// returned unchanged.
			/// </summary>
			internal static string ConvertEnumValueToText(string value, System.Collections.Hashtable mapping, CWTracer tracer)
			{
				string result = value;
				if (value != null && value != string.Empty)
				{
					string label = mapping[value] as string;
					if (label != null && label != string.Empty)
					{
						result = label;
					}
					else
					{
						try
						{
							long intValue = Convert.ToInt64(value);
							result = string.Format("({0})", intValue);
						}
						catch (Exception ex)
						{
							if (tracer != null) 
							{
								tracer.Error(TRACE_MODULE.UIM_MODULE, TRACE_LEVEL.TRACE_ERROR,
									string.Format("Failed to convert enum '{0}' to text representation. Failed to cast parameter value to Int64, received {0} - {1}", value, ex));
							}
						}
					}
				}
				return result;
			}
		}
		#endregion

	}
    #endregion
}
