/*
 * Supplies an attribute's label by asking a separate label module for it, instead of reading the
 * attribute value. Until a label has arrived, OnInitialUpdate and OnUpdate ask the SDK manager for
 * the "LabelModule" asynchronously. LabelModuleAsyncStatus relays the answer to
 * StartJob4LabelModule, which keeps the module and queues HandleJob to attach and start a label
 * observation for this observer's TLOId. The label module then calls Update(int, string), which
 * caches the label and pushes it, and after that later updates resend the cached text.
 * ReleaseLabelModule undoes the attach and the observation.
 */
using System;
using ZenbeFen.JobManager;
using SDKTYPELIBLib;


namespace SydaTec.DDSDK1Manager
{
	/// <summary>
	///		Summary description for CSDKAttrObserverLabelOverLabelModule.
	/// </summary>
	public class CSDKAttrObserverLabelOverLabelModule : SDKAttrObserver, ISDKLabelModuleCB
	{
        #region Members
        /// <summary>
        /// The handles use -1 to mean "not held". ReleaseComponents relies on this to skip work,
        /// and it resets them to -1.
        /// </summary>
        ISDKLabelModule _LabelModule = null;
        int _LabelModuleObserverHandle = -1, _LabelModuleHandle = -1;
        /// <summary>
        /// _bUpdated turns true once a label for this object has been delivered. From then on,
        /// _strUpdateString is sent instead of asking for the module again.
        /// </summary>
        bool _bUpdated = false;
        string _strUpdateString = string.Empty;
        #endregion

        #region Private/Protected
        protected override void OnInitialUpdate(ModuleInfoType ModuleData, Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
        {
            lock (this)
            {
                // Every call made before the first label arrives issues a new request. HandleJob's
                // early return keeps repeated answers from starting a second observation.
                if (_bUpdated == false)
                {
                    ((SDKObjectObserver)ObjectObserver).ObserverManager.SDKManager.ISDKManager.RequestModule("LabelModule", new LabelModuleAsyncStatus(this));
                }
                else
                {
                    // The cached label is sent both with the module data and through the plain
                    // overload.
                    Update(ModuleData, _strUpdateString);
                    Update(_strUpdateString);
                }
            }
        }

        public override void OnUpdate(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
        {
            lock (this)
            {
                if (_bUpdated == false)
                {
                    ((SDKObjectObserver)ObjectObserver).ObserverManager.SDKManager.ISDKManager.RequestModule("LabelModule", new LabelModuleAsyncStatus(this));
                }
                else
                {
                    Update(_strUpdateString);
                }
            }
        }

        public void ReleaseLabelModule()
        {
            ReleaseComponents();
        }

        public void Update(int iHandle, string strCurrentLabel)
        {
            lock (this)
            {
                // Only callbacks that carry this observer's TLOId, the same id passed to
                // StartLabelObservation, are accepted. Others leave the cache untouched.
                if (ObjectObserver.TLOId == iHandle)
                {
                    _bUpdated = true;
                    _strUpdateString = strCurrentLabel;
                    Update(strCurrentLabel);
                }
            }
        }

        private void ReleaseComponents()
        {
            // The observation is stopped before the module is detached, and each handle is reset
            // so that a second call does nothing.
            if (_LabelModuleObserverHandle != -1)
            {
                _LabelModule.StopObservation(_LabelModuleObserverHandle);
                _LabelModuleObserverHandle = -1;
            }
            if (_LabelModuleHandle != -1)
            {
                _LabelModule.Detach(_LabelModuleHandle);
                _LabelModuleHandle = -1;
            }
        }

        private void StartJob4LabelModule( LabelModuleAsyncStatus asyncStat )
        {
            // A Status of -1 is matched by its number and reported to clients as a not-found text
            // in place of the label.
            if (asyncStat.Status == enumSDKAsyncStatus.SDKAsyncStatus_Ok || asyncStat.Status == enumSDKAsyncStatus.SDKAsyncStatus_Ready)
            {
              // A successful status with no label module in Result does nothing, so no observation
              // starts.
              if (asyncStat.LabelModule != null)
              {
                  _LabelModule = asyncStat.LabelModule;
                  //Hier auch JobQueue für den LabelObserver aufbauen
                  DTMModule.JobManager.QueueJob(new clsAsyncJob(0, "StartLabelObserver", HandleJob, false));
              }
            }
            else if ((int)asyncStat.Status == -1)
            {
                Update("Label for Attribute " + ObjectObserver.TLOId + " not found!");
            }
        }

        private bool HandleJob(clsAsyncJob job, bool state)
        {
            bool bResult = false;

            // An observation that is already running means an earlier job succeeded, so this job
            // reports success without attaching again.
            if (_LabelModuleObserverHandle != -1)
            {
                return true;
            }
            // This drops an attach handle left over from an earlier attempt whose observation
            // failed to start.
            ReleaseComponents();

            _LabelModuleHandle = _LabelModule.Attach(this, "ObserverLabelOverLabelModule");

            // The out parameter receives the observation handle. Any status other than
            // SDKStatus_Ok shows the not-found text in place of the label and makes the job return
            // false.
            int i = _LabelModule.StartLabelObservation(_LabelModuleHandle, AccessType, ObjectObserver.VarName, "", "",(int)ObjectObserver.TLOId, out _LabelModuleObserverHandle);
            if (i == (int)enumSDKStatus.SDKStatus_Ok)
            {
                bResult = true;
            }
            else
            {
                Update("Label for Attribute " + ObjectObserver.TLOId + " not found!");
            }

            return bResult;
        }
        #endregion

        #region CSDKAttrObserverLabelAsyncHandling
        class LabelModuleAsyncStatus : ISDKAsyncStatus
        {
            #region Private Data

            private Object _Result;
            private String _ErrorInformation;
            private enumSDKAsyncStatus _Status;
            private CSDKAttrObserverLabelOverLabelModule _Parent;

            #endregion

            #region Public Properties

            public ISDKLabelModule LabelModule
            {
                get
                {
                    ISDKLabelModule	labelMod = null;
                    // Yields null when Result is unset or holds some other object.
                    if ( _Result is ISDKLabelModule )
                    {
                        labelMod = (ISDKLabelModule)_Result;
                    }
                    return labelMod;
                }
            }
			
            #endregion

            #region ISDKAsyncStatus Members

            public object WorkerData
            {
                get
                {
                    // The Implementation currently doesn't use the WorkerData.
                    return null;
                }	
                set
                {
                    // Do nothing.
                }
            }

            public object Result
            {
                get
                {
                    return _Result;
                }
                set
                {
                    _Result = value;
                }
            }

            public object OwnerData
            {
                get
                {
                    // The Implementation currently doesn't use the OwnerData.
                    return null;
                }
                set
                {
                    // Do nothing;
                }
            }	

            public string ErrorInformation
            {
                get
                {
                    return _ErrorInformation;
                }
                set
                {
                    _ErrorInformation = value;
                }
            }

            public enumSDKAsyncStatus Status
            {
                get
                {
                    return _Status;
                }
                set
                {
                    _Status = value;
                    // Setting Status is what drives the parent. StartJob4LabelModule runs at once
                    // and reads LabelModule at that moment, so Result has to be assigned before
                    // Status.
                    switch ( _Status )
                    {
                        case enumSDKAsyncStatus.SDKAsyncStatus_Ok :
                        case enumSDKAsyncStatus.SDKAsyncStatus_Ready :
                        case (enumSDKAsyncStatus)(-1) :
                            // Let the parent start the observation or report the missing label
                            _Parent.StartJob4LabelModule( this );
                            break;
                        default :
                            // Otherwise do nothing.
                            break;
                    }
                }
            }

            #endregion

            ///////////////////////////////////////////////////////////
            //
            //	Construction
            //	
            public LabelModuleAsyncStatus ( CSDKAttrObserverLabelOverLabelModule Parent )
            {
                _Parent = Parent;
            }
        }
        #endregion
    }
}
